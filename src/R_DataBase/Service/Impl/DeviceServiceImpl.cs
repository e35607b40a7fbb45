/*
 * Implements device storage in MySQL over the one shared connection DbConnectService.mySqlConnect.
 * Every public method first calls checkConnection, which reopens a closed connection, then builds
 * a parameterized command, runs it and maps rows through getString so NULL columns become empty
 * strings. Only MySqlException is caught; it is logged and reported through return values: -1 from
 * add, update and delete, 0 from getTotalCount, and whatever rows were read so far from the
 * searches, which instead return null when the connection cannot be reopened. getTotalCount and
 * searchPage share buildCondition, so a page and its count use the same filter.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Dto;
using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl
{
    /// <summary>
    /// 仪器信息（r_device）的数据库操作，使用共享连接 DbConnectService.mySqlConnect
    /// </summary>
    class DeviceServiceImpl : DeviceService
    {
        #region 添加仪器
        /// <summary>
        /// 添加仪器（待检测状态），返回新仪器ID，失败返回-1
        /// </summary>
        public long add(string devName, string devTypeName, string devModel, string devCode, string customerName, string customerDev)
        {
            // Stays -1 unless the insert completes, so both a failed reconnect and a
            // MySqlException give -1.
            long deviceId = -1;
            try
            {
                if (!checkConnection("add")) return deviceId;
                // New devices start with STATUSID '1', shown as 待检测 by getStatusName, and an empty
                // CHANNEL, which keeps them out of getDeviceByChannel.
                string sqlAdd = "INSERT INTO r_device (DEV_NAME,DEV_TYPE_NAME,DEV_MODEL,DEV_CODE,CUSTOMER_NAME,CUSTOMER_DEV,REG_TIME,STATUSID,CHANNEL)" +
                    " VALUES (@DEV_NAME,@DEV_TYPE_NAME,@DEV_MODEL,@DEV_CODE,@CUSTOMER_NAME,@CUSTOMER_DEV,@REG_TIME,'1','')";
                MySqlCommand cmdAdd = new MySqlCommand(sqlAdd, DbConnectService.mySqlConnect);
                addDeviceParameters(cmdAdd, devName, devTypeName, devModel, devCode, customerName, customerDev);
                // REG_TIME comes from the local clock here; searchPage sorts on it, newest first.
                cmdAdd.Parameters.Add("@REG_TIME", MySqlDbType.DateTime).Value = DateTime.Now;
                cmdAdd.ExecuteNonQuery();
                // LastInsertedId is the generated ID of the row just inserted, which becomes the
                // return value.
                deviceId = cmdAdd.LastInsertedId;
                cmdAdd.Dispose();
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "addDevice: " + e.Message);
            }
            return deviceId;
        }
        #endregion

        #region 修改仪器
        /// <summary>
        /// 修改仪器信息，成功返回0
        /// </summary>
        public int update(long deviceId, string devName, string devTypeName, string devModel, string devCode, string customerName, string customerDev)
        {
            // ret becomes 0 once the statement runs, even if no row has ID deviceId, because the
            // affected row count is not read.
            int ret = -1;
            try
            {
                if (!checkConnection("update")) return ret;
                string sqlUpdate = "UPDATE r_device SET DEV_NAME=@DEV_NAME,DEV_TYPE_NAME=@DEV_TYPE_NAME,DEV_MODEL=@DEV_MODEL,DEV_CODE=@DEV_CODE," +
                    "CUSTOMER_NAME=@CUSTOMER_NAME,CUSTOMER_DEV=@CUSTOMER_DEV WHERE ID=@ID";
                MySqlCommand cmdUpdate = new MySqlCommand(sqlUpdate, DbConnectService.mySqlConnect);
                addDeviceParameters(cmdUpdate, devName, devTypeName, devModel, devCode, customerName, customerDev);
                cmdUpdate.Parameters.Add("@ID", MySqlDbType.Int64).Value = deviceId;
                cmdUpdate.ExecuteNonQuery();
                cmdUpdate.Dispose();
                ret = 0;
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "updateDevice: " + e.Message);
            }
            return ret;
        }
        #endregion

        #region 删除仪器
        /// <summary>
        /// 删除仪器，成功返回0
        /// </summary>
        public int delete(long deviceId)
        {
            int ret = -1;
            try
            {
                if (!checkConnection("delete")) return ret;
                // As with update, an id that matches no row still gives 0.
                MySqlCommand cmdDelete = new MySqlCommand("DELETE FROM r_device WHERE ID=@ID", DbConnectService.mySqlConnect);
                cmdDelete.Parameters.Add("@ID", MySqlDbType.Int64).Value = deviceId;
                cmdDelete.ExecuteNonQuery();
                cmdDelete.Dispose();
                ret = 0;
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "deleteDevice: " + e.Message);
            }
            return ret;
        }
        #endregion

        #region 查询仪器
        /// <summary>
        /// 按条件统计仪器数：五个文本条件为包含匹配，状态为精确匹配，空字符串表示不限
        /// </summary>
        public int getTotalCount(string devName, string devCode, string devModel, string customComp, string customName, string devStatus)
        {
            // Left at 0 when the connection cannot be reopened or the query fails, so an error
            // looks the same as no matching rows.
            int count = 0;
            try
            {
                if (!checkConnection("getTotalCount")) return count;
                MySqlCommand cmd = new MySqlCommand();
                cmd.Connection = DbConnectService.mySqlConnect;
                // buildCondition both returns the WHERE text and adds its parameters to cmd, so it
                // must be given the same command that runs the query.
                cmd.CommandText = "SELECT COUNT(*) FROM r_device" + buildCondition(cmd, devName, devCode, devModel, customComp, customName, devStatus);
                // COUNT(*) comes back as a 64-bit value; Convert.ToInt32 narrows it to int.
                count = Convert.ToInt32(cmd.ExecuteScalar());
                cmd.Dispose();
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "getTotalCount: " + e.Message);
            }
            return count;
        }

        /// <summary>
        /// 按条件分页查询仪器（页码从1开始），登记时间新的在前
        /// </summary>
        public List<DeviceDto> searchPage(string devName, string devCode, string devModel, string customComp, string customName, string devStatus, int page, int limit)
        {
            List<DeviceDto> devices = new List<DeviceDto>();
            try
            {
                // Returns null rather than an empty list when the connection cannot be reopened,
                // so callers must handle both.
                if (!checkConnection("searchPage")) return null;
                MySqlCommand cmd = new MySqlCommand();
                cmd.Connection = DbConnectService.mySqlConnect;
                // Columns are read by position below, so this select list must stay in the order
                // of indexes 0 to 9. ID DESC breaks ties between equal registration times so that
                // rows keep a fixed order across pages.
                cmd.CommandText = "SELECT ID,DEV_NAME,DEV_TYPE_NAME,DEV_MODEL,DEV_CODE,CUSTOMER_NAME,CUSTOMER_DEV," +
                    "DATE_FORMAT(REG_TIME,'%Y-%m-%d %H:%i:%s'),STATUSID,CHANNEL FROM r_device" +
                    buildCondition(cmd, devName, devCode, devModel, customComp, customName, devStatus) +
                    " ORDER BY REG_TIME DESC, ID DESC LIMIT @OFFSET,@LIMIT";
                // Pages are 1-based: page 3 with limit 20 gives offset 40, which returns rows 41
                // to 60.
                cmd.Parameters.Add("@OFFSET", MySqlDbType.Int32).Value = (page - 1) * limit;
                cmd.Parameters.Add("@LIMIT", MySqlDbType.Int32).Value = limit;
                // The shared connection can serve only one open reader at a time; the using block
                // closes this one even if mapping a row throws.
                using (MySqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        DeviceDto dto = new DeviceDto();
                        dto.Id = dr.GetInt64(0);
                        dto.DevName = getString(dr, 1);
                        dto.DevTypeName = getString(dr, 2);
                        dto.DevModel = getString(dr, 3);
                        dto.DevCode = getString(dr, 4);
                        dto.CustomerName = getString(dr, 5);
                        dto.CustomerDev = getString(dr, 6);
                        dto.RegTime = getString(dr, 7);
                        // STATUSID is read as text and mapped to a display name; an unknown id
                        // gives an empty name.
                        dto.StatusName = getStatusName(getString(dr, 8));
                        dto.Channel = getString(dr, 9);
                        devices.Add(dto);
                    }
                    dr.Close();
                }
                cmd.Dispose();
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "searchPage: " + e.Message);
            }
            return devices;
        }

        /// <summary>
        /// 查询占用通道的检测中仪器及其最新检测项
        /// </summary>
        public List<DeviceView> getDeviceByChannel()
        {
            List<DeviceView> views = new List<DeviceView>();
            try
            {
                // As in searchPage, a failed reconnect returns null instead of an empty list.
                if (!checkConnection("getDeviceByChannel")) return null;
                // For each device the join keeps only the detection item with the largest ID,
                // taken as the newest one, and the inner join drops devices that have no item at
                // all. Only status '2' rows with a non-empty channel are returned, ordered by
                // CHANNEL.
                string sQry = "SELECT d.ID,d.CHANNEL,d.DEV_NAME,d.DEV_CODE,d.CUSTOMER_DEV,i.ID," +
                    "DATE_FORMAT(i.START_TIME,'%Y-%m-%d %H:%i:%s'),DATE_FORMAT(i.END_TIME,'%Y-%m-%d %H:%i:%s')," +
                    "i.STABILITY,i.ACCURACY,i.BOOT_FEATURE,i.AGE_RATE" +
                    " FROM r_device d JOIN r_detection_item i ON i.ID = (SELECT MAX(ID) FROM r_detection_item WHERE DEVICE_ID = d.ID)" +
                    " WHERE d.STATUSID = '2' AND d.CHANNEL <> '' ORDER BY d.CHANNEL";
                MySqlCommand cmd = new MySqlCommand(sQry, DbConnectService.mySqlConnect);
                using (MySqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        DeviceView view = new DeviceView();
                        view.Id = dr.GetInt64(0);
                        view.Channel = getString(dr, 1);
                        view.DevName = getString(dr, 2);
                        view.DevCode = getString(dr, 3);
                        view.CustomerDev = getString(dr, 4);
                        // i.ID cannot be NULL because of the inner join, so it is read directly
                        // instead of through getString.
                        view.DetectionItemId = dr.GetInt64(5);
                        view.StartTime = getString(dr, 6);
                        view.EndTime = getString(dr, 7);
                        view.Stability = getString(dr, 8);
                        view.Accuracy = getString(dr, 9);
                        view.BootFeature = getString(dr, 10);
                        view.AgeRate = getString(dr, 11);
                        views.Add(view);
                    }
                    dr.Close();
                }
                cmd.Dispose();
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "getDeviceByChannel: " + e.Message);
            }
            return views;
        }
        #endregion

        /// <summary>
        /// 连接断开时自动重连，重连失败返回false
        /// </summary>
        private bool checkConnection(string method)
        {
            // Only the Closed state triggers a reopen; any other state, such as Broken, is passed
            // through as usable.
            if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, method + " : 数据库链接断开");
                // openDb signals success with 0, the same check Program.Main uses.
                if (DbConnectService.openDb() != 0)
                {
                    LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "重连失败！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 生成查询条件并添加参数
        /// </summary>
        private static string buildCondition(MySqlCommand cmd, string devName, string devCode, string devModel, string customComp, string customName, string devStatus)
        {
            // 1=1 lets every later condition start with AND whichever filters are present; with no
            // filters the query matches every row.
            string where = " WHERE 1=1";
            // Each row pairs a column with its filter value, and the column name doubles as the
            // parameter name: devName "abc" adds DEV_NAME LIKE CONCAT('%',@DEV_NAME,'%') with
            // @DEV_NAME bound to abc.
            string[,] likes = { { "DEV_NAME", devName }, { "DEV_CODE", devCode }, { "DEV_MODEL", devModel }, { "CUSTOMER_DEV", customComp }, { "CUSTOMER_NAME", customName } };
            for (int i = 0; i < likes.GetLength(0); i++)
            {
                // Null and empty values add no condition, so they put no limit on that column.
                if (!string.IsNullOrEmpty(likes[i, 1]))
                {
                    where += " AND " + likes[i, 0] + " LIKE CONCAT('%',@" + likes[i, 0] + ",'%')";
                    // The value is bound as a parameter, but % and _ inside it still act as LIKE
                    // wildcards.
                    cmd.Parameters.Add("@" + likes[i, 0], MySqlDbType.String).Value = likes[i, 1];
                }
            }
            if (!string.IsNullOrEmpty(devStatus))
            {
                where += " AND STATUSID=@STATUSID";
                // Status is an exact match on the id text, for example '2' for devices in
                // detection.
                cmd.Parameters.Add("@STATUSID", MySqlDbType.String).Value = devStatus;
            }
            return where;
        }

        /// <summary>
        /// Shared by add and update so both statements bind the same six named parameters.
        /// </summary>
        private static void addDeviceParameters(MySqlCommand cmd, string devName, string devTypeName, string devModel, string devCode, string customerName, string customerDev)
        {
            cmd.Parameters.Add("@DEV_NAME", MySqlDbType.String).Value = devName;
            cmd.Parameters.Add("@DEV_TYPE_NAME", MySqlDbType.String).Value = devTypeName;
            cmd.Parameters.Add("@DEV_MODEL", MySqlDbType.String).Value = devModel;
            cmd.Parameters.Add("@DEV_CODE", MySqlDbType.String).Value = devCode;
            cmd.Parameters.Add("@CUSTOMER_NAME", MySqlDbType.String).Value = customerName;
            cmd.Parameters.Add("@CUSTOMER_DEV", MySqlDbType.String).Value = customerDev;
        }

        private static string getString(MySqlDataReader dr, int i)
        {
            // NULL becomes an empty string, so fields filled this way are never null.
            return dr.IsDBNull(i) ? "" : dr.GetString(i);
        }

        /// <summary>
        /// 状态ID转状态名：1 待检测，2 检测中，3 已检测
        /// </summary>
        private static string getStatusName(string statusId)
        {
            switch (statusId)
            {
                case "1": return "待检测";
                case "2": return "检测中";
                case "3": return "已检测";
                default: return "";
            }
        }
    }
}
