/*
 * Reads and writes rows of r_counter_data through the static connection
 * DbConnectService.mySqlConnect, first reopening it with DbConnectService.openDb whenever its
 * state is Closed. add and update both look up a row by device ID and OUT_VALUE, then either
 * update what they found or insert a new row. updateById and delete write by key without reading
 * first. getHistory builds its WHERE clause from whichever filters are non-empty. Errors are
 * logged through LogHelper; a MySqlException becomes -1 or null, and a failed reconnect returns
 * openDb's nonzero code or null.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

//RB表
namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl
{
    /// <summary>
    /// The class keeps no state of its own and every method shares the one static connection. A
    /// MySQL connection allows only one open reader at a time, so each reader here is closed before
    /// the next command runs on that connection.
    /// </summary>
    class CounterDataServiceImpl : CounterDataService
    {
        /// <summary>
        /// 添加
        /// </summary>
        /// <returns></returns>
        public long add(long deviceId, string outValue, string value, string sensitivity, string logTime, string detecType)
        {
            // result only carries openDb's status code. When reconnecting fails, that code is
            // returned as-is, widened to long, instead of a row ID.
            int result = -1;
            // Row ID returned on success: the matched row's ID on update, or the inserted row's ID
            // after an insert. It stays -1 if neither read yields a row.
            long returnResult = -1;
            try
            {
                // Only the Closed state leads to a reconnect; any other state goes straight on to
                // the query.
                if (DbConnectService.mySqlConnect.State == System.Data.ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "addCounterParam : 数据库链接断开");
                    result = DbConnectService.openDb();
                    if (result != 0)
                    {
                        LogHelper.WriteErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "重连失败！");
                        return result;
                    }
                }
                // deviceId is a long, so it is concatenated into the SQL text as plain digits,
                // while outValue is bound as a parameter.
                string strSql = "select ID from  r_counter_data where DEVICE_ID=" + deviceId + " and OUT_VALUE = @OUT_VALUE";
                //检查是否数据库中是否已有数据，有则更新，无则增加
                MySqlCommand mySqlCommand = new MySqlCommand(strSql, DbConnectService.mySqlConnect);
                mySqlCommand.Parameters.Add("@OUT_VALUE", MySqlDbType.String, 255).Value = outValue;
                bool isHave = false;
                using (MySqlDataReader dr = mySqlCommand.ExecuteReader())            //从数据库中读数据
                {
                    // Only the first matching row is used. If several rows share the device and
                    // OUT_VALUE, the others keep their old values.
                    if (dr.Read())
                    {
                        // The ID is read as the column's value (GetString throws on a numeric
                        // column), and converted to Int64.
                        returnResult = Convert.ToInt64(dr.GetValue(0));
                        // The reader has to be closed here, before the UPDATE command runs on the
                        // same connection, or the connector would reject the second command.
                        dr.Close();
                        // The ID just read is appended into the SQL text, so the update touches
                        // exactly that one row and leaves DEVICE_ID and OUT_VALUE unchanged.
                        strSql = "update r_counter_data set VALUE=@VALUE, SENSITIVITY=@SENSITIVITY, LOG_TIME=@LOG_TIME, DETEC_TYPE=@DETEC_TYPE  where ID=" + returnResult;
                        mySqlCommand = new MySqlCommand(strSql, DbConnectService.mySqlConnect);
                        mySqlCommand.Parameters.Add("@VALUE", MySqlDbType.String, 255).Value = value;
                        mySqlCommand.Parameters.Add("@SENSITIVITY", MySqlDbType.String, 255).Value = sensitivity;
                        // LOG_TIME is bound as a string of at most 20 characters, so callers pass
                        // already-formatted text, for example the 19-character yyyy-MM-dd HH:mm:ss
                        // form.
                        mySqlCommand.Parameters.Add("@LOG_TIME", MySqlDbType.String, 20).Value = logTime;
                        mySqlCommand.Parameters.Add("@DETEC_TYPE", MySqlDbType.String, 5).Value = detecType;
                        mySqlCommand.ExecuteNonQuery();
                        isHave = true;
                    }
                    dr.Close();
                }
                // Reached only when the lookup found no row for this device and OUT_VALUE.
                if (isHave == false)
                {
                    // ID is not in the column list, so the database assigns it, and LAST_INSERT_ID
                    // below reads it back.
                    strSql = "INSERT INTO r_counter_data (DEVICE_ID, OUT_VALUE, VALUE, SENSITIVITY, LOG_TIME, DETEC_TYPE)"
                        + "values(@DEVICE_ID,@OUT_VALUE,@VALUE,@SENSITIVITY,@LOG_TIME,@DETEC_TYPE)";
                    mySqlCommand = new MySqlCommand(strSql, DbConnectService.mySqlConnect);
                    mySqlCommand.Parameters.Add("@DEVICE_ID", MySqlDbType.Int64, 20).Value = deviceId;
                    mySqlCommand.Parameters.Add("@OUT_VALUE", MySqlDbType.String, 255).Value = outValue;
                    mySqlCommand.Parameters.Add("@VALUE", MySqlDbType.String, 255).Value = value;
                    mySqlCommand.Parameters.Add("@SENSITIVITY", MySqlDbType.String, 255).Value = sensitivity;
                    mySqlCommand.Parameters.Add("@LOG_TIME", MySqlDbType.String, 20).Value = logTime;
                    mySqlCommand.Parameters.Add("@DETEC_TYPE", MySqlDbType.String, 5).Value = detecType;
                    mySqlCommand.ExecuteNonQuery();
                    // Takes the ID this connection's insert was given, whatever other clients
                    // insert meanwhile.
                    strSql = "SELECT LAST_INSERT_ID()";
                    mySqlCommand = new MySqlCommand(strSql, DbConnectService.mySqlConnect);
                    using (MySqlDataReader dr = mySqlCommand.ExecuteReader())            //从数据库中读数据
                    {
                        if (dr.Read())
                            returnResult = Convert.ToInt64(dr.GetValue(0));
                        dr.Close();
                    }
                }
                mySqlCommand.Dispose();
                result = 0;
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "addCounter : " + e.Message);
                return -1;
            }
            // The caller gets the row ID on success, -1 on a MySqlException, or openDb's nonzero
            // code when reconnecting fails.
            return returnResult;
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <returns></returns>
        public int update(long deviceId, string outValue, string value, string sensitivity, DateTime logTime, string detecType)
        {
            // This returns 0 whether the row was updated or inserted, so unlike add no row ID
            // reaches the caller. It returns -1 on a MySqlException and openDb's code on a failed
            // reconnect.
            int result = -1;
            try
            {
                if (DbConnectService.mySqlConnect.State == System.Data.ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "addCounterParam : 数据库链接断开");
                    result = DbConnectService.openDb();
                    if (result != 0)
                    {
                        LogHelper.WriteErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "重连失败！");
                        return result;
                    }
                }
                // Unlike add, both key values are bound as parameters here.
                string strSql = "SELECT * FROM r_counter_data where DEVICE_ID=@DEVICE_ID AND OUT_VALUE=@OUT_VALUE";
                //检查是否数据库中是否已有数据，有则更新，无则增加
                MySqlCommand mySqlCommand = new MySqlCommand(strSql, DbConnectService.mySqlConnect);
                mySqlCommand.Parameters.Add("@DEVICE_ID", MySqlDbType.Int64, 20).Value = deviceId;
                mySqlCommand.Parameters.Add("@OUT_VALUE", MySqlDbType.String, 255).Value = outValue;
                mySqlCommand.ExecuteNonQuery();
                using (MySqlDataReader dr = mySqlCommand.ExecuteReader())            //从数据库中读数据
                {
                    // Only whether a row exists matters; none of the selected columns are read.
                    if (dr.Read())
                    {
                        dr.Close();
                        // The UPDATE matches on DEVICE_ID and OUT_VALUE rather than ID, so every
                        // row sharing that pair receives the new values.
                        strSql = "update r_counter_data set VALUE=@VALUE, SENSITIVITY=@SENSITIVITY, LOG_TIME=@LOG_TIME, DETEC_TYPE=@DETEC_TYPE " +
                                " where DEVICE_ID=@DEVICE_ID AND OUT_VALUE=@OUT_VALUE";
                        mySqlCommand = new MySqlCommand(strSql, DbConnectService.mySqlConnect);
                        mySqlCommand.Parameters.Add("@DEVICE_ID", MySqlDbType.Int64, 20).Value = deviceId;
                        mySqlCommand.Parameters.Add("@OUT_VALUE", MySqlDbType.String, 255).Value = outValue;
                        mySqlCommand.Parameters.Add("@VALUE", MySqlDbType.String).Value = value;
                        mySqlCommand.Parameters.Add("@SENSITIVITY", MySqlDbType.String).Value = sensitivity;
                        // Here LOG_TIME is bound as a DateTime, so callers pass a DateTime instead
                        // of the preformatted text that add takes.
                        mySqlCommand.Parameters.Add("@LOG_TIME", MySqlDbType.DateTime).Value = logTime;
                        mySqlCommand.Parameters.Add("@DETEC_TYPE", MySqlDbType.String).Value = detecType;
                        mySqlCommand.ExecuteNonQuery();
                    }
                    else
                    {
                        dr.Close();
                        strSql = "INSERT INTO r_counter_data (DEVICE_ID, OUT_VALUE, VALUE, SENSITIVITY, LOG_TIME, DETEC_TYPE)"
                                + "values(@DEVICE_ID,@OUT_VALUE,@VALUE,@SENSITIVITY,@LOG_TIME,@DETEC_TYPE)";
                        mySqlCommand = new MySqlCommand(strSql, DbConnectService.mySqlConnect);
                        mySqlCommand.Parameters.Add("@DEVICE_ID", MySqlDbType.Int64, 20).Value = deviceId;
                        mySqlCommand.Parameters.Add("@OUT_VALUE", MySqlDbType.String, 255).Value = outValue;
                        mySqlCommand.Parameters.Add("@VALUE", MySqlDbType.String).Value = value;
                        mySqlCommand.Parameters.Add("@SENSITIVITY", MySqlDbType.String).Value = sensitivity;
                        mySqlCommand.Parameters.Add("@LOG_TIME", MySqlDbType.DateTime).Value = logTime;
                        mySqlCommand.Parameters.Add("@DETEC_TYPE", MySqlDbType.String).Value = detecType;
                        mySqlCommand.ExecuteNonQuery();
                    }
                    dr.Close();
                }
                mySqlCommand.Dispose();
                result = 0;
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "addCounterParam : " + e.Message);
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// 根据ID更新
        /// </summary>
        /// <returns></returns>
        public int updateById(long id, string outValue, string value, string sensitivity, DateTime logTime, string detecType)
        {
            // This returns 0 even when no row has the given ID, because the affected-row count
            // from ExecuteNonQuery is discarded.
            int result = -1;
            try
            {
                if (DbConnectService.mySqlConnect.State == System.Data.ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "addCounterParam : 数据库链接断开");
                    result = DbConnectService.openDb();
                    if (result != 0)
                    {
                        LogHelper.WriteErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "重连失败！");
                        return result;
                    }
                }
                // Unlike update, this also rewrites OUT_VALUE, so the row can end up under a
                // different device/OUT_VALUE pair than the one add or update would look up.
                string strSql = "update r_counter_data set OUT_VALUE=@OUT_VALUE, VALUE=@VALUE, SENSITIVITY=@SENSITIVITY, LOG_TIME=@LOG_TIME, DETEC_TYPE=@DETEC_TYPE " +
                                " where ID=@ID";
                MySqlCommand mySqlCommand = new MySqlCommand(strSql, DbConnectService.mySqlConnect);
                mySqlCommand.Parameters.Add("@ID", MySqlDbType.Int64, 20).Value = id;
                mySqlCommand.Parameters.Add("@OUT_VALUE", MySqlDbType.String, 255).Value = outValue;
                mySqlCommand.Parameters.Add("@VALUE", MySqlDbType.String).Value = value;
                mySqlCommand.Parameters.Add("@SENSITIVITY", MySqlDbType.String).Value = sensitivity;
                mySqlCommand.Parameters.Add("@LOG_TIME", MySqlDbType.DateTime).Value = logTime;
                mySqlCommand.Parameters.Add("@DETEC_TYPE", MySqlDbType.String).Value = detecType;
                mySqlCommand.ExecuteNonQuery();
                mySqlCommand.Dispose();
                result = 0;
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "addCounterParam : " + e.Message);
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <returns></returns>
        public int delete(long deviceId, string outValue, string logTime)
        {
            int result = -1;
            try
            {
                if (DbConnectService.mySqlConnect.State == System.Data.ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "deleteCounter : 数据库链接断开");
                    result = DbConnectService.openDb();
                    if (result != 0)
                    {
                        LogHelper.WriteErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "重连失败！");
                        return result;
                    }
                }
                // A row is removed only when its device, OUT_VALUE and LOG_TIME all equal the
                // arguments. If nothing matches, nothing is deleted and 0 is still returned.
                string strSql = "delete from r_counter_data where DEVICE_ID=@DEVICE_ID and OUT_VALUE=@OUT_VALUE and LOG_TIME=@LOG_TIME";
                MySqlCommand mySqlCommand = new MySqlCommand(strSql, DbConnectService.mySqlConnect);
                mySqlCommand.Parameters.Add("@DEVICE_ID", MySqlDbType.Int64, 20).Value = deviceId;
                mySqlCommand.Parameters.Add("@OUT_VALUE", MySqlDbType.String, 255).Value = outValue;
                // LOG_TIME is compared against the given string, so its text form has to line up
                // with what the column holds.
                mySqlCommand.Parameters.Add("@LOG_TIME", MySqlDbType.String, 20).Value = logTime;
                mySqlCommand.ExecuteNonQuery();
                mySqlCommand.Dispose();
                result = 0;
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "deleteCounter : " + e.Message);
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// 根据条件查找历史数据
        /// </summary>
        /// <returns></returns>
        public List<CounterData> getHistory(long deviceId, string outValue, string type)
        {
            // The list starts empty, so a query that matches nothing returns an empty list rather
            // than null.
            List<CounterData> resultList = new List<CounterData>();
            try
            {
                if (DbConnectService.mySqlConnect.State == System.Data.ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "searchDetectionItem : 数据库链接断开");
                    int result = DbConnectService.openDb();
                    if (result != 0)
                    {
                        LogHelper.WriteErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "重连失败！");
                        // A failed reconnect or a query error returns null, never a partial list.
                        return null;
                    }
                }
                string strSql = "SELECT * FROM r_counter_data where DEVICE_ID = " + deviceId;
                // outValue and type must not be null: Equals is called on them, and the
                // NullReferenceException would not be caught here. An empty string drops that
                // filter.
                if(!outValue.Equals(""))
                    strSql = strSql + " and OUT_VALUE = @OUT_VALUE";
                // For example, deviceId 7 with outValue "" and type "1" gives: SELECT * FROM
                // r_counter_data where DEVICE_ID = 7 and DETEC_TYPE = @DETEC_TYPE.
                if (!type.Equals(""))
                    strSql = strSql + " and DETEC_TYPE = @DETEC_TYPE";
                MySqlCommand mySqlCommand = new MySqlCommand(strSql, DbConnectService.mySqlConnect);
                // Both parameters are always added. One the SQL text does not reference is simply
                // left unused.
                mySqlCommand.Parameters.Add("@OUT_VALUE", MySqlDbType.String, 255).Value = outValue;
                mySqlCommand.Parameters.Add("@DETEC_TYPE", MySqlDbType.String, 5).Value = type;
                using (MySqlDataReader dr = mySqlCommand.ExecuteReader())            //从数据库中读数据
                {
                    while (dr.Read())
                    {
                        CounterData d = new CounterData();

                        // Columns are read by position, so this relies on the table order ID,
                        // DEVICE_ID, OUT_VALUE, VALUE, SENSITIVITY, LOG_TIME, DETEC_TYPE. A NULL
                        // column leaves that property at its default.
                        if (!dr.IsDBNull(0))
                            d.Id = Convert.ToInt32(dr.GetValue(0));
                        if (!dr.IsDBNull(1))
                            d.DeviceId = Convert.ToInt64(dr.GetValue(1));
                        if (!dr.IsDBNull(2))
                            d.OutValue = dr.GetString(2);
                        if (!dr.IsDBNull(3))
                            d.Value = dr.GetString(3);
                        if (!dr.IsDBNull(4))
                            d.Sensitivity = dr.GetString(4);
                        // LOG_TIME is kept as text in the form add writes (yyyy-MM-dd HH:mm:ss), not as a
                        // DateTime.
                        if (!dr.IsDBNull(5))
                            d.LogTime = dr.GetDateTime(5).ToString("yyyy-MM-dd HH:mm:ss");
                        if (!dr.IsDBNull(6))
                            d.DetecType = dr.GetString(6);

                        resultList.Add(d);
                    }
                    dr.Close();
                }
                mySqlCommand.Dispose();
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "getHistory: " + e.Message);
                resultList = null;
            }
            return resultList;
        }
    }
}
