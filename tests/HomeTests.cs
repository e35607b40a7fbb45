/*
 * Drives the Home screen in a shown window against the database. Instruments in status 1 form the
 * waiting list, paged four at a time. A five-row channel board shows which channels are in use and
 * an icon per measured item. Tests start from a waiting row or from a free channel through
 * SetDevTestDlg and stop with or without keeping their data, and dialogs disable saving when
 * nothing can be chosen. Private handlers and fields of HomeCtrlForm are reached by reflection by
 * name, so renaming them breaks these tests.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.home;
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Xunit;
using Res = Raldeza.Renvovio.RbFreqStandMeasure.Properties.Resources;

namespace Raldeza.Renvovio.RbFreqStandMeasure.Tests
{
    public class HomeTests : IDisposable
    {
        /// <summary>
        /// A fixed size gives layout checks such as the icon positions a known width.
        /// </summary>
        private readonly Form host = new Form { Size = new Size(1100, 750) };
        private HomeCtrlForm home;

        public HomeTests()
        {
            Database.Reset();
        }

        public void Dispose()
        {
            // Closing the shown host also disposes the Home control inside it, so no window is
            // left open for the next test.
            host.Close();
        }

        /// <summary>
        /// Shows the Home screen in a Panel inside a Form, as the main window hosts it.
        /// </summary>
        private void ShowHome()
        {
            Panel panel = new Panel { Dock = DockStyle.Fill };
            host.Controls.Add(panel);
            home = new HomeCtrlForm();
            panel.Controls.Add(home);
            // Showing, refreshing and pumping messages let the control load its data and lay out
            // before the test reads its grids.
            host.Show();
            host.Refresh();
            Application.DoEvents();
        }

        private void Call(string method, params object[] args)
        {
            // GetMethod returns null for a wrong name, so a typo shows up as a
            // NullReferenceException here.
            typeof(HomeCtrlForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(home, args);
        }

        private T Field<T>(string name)
        {
            return (T)typeof(HomeCtrlForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(home);
        }

        private string[] Waiting()
        {
            // Column 1 of the waiting table holds the device name.
            return Field<DataGridView>("tableToBeTested").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToArray();
        }

        private string Cell(int row, int column)
        {
            // Column 6 of the board holds the busy or free text; columns 0 to 5 hold channel,
            // name, code, unit and the two times.
            return Field<DataGridView>("dataGridView_Channel").Rows[row].Cells[column].Value.ToString();
        }

        private Image Icon(string item, int channel)
        {
            // Each board row has one PictureBox per item, named pic_<item>_<channel>; its
            // background image is compared with the resource.
            return Ui.Find<PictureBox>(home, "pic_" + item + "_" + channel).BackgroundImage;
        }

        private static long AddBusy(string name, string channel, string stability, string accuracy, string boot, string age)
        {
            // Status 2 plus a channel marks the device as busy; the item row carries the codes the
            // board turns into icons.
            long id = Database.AddDevice(name, name + "-01", "2", channel);
            Database.Execute("INSERT INTO r_detection_item (DEVICE_ID,START_TIME,END_TIME,STABILITY,ACCURACY,BOOT_FEATURE,AGE_RATE,CHANNEL) VALUES (@p0,'2026-02-01 08:00:00','2026-02-03 08:00:00',@p1,@p2,@p3,@p4,@p5)",
                id, stability, accuracy, boot, age, channel);
            return id;
        }

        private static object Item(string column, long deviceId)
        {
            // ExecuteScalar gives null when no item row exists, which the stop test uses to see a
            // deletion.
            return Database.Scalar("SELECT " + column + " FROM r_detection_item WHERE DEVICE_ID=@p0", deviceId);
        }

        [Fact]
        public void WaitingListPagesFourAtATime()
        {
            for (int i = 1; i <= 9; i++)
                Database.AddDevice("铷钟" + i, "R-0" + i);
            // The busy instrument is left out of the waiting list, so 9 rows give pages of 4, 4
            // and 1.
            AddBusy("忙钟", "3", "-2", "-2", "-2", "-2");
            ShowHome();
            Assert.Equal("共9条，每页4条，共3页", Field<Label>("label_pageInfo").Text);
            // Newest first: the ninth device added heads the list.
            Assert.Equal(new[] { "铷钟9", "铷钟8", "铷钟7", "铷钟6" }, Waiting());
            Button next = Field<Button>("btnNext"), pre = Field<Button>("btnPre");
            next.PerformClick();
            Assert.Equal(new[] { "铷钟5", "铷钟4", "铷钟3", "铷钟2" }, Waiting());
            next.PerformClick();
            // The extra click on the last page keeps the page at 3, as the third click on the
            // previous-page button keeps it at 1 below.
            next.PerformClick();
            Assert.Equal("3", Field<TextBox>("textBoxPage").Text);
            Assert.Equal(new[] { "铷钟1" }, Waiting());
            pre.PerformClick();
            pre.PerformClick();
            pre.PerformClick();
            Assert.Equal("1", Field<TextBox>("textBoxPage").Text);
            Assert.Equal("铷钟9", Waiting()[0]);

            Database.Execute("DELETE FROM r_device WHERE STATUSID='1'");
            // With no waiting devices the no-data label shows and the table hides.
            home.LoadDevToBeTested();
            Assert.True(Field<Label>("labelNodata").Visible);
            Assert.False(Field<DataGridView>("tableToBeTested").Visible);
        }

        [Fact]
        public void ChannelBoardShowsBusyChannelsAndTheirIcons()
        {
            AddBusy("铷钟A", "2", "-3", "-2", "-1", "3.2E-12");
            ShowHome();
            // Board row index is channel minus 1; only channel 2 is "占用", the rest "空闲".
            Assert.Equal(new[] { "空闲", "占用", "空闲", "空闲", "空闲" }, Enumerable.Range(0, 5).Select(r => Cell(r, 6)));
            Assert.Equal(new[] { "2", "铷钟A", "铷钟A-01", "铷钟A单位", "2026-02-01 08:00:00", "2026-02-03 08:00:00" }, Enumerable.Range(0, 6).Select(c => Cell(1, c)));
            // The codes map to icons: stability -3 to the line, accuracy -2 to the gray dot, boot
            // feature -1 to the orange dot, and the measured value 3.2E-12 to the green dot.
            Assert.Same(Res.line, Icon("stability", 2));
            Assert.Same(Res.dot_gray, Icon("accuracy", 2));
            Assert.Same(Res.dot_orange, Icon("bootFeature", 2));
            Assert.Same(Res.dot_green, Icon("ageRate", 2));
            // With a busy channel panel2 is shown instead of panel1.
            Assert.True(Field<Panel>("panel2").Visible);
            Assert.False(Field<Panel>("panel1").Visible);
            DataGridView grid = Field<DataGridView>("dataGridView_Channel");
            string[] items = { "stability", "accuracy", "bootFeature", "ageRate" };
            for (int i = 0; i < items.Length; i++)
            {
                PictureBox pic = Ui.Find<PictureBox>(home, "pic_" + items[i] + "_2");
                Rectangle column = grid.GetColumnDisplayRectangle(7 + i, false);
                // Each icon's centre, shifted by its parent's offset and made relative to the
                // grid, must fall inside grid column 7 + i, so the icons line up with the item
                // columns.
                Assert.InRange(pic.Parent.Left + pic.Left + pic.Width / 2 - grid.Left, column.Left, column.Right);
            }
        }

        [Fact]
        public void DoubleClickingAWaitingInstrumentStartsItOnTheChosenChannel()
        {
            long first = Database.AddDevice("铷钟A", "A-01");
            long second = Database.AddDevice("铷钟B", "B-01");
            AddBusy("忙钟", "1", "-2", "-2", "-2", "-2");
            ShowHome();
            DataGridView table = Field<DataGridView>("tableToBeTested");
            // Row 1 is the first-added device, since the list is newest first.
            table.CurrentCell = table.Rows[1].Cells[1];
            Ui.OnModal(form =>
            {
                SetDevTestDlg dlg = (SetDevTestDlg)form;
                Assert.Equal((int)first, dlg.deviceId);
                Assert.Equal(new[] { "铷钟A", "铷钟A类型", "A-01", "铷钟A联系人", "铷钟A单位" },
                    new[] { dlg.text_devName, dlg.text_devType, dlg.text_devCode, dlg.text_customerName, dlg.text_customerDev }.Select(t => t.Text));
                ComboBox channels = Ui.Find<ComboBox>(dlg, "comboBox_channelNo");
                // Channel 1 is busy, so the choice offers 2 to 5 and preselects 2.
                Assert.Equal(new[] { "2", "3", "4", "5" }, channels.Items.Cast<string>());
                Assert.Equal("2", Ui.Find<TextBoxX>(dlg, "text_channelNo").Text);
                channels.SelectedItem = "4";
                Assert.Equal("4", Ui.Find<TextBoxX>(dlg, "text_channelNo").Text);
                Ui.Find<DateTimePicker>(dlg, "timePicker_endTime").Value = new DateTime(2026, 3, 2, 9, 0, 0);
                // With these boxes ticked the stored row has -2 for stability and accuracy, -3 for
                // the others, interval "10,100", and -2 only in the 10 s and 100 s columns.
                Ui.Check(dlg, "checkBox_accuracy", "checkBox_stability", "checkBox10s", "checkBox100s");
                Ui.Find<Button>(dlg, "btnSave").PerformClick();
            });
            // The handler gets column 1 and row 1, matching the current cell.
            Call("tableToBeTested_CellDoubleClick", table, new DataGridViewCellEventArgs(1, 1));
            Assert.True(Ui.Done);
            Assert.Equal("2|4", Database.Scalar("SELECT CONCAT(STATUSID,'|',CHANNEL) FROM r_device WHERE ID=@p0", first));
            Assert.Equal("-2|-2|-3|-3|10,100|4|-3|-2|-3|-2|2026-03-02 09:00:00", Item("CONCAT_WS('|',STABILITY,ACCURACY,BOOT_FEATURE,AGE_RATE,STABILITY_INTERVAL,CHANNEL,STABILITY_1,STABILITY_10,STABILITY_20,STABILITY_100,END_TIME)", first));
            Assert.Equal("占用", Cell(3, 6));
            // Accuracy -2 shows the gray dot and age rate -3 the line.
            Assert.Same(Res.dot_gray, Icon("accuracy", 4));
            Assert.Same(Res.line, Icon("ageRate", 4));
            Assert.Equal(new[] { "铷钟B" }, Waiting());
            // Only the host is still open, so the dialog closed after saving.
            Assert.Equal(new[] { host }, Application.OpenForms.Cast<Form>());
        }

        [Fact]
        public void DoubleClickingAFreeChannelPutsTheChosenInstrumentOnIt()
        {
            long first = Database.AddDevice("铷钟A", "A-01");
            Database.AddDevice("铷钟B", "B-01");
            ShowHome();
            Ui.OnModal(dlg =>
            {
                Assert.Equal("2", Ui.Find<TextBoxX>(dlg, "text_channelNo").Text);
                // Index 1 selects the first-added device, whose code the dialog then shows.
                Ui.Find<ComboBox>(dlg, "comboBox_dev").SelectedIndex = 1;
                Assert.Equal("A-01", ((SetDevTestDlg)dlg).text_devCode.Text);
                Ui.Check(dlg, "checkBox_ageRate", "checkBox1s");
                Ui.Find<Button>(dlg, "btnSave").PerformClick();
            });
            // cellDoubleClick takes the board row; row 1 is channel 2.
            Call("cellDoubleClick", 1);
            Assert.True(Ui.Done);
            Assert.Equal("2|2", Database.Scalar("SELECT CONCAT(STATUSID,'|',CHANNEL) FROM r_device WHERE ID=@p0", first));
            // Only age rate is -2; 1 s ticked without stability leaves the interval empty and
            // STABILITY_1 at -3.
            Assert.Equal("-3|-3|-3|-2||2|-3", Item("CONCAT_WS('|',STABILITY,ACCURACY,BOOT_FEATURE,AGE_RATE,STABILITY_INTERVAL,CHANNEL,STABILITY_1)", first));
            Assert.Equal("占用", Cell(1, 6));
            Assert.Same(Res.dot_gray, Icon("ageRate", 2));
            Assert.Equal(new[] { "铷钟B" }, Waiting());
        }

        [Fact]
        public void StoppingATestKeepsOrDeletesItsData()
        {
            long kept = AddBusy("铷钟A", "1", "-2", "-2", "-3", "-3");
            long deleted = AddBusy("铷钟B", "2", "-2", "-2", "-3", "-3");
            // One reading per item, so deleting one run's data leaves exactly one.
            Database.Execute("INSERT INTO r_detection (DEVICE_ID,DETECTION_ITEM,DETECTION_ITEM_ID) SELECT DEVICE_ID,'2',ID FROM r_detection_item");
            ShowHome();
            Ui.OnModal(Ui.Click("Yes"), Ui.Click("Yes"), Ui.Click("Yes"), Ui.Click("No"));
            // Row 0 is the run that is kept and row 1 the one deleted, as the checks below show.
            Call("cellDoubleClick", 0);
            Call("cellDoubleClick", 1);
            Assert.True(Ui.Done);
            // Both devices are back in status 1 with an empty channel.
            Assert.Equal(2L, Database.Scalar("SELECT COUNT(*) FROM r_device WHERE STATUSID='1' AND CHANNEL=''"));
            Assert.Equal("0", Item("IS_DETECTING", kept));
            Assert.Null(Item("ID", deleted));
            Assert.Equal(1L, Database.Scalar("SELECT COUNT(*) FROM r_detection"));
            Assert.Equal(new[] { "空闲", "空闲" }, new[] { Cell(0, 6), Cell(1, 6) });
            // Both rejoin the waiting list, newest first.
            Assert.Equal(new[] { "铷钟B", "铷钟A" }, Waiting());
        }

        [Fact]
        public void NothingToChooseKeepsSavingDisabled()
        {
            // All five channels are busy, so the start dialog has no free channel to offer.
            for (int c = 1; c <= 5; c++)
                AddBusy("忙钟" + c, "" + c, "-2", "-2", "-2", "-2");
            Database.AddDevice("铷钟A", "A-01");
            ShowHome();
            DataGridView table = Field<DataGridView>("tableToBeTested");
            table.CurrentCell = table.Rows[0].Cells[1];
            Ui.OnModal(dlg =>
            {
                Assert.Equal("无空闲通道", Ui.Find<TextBoxX>(dlg, "text_channelNo").WatermarkText);
                Assert.Equal("", Ui.Find<TextBoxX>(dlg, "text_channelNo").Text);
                Assert.False(Ui.Find<Button>(dlg, "btnSave").Enabled);
                Assert.False(Ui.Find<GroupBox>(dlg, "groupBox2").Enabled);
                Ui.Find<Button>(dlg, "btnCancel").PerformClick();
            });
            Call("tableToBeTested_CellDoubleClick", table, new DataGridViewCellEventArgs(1, 0));
            Assert.True(Ui.Done);

            Database.Execute("DELETE FROM r_device WHERE STATUSID='1'");
            // With no waiting device the dialog for channel 3 has nothing to choose and keeps
            // saving disabled.
            SetDevChannelDlg channelDlg = new SetDevChannelDlg(3);
            Assert.Equal("无待检测设备", channelDlg.text_devName.WatermarkText);
            Assert.False(Ui.Find<Button>(channelDlg, "btnSave").Enabled);
        }

        [Fact]
        public void IntervalsCountOnlyWithStability()
        {
            long id = Database.AddDevice("铷钟A", "A-01");
            SetDevTestDlg dlg = new SetDevTestDlg();
            Ui.Check(dlg, "checkBox1s", "checkBox20s", "checkBox_bootFeature");
            // Called directly with the filled dialog: 1 s and 20 s are ticked without stability,
            // so the interval is empty and every interval column stays -3; only boot feature is
            // -2.
            SetDevTestDlg.startDetection(dlg, id, DateTime.Now, DateTime.Now, "5");
            Assert.Equal("-3|-3|-2|-3||-3|-3|-3|-3", Item("CONCAT_WS('|',STABILITY,ACCURACY,BOOT_FEATURE,AGE_RATE,STABILITY_INTERVAL,STABILITY_1,STABILITY_10,STABILITY_20,STABILITY_100)", id));
        }
    }
}
