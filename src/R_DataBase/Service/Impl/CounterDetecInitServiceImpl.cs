/*
 * Maintains the r_counter_detec_init table of frequency and cycle pairs through the shared
 * connection of DbConnectService. Each method first reopens that connection with openDb if it is
 * closed, and returns the failure code, or null from getAll, when that fails. getAll lists every
 * row in ID order, and addOrUpdate returns the ID of the row holding a given pair, inserting the
 * row if it is absent. update rewrites a row by ID and delete removes one. Only MySqlException is
 * caught, so any other exception reaches the caller.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl
{
    /// <summary>
    /// 失电检测初始参数
    /// </summary>
    class CounterDetecInitServiceImpl:CounterDetecInitService
    {
        /// <summary>
        /// Returns null on reconnect failure or a MySQL error, never a partly filled list.
        /// </summary>
        public List<CounterDetecInit> getAll()
        {
            // The list starts empty, so an empty table yields an empty list, not null.
            List<CounterDetecInit> listCounterDetecInit = new List<CounterDetecInit>();
            try
            {
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType,
                        "searchDevice : 数据库链接断开");
                    int result = DbConnectService.openDb();
                    if (result != 0)
                    {
                        LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "重连失败！");
                        return null;
                    }
                }
                // ORDER BY ID keeps the list in the same order across calls.
                String queryString = "SELECT * FROM r_counter_detec_init order by ID";
                MySqlCommand querybd = new MySqlCommand(queryString, DbConnectService.mySqlConnect);
                using (MySqlDataReader Reader = querybd.ExecuteReader())
                {
                    while (Reader.Read())
                    {
                        CounterDetecInit counterDetecInit = new CounterDetecInit();
                        // Column 0 is read as its value, not as text: GetString throws on the INT
                        // column.
                        if (!Reader.IsDBNull(0)) counterDetecInit.Id = Convert.ToInt32(Reader.GetValue(0));
                        // A NULL Frequency or Cycle leaves that property at the model's default,
                        // and the row is still added.
                        if (!Reader.IsDBNull(1)) counterDetecInit.Frequency = Reader.GetString(1);
                        if (!Reader.IsDBNull(2)) counterDetecInit.Cycle = Reader.GetString(2);
                        listCounterDetecInit.Add(counterDetecInit);
                    }
                    Reader.Close();
                }
                querybd.Dispose();
            }
            catch (MySqlException ex)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType,
                       "searchDevice: " + ex.Message);
                listCounterDetecInit = null;
            }
            return listCounterDetecInit;
        }

        /// <summary>
        /// Returns the matched row's id, the new row's id when one was inserted, and -1 on error.
        /// </summary>
        public long addOrUpdate(String frequency, string cycle)
        {
            // result only carries openDb's failure code back, widened to long. The 0 it is given
            // later is never returned.
            int result = -1;
            // -1 means that no matching row has been found yet; the lookup or the insert below
            // replaces it.
            long id = -1;
            try
            {
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType,
                        "addCounterData : 数据库链接断开");
                    result = DbConnectService.openDb();
                    if (result != 0)
                    {
                        LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType,
                        "重连失败！");
                        return result;
                    }
                }
                String queryString = "select ID from r_counter_detec_init where FREQUENCY=@FREQUENCY AND CYCLE=@CYCLE";
                MySqlCommand querybd = new MySqlCommand(queryString, DbConnectService.mySqlConnect);
                querybd.Parameters.Add("@FREQUENCY", MySqlDbType.String, 30).Value = frequency;
                querybd.Parameters.Add("@CYCLE", MySqlDbType.String, 30).Value = cycle;
                using (querybd)
                using (MySqlDataReader Reader = querybd.ExecuteReader())
                {
                    // Only the first matching row is read, so if the pair occurs more than once,
                    // the first row the server returns supplies the ID.
                    if (Reader.Read())
                    {
                        // Convert.ToInt64 takes the column's value; e.g. ID 12 gives 12 and leads
                        // to the UPDATE branch.
                        id = Convert.ToInt64(Reader.GetValue(0));
                    }
                    Reader.Close();
                }
                if (!id.Equals(-1L))
                {
                    // The row was found by these same two values, so this UPDATE writes them back
                    // unchanged. The caller receives the existing ID instead of getting a
                    // duplicate row.
                    queryString = "UPDATE r_counter_detec_init SET FREQUENCY=@FREQUENCY, CYCLE=@CYCLE WHERE ID = " + id;
                    querybd = new MySqlCommand(queryString, DbConnectService.mySqlConnect);
                    querybd.Parameters.Add("@FREQUENCY", MySqlDbType.String, 30).Value = frequency;
                    querybd.Parameters.Add("@CYCLE", MySqlDbType.String, 30).Value = cycle;
                    using (querybd) querybd.ExecuteNonQuery();
                }
                else
                {
                    // There is no match, so a new row is inserted and its generated ID becomes the
                    // return value.
                    queryString = "INSERT INTO r_counter_detec_init (FREQUENCY,CYCLE) VALUES (@FREQUENCY, @CYCLE)";
                    querybd = new MySqlCommand(queryString, DbConnectService.mySqlConnect);
                    querybd.Parameters.Add("@FREQUENCY", MySqlDbType.String, 30).Value = frequency;
                    querybd.Parameters.Add("@CYCLE", MySqlDbType.String, 30).Value = cycle;
                    using (querybd) querybd.ExecuteNonQuery();
                    id = querybd.LastInsertedId;
                }
                querybd.Dispose();
                result = 0;
            }
            catch (MySqlException ex)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType,
                       "addCounterData : " + ex.Message);
                // This returns -1 directly, so to the caller a SQL error looks the same as a
                // failed reconnect.
                return -1;
            }
            return id;
        }

        /// <summary>
        /// Returns 0 on success and -1 when the reconnect or the statement fails.
        /// </summary>
        public int update(int id, String frequency, String cycle)
        {
            int result = -1;
            try
            {
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType,
                       "updateDeviced : 数据库链接断开");                   
                    result = DbConnectService.openDb();
                    if (result != 0)
                    {
                        LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType,
                        "重连失败！");
                        return result;
                    }
                }                                           
                // An id that matches no row is not an error in MySQL, so that case still returns
                // 0.
                String queryString = "UPDATE r_counter_detec_init SET FREQUENCY=@FREQUENCY, CYCLE=@CYCLE WHERE ID = " + id;
                MySqlCommand updatebd = new MySqlCommand(queryString, DbConnectService.mySqlConnect);
                updatebd.Parameters.Add("@FREQUENCY", MySqlDbType.String, 30).Value = frequency;
                updatebd.Parameters.Add("@CYCLE", MySqlDbType.String, 30).Value = cycle;
                updatebd.ExecuteNonQuery();
                updatebd.Dispose();
                result = 0;
            }
            catch (MySqlException ex)
            {
              // result stays at its initial -1, and that is the value the caller receives.
              LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType,
                       "updateDeviced : " + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Returns 0 on success and -1 when the reconnect or the statement fails.
        /// </summary>
        public int delete(int id)
        {
            int result = -1;
            try
            {
                if (DbConnectService.mySqlConnect.State == ConnectionState.Closed)
                {
                    LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType,
                      "deleteDeviced : 数据库链接断开");
                    result = DbConnectService.openDb();
                    if (result != 0)
                    {
                        LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType,
                        "重连失败！");
                        return result;
                    }
                }
                // Deleting an id that does not exist affects no rows and raises no error, so it
                // also returns 0.
                String queryString = "delete from r_counter_detec_init WHERE ID = " + id;
                MySqlCommand updatebd = new MySqlCommand(queryString, DbConnectService.mySqlConnect);                
                updatebd.ExecuteNonQuery();
                updatebd.Dispose();
                result = 0;
            }
            catch (MySqlException ex)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType,
                      "deleteDeviced : " + ex.Message);
            }
            return result;
        }
    }
}
