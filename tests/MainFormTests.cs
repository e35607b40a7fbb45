/*
 * Checks that MainForm's Home and Info buttons each reload their screen from the database. A test
 * started from Home's waiting table makes Info show the device as under test and refuse to delete
 * it. A row deleted directly in the database disappears from Home on the next visit. Private
 * buttons, fields and handlers are reached by reflection.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.info;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Raldeza.Renvovio.RbFreqStandMeasure.Tests
{
    /// <summary>
    /// The main window's navigation bar shows Home and Info with the current state.
    /// </summary>
    public class MainFormTests
    {
        private static void Invoke(object target, string method, params object[] args)
        {
            // Calls a private instance method; a wrong name makes GetMethod return null.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        [Fact]
        public void TheNavigationBarReloadsHomeAndInfo()
        {
            Database.Reset();
            long busy = Database.AddDevice("铷钟A", "A-01");
            Database.AddDevice("铷钟B", "B-01");
            MainForm main = new MainForm();
            main.Show();
            Application.DoEvents();
            string message = null;
            try
            {
                Field<Button>(main, "btnInfo").PerformClick();
                Field<Button>(main, "btnHome").PerformClick();
                DataGridView waiting = Field<DataGridView>(HomeCtrlForm.homeCtrlForm, "tableToBeTested");
                // Row 1 holds 铷钟A: the double-click below puts that device under test.
                waiting.CurrentCell = waiting.Rows[1].Cells[1];
                // The dialog opened by the double-click is answered by ticking accuracy and
                // saving.
                Ui.OnModal(dlg =>
                {
                    Ui.Check(dlg, "checkBox_accuracy");
                    Ui.Find<Button>(dlg, "btnSave").PerformClick();
                });
                Invoke(HomeCtrlForm.homeCtrlForm, "tableToBeTested_CellDoubleClick", waiting, new DataGridViewCellEventArgs(1, 1));

                Field<Button>(main, "btnInfo").PerformClick();
                DataGridView list = Ui.Find<DataGridView>(InfoCtrlForm.infoCtrlForm, "dataGridView_DevList");
                DataGridViewRow row = list.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[2].Value == "铷钟A");
                // Column 7 shows the status text.
                Assert.Equal("检测中", row.Cells[7].Value);
                list.CurrentCell = row.Cells[2];
                Ui.OnModal(box =>
                {
                    message = Field<string>(box, "msgbox_text");
                    Ui.Click("OK")(box);
                });
                Invoke(InfoCtrlForm.infoCtrlForm, "btnDelete_Click", null, EventArgs.Empty);
                Assert.True(Ui.Done);
                Assert.Equal("该仪器在检测中，无法删除！", message);
                // MySQL returns COUNT as a long, hence 1L.
                Assert.Equal(1L, Database.Scalar("SELECT COUNT(*) FROM r_device WHERE ID=@p0", busy));

                Database.Execute("DELETE FROM r_device WHERE DEV_NAME='铷钟B'");
                Field<Button>(main, "btnHome").PerformClick();
                // Home lists neither device: 铷钟A is under test and 铷钟B was deleted.
                Assert.Empty(waiting.Rows);
            }
            finally
            {
                // Closing in finally keeps a failed test from leaving the window open.
                main.Close();
            }
        }
    }
}
