/*
 * Stores and loads a device's counter parameters (a baud rate and two IP strings) in
 * r_counter_param, using the same shared connection and reconnect-on-Closed step as the counter
 * data service. add inserts a new row on every call, without checking for an existing one, and
 * getCounterParamByDeviceId reads back the first row for a device.
 */
using System;
using System.Text;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
using MySql.Data.MySqlClient;//MySQL连接引用

//RB表
namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl
{
    class CounterParamServiceImpl : CounterParamService
    {
        /// <summary>
        /// 添加
        /// </summary>
        /// <returns></returns>
        public int add(int deviceId, string baudRate, string generatorIp, string signalSourceIp)
        {
            // Returns 0 after the insert, -1 on a MySqlException, or openDb's nonzero code when
            // reconnecting fails.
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
                string strSql = "INSERT INTO r_counter_param (DEVICE_ID,BAUD_RATE,GENERATOR_IP,SIGNAL_SOURCE_IP)"
                    + "values(@DEVICE_ID,@BAUD_RATE,@GENERATOR_IP,@SIGNAL_SOURCE_IP)";
                MySqlCommand mySqlCommand = new MySqlCommand(strSql, DbConnectService.mySqlConnect);
                // The int deviceId is bound as Int64, the same type the counter data methods use
                // for DEVICE_ID.
                mySqlCommand.Parameters.Add("@DEVICE_ID", MySqlDbType.Int64, 20).Value = deviceId;
                mySqlCommand.Parameters.Add("@BAUD_RATE", MySqlDbType.String, 255).Value = baudRate;
                mySqlCommand.Parameters.Add("@GENERATOR_IP", MySqlDbType.String).Value = generatorIp;
                mySqlCommand.Parameters.Add("@SIGNAL_SOURCE_IP", MySqlDbType.String).Value = signalSourceIp;
                // The using block disposes the command once the insert has run, including when
                // ExecuteNonQuery throws.
                using (mySqlCommand) mySqlCommand.ExecuteNonQuery();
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
        /// 根据设备id获取计数器参数
        /// </summary>
        /// <returns></returns>
        public CounterParam getCounterParamByDeviceId(int deviceId)
        {
            // The result starts as an empty object, so a device with no row yields a CounterParam
            // with default fields, not null. Null comes only from a failed reconnect or a
            // MySqlException.
            CounterParam counterParam = new CounterParam();
            try
            {
                if (DbConnectService.mySqlConnect.State == System.Data.ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "addCounterParam : 数据库链接断开");
                    int result = DbConnectService.openDb();
                    if (result != 0)
                    {
                        LogHelper.WriteErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "重连失败！");
                        return null;
                    }
                }
                string strSql = "SELECT * FROM r_counter_param where DEVICE_ID = " + deviceId;
                MySqlCommand mySqlCommand = new MySqlCommand(strSql, DbConnectService.mySqlConnect);
                using (MySqlDataReader dr = mySqlCommand.ExecuteReader())            //从数据库中读数据
                {
                    if (dr != null)
                    {
                        // Only the first row is read; any further rows for the same device are
                        // ignored.
                        if (dr.Read())
                        {
                            // Columns are read by position (ID, DEVICE_ID, BAUD_RATE,
                            // GENERATOR_IP, SIGNAL_SOURCE_IP), and a NULL column leaves its
                            // property unset.
                            if (!dr.IsDBNull(0))
                                counterParam.Id = Convert.ToInt32(dr.GetValue(0));
                            if (!dr.IsDBNull(1))
                                counterParam.DeviceId = Convert.ToInt32(dr.GetValue(1));
                            if (!dr.IsDBNull(2))
                                counterParam.BaudRate = dr.GetString(2);
                            if (!dr.IsDBNull(3))
                                counterParam.GeneratorIp = dr.GetString(3);
                            if (!dr.IsDBNull(4))
                                counterParam.SignalSourceIp = dr.GetString(4);
                        }
                    }                   
                    dr.Close();
                }
                mySqlCommand.Dispose();
            }
            catch (MySqlException e)
            {
                LogHelper.WriteErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "addCounterParam : " + e.Message);
                counterParam = null;
            }
            return counterParam;
        }
    }
}
