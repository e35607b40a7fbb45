using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;

namespace Raldeza.Renvovio.RbFreqStandMeasure.tools
{
    /// <summary>
    /// Static helpers for running shell commands, dumping and loading the MySQL database, and
    /// moving data between DataRow, DataTable and model objects.
    /// </summary>
    static class DataHelper
    {
        /// <summary>
        /// 命令
        /// </summary>
        /// <param name="workingDirectory"></param>
        /// <param name="command"></param>
        /// <returns></returns>
        public static string StartCmd(string workingDirectory, string command)
        {
            try
            {
                // Runs the command through cmd.exe so redirection operators in the command text
                // take effect; standard output is returned, followed by standard error when the
                // command fails, and an empty string means the process did not start or an
                // exception was shown.
                using (System.Diagnostics.Process p = new System.Diagnostics.Process())
                {
                    string output = "";
                    p.StartInfo.FileName = "cmd.exe";
                    // Everything after /C is taken as the command and cmd exits when it finishes,
                    // so the caller's string must already carry any quoting it needs.
                    p.StartInfo.Arguments = "/C" + command;
                    p.StartInfo.WorkingDirectory = workingDirectory;
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.RedirectStandardInput = true;
                    p.StartInfo.RedirectStandardOutput = true;
                    p.StartInfo.RedirectStandardError = true;
                    p.StartInfo.CreateNoWindow = true;
                    try
                    {
                        if (p.Start())
                        {
                            // Standard error is read in the background while standard output is
                            // read here, so a command that fills either pipe does not block.
                            System.Threading.Tasks.Task<string> error = p.StandardError.ReadToEndAsync();
                            output = p.StandardOutput.ReadToEnd();
                            p.WaitForExit();
                            if (p.ExitCode != 0)
                                output += error.Result;
                        }
                    }
                    catch (Exception ex)
                    {

                        // Failures are shown to the user rather than rethrown, so callers only see
                        // an empty output string.
                        MessageBox.Show(ex.Message, "软件提示");
                    }
                    finally
                    {
                        if (p != null)
                            p.Close();
                    }
                    return output;
                }

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
                return "";
            }

        }

        /// <summary>
        /// 为命令行参数加引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string Quote(string value)
        {
            // Embedded double quotes are stripped, not escaped, so a value containing a quote
            // reaches the command with that character missing; null becomes an empty quoted
            // string.
            return "\"" + (value ?? "").Replace("\"", "") + "\"";
        }

