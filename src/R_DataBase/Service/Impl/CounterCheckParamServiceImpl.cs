/*
 * Writes and reads the ten text settings of the r_counter_check_params table through the shared
 * connection in DbConnectService. Each method first checks whether that connection is closed; if
 * it is, it calls openDb and gives up when that fails. add inserts a row, update rewrites the row
 * with a given ID, and getCounterCheckParams loads the table into one CounterCheckParam object.
 * The write methods return 0 on success and -1 after logging any exception, while the read method
 * returns null in those cases.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Reflection;

namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl
{
    /// <summary>
    /// 失电检测功能参数
    /// </summary>
    class CounterCheckParamServiceImpl:CounterCheckParamService
    {
        /// <summary>
        /// All ten values are bound as string parameters, so the driver sends them as data instead
        /// of splicing them into the SQL text. ID is not in the column list, so its value comes
        /// from the table definition.
        /// </summary>
        public int add(String soOutDelay, String soEleFrequency, String soEleAddValue,
            String soEleAlarm, String freThreshold1, String freThreshold2, String freEleAddValue,
            String cycThreshold1, String cycThreshold2, String cycEleAddValue)
        {
            int result = -1;
            try
            {
                // Only the Closed state triggers a reconnect; a connection in any other state is
                // used as it is.
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType,
                        "addDetection : 数据库链接断开,进行重连！");
                    // On failure openDb returns -1, which is passed straight back to the caller
                    // without running the insert.
                    result = DbConnectService.openDb();
                    if (result != 0)
                    {
                        LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType,
                        "addDetection : 重连失败！");
                        return result;
                    }
                }
                String queryString =  "INSERT INTO r_counter_check_params (SO_OUT_DELAY,SO_ELE_FREQUENCY,SO_ELE_ADD_VALUE,SO_ELE_ALARM," +
                    "FRE_THRESHOLD1,FRE_THRESHOLD2,FRE_ELE_ADD_VALUE,CYC_THRESHOLD1,CYC_THRESHOLD2,CYC_ELE_ADD_VALUE)values(" +
                    "@SO_OUT_DELAY,@SO_ELE_FREQUENCY,@SO_ELE_ADD_VALUE,@SO_ELE_ALARM," +
                    "@FRE_THRESHOLD1,@FRE_THRESHOLD2,@FRE_ELE_ADD_VALUE,@CYC_THRESHOLD1,@CYC_THRESHOLD2,@CYC_ELE_ADD_VALUE)";
                // The command is created after the reconnect check, so it binds to the connection
                // that is in the shared field at that point.
                MySqlCommand insertbd = new MySqlCommand(queryString, DbConnectService.mySqlConnect);
                insertbd.Parameters.Add("@SO_OUT_DELAY", MySqlDbType.String, 30).Value = soOutDelay;
                insertbd.Parameters.Add("@SO_ELE_FREQUENCY", MySqlDbType.String, 30).Value = soEleFrequency;
                insertbd.Parameters.Add("@SO_ELE_ADD_VALUE", MySqlDbType.String, 30).Value = soEleAddValue;
                insertbd.Parameters.Add("@SO_ELE_ALARM", MySqlDbType.String, 30).Value = soEleAlarm;

                insertbd.Parameters.Add("@FRE_THRESHOLD1", MySqlDbType.String, 30).Value = freThreshold1;
                insertbd.Parameters.Add("@FRE_THRESHOLD2", MySqlDbType.String, 30).Value = freThreshold2;
                insertbd.Parameters.Add("@FRE_ELE_ADD_VALUE", MySqlDbType.String, 30).Value = freEleAddValue;

                insertbd.Parameters.Add("@CYC_THRESHOLD1", MySqlDbType.String, 30).Value = cycThreshold1;
                insertbd.Parameters.Add("@CYC_THRESHOLD2", MySqlDbType.String, 30).Value = cycThreshold2;
                insertbd.Parameters.Add("@CYC_ELE_ADD_VALUE", MySqlDbType.String, 30).Value = cycEleAddValue;
                // The affected-row count is not used, so success means only that no exception was
                // thrown.
                insertbd.ExecuteNonQuery();
                insertbd.Dispose();
                result = 0;
            }
            catch (Exception ex)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType,
                        "addCounterCheckParam : "+ex.Message);
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Returns 0 on success and -1 when the reconnect or the statement fails.
        /// </summary>
        public int update(int id, String soOutDelay, String soEleFrequency, String soEleAddValue,
            String soEleAlarm, String freThreshold1, String freThreshold2, String freEleAddValue,
            String cycThreshold1, String cycThreshold2, String cycEleAddValue)
        {
            int result = -1;
            try
            {
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType,
                        "update : 数据库链接断开");
                    result = DbConnectService.openDb();
                    if (result != 0)
                    {
                        LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType,
                        "update : 重连失败！");
                        return result;
                    }
                }
                // The id is an int, so concatenating it into the WHERE clause can only add digits
                // and an optional minus sign; the ten settings still go through parameters.
                String queryString = "UPDATE r_counter_check_params SET SO_OUT_DELAY=@SO_OUT_DELAY,SO_ELE_FREQUENCY=@SO_ELE_FREQUENCY," +
                    "SO_ELE_ADD_VALUE=@SO_ELE_ADD_VALUE,SO_ELE_ALARM=@SO_ELE_ALARM," +
                    "FRE_THRESHOLD1=@FRE_THRESHOLD1,FRE_THRESHOLD2=@FRE_THRESHOLD2,FRE_ELE_ADD_VALUE=@FRE_ELE_ADD_VALUE," +
                    "CYC_THRESHOLD1=@CYC_THRESHOLD1,CYC_THRESHOLD2=@CYC_THRESHOLD2,CYC_ELE_ADD_VALUE=@CYC_ELE_ADD_VALUE " +
                    "WHERE ID = "+id;
                // An id that matches no row updates nothing and raises no error, so the method
                // still returns 0.
                MySqlCommand updatebd = new MySqlCommand(queryString, DbConnectService.mySqlConnect);
                updatebd.Parameters.Add("@SO_OUT_DELAY", MySqlDbType.String, 30).Value = soOutDelay;
                updatebd.Parameters.Add("@SO_ELE_FREQUENCY", MySqlDbType.String, 30).Value = soEleFrequency;
                updatebd.Parameters.Add("@SO_ELE_ADD_VALUE", MySqlDbType.String, 30).Value = soEleAddValue;
                updatebd.Parameters.Add("@SO_ELE_ALARM", MySqlDbType.String, 30).Value = soEleAlarm;

                updatebd.Parameters.Add("@FRE_THRESHOLD1", MySqlDbType.String, 30).Value = freThreshold1;
                updatebd.Parameters.Add("@FRE_THRESHOLD2", MySqlDbType.String, 30).Value = freThreshold2;
                updatebd.Parameters.Add("@FRE_ELE_ADD_VALUE", MySqlDbType.String, 30).Value = freEleAddValue;

                updatebd.Parameters.Add("@CYC_THRESHOLD1", MySqlDbType.String, 30).Value = cycThreshold1;
                updatebd.Parameters.Add("@CYC_THRESHOLD2", MySqlDbType.String, 30).Value = cycThreshold2;
                updatebd.Parameters.Add("@CYC_ELE_ADD_VALUE", MySqlDbType.String, 30).Value = cycEleAddValue;
                updatebd.ExecuteNonQuery();
                updatebd.Dispose();
                result = 0;
            }
            catch (Exception ex)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType,
                        "updateDeviced : " + ex.Message);
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Returns an object with unset properties when the table is empty, and null when the
        /// reconnect fails or any exception is thrown.
        /// </summary>
        public CounterCheckParam getCounterCheckParams()
        {
            CounterCheckParam counterCheckParam = new CounterCheckParam();
            try
            {
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType,
                        "getCounterCheckParams : 数据库链接断开");
                    int result = DbConnectService.openDb();
                    if (result != 0)
                    {
                        LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "重连失败！");
                        return null;
                    }
                }
                // SELECT * ties the ordinal reads below to the table's column order. They expect
                // ID at 0, then the ten settings at 1 to 10 in the same order that add inserts
                // them.
                String queryString = "SELECT * FROM r_counter_check_params";
                MySqlCommand querybd = new MySqlCommand(queryString, DbConnectService.mySqlConnect);
                using (MySqlDataReader Reader = querybd.ExecuteReader())
                {
                    // Every row overwrites the same object, so with several rows the last one read
                    // wins. There is no ORDER BY, so which row that is depends on the order the
                    // server returns.
                    while (Reader.Read())
                    {
                        // Column 0 goes through GetValue and Convert.ToInt32, so any integer
                        // column type converts. Each IsDBNull check leaves its property at the
                        // model's default when the column is NULL.
                        if (!Reader.IsDBNull(0)) counterCheckParam.Id = Convert.ToInt32(Reader.GetValue(0));
                        if (!Reader.IsDBNull(1)) counterCheckParam.SoOutDelay = Reader.GetString(1);
                        if (!Reader.IsDBNull(2)) counterCheckParam.SoEleFrequency = Reader.GetString(2);

                        if (!Reader.IsDBNull(3)) counterCheckParam.SoEleAddValue = Reader.GetString(3);
                        if (!Reader.IsDBNull(4)) counterCheckParam.SoEleAlarm = Reader.GetString(4);
                        if (!Reader.IsDBNull(5)) counterCheckParam.FreThreshold1 = Reader.GetString(5);

                        if (!Reader.IsDBNull(6)) counterCheckParam.FreThreshold2 = Reader.GetString(6);
                        if (!Reader.IsDBNull(7)) counterCheckParam.FreEleAddValue = Reader.GetString(7);
                        if (!Reader.IsDBNull(8)) counterCheckParam.CycThreshold1 = Reader.GetString(8);
                       
                        if (!Reader.IsDBNull(9)) counterCheckParam.CycThreshold2 = Reader.GetString(9);
                        if (!Reader.IsDBNull(10)) counterCheckParam.CycEleAddValue = Reader.GetString(10);
                    }
                    Reader.Close();
                }
                querybd.Dispose();
            }
            catch (Exception ex)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType,
                       "getCounterCheckParams : " + ex.Message);
                // On a failed read the caller gets null rather than an object filled only up to
                // the failing column.
                counterCheckParam = null;
            }
            return counterCheckParam;
        }
    }
}
