/*
 * Writes, updates and reads frequency measurement rows in the r_detection MySQL table through the
 * single connection held in DbConnectService.mySqlConnect, which all three methods share. Each
 * method first checks whether that connection is closed and, if so, reopens it with
 * DbConnectService.openDb before building its command. Failures are logged through LogHelper and
 * turned into a status code or a null list rather than thrown, but only MySqlException is caught;
 * any other exception reaches the caller.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl
{
    /// <summary>
    /// Implements DetectionService; it keeps no state of its own and relies entirely on the shared
    /// connection.
    /// </summary>
    class DetectionServiceImpl : DetectionService
    {
        /**
        * 添加频率测量数据，返回状态
        */
        public int add(long deviceId, string frequency, string detecItemType, long detectionItemId, DateTime time)
        {
            // Status convention: 0 means the row was inserted, -1 means a MySQL error, and any
            // other value is the failing result of openDb passed straight back.
            int result = -1;

            try
            {
                //判断链接是否断开，如断开则自动重连
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "addDetection : 数据库链接断开");
                    // openDb is treated as succeeding only when it returns 0; any other value ends
                    // the insert before a command is built.
                    result = DbConnectService.openDb();
                    if (result != 0)
                    {
                        LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "重连失败！");
                        return result;
                    }
                }

                //sql语句
                string sQry = "INSERT INTO r_detection (DEVICE_ID,LOG_TIME,FREQUENCY,DETECTION_ITEM,DETECTION_ITEM_ID) values(@DEVICE_ID,@LOG_TIME,@FREQUENCY,@DETECTION_ITEM,@DETECTION_ITEM_ID)";
                // The command runs on the shared connection, so it needs that connection open,
                // which the check above ensures.
                MySqlCommand objCmd = new MySqlCommand(sQry, DbConnectService.mySqlConnect);

                // Parameters are bound by name, so the order of these Add calls need not match the
                // column order in the INSERT text.
                objCmd.Parameters.Add("@DEVICE_ID", MySqlDbType.Int64, 20).Value = deviceId;
                objCmd.Parameters.Add("@FREQUENCY", MySqlDbType.String, 255).Value = frequency;
                objCmd.Parameters.Add("@LOG_TIME", MySqlDbType.DateTime).Value = time;//yyyy-MM-dd HH:mm:ss
                objCmd.Parameters.Add("@DETECTION_ITEM", MySqlDbType.String).Value = detecItemType;
                objCmd.Parameters.Add("@DETECTION_ITEM_ID", MySqlDbType.Int64).Value = detectionItemId;

                // The using block disposes the command once the insert has run, including when
                // ExecuteNonQuery throws.
                using (objCmd) objCmd.ExecuteNonQuery();
                result = 0;

            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "addDetection : " + e.Message);
                // Reset explicitly because result may still hold 0 from a successful reconnect.
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Replaces the FREQUENCY text of the row whose ID is detectionId and returns 0 on success,
        /// -1 on a MySQL error, or openDb's non-zero result when reconnecting fails.
        /// </summary>
        public int updateFrequency(long detectionId,string fre)
        {
            int result = -1;

            try
            {
                //判断链接是否断开，如断开则自动重连
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "updateFrequency : 数据库链接断开");
                    result = DbConnectService.openDb();
                    if (result != 0)
                    {
                        LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "重连失败！");
                        return result;
                    }
                }

                //sql语句
                string sQry = "UPDATE r_detection SET FREQUENCY=@FREQUENCY WHERE ID = " + detectionId;
                // The full SQL text is written to the error log on every call.
                LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "updateFrequency sQry:" + sQry);
                MySqlCommand objCmd = new MySqlCommand(sQry, DbConnectService.mySqlConnect);
                // The frequency is bound with a size of 50 here, while add binds it with 255.
                objCmd.Parameters.Add("@FREQUENCY", MySqlDbType.String, 50).Value = fre;

                objCmd.ExecuteNonQuery();
                objCmd.Dispose();
                result = 0;

            }
            catch (MySqlException e)
            {
                // result is not reset here; it stays -1 because it is set to 0 only after
                // ExecuteNonQuery returns.
                LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "updateDeviced : " + e.Message);
            }

            return result;
        }

        /**
        * 查询频率测量数据，返回查询结果，可根据类型进行检索
        */
        public List<Detection> search(long deviceId, String detectionType, String startTime, String endTime, long detectionItemId)
        {
            // An empty list means the query ran and matched no rows; null means reconnecting or
            // the query failed.
            List<Detection> detecList = new List<Detection>();

            try
            {

                //判断链接是否断开，如断开则自动重连
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "searchDetection : 数据库链接断开");
                    int result = DbConnectService.openDb();
                    if (result != 0)
                    {
                        LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "重连失败！");
                        // Returns null rather than an empty list so callers can tell a failed
                        // connection from an empty result.
                        return null;
                    }
                }

                // The rows come back in LOG_TIME order, oldest first, and are filtered on device,
                // item type and item ID, and on the period from startTime to endTime; an empty
                // time leaves that end of the period open.
                string sQry;

                //sql语句
                sQry = "SELECT * FROM r_detection where " + "DEVICE_ID = " + deviceId
                    + " and "
                    + "DETECTION_ITEM=@DETECTION_ITEM and DETECTION_ITEM_ID=" + detectionItemId
                    + (String.IsNullOrEmpty(startTime) ? "" : " and LOG_TIME >= @START_TIME")
                    + (String.IsNullOrEmpty(endTime) ? "" : " and LOG_TIME <= @END_TIME")
                    + " order by LOG_TIME";

                MySqlCommand objCmd = new MySqlCommand(sQry, DbConnectService.mySqlConnect);
                objCmd.Parameters.Add("@DETECTION_ITEM", MySqlDbType.String).Value = detectionType;
                // Both time parameters are always bound as strings; when a time is empty its
                // clause is left out of the SQL, so its parameter is unused.
                objCmd.Parameters.Add("@START_TIME", MySqlDbType.String).Value = startTime;
                objCmd.Parameters.Add("@END_TIME", MySqlDbType.String).Value = endTime;

                using (MySqlDataReader reader = objCmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Detection detection = new Detection();
                        // Columns are read by position from SELECT *, so this mapping depends on
                        // the table's column order: 0 ID, 1 DEVICE_ID, 2 LOG_TIME, 3 FREQUENCY, 4
                        // DETECTION_ITEM. DETECTION_ITEM_ID is not copied.
                        if (!reader.IsDBNull(0)) detection.Id = Convert.ToInt64(reader.GetValue(0));
                        if (!reader.IsDBNull(1)) detection.DeviceId = Convert.ToInt64(reader.GetValue(1));
                        // Converted to text, for example 2:05:09 pm on 3 March 2021 becomes
                        // "2021-03-03 14:05:09".
                        if (!reader.IsDBNull(2)) detection.LogTime = reader.GetDateTime(2).ToString("yyyy-MM-dd HH:mm:ss");
                        if (!reader.IsDBNull(3)) detection.Frequency = reader.GetString(3);
                        if (!reader.IsDBNull(4)) detection.DetectionItem = reader.GetString(4);
                        // A row is added even when all of its columns are NULL, leaving those
                        // properties at their defaults.
                        detecList.Add(detection);
                    }
                    reader.Close();
                }
                objCmd.Dispose();

            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "searchDetectionItem: " + e.Message);
                // Any rows already read are discarded, and the caller gets null.
                detecList = null;
            }

            return detecList;
        }

    }
}