        /// <summary>
        /// 备份数据库
        /// </summary>
        /// <param name="filepath"></param>
        public static void Backup(string filepath)
        {
            try
            {
                string server = ConfigHelper.GetAppConfig("server");
                string port = ConfigHelper.GetAppConfig("databasePort");
                string database = ConfigHelper.GetAppConfig("databaseName");
                string user = ConfigHelper.GetAppConfig("databaseUser");
                string password = ConfigHelper.GetAppConfig("databasePassword");
                // The "> file" redirection is performed by cmd, so the dump file is written by the
                // shell, not by mysqldump itself.
                string command = string.Format("mysqldump -h{0} -P{1} -u{2} -p{3} {4}>{5}", Quote(server), Quote(port), Quote(user), Quote(password), Quote(database), Quote(filepath));
                string workingDirectory = Application.StartupPath;
                try
                {
                    string output = StartCmd(workingDirectory, command);
                    // The dump's output goes to the file, so any output returned here is the error
                    // of a failed dump, even when the redirect created the file.
                    if (System.IO.File.Exists(filepath) && string.IsNullOrWhiteSpace(output))
                    {
                        MessageBox.Show("备份成功！");
                    }
                    else
                    {
                        MessageBox.Show("数据库备份失败！\r\n" + output);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            catch (Exception ex)
            {
                // Logs the short message, then rethrows with the full exception text so the caller
                // gets the stack trace.
                LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, ("数据库备份失败！\r\n" + ex.Message));
                throw new Exception("数据库备份失败！\r\n" + ex.ToString());
            }

        }

        /// <summary>
        /// Loads a dump file into the configured database through "mysql &lt; file" with utf8 as
        /// the client character set.
        /// </summary>
        public static void Restore(string filepath)
        {
            string server = ConfigHelper.GetAppConfig("server");
            string port = ConfigHelper.GetAppConfig("databasePort");
            string database = ConfigHelper.GetAppConfig("databaseName");
            string user = ConfigHelper.GetAppConfig("databaseUser");
            string password = ConfigHelper.GetAppConfig("databasePassword");
            string command = string.Format("mysql --default-character-set=utf8 --host={0} --port={1} --user={2} --password={3} {4}<{5}", Quote(server), Quote(port), Quote(user), Quote(password), Quote(database), Quote(filepath));
            string workingDirectory = Application.StartupPath;
            try
            {
                string str = StartCmd(workingDirectory, command);
                // Success is inferred from empty output; a failed load returns its error messages.
                if (string.IsNullOrWhiteSpace(str))
                {
                    MessageBox.Show("还原成功！");
                }
                else
                {
                    MessageBox.Show("数据库还原失败！\r\n" + str);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据库还原失败！\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// DataRow转换为EntityModel
        /// </summary>
        /// <typeparam name="T">转换后Model的类型</typeparam>
        /// <param name="row">原始数据Row</param>
        /// <returns>转换后的带有实际内容的Model</returns>
        public static T DataRowToModel<T>(DataRow row)
        {
            T tempModel = default(T);
            PropertyInfo[] propertys = null;
            string tempName = string.Empty;

            // T needs a public parameterless constructor, otherwise Activator throws.
            tempModel = Activator.CreateInstance<T>();
            propertys = tempModel.GetType().GetProperties();

            foreach (PropertyInfo pi in propertys)
            {
                tempName = pi.Name;
                // Properties are matched to columns by exact name; properties with no matching
                // column keep their default values.
                if (row.Table.Columns.Contains(tempName))
                {
                    object value = row[tempName];
                    if (value.GetType() == typeof(DBNull))
                    {
                        // DBNull becomes null, which SetValue rejects for non-nullable value-type
                        // properties.
                        value = null;
                    }
                    pi.SetValue(tempModel, value, null);
                }
            }
            return tempModel;
        }
        /// <summary>
        /// DataRow转换为EntityModel 反射效率太低
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dt"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        public static T ConvertToEntity<T>(DataTable dt, DataRow row) where T : new()
        {
            //创建类的一个新实例 
            T t = new T();
            try
            {
                DataColumnCollection drc = dt.Columns;
                int colCount = drc.Count;
                int j;
                //获取出参数T的属性信息，返回属性数组
                Type type = t.GetType();
                PropertyInfo[] propertys = type.GetProperties();
                //遍历表格的列数存入key value数组
                for (int i = 0; i < colCount; i++)
                {
                    //根据列循环赋值给object
                    for (j = 0; j < propertys.Length; j++)
                    {
                        // Names match case-insensitively with underscores ignored, so column
                        // "freq_value" fills property "FreqValue".
                        if (drc[i].ColumnName.ToLower().Replace("_", "") == propertys[j].Name.ToLower().Replace("_", ""))
                        {

                            if (propertys[j].PropertyType == typeof(int))
                            {
                                // Int properties get 0 when the cell is DBNull or cannot be
                                // converted.
                                int v = 0;
                                try
                                {
                                    v = Convert.ToInt32(row[i]);
                                }
                                catch { }
                                propertys[j].SetValue(t, v, null);
                            }
                            else if (propertys[j].PropertyType == typeof(string) && row[i] == DBNull.Value)
                            {
                                propertys[j].SetValue(t, null, null);
                            }
                            else if (drc[i].DataType == typeof(byte[]))
                            {
                                // Binary columns are stored as Base64 text, so the matching
                                // property must be a string.
                                object v = row[i] == DBNull.Value ? null : Convert.ToBase64String((byte[])row[i]);
                                propertys[j].SetValue(t, v, null);
                            }
                            else
                            {
                                object v = row[i] == DBNull.Value ? null : row[i];
                                propertys[j].SetValue(t, v, null);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other failure is shown to the user and the default of T (null for a class)
                // is returned, not a partly filled object.
                MessageBox.Show(ex.Message);
                t = default(T);
            }
            return t;
        }
        /// <summary>
        /// 转换类型列表到datatable
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        public static DataTable ConvertToDataTable<T>(this IEnumerable<T> list)
        {
            // Create an empty Table.
            DataTable dtResult = new DataTable();

            // Create Rows in the Table.
            var propertiyInfos = new List<PropertyInfo>();

            // One column per public property of T, named and typed after the property; a nullable
            // property gets a column of its underlying type, as DataColumn takes no Nullable type.
            Array.ForEach(typeof(T).GetProperties(), p => { propertiyInfos.Add(p); dtResult.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType); });

            foreach (T item in list)
            {
                // Null items are skipped, so the row count can be lower than the item count.
                if (item == null)
                    continue;

                DataRow dataRow = dtResult.NewRow();

                // Null property values are stored as DBNull.
                propertiyInfos.ForEach(p => dataRow[p.Name] = p.GetValue(item, null) ?? DBNull.Value);

                dtResult.Rows.Add(dataRow);
            }
            return dtResult;
        }



    }
}
