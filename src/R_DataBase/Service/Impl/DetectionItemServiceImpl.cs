/*
 * Stores and changes detection-run records in table r_detection_item, and keeps the linked
 * r_device row in step when a run is created or stopped. Every method works on the one static
 * connection DbConnectService.mySqlConnect: it first checks for a Closed state, calls
 * DbConnectService.openDb, and returns early if that gives a nonzero code. add inserts a run, sets
 * the device's STATUSID to 2 and its channel, then reads the new id on the same connection;
 * stopDetection sets STATUSID back to 1 and either deletes the run with its r_detection rows or
 * stamps its end. The other writers change selected columns of one run, and the readers map rows
 * by column position into DetectionItem objects. Only MySqlException is caught; it is logged and
 * turned into -1, null, or an empty or partly filled list.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl
{
    #region 数据库操作层
    /// <summary>
    /// Has no fields of its own; all state is the shared static connection, and since a MySQL
    /// connection serves one open reader at a time, each reader here is closed before the method
    /// returns.
    /// </summary>
    internal class DetectionItemServiceImpl : DetectionItemService
    {
        #region 添加一条检测项记录

        /// <summary>
        /// 添加一条检测项记录
        /// </summary>
        /// <returns></returns>
        public long add(long deviceId, string startTime, string endTime, string stability, string accuracy, string bootFeature, string ageRate, string interval, string channelNo, string stability1, string stability10, string stability20, string stability100)
        {
            // Starts at -1, and the caller gets -1 back if a MySqlException is thrown before the
            // id is read.
            long detectionId = -1;
            int ret = -1;
            try
            {
                // Only the Closed state triggers a reconnect; any other state goes straight to the
                // commands, and their errors land in the catch below.
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "addDetectionItem : 数据库链接断开");
                    ret = DbConnectService.openDb();
                    if (ret != 0)
                    {
                        LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "重连失败！");
                        // On a failed reconnect the method returns openDb's nonzero code widened
                        // to long rather than -1.
                        return ret;
                    }
                }


                // @INTERVAL fills column STABILITY_INTERVAL; IS_DETECTING and COUNTER_DETEC are
                // not listed, so a new row gets the table's defaults for them.
                string sqlAdd = "INSERT INTO r_detection_item (DEVICE_ID,START_TIME,END_TIME,STABILITY,ACCURACY,BOOT_FEATURE,AGE_RATE,STABILITY_INTERVAL,CHANNEL,STABILITY_1,STABILITY_10,STABILITY_20,STABILITY_100) VALUES (@DEVICE_ID,@START_TIME,@END_TIME,@STABILITY,@ACCURACY,@BOOT_FEATURE,@AGE_RATE,@INTERVAL,@CHANNEL,@STABILITY_1,@STABILITY_10,@STABILITY_20,@STABILITY_100)";


                MySqlCommand cmdAdd = new MySqlCommand(sqlAdd, DbConnectService.mySqlConnect);
                cmdAdd.Parameters.Add("@DEVICE_ID", MySqlDbType.Int64, 20).Value = deviceId;
                // Convert.ToDateTime parses with the current culture; null gives
                // DateTime.MinValue, and unparsable text throws FormatException, which the
                // MySqlException catch does not take, so it reaches the caller.
                cmdAdd.Parameters.Add("@START_TIME", MySqlDbType.DateTime, 50).Value = Convert.ToDateTime(startTime);
                cmdAdd.Parameters.Add("@END_TIME", MySqlDbType.DateTime, 50).Value = Convert.ToDateTime(endTime);
                cmdAdd.Parameters.Add("@STABILITY", MySqlDbType.String, 50).Value = stability;
                cmdAdd.Parameters.Add("@ACCURACY", MySqlDbType.String, 50).Value = accuracy;
                cmdAdd.Parameters.Add("@BOOT_FEATURE", MySqlDbType.String, 50).Value = bootFeature;
                cmdAdd.Parameters.Add("@AGE_RATE", MySqlDbType.String, 50).Value = ageRate;
                cmdAdd.Parameters.Add("@INTERVAL", MySqlDbType.String, 30).Value = interval;
                cmdAdd.Parameters.Add("@CHANNEL", MySqlDbType.String, 30).Value = channelNo;
                cmdAdd.Parameters.Add("@STABILITY_1", MySqlDbType.String, 30).Value = stability1;
                cmdAdd.Parameters.Add("@STABILITY_10", MySqlDbType.String, 30).Value = stability10;
                cmdAdd.Parameters.Add("@STABILITY_20", MySqlDbType.String, 30).Value = stability20;
                cmdAdd.Parameters.Add("@STABILITY_100", MySqlDbType.String, 30).Value = stability100;




                // The three statements are not in a transaction: if the device update below
                // throws, the inserted row remains and the method still returns -1.
                cmdAdd.ExecuteNonQuery();

                // Sets the device's STATUSID to '2' and copies the run's channel onto it;
                // stopDetection later sets STATUSID to 1 and blanks this channel.
                sqlAdd = "UPDATE r_device SET STATUSID=@STATUSID, CHANNEL=@CHANNEL where ID=@ID";
                cmdAdd = new MySqlCommand(sqlAdd, DbConnectService.mySqlConnect);
                cmdAdd.Parameters.Add("@ID", MySqlDbType.Int64, 20).Value = deviceId;
                cmdAdd.Parameters.Add("@STATUSID", MySqlDbType.String, 20).Value = "2";
                cmdAdd.Parameters.Add("@CHANNEL", MySqlDbType.String, 20).Value = channelNo;
                cmdAdd.ExecuteNonQuery();

                // The returned id is the one this connection's insert was given, whatever other
                // clients insert meanwhile.
                sqlAdd = "SELECT LAST_INSERT_ID()";
                // The UPDATE in between generates no auto-increment value, so LAST_INSERT_ID still
                // reports the r_detection_item insert.
                cmdAdd = new MySqlCommand(sqlAdd, DbConnectService.mySqlConnect);
                // The using block closes the reader even if reading throws, so the shared
                // connection is free for the next command.
                using (MySqlDataReader reader = cmdAdd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        // The value is converted to Int64. If no row is read, detectionId stays
                        // -1.
                        detectionId = Convert.ToInt64(reader.GetValue(0));
                    }
                    reader.Close();
                }
                cmdAdd.Dispose();
                ret = 0;
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "addDetectionItem: " + e.Message);
                ret = -1;
            }
            // Returns the new row id on success; if the insert succeeded but a later statement
            // threw, the row exists yet the caller sees -1.
            return detectionId;
        }
        #endregion

        #region 更新检测项（单通道检测程序的目标频率检测准确度轮内容）
        /// 更新检测项（单通道检测程序的目标频率检测准确度轮内容）
        public int update(long deviceId, string startTime, string endTime, string stability, string accuracy, string bootFeature, string ageRate, string interval, string counterDetec)
        {
            // Result codes: 0 on success, openDb's code on a failed reconnect, -1 on
            // MySqlException.
            int ret = -1;
            try
            {
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "update : 数据库链接断开");
                    ret = DbConnectService.openDb();
                    if (ret != 0)
                    {
                        LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "重连失败！");
                        return ret;
                    }
                }
                // Only the instrument's latest run is rewritten; its earlier runs keep their results.
                string sqlAdd = "UPDATE r_detection_item " +
                                " SET START_TIME=@START_TIME,END_TIME=@END_TIME,STABILITY=@STABILITY,ACCURACY=@ACCURACY,BOOT_FEATURE=@BOOT_FEATURE,AGE_RATE=@AGE_RATE,STABILITY_INTERVAL=@INTERVAL,COUNTER_DETEC=@COUNTER_DETEC" +
                                " WHERE DEVICE_ID = " + deviceId + " ORDER BY ID DESC LIMIT 1";


                // Only deviceId is written into the SQL text; every value being stored goes
                // through a parameter.
                MySqlCommand cmdAdd = new MySqlCommand(sqlAdd, DbConnectService.mySqlConnect);
                // Times are bound as plain strings here, unlike add, which converts them to
                // DateTime, so MySQL itself converts the text for the date columns.
                cmdAdd.Parameters.Add("@START_TIME", MySqlDbType.String, 50).Value = startTime;
                cmdAdd.Parameters.Add("@END_TIME", MySqlDbType.String, 50).Value = endTime;
                cmdAdd.Parameters.Add("@STABILITY", MySqlDbType.String, 10).Value = stability;
                cmdAdd.Parameters.Add("@ACCURACY", MySqlDbType.String, 10).Value = accuracy;
                cmdAdd.Parameters.Add("@BOOT_FEATURE", MySqlDbType.String, 10).Value = bootFeature;
                cmdAdd.Parameters.Add("@AGE_RATE", MySqlDbType.String, 10).Value = ageRate;
                // CHANNEL and the STABILITY_1 to STABILITY_100 columns are not touched by this
                // statement.
                cmdAdd.Parameters.Add("@INTERVAL", MySqlDbType.String, 30).Value = interval;


                cmdAdd.Parameters.Add("@COUNTER_DETEC", MySqlDbType.String, 30).Value = counterDetec;
                // If the device has no run rows, nothing changes and the method still returns 0.
                cmdAdd.ExecuteNonQuery();

                cmdAdd.Dispose();
                ret = 0;
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "update: " + e.Message);
                ret = -1;
            }
            return ret;
        }
        #endregion

        #region 开始检测项（开始检测某一时间段内的任务）
        /// 开始检测项（开始检测某一时间段内的任务）
        public int startDetect(long detectionItemId, string stability, string accuracy, string bootFeature, string ageRate)
        {
            // Returns 0 on success, -1 when all four values are empty or on MySqlException, and
            // openDb's code on a failed reconnect.
            int ret = -1;
            try
            {
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "startDetect : 数据库链接断开");
                    ret = DbConnectService.openDb();
                    if (ret != 0)
                    {
                        LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "重连失败！");
                        return ret;
                    }
                }

                // This guard is needed because with no non-empty value the text would be "UPDATE
                // r_detection_item SET where ID = ...", which MySQL rejects; a null argument
                // throws NullReferenceException from Equals, which is not caught here.
                if (stability.Equals("") && accuracy.Equals("") && bootFeature.Equals("") && ageRate.Equals("")) return -1;

                // Each non-empty value adds "COL=@PARAM," and TrimEnd drops the last comma; e.g.
                // only stability and ageRate set, id 7, gives "UPDATE r_detection_item SET
                // STABILITY=@STABILITY, AGE_RATE=@AGE_RATE where ID = 7".
                string sqlAdd = "UPDATE r_detection_item SET";
                if (!stability.Equals("")) sqlAdd += " STABILITY=@STABILITY,";
                if (!accuracy.Equals("")) sqlAdd += " ACCURACY=@ACCURACY,";
                if (!bootFeature.Equals("")) sqlAdd += " BOOT_FEATURE=@BOOT_FEATURE,";
                if (!ageRate.Equals("")) sqlAdd += " AGE_RATE=@AGE_RATE,";
                sqlAdd = sqlAdd.TrimEnd(',');
                sqlAdd += " where ID = " + detectionItemId;


                MySqlCommand cmdAdd = new MySqlCommand(sqlAdd, DbConnectService.mySqlConnect);
                // All four parameters are bound whether or not their column made it into the text;
                // an empty value never reaches a column because its clause was left out.
                cmdAdd.Parameters.Add("@STABILITY", MySqlDbType.String, 10).Value = stability;
                cmdAdd.Parameters.Add("@ACCURACY", MySqlDbType.String, 10).Value = accuracy;
                cmdAdd.Parameters.Add("@BOOT_FEATURE", MySqlDbType.String, 10).Value = bootFeature;
                cmdAdd.Parameters.Add("@AGE_RATE", MySqlDbType.String, 10).Value = ageRate;
                // An ID with no row updates nothing and the method still returns 0.
                cmdAdd.ExecuteNonQuery();

                cmdAdd.Dispose();
                ret = 0;
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "startDetect: " + e.Message);
                ret = -1;
            }
            return ret;
        }
        #endregion

        #region 根据不同设备修改其检测数据（单通道控制程序中开始检测，修改该次检测的指标项）
        /// 根据不同设备修改其检测数据（单通道控制程序中开始检测，修改该次检测的指标项）
        public int updateDetecStatus(long detectionId, string stability, string accuracy, string bootFeature, string ageRate, string counterDetec, string stability1, string stability10, string stability20, string stability100)
        {
            int ret = -1;
            try
            {
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "updateDetecStatus : 数据库链接断开");
                    ret = DbConnectService.openDb();
                    if (ret != 0)
                    {
                        LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "重连失败！");
                        return ret;
                    }
                }

                // The empty check covers eight values but not counterDetec, so a call with only
                // counterDetec filled still runs and writes just COUNTER_DETEC.
                if (stability.Equals("") && stability10.Equals("") && stability20.Equals("")
                    && stability100.Equals("") && stability1.Equals("") && accuracy.Equals("") && bootFeature.Equals("") && ageRate.Equals("")) return -1;

                // Empty strings leave a column unchanged, so a caller can update any subset of the
                // eight measurements in one call.
                string sqlAdd = "UPDATE r_detection_item SET";
                if (!stability.Equals("")) sqlAdd += " STABILITY=@STABILITY,";
                if (!accuracy.Equals("")) sqlAdd += " ACCURACY=@ACCURACY,";
                if (!bootFeature.Equals("")) sqlAdd += " BOOT_FEATURE=@BOOT_FEATURE,";
                if (!ageRate.Equals("")) sqlAdd += " AGE_RATE=@AGE_RATE,";
                if (!stability1.Equals("")) sqlAdd += " STABILITY_1=@STABILITY_1,";
                if (!stability10.Equals("")) sqlAdd += " STABILITY_10=@STABILITY_10,";
                if (!stability20.Equals("")) sqlAdd += " STABILITY_20=@STABILITY_20,";
                if (!stability100.Equals("")) sqlAdd += " STABILITY_100=@STABILITY_100,";
                // COUNTER_DETEC is always written and closes the list, so no trailing comma is
                // left to trim; an empty counterDetec stores an empty string. E.g. only accuracy
                // set, id 12: "UPDATE r_detection_item SET ACCURACY=@ACCURACY,
                // COUNTER_DETEC=@COUNTER_DETEC where ID = 12".
                sqlAdd += " COUNTER_DETEC=@COUNTER_DETEC where ID = " + detectionId;
                // The built statement goes to the error log on every call, not only on failure.
                LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "sQry: "+sqlAdd);
                
                MySqlCommand cmdAdd = new MySqlCommand(sqlAdd, DbConnectService.mySqlConnect);
                cmdAdd.Parameters.Add("@STABILITY", MySqlDbType.String, 10).Value = stability;
                cmdAdd.Parameters.Add("@ACCURACY", MySqlDbType.String, 10).Value = accuracy;
                cmdAdd.Parameters.Add("@BOOT_FEATURE", MySqlDbType.String, 10).Value = bootFeature;
                cmdAdd.Parameters.Add("@AGE_RATE", MySqlDbType.String, 10).Value = ageRate;
                cmdAdd.Parameters.Add("@COUNTER_DETEC", MySqlDbType.String, 10).Value = counterDetec;

                // Bound whether or not the text names them; omitted columns keep their stored
                // values.
                cmdAdd.Parameters.Add("@STABILITY_1", MySqlDbType.String, 10).Value = stability1;
                cmdAdd.Parameters.Add("@STABILITY_10", MySqlDbType.String, 10).Value = stability10;
                cmdAdd.Parameters.Add("@STABILITY_20", MySqlDbType.String, 10).Value = stability20;
                cmdAdd.Parameters.Add("@STABILITY_100", MySqlDbType.String, 10).Value = stability100;
                cmdAdd.ExecuteNonQuery();

                cmdAdd.Dispose();
                ret = 0;
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "updateDetecStatus: " + e.Message);
                ret = -1;
            }
            // 0 on success, -1 on an all-empty call or MySqlException, openDb's code on a failed
            // reconnect.
            return ret;
        }
        #endregion


        #region 修改通道号(单通道程序书写功能)
        /// 修改检测项通道
        /// <param name="detectionItemId">检测项ID</param>
        /// <param name="channelNo">通道</param>
        /// <returns></returns>
        public int updateChannelNo(long detectionItemId, string channelNo)
        {
            int ret = -1;
            try
            {
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "updateChannelNo : 数据库链接断开");
                    ret = DbConnectService.openDb();
                    if (ret != 0)
                    {
                        LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "重连失败！");
                        return ret;
                    }
                }
                // Changes only the run row; the CHANNEL on r_device, which add and stopDetection
                // write, is left as it is.
                string sqlAdd = "UPDATE r_detection_item" +
                                " SET CHANNEL=@CHANNEL" +
                                " where ID = " + detectionItemId;


                MySqlCommand cmdAdd = new MySqlCommand(sqlAdd, DbConnectService.mySqlConnect);
                cmdAdd.Parameters.Add("@CHANNEL", MySqlDbType.String, 10).Value = channelNo;
                // An ID with no row changes nothing and still yields 0.
                cmdAdd.ExecuteNonQuery();

                cmdAdd.Dispose();
                ret = 0;
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "updateChannelNo CHANNEL: " + e.Message);
                ret = -1;
            }
            return ret;
        }
        #endregion

        #region 停止检测
        /// <summary>
        /// 停止检测
        /// </summary>
        /// <returns></returns>
        public int stopDetection(long deviceId, long detectionItemId, String startTime, string endTime, Boolean isDeleteData)
        {
            // Returns 0 once all statements ran, -1 on MySqlException, openDb's code on a failed
            // reconnect.
            int ret = -1;
            try
            {
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "stopDetection : 数据库链接断开");
                    ret = DbConnectService.openDb();
                    if (ret != 0)
                    {
                        LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "重连失败！");
                        return ret;
                    }
                }
                LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "停止检测 detectionItemId======="+detectionItemId);
                //1.更新设备表，设置为空闲状态 
                string sqlAdd = "UPDATE r_device SET STATUSID=1, CHANNEL=@CHANNEL where ID=" + deviceId;

                // The device is reset first, in either branch, and this change stays even if a
                // later statement throws; its channel becomes an empty string, not NULL.
                MySqlCommand cmdAdd = new MySqlCommand(sqlAdd, DbConnectService.mySqlConnect);
                cmdAdd.Parameters.Add("@CHANNEL", MySqlDbType.String, 20).Value = "";
                cmdAdd.ExecuteNonQuery();

                //2.删掉检测项和检测数据
                if (isDeleteData)
                {
                    // The run row is removed before its r_detection rows; with no transaction, a
                    // failure on the second DELETE leaves r_detection rows whose DETECTION_ITEM_ID
                    // matches no run.
                    sqlAdd = "DELETE FROM r_detection_item WHERE ID=" + detectionItemId;
                    cmdAdd = new MySqlCommand(sqlAdd, DbConnectService.mySqlConnect);
                    cmdAdd.ExecuteNonQuery();

                    sqlAdd = "DELETE FROM r_detection WHERE DETECTION_ITEM_ID = " + detectionItemId;
                    cmdAdd = new MySqlCommand(sqlAdd, DbConnectService.mySqlConnect);
                    cmdAdd.ExecuteNonQuery();
                }

                else
                {
                    // 更新检测项中的END_TIME和IS_DETECTING
                    sqlAdd = "UPDATE r_detection_item SET END_TIME=@END_TIME, IS_DETECTING=@IS_DETECTING WHERE ID=" + detectionItemId;
                    cmdAdd = new MySqlCommand(sqlAdd, DbConnectService.mySqlConnect);
                    // END_TIME is stamped from the local clock at the moment of stopping, and
                    // IS_DETECTING gets the string "0", which getById reads back from position 15.
                    cmdAdd.Parameters.Add("@END_TIME", MySqlDbType.DateTime, 20).Value = DateTime.Now;
                    cmdAdd.Parameters.Add("@IS_DETECTING", MySqlDbType.String, 1).Value = "0";
                    cmdAdd.ExecuteNonQuery();
                }

                // Disposes only the last command created; the earlier ones are left to the garbage
                // collector.
                cmdAdd.Dispose();
                ret = 0;
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "stopDetection: " + e.Message);
                ret = -1;
            }
            return ret;
        }
        #endregion


        #region 通过检测ID 查询检测项

        /// <summary>
        /// 通过检测ID 查询检测项
        /// </summary>
        /// <returns></returns>
        public DetectionItem getById(long detectionItemId)
        {
            // Stays null when no row matches, when reconnecting fails, or when a MySqlException is
            // thrown.
            DetectionItem detectionItem = null;
            try
            {
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "getById : 数据库链接断开");
                    int ret = DbConnectService.openDb();
                    if (ret != 0)
                    {
                        LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "重连失败！");
                        return detectionItem;
                    }
                }

                // Fields are taken by position from SELECT *, so the mapping below holds only
                // while the table's column order matches these indexes; position 9 is never read,
                // and 15 is read only in this method.
                string sQry = "select * from r_detection_item WHERE ID = " + detectionItemId;
                MySqlCommand cmd = new MySqlCommand(sQry, DbConnectService.mySqlConnect);
                using (MySqlDataReader dr = cmd.ExecuteReader())
                {
                    // If more than one row came back, each overwrites detectionItem and the last
                    // one read is returned.
                    while (dr.Read())
                    {
                        detectionItem = new DetectionItem();
                        // Id goes through Int32 while DeviceId uses Int64; an ID above
                        // int.MaxValue throws OverflowException, which the MySqlException catch
                        // does not take.
                        if (!dr.IsDBNull(0)) detectionItem.Id = Convert.ToInt32(dr.GetValue(0));
                        if (!dr.IsDBNull(1)) detectionItem.DeviceId = Convert.ToInt64(dr.GetValue(1));
                        // Times are turned into "yyyy-MM-dd HH:mm:ss" strings, the same text form
                        // search uses for its time filter.
                        if (!dr.IsDBNull(2)) detectionItem.StartTime = dr.GetDateTime(2).ToString("yyyy-MM-dd HH:mm:ss");
                        if (!dr.IsDBNull(3)) detectionItem.EndTime = dr.GetDateTime(3).ToString("yyyy-MM-dd HH:mm:ss");
                        if (!dr.IsDBNull(4)) detectionItem.Stability = dr.GetString(4);
                        if (!dr.IsDBNull(5)) detectionItem.Accuracy = dr.GetString(5);
                        if (!dr.IsDBNull(6)) detectionItem.BootFeature = dr.GetString(6);
                        if (!dr.IsDBNull(7)) detectionItem.AgeRate = dr.GetString(7);
                        if (!dr.IsDBNull(8)) detectionItem.Interval = dr.GetString(8);
                        if (!dr.IsDBNull(10)) detectionItem.Channel = dr.GetString(10);
                        if (!dr.IsDBNull(11)) detectionItem.Stability1 = dr.GetString(11);
                        if (!dr.IsDBNull(12)) detectionItem.Stability10 = dr.GetString(12);
                        if (!dr.IsDBNull(13)) detectionItem.Stability20 = dr.GetString(13);
                        if (!dr.IsDBNull(14)) detectionItem.Stability100 = dr.GetString(14);
                        // IsDetecting is filled only by this reader; search, getAll and searchById
                        // leave it at DetectionItem's default.
                        if (!dr.IsDBNull(15)) detectionItem.IsDetecting = dr.GetString(15);

                    }
                    dr.Close();
                }
                cmd.Dispose();
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "getById: " + e.Message);
                return detectionItem;
            }
            return detectionItem;
        }
        #endregion

        #region 获取检测项列表

        /// <summary>
        /// 获取指定设备的检测项列表
        /// </summary>
        /// <returns></returns>
        public List<DetectionItem> search(long deviceId, Boolean isInDetection)
        {
            // Callers get an empty list when nothing matches or a MySqlException is thrown, but
            // null when reconnecting fails, so both must be handled.
            List<DetectionItem> detectionItems = new List<DetectionItem>();
            try
            {
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "searchDetectionItem : 数据库链接断开");
                    int ret = DbConnectService.openDb();
                    if (ret != 0)
                    {
                        LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "重连失败！");
                        return null;
                    }
                }

                string sQry = "SELECT * FROM r_detection_item where DEVICE_ID = " + deviceId;
                if (isInDetection)
                {
                    //查询现在是否正在进行检测任务
                    sQry += " and ('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' between START_TIME AND END_TIME)";
                }
                // Latest END_TIME comes first; in a MySQL descending sort NULL values come last.
                sQry+=" order by END_TIME desc";
                MySqlCommand cmd = new MySqlCommand(sQry, DbConnectService.mySqlConnect);
                using (MySqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {

                        DetectionItem detectionItem = new DetectionItem();
                        if (!dr.IsDBNull(0)) detectionItem.Id = Convert.ToInt32(dr.GetValue(0));
                        if (!dr.IsDBNull(1)) detectionItem.DeviceId = Convert.ToInt64(dr.GetValue(1));
                        if (!dr.IsDBNull(2)) detectionItem.StartTime = dr.GetDateTime(2).ToString("yyyy-MM-dd HH:mm:ss");
                        if (!dr.IsDBNull(3)) detectionItem.EndTime = dr.GetDateTime(3).ToString("yyyy-MM-dd HH:mm:ss");
                        if (!dr.IsDBNull(4)) detectionItem.Stability = dr.GetString(4);
                        if (!dr.IsDBNull(5)) detectionItem.Accuracy = dr.GetString(5);
                        if (!dr.IsDBNull(6)) detectionItem.BootFeature = dr.GetString(6);
                        if (!dr.IsDBNull(7)) detectionItem.AgeRate = dr.GetString(7);
                        if (!dr.IsDBNull(8)) detectionItem.Interval = dr.GetString(8);
                        if (!dr.IsDBNull(10)) detectionItem.Channel = dr.GetString(10);
                        if (!dr.IsDBNull(11)) detectionItem.Stability1 = dr.GetString(11);
                        if (!dr.IsDBNull(12)) detectionItem.Stability10 = dr.GetString(12);
                        if (!dr.IsDBNull(13)) detectionItem.Stability20 = dr.GetString(13);
                        if (!dr.IsDBNull(14)) detectionItem.Stability100 = dr.GetString(14);

                        // If a MySqlException is thrown partway through, the items already added
                        // stay in the returned list.
                        detectionItems.Add(detectionItem);
                    }
                    dr.Close();
                }
                cmd.Dispose();
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "searchDetectionItem: " + e.Message);
            }
            return detectionItems;
        }
        #endregion 

        #region 获取检测项列表

        /// <summary>
        /// 获取全部检测项列表
        /// </summary>
        /// <returns></returns>
        public List<DetectionItem> getAll()
        {
            // Same as an unfiltered search over every device, except with no ORDER BY the row
            // order is whatever MySQL returns.
            List<DetectionItem> detectionItems = new List<DetectionItem>();
            try
            {
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "getAll : 数据库链接断开");
                    int ret = DbConnectService.openDb();
                    if (ret != 0)
                    {
                        LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "重连失败！");
                        // Null only on a failed reconnect; errors during the query give an empty
                        // or partly filled list.
                        return null;
                    }
                }

                string sQry = "SELECT * FROM r_detection_item ";
               
                MySqlCommand cmd = new MySqlCommand(sQry, DbConnectService.mySqlConnect);
                using (MySqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {

                        DetectionItem detectionItem = new DetectionItem();
                        if (!dr.IsDBNull(0)) detectionItem.Id = Convert.ToInt32(dr.GetValue(0));
                        if (!dr.IsDBNull(1)) detectionItem.DeviceId = Convert.ToInt64(dr.GetValue(1));
                        if (!dr.IsDBNull(2)) detectionItem.StartTime = dr.GetDateTime(2).ToString("yyyy-MM-dd HH:mm:ss");
                        if (!dr.IsDBNull(3)) detectionItem.EndTime = dr.GetDateTime(3).ToString("yyyy-MM-dd HH:mm:ss");
                        if (!dr.IsDBNull(4)) detectionItem.Stability = dr.GetString(4);
                        if (!dr.IsDBNull(5)) detectionItem.Accuracy = dr.GetString(5);
                        if (!dr.IsDBNull(6)) detectionItem.BootFeature = dr.GetString(6);
                        if (!dr.IsDBNull(7)) detectionItem.AgeRate = dr.GetString(7);
                        if (!dr.IsDBNull(8)) detectionItem.Interval = dr.GetString(8);
                        if (!dr.IsDBNull(10)) detectionItem.Channel = dr.GetString(10);
                        if (!dr.IsDBNull(11)) detectionItem.Stability1 = dr.GetString(11);
                        if (!dr.IsDBNull(12)) detectionItem.Stability10 = dr.GetString(12);
                        if (!dr.IsDBNull(13)) detectionItem.Stability20 = dr.GetString(13);
                        if (!dr.IsDBNull(14)) detectionItem.Stability100 = dr.GetString(14);

                        detectionItems.Add(detectionItem);
                    }
                    dr.Close();
                }
                cmd.Dispose();
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "getAll: " + e.Message);
            }
            return detectionItems;
        }
        #endregion 

        #region 根据检测ID获取检测项

        /// <summary>
        /// 根据检测ID获取检测项
        /// </summary>
        /// <returns></returns>
        public DetectionItem searchById(long detectionId)
        {
            // Same query and mapping as getById except that IsDetecting is not read; null when no
            // row matches, reconnecting fails or a MySqlException is thrown.
            DetectionItem detectionItem = null;
            try
            {
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "searchDetectionItem : 数据库链接断开");
                    int ret = DbConnectService.openDb();
                    if (ret != 0)
                    {
                        LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "重连失败！");
                        return null;
                    }
                }

                string sQry = "SELECT * FROM r_detection_item where ID = " + detectionId;
                MySqlCommand cmd = new MySqlCommand(sQry, DbConnectService.mySqlConnect);
                using (MySqlDataReader dr = cmd.ExecuteReader())
                {
                    // With more than one matching row, the last one read replaces the earlier
                    // ones.
                    while (dr.Read())
                    {
                        detectionItem = new DetectionItem();
                        if (!dr.IsDBNull(0)) detectionItem.Id = Convert.ToInt32(dr.GetValue(0));
                        if (!dr.IsDBNull(1)) detectionItem.DeviceId = Convert.ToInt64(dr.GetValue(1));
                        if (!dr.IsDBNull(2)) detectionItem.StartTime = dr.GetDateTime(2).ToString("yyyy-MM-dd HH:mm:ss");
                        if (!dr.IsDBNull(3)) detectionItem.EndTime = dr.GetDateTime(3).ToString("yyyy-MM-dd HH:mm:ss");
                        if (!dr.IsDBNull(4)) detectionItem.Stability = dr.GetString(4);
                        if (!dr.IsDBNull(5)) detectionItem.Accuracy = dr.GetString(5);
                        if (!dr.IsDBNull(6)) detectionItem.BootFeature = dr.GetString(6);
                        if (!dr.IsDBNull(7)) detectionItem.AgeRate = dr.GetString(7);
                        if (!dr.IsDBNull(8)) detectionItem.Interval = dr.GetString(8);
                        if (!dr.IsDBNull(10)) detectionItem.Channel = dr.GetString(10);
                        if (!dr.IsDBNull(11)) detectionItem.Stability1 = dr.GetString(11);
                        if (!dr.IsDBNull(12)) detectionItem.Stability10 = dr.GetString(12);
                        if (!dr.IsDBNull(13)) detectionItem.Stability20 = dr.GetString(13);
                        if (!dr.IsDBNull(14)) detectionItem.Stability100 = dr.GetString(14);

                    }
                    dr.Close();
                }
                cmd.Dispose();
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "searchById: " + e.Message);
            }
            return detectionItem;
        }
        #endregion        
    }
    #endregion
}
