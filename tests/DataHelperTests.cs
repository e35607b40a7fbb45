/*
 * Checks the data helper against the program's database. A backup written and then read back must
 * restore a device row deleted in between. With the app-config port set to 1, backup and then
 * restore must each show a failure box. Model lists must turn into a DataTable and come back as
 * models. The constructor empties the written tables before each test, so ids restart at 1.
 */
using MySql.Data.MySqlClient;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl;
using Raldeza.Renvovio.RbFreqStandMeasure.tools;
using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Raldeza.Renvovio.RbFreqStandMeasure.Tests
{
    public class DataHelperTests
    {
        public DataHelperTests()
        {
            Database.Reset();
        }

        [Fact]
        public void RestoreOfABackupBringsBackARowDeletedInBetween()
        {
            Database.AddDevice("铷钟A", "A-01");
            string file = Path.Combine(Path.GetTempPath(), "rbfs_calls_backup.sql");
            // File.Delete does nothing when the file is absent, so the backup always writes a new
            // file rather than sitting beside one left by an earlier run.
            File.Delete(file);

            Ui.OnModal(Ui.Click("OK"));
            DataHelper.Backup(file);
            Assert.True(Ui.Done);
            // Every device is removed between backup and restore, so the one row found afterwards
            // can only have come from the file.
            Database.Execute("DELETE FROM r_device");
            Ui.OnModal(Ui.Click("OK"));
            DataHelper.Restore(file);
            Assert.True(Ui.Done);

            // Blank filters match every device, so Single fails if the restore left no row or
            // duplicated the one row.
            Assert.Equal("铷钟A", new DeviceServiceImpl().searchPage("", "", "", "", "", "", 1, 10).Single().DevName);
        }

        [Fact]
        public void BackupAndRestoreUseTheConfiguredPortAndReportItsFailure()
        {
            string file = Path.Combine(Path.GetTempPath(), "rbfs_calls_backup.sql");
            // The current port is kept so the finally block can put it back even if backup or
            // restore throws; otherwise the changed setting would stay in the app config for later
            // tests.
            string port = ConfigHelper.GetAppConfig("databasePort");
            List<string> messages = new List<string>();
            Action<Form> note = box =>
            {
                // The box's text is read by reflection from its non-public instance field
                // msgbox_text before the box is answered.
                messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                Ui.Click("OK")(box);
            };
            ConfigHelper.UpdateAppConfig("databasePort", "1");
            try
            {
                Ui.OnModal(note, note);
                DataHelper.Backup(file);
                DataHelper.Restore(file);
            }
            finally
            {
                ConfigHelper.UpdateAppConfig("databasePort", port);
            }
            Assert.True(Ui.Done);
            // Only the text before the first carriage return is compared, so any detail after the
            // headline does not matter; the order requires backup's failure before restore's.
            Assert.Equal(new[] { "数据库备份失败！", "数据库还原失败！" }, messages.Select(m => m.Split('\r')[0]));
        }

        [Fact]
        public void ModelsGoToADataTableAndBack()
        {
            DetectionItemServiceImpl items = new DetectionItemServiceImpl();
            // After the two times come stability, accuracy, boot feature, age rate, interval,
            // channel and the four stability-interval values.
            long id = items.add(Database.AddDevice("铷钟A", "A-01"), "2026-01-02 08:00:00", "2026-01-03 08:00:00", "-2", "-3", "-3", "-3", "1", "2", "-2", "-3", "-3", "-3");
            List<DetectionItem> all = items.getAll();

            DataTable table = all.ConvertToDataTable();
            // A null property reaches the table as DBNull, not as an empty string; converting back
            // at the end yields null again.
            Assert.Equal(System.DBNull.Value, table.Rows[0]["IsDetecting"]);
            // A nullable int column keeps 3 as an int and turns null into DBNull.
            Assert.Equal(new object[] { 3, System.DBNull.Value }, new[] { (int?)3, null }.Select(v => new Reading { Value = v }).ConvertToDataTable().Rows.Cast<DataRow>().Select(r => r["Value"]));
            // Both conversions must give the same model: one reads the row alone, the other is
            // given the table as well.
            foreach (DetectionItem item in new[] { DataHelper.DataRowToModel<DetectionItem>(table.Rows[0]), DataHelper.ConvertToEntity<DetectionItem>(table, table.Rows[0]) })
            {
                Assert.Equal(new object[] { (int)id, all[0].DeviceId, all[0].StartTime, "-2", "1", "2", null }, new object[] { item.Id, item.DeviceId, item.StartTime, item.Stability, item.Interval, item.Channel, item.IsDetecting });
            }

            new CounterParamServiceImpl().add(3, "9600", null, "GPIB0::10::INSTR");
            DataTable rows = new DataTable();
            // The table comes from a data adapter on r_counter_param rather than from models, so
            // ConvertToEntity is tried on the columns the query returns.
            new MySqlDataAdapter("SELECT * FROM r_counter_param", DbConnectService.mySqlConnect).Fill(rows);
            CounterParam param = DataHelper.ConvertToEntity<CounterParam>(rows, rows.Rows[0]);
            // Id is 1 because the constructor truncated the table; the null generator address
            // stays null.
            Assert.Equal(new object[] { 1, 3, "9600", null, "GPIB0::10::INSTR" }, new object[] { param.Id, param.DeviceId, param.BaudRate, param.GeneratorIp, param.SignalSourceIp });
        }

        /// <summary>
        /// A one-property model lets the nullable-int case be tried without the database.
        /// </summary>
        private class Reading
        {
            public int? Value { get; set; }
        }
    }
}
