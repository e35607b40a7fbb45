/*
 * Shared helpers for every test class. Reset opens the program's connection when needed and
 * truncates the written tables. Parameterised commands then run on that same connection. The
 * assembly attribute turns off parallel test runs, since all tests share one connection and one
 * set of tables.
 */
using MySql.Data.MySqlClient;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase;
using System.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Raldeza.Renvovio.RbFreqStandMeasure.Tests
{
    /// <summary>
    /// The program's database, opened the way Program.Main opens it, with the tables the tests
    /// write emptied before each test.
    /// </summary>
    static class Database
    {
        public static void Reset()
        {
            // Opening happens only when there is no connection or it is not open, so the
            // connection held in DbConnectService carries over between tests; openDb must return
            // 0.
            if (DbConnectService.mySqlConnect == null || DbConnectService.mySqlConnect.State != ConnectionState.Open)
                Assert.Equal(0, DbConnectService.openDb());
            // TRUNCATE also restarts the auto-increment counters, which tests rely on when they
            // expect ids such as 1 or 2.
            foreach (string table in new[] { "r_device", "r_detection_item", "r_detection", "r_counter_data", "r_counter_param" })
                Execute("TRUNCATE TABLE " + table);
        }

        public static void Execute(string sql, params object[] values)
        {
            using (MySqlCommand cmd = Command(sql, values)) cmd.ExecuteNonQuery();
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (MySqlCommand cmd = Command(sql, values)) return cmd.ExecuteScalar();
        }

        /// <summary>
        /// Adds a device row directly: name, code, status and channel; the other texts derive from
        /// the name.
        /// </summary>
        public static long AddDevice(string name, string code, string status = "1", string channel = "", string regTime = "2026-01-01 08:00:00")
        {
            Execute("INSERT INTO r_device (DEV_NAME,DEV_TYPE_NAME,DEV_MODEL,DEV_CODE,CUSTOMER_NAME,CUSTOMER_DEV,REG_TIME,STATUSID,CHANNEL) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)",
                name, name + "类型", name + "型号", code, name + "联系人", name + "单位", regTime, status, channel);
            // The new id is taken as the largest ID, which holds because tests run one at a time.
            return System.Convert.ToInt64(Scalar("SELECT MAX(ID) FROM r_device"));
        }

        private static MySqlCommand Command(string sql, object[] values)
        {
            MySqlCommand cmd = new MySqlCommand(sql, DbConnectService.mySqlConnect);
            // Values bind in order to @p0, @p1 and so on, so the SQL text must name its parameters
            // that way.
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd;
        }
    }
}
