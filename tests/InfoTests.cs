/*
 * Drives the instrument-info screen against a reset database. Each test seeds rows with the
 * Database helpers and calls InfoCtrlForm's private click handlers by reflection through Run. Ui's
 * queued modal handlers answer the dialogs and message boxes those handlers open. The test then
 * checks the device grid, the labels and the table rows. The host window is built on the first
 * read of Info and reused after that. Ok records the text of each message box in order, and
 * Exported takes the written file's path from the last of those texts.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.info;
using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Raldeza.Renvovio.RbFreqStandMeasure.Tests
{
    /// <summary>
    /// The Info screen's jobs through InfoCtrlForm's own handlers (hosted with the Home screen, as in
    /// the main window) and the dialogs they open.
    /// </summary>
    public class InfoTests : IDisposable
    {
        /// <summary>
        /// The ten result columns of r_detection_item, in the order that AddRun fills them from its
        /// "|"-separated values and Row joins them back.
        /// </summary>
        private const string Item = "STABILITY,ACCURACY,BOOT_FEATURE,AGE_RATE,STABILITY_INTERVAL,CHANNEL,STABILITY_1,STABILITY_10,STABILITY_20,STABILITY_100";
        /// <summary>
        /// The height leaves room for the two 700-high panels that Info stacks in the form.
        /// </summary>
        private readonly Form host = new Form { Size = new Size(1100, 1400) };
        /// <summary>
        /// Filled only by Ok, one entry per message box answered, in the order the boxes appeared.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        public InfoTests()
        {
            // xUnit creates a new instance for every test, so this reset runs before each test.
            Database.Reset();
        }

        public void Dispose()
        {
            // Disposing the form also disposes the panels and screens that Info put into it.
            host.Dispose();
        }

        private InfoCtrlForm Info
        {
            get
            {
                // The screens are built on the first read only. Later reads return the same
                // InfoCtrlForm, so tests see the rows it already shows until a handler or
                // LoadDevList reloads them.
                if (host.Controls.Count == 0)
                {
                    // Home sits in the upper panel and Info in the lower one, offset by Top = 700.
                    Panel home = new Panel { Size = new Size(1100, 700) }, page = new Panel { Size = new Size(1100, 700), Top = 700 };
                    home.Controls.Add(new HomeCtrlForm());
                    page.Controls.Add(new InfoCtrlForm());
                    host.Controls.AddRange(new Control[] { home, page });
                    host.Show();
                    // Loads the grid once with an empty JObject. Rows seeded after this point
                    // appear only after a query or another LoadDevList call.
                    InfoCtrlForm.infoCtrlForm.LoadDevList(new Newtonsoft.Json.Linq.JObject());
                }
                // Tests reach the screen through the static infoCtrlForm field rather than through
                // the panel's child control.
                return InfoCtrlForm.infoCtrlForm;
            }
        }

        /// <summary>
        /// Calls a handler of the screen, answering the modal forms it opens; no mask is left after.
        /// </summary>
        private void Run(string handler, params Action<Form>[] answers)
        {
            // The answers are queued before the call because the handler blocks inside each modal
            // form's message loop, and Ui's timer runs the answers from there.
            Ui.OnModal(answers);
            // Handlers are looked up by name as private instance methods taking (sender,
            // EventArgs). A misspelt name makes GetMethod return null, and the Invoke then throws.
            typeof(InfoCtrlForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Info, new object[] { null, EventArgs.Empty });
            // Fails when an expected dialog never opened, because its answer is still in the
            // queue.
            Assert.True(Ui.Done);
            Assert.DoesNotContain(Application.OpenForms.OfType<MaskForm>(), f => f.Visible);
        }

        private IEnumerable<DataGridViewRow> Rows
        {
            get { return Ui.Find<DataGridView>(Info, "dataGridView_DevList").Rows.Cast<DataGridViewRow>(); }
        }

        private string[] Names
        {
            // Column 2 holds the device name. Ordinal sorting makes the assertions independent of
            // grid order, for example "铷钟1", "铷钟10", "铷钟11".
            get { return Rows.Select(r => (string)r.Cells[2].Value).OrderBy(n => n, StringComparer.Ordinal).ToArray(); }
        }

        private void Select(string devName)
        {
            // Making the name cell current is how a row is selected for the handlers. First throws
            // if no row shows that name.
            Ui.Find<DataGridView>(Info, "dataGridView_DevList").CurrentCell = Rows.First(r => (string)r.Cells[2].Value == devName).Cells[2];
        }

        /// <summary>
        /// Notes the text of a message box and presses OK.
        /// </summary>
        private Action<Form> Ok
        {
            get
            {
                return box =>
                {
                    // The text is read from the box's private msgbox_text field before OK is
                    // pressed.
                    messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    Ui.Click("OK")(box);
                };
            }
        }

        /// <summary>
        /// Runs a dialog's step from its message loop, where the message box it opens can be answered.
        /// </summary>
        private static Action<Form> Later(Action<Form> step)
        {
            // BeginInvoke posts the step to the dialog's queue, so the timer tick that found the
            // dialog returns first. A message box that the step opens is then answered by a later
            // tick with the next queued handler, such as Ok.
            return dlg => dlg.BeginInvoke(step, dlg);
        }

        /// <summary>
        /// Adds a run; values holds the Item columns separated by "|".
        /// </summary>
        private static long AddRun(long device, string start, string end, string values)
        {
            // Builds 13 parameters, @p0..@p12: device, start, end and the ten values. An empty
            // piece such as the one in "-2||3" is passed as an empty string.
            Database.Execute("INSERT INTO r_detection_item (DEVICE_ID,START_TIME,END_TIME," + Item + ") VALUES (" + string.Join(",", Enumerable.Range(0, 13).Select(i => "@p" + i)) + ")",
                new object[] { device, start, end }.Concat(values.Split('|')).ToArray());
            // The new run's id is read back as the largest ID in the table.
            return Convert.ToInt64(Database.Scalar("SELECT MAX(ID) FROM r_detection_item"));
        }

        private static string Row(string columns, string table, long id)
        {
            // MySQL's CONCAT_WS skips NULL arguments but keeps empty strings. An empty last column
            // therefore still leaves a trailing "|", as in the R-9 assertion below.
            return Convert.ToString(Database.Scalar("SELECT CONCAT_WS('|'," + columns + ") FROM " + table + " WHERE ID=@p0", id));
        }

        private static void Set(Control dlg, params string[] nameValues)
        {
            // Takes the arguments as name/value pairs, for example ("inputDevCode", "R-1").
            for (int i = 0; i < nameValues.Length; i += 2)
                Ui.Find<Control>(dlg, nameValues[i]).Text = nameValues[i + 1];
        }

        private static long Id(string code)
        {
            // Looks a device up by its DEV_CODE and returns its ID.
            return Convert.ToInt64(Database.Scalar("SELECT ID FROM r_device WHERE DEV_CODE=@p0", code));
        }

        [Fact]
        public void FindFiltersByTheBoxesAndTheStatusAndPagesByTen()
        {
            // Eleven devices timestamped 08:11 through 08:21 by the fifth argument, plus one more
            // below, make 12 rows: a page of 10 and a page of 2.
            for (int i = 1; i <= 11; i++)
                Database.AddDevice("铷钟" + i, "R-" + i, "1", "", "2026-01-01 08:" + (10 + i) + ":00");
            Database.AddDevice("铯钟", "C-1", "2", "1", "2026-01-02 08:00:00");

            Assert.Equal(10, Names.Length);
            Run("btnNext_Click");
            // Page two holds the two earliest entries, so the list runs newest first.
            Assert.Equal(new[] { "铷钟1", "铷钟2" }, Names);
            Assert.Equal("共 12 条，每页 10 条，共 2 页", Ui.Find<Label>(Info, "labelPageCount").Text);
            Set(Info, "inputDevCode", "R-1");
            Run("btnQuery_Click");
            // The code filter matches by substring: "R-1" also finds R-10 and R-11.
            Assert.Equal(new[] { "铷钟1", "铷钟10", "铷钟11" }, Names);
            Set(Info, "inputDevCode", "", "inputCustomComp", "钟");
            // Index 2 selects the status shown as "检测中". Only the device added with status "2"
            // passes both this filter and the company filter "钟".
            Ui.Find<ComboBox>(Info, "comboBox_DevStatus").SelectedIndex = 2;
            Run("btnQuery_Click");
            Assert.Equal("检测中", Ui.Find<Control>(Info, "inputDevStatus").Text);
            Assert.Equal(new[] { "铯钟" }, Names);
        }

        [Fact]
        public void RegisterAddsTheInstrumentAndWithAChannelStartsItsTest()
        {
            // Puts the hydrogen clock on channel 2 with a run ending far in the future, so channel
            // 2 counts as busy during registration.
            AddRun(Database.AddDevice("氢钟", "H-1", "2", "2"), "2026-01-01 08:00:00", "2099-01-01 08:00:00", "-2|-2|-3|-3|1|2|-2|-3|-3|-3");
            object[] offered = null;
            Run("btnAdd_Click", dlg =>
            {
                Set(dlg, "inputDevName", "铷钟新", "inputDevModel", "XHTF", "inputDevCode", "R-9", "text_devType", "频率标准", "inputCustComp", "计量院", "inputCustName", "张工");
                ((AddDevDlg)dlg).btnSave.PerformClick();
            });
            Run("btnAdd_Click", dlg =>
            {
                Set(dlg, "inputDevName", "铷钟测", "inputDevCode", "R-10");
                ComboBox channels = Ui.Find<ComboBox>(dlg, "comboBox_channelNo");
                offered = channels.Items.Cast<object>().ToArray();
                // Choosing a channel makes the device status 2 and opens a run. In that run ticked
                // items are stored as -2 and unticked ones as -3, and ticking checkBox100s stores
                // 100 in STABILITY_INTERVAL.
                channels.SelectedItem = "3";
                Ui.Check(dlg, "checkBox_accuracy", "checkBox_stability", "checkBox100s");
                ((AddDevDlg)dlg).btnSave.PerformClick();
            });

            Assert.Equal("铷钟新|频率标准|XHTF|R-9|张工|计量院|1|", Row("DEV_NAME,DEV_TYPE_NAME,DEV_MODEL,DEV_CODE,CUSTOMER_NAME,CUSTOMER_DEV,STATUSID,CHANNEL", "r_device", Id("R-9")));
            // The busy channel 2 is left out of the offer. The leading empty entry means "no
            // channel".
            Assert.Equal(new object[] { "", "1", "3", "4", "5" }, offered);
            Assert.Equal("2|3", Row("STATUSID,CHANNEL", "r_device", Id("R-10")));
            Assert.Equal("-2|-2|-3|-3|100|3|-3|-3|-3|-2", Row(Item, "r_detection_item", Convert.ToInt64(Database.Scalar("SELECT MAX(ID) FROM r_detection_item"))));
            Assert.Equal(new[] { "1", "4", "5" }, HomeCtrlForm.channelFreeList);
            // The new device also appears in the counter screen's list as name, two spaces, code.
            Assert.Contains("铷钟测  R-10", Ui.Find<ListBox>(counter.CounterCtrlForm.GetInstance(), "listBox_dev").Items.Cast<string>());
            Assert.Equal(new[] { "氢钟", "铷钟新", "铷钟测" }, Names);
        }

        [Fact]
        public void EditChangesTheInstrumentAndUnderTestOnlyItsTimesKeepingTheRecordedValues()
        {
            long idle = Database.AddDevice("铷钟", "R-1");
            long busy = Database.AddDevice("氢钟", "H-1", "2", "2");
            string start = DateTime.Now.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss");
            // The start time one hour ago and the end time far ahead make this a run in progress.
            // Its values mix measured numbers, -1, -2 and -3.
            long item = AddRun(busy, start, "2099-01-01 08:00:00", "-1|5.5E-13|-3|-2|1,100|2|-2|-3|-3|7.7E-12");

            Select("铷钟");
            Run("btnEdit_Click", dlg =>
            {
                // An idle device's edit dialog enables both groups, so a channel and test items
                // can be set.
                Assert.True(((AddDevDlg)dlg).groupBox1.Enabled && ((AddDevDlg)dlg).groupBox2.Enabled);
                Set(dlg, "inputDevModel", "XHTF-2");
                Ui.Find<ComboBox>(dlg, "comboBox_channelNo").SelectedItem = "4";
                Ui.Check(dlg, "checkBox_ageRate");
                ((AddDevDlg)dlg).btnSave.PerformClick();
            });
            Assert.Equal("XHTF-2|2|4", Row("DEV_MODEL,STATUSID,CHANNEL", "r_device", idle));
            // Editing an idle device to add a channel creates a new run (item + 1). Only the
            // ticked age rate is -2, and the interval is stored empty.
            Assert.Equal("-3|-3|-3|-2||4|-3|-3|-3|-3", Row(Item, "r_detection_item", item + 1));

            DateTime end = DateTime.Today.AddDays(3).AddHours(9);
            Select("氢钟");
            Run("btnEdit_Click", dlg =>
            {
                AddDevDlg edit = (AddDevDlg)dlg;
                Assert.Equal("修改", Ui.Find<Label>(dlg, "labelTitle").Text);
                // Under test, both groups are locked; only the name and the times stay editable.
                Assert.False(edit.groupBox1.Enabled || edit.groupBox2.Enabled);
                // The boxes follow the stored run. In this data every box whose column holds -3
                // (boot, 10 s) is clear, and the others are ticked.
                Assert.Equal(new[] { true, true, false, true, true, false }, new[] { "checkBox_accuracy", "checkBox_stability", "checkBox_bootFeature", "checkBox_ageRate",
                    "checkBox100s", "checkBox10s" }.Select(name => Ui.Find<CheckBox>(dlg, name).Checked));
                Assert.Equal("2", edit.text_channelNo.Text);
                Set(dlg, "inputDevName", "氢钟甲");
                edit.picker_endTime.Value = end;
                edit.btnSave.PerformClick();
            });
            // The device keeps status 2 and channel 2.
            Assert.Equal("氢钟甲|2|2", Row("DEV_NAME,STATUSID,CHANNEL", "r_device", busy));
            // Only END_TIME changes. The start time and all ten recorded values come back as
            // stored.
            Assert.Equal(start + "|" + end.ToString("yyyy-MM-dd HH:mm:ss") + "|-1|5.5E-13|-3|-2|1,100|2|-2|-3|-3|7.7E-12",
                Row("DATE_FORMAT(START_TIME,'%Y-%m-%d %H:%i:%s'),DATE_FORMAT(END_TIME,'%Y-%m-%d %H:%i:%s')," + Item, "r_detection_item", item));
            // No extra run was added: one run was seeded and one was created by the first edit.
            Assert.Equal(2, Convert.ToInt32(Database.Scalar("SELECT COUNT(*) FROM r_detection_item")));
            Assert.Equal(new[] { "氢钟甲", "铷钟" }, Names);
        }

        [Fact]
        public void DeleteRemovesTheInstrumentUnlessItIsUnderTest()
        {
            Database.AddDevice("铷钟", "R-1", "3");
            Database.AddDevice("氢钟", "H-1", "2", "2");

            Select("氢钟");
            // Deleting a device under test shows a single refusal box, so only Ok is queued.
            Run("btnDelete_Click", Ok);
            Select("铷钟");
            // An idle device first asks for confirmation ("Yes"), then reports success.
            Run("btnDelete_Click", Ui.Click("Yes"), Ok);

            Assert.Equal(new[] { "该仪器在检测中，无法删除！", "删除成功" }, messages);
            Assert.Equal("氢钟", Database.Scalar("SELECT GROUP_CONCAT(DEV_NAME) FROM r_device"));
            Assert.Equal(new[] { "氢钟" }, Names);

            // the only row of the last page: the page before is shown
            for (int i = 1; i <= 10; i++)
                Database.AddDevice("铷钟" + i, "R-" + i, "1", "", "2026-01-01 07:" + (10 + i) + ":00");
            // Rows inserted straight into the database show only after a query. Eleven rows make a
            // second page holding just 铷钟1.
            Run("btnQuery_Click");
            Run("btnNext_Click");
            Select("铷钟1");
            // Deleting the only row of the last page leaves one page. The screen shows page one
            // with 10 rows and keeps the pager visible.
            Run("btnDelete_Click", Ui.Click("Yes"), Ok);
            Assert.Equal(10, Names.Length);
            Assert.True(Ui.Find<Control>(Info, "panelPage").Visible);
        }

        [Fact]
        public void DetailShowsTheInstrumentAndItsRuns()
        {
            long device = Database.AddDevice("铯钟", "C-1", "3");
            AddRun(device, "2026-03-05 08:00:00", "2026-03-06 08:00:00", "1|3.2E-12|-3|-3|1,10|1|2.1E-11|5.3E-12|-3|-3");
            AddRun(device, "2026-03-07 08:00:00", "2026-03-08 08:00:00", "-3|1.1E-12|4.0E-12|-2||3||||");
            string[][] shown = null;

            Select("铯钟");
            Run("btnDetail_Click", dlg =>
            {
                DetailDlg detail = (DetailDlg)dlg;
                shown = new[] { new[] { detail.label_devModel.Text, detail.label_devCode.Text, detail.label_customerComp.Text, detail.label_customerName.Text } }
                    .Concat(Ui.Find<DataGridView>(dlg, "dataGridView_items").Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray())).ToArray();
                Ui.Click("关闭")(dlg);
            });

            Assert.Equal(new[]
            {
                new[] { "铯钟型号", "C-1", "铯钟单位", "铯钟联系人" },
                new[] { "2026-03-07 08:00:00", "2026-03-08 08:00:00", "3", "1.1E-12", "", "", "", "", "4.0E-12", "未检测" },
                new[] { "2026-03-05 08:00:00", "2026-03-06 08:00:00", "1", "3.2E-12", "2.1E-11", "5.3E-12", "不检测", "不检测", "不检测", "不检测" },
            }, shown);
        }

        [Fact]
        public void ExportWritesTheTickedRunsAndTheCountersOrOnlyTheCountersOrSaysThereIsNothing()
        {
            long clock = Database.AddDevice("铯钟", "C-1", "3"), counter = Database.AddDevice("计数器", "T-1", "3");
            long first = AddRun(clock, "2026-03-05 08:00:00", "2026-03-06 08:00:00", "1|3.2E-12|-3|-3|1,10|1|2.1E-11|5.3E-12|-3|-3");
            long second = AddRun(clock, "2026-03-07 08:00:00", "2026-03-08 08:00:00", "-3|1.1E-12|4.0E-12|-3||3|-3|-3|-3|-3");
            // Each tuple is (time, offset, item code, run id), and the device id is appended as
            // @p4. FREQUENCY becomes 10000000 + offset. The two item "2" rows are inserted out of
            // time order.
            foreach (object[] r in new[] { new object[] { "08:00:02", 3, "2", first }, new object[] { "08:00:01", 2, "2", first }, new object[] { "09:00:00", 1, "1-1", first }, new object[] { "08:00:05", 4, "3", second } })
                Database.Execute("INSERT INTO r_detection (DEVICE_ID,LOG_TIME,FREQUENCY,DETECTION_ITEM,DETECTION_ITEM_ID) VALUES (@p4,CONCAT('2026-03-05 ',@p0),10000000+@p1,@p2,@p3)", r.Concat(new object[] { clock }).ToArray());
            // VALUE is OUT_VALUE with "+" appended, so measured and output values can be told
            // apart in the file.
            foreach (object[] r in new[] { new object[] { clock, "10MHz", "10:00:00" }, new object[] { counter, "10MHz", "11:00:00" }, new object[] { counter, "1kHz", "11:05:00" } })
                Database.Execute("INSERT INTO r_counter_data (DEVICE_ID,OUT_VALUE,VALUE,SENSITIVITY,LOG_TIME) VALUES (@p0,@p1,CONCAT(@p1,'+'),'0.05',CONCAT('2026-03-09 ',@p2))", r);
            Database.AddDevice("铷钟", "R-1");

            Select("铯钟");
            Run("btnExport_Click", Later(dlg =>
            {
                // Unticking row 0 leaves only the earlier run in the output, so the times grid
                // lists the newer run first.
                Ui.Find<DataGridView>(dlg, "dataGridView_times").Rows[0].Cells[0].Value = false;
                Ui.Click("开始导出")(dlg);
            }), Ok);
            // Only the ticked run's readings appear. Item "1-1" goes under the 1 s stability line
            // (with STABILITY_1), and item "2" goes under accuracy, renumbered from 1 in time
            // order. Only this device's counter row is added.
            Assert.Equal(new[] { "铯钟 - 铯钟类型-测试数据及结果", "测试时间：2026-03-05 08:00:00，2026-03-06 08:00:00",
                "1s频率稳定度 ：2.1E-11", "1,2026-03-05 09:00:00,10000001", "频率准确度：3.2E-12", "1,2026-03-05 08:00:01,10000002", "2,2026-03-05 08:00:02,10000003",
                "计数器范围及灵敏度", "序号,输出值,测量值,灵敏度,时间", "1,10MHz,10MHz+,0.05,2026-03-09 10:00:00" }, Exported());

            Select("计数器");
            // A device with counter data but no runs exports just the counter section.
            Run("btnExport_Click", Ok);
            Assert.Equal(new[] { "计数器 - 计数器类型-计数器范围及灵敏度", "序号,输出值,测量值,灵敏度,时间",
                "1,10MHz,10MHz+,0.05,2026-03-09 11:00:00", "2,1kHz,1kHz+,0.05,2026-03-09 11:05:00" }, Exported());

            Select("铷钟");
            Run("btnExport_Click", Ok);
            Assert.Equal("所选仪器无测试数据可导出！", messages.Last());
        }

        /// <summary>
        /// The lines of the file the last message named.
        /// </summary>
        private string[] Exported()
        {
            // The path is whatever follows the fixed prefix of the success message.
            string file = messages.Last().Substring("导出成功,存放位置：".Length);
            Assert.StartsWith(ConfigHelper.GetAppConfig("exportPath"), file);
            return File.ReadAllLines(file, Encoding.UTF8);
        }

        [Fact]
        public void NothingSelectedAndNoRunTickedAreToldAndChangeNothing()
        {
            // The grid is empty here, so each of the four handlers shows one "无选中仪器！" box.
            foreach (string handler in new[] { "btnDetail_Click", "btnEdit_Click", "btnDelete_Click", "btnExport_Click" })
                Run(handler, Ok);
            AddRun(Database.AddDevice("铯钟", "C-1", "3"), "2026-03-05 08:00:00", "2026-03-06 08:00:00", "-3|1|-3|-3||1|-3|-3|-3|-3");
            // Reloads the grid so the device added above can be selected.
            Info.LoadDevList(new Newtonsoft.Json.Linq.JObject());

            Select("铯钟");
            Run("btnExport_Click", Later(dlg =>
            {
                Ui.Find<DataGridView>(dlg, "dataGridView_times").Rows[0].Cells[0].Value = false;
                // Clicking export with no run ticked opens a box that Ok answers while this click
                // waits. After that, cancel closes the dialog.
                Ui.Click("开始导出")(dlg);
                Ui.Click("取消")(dlg);
            }), Ok);

            Assert.Equal(new[] { "无选中仪器！", "无选中仪器！", "无选中仪器！", "无选中仪器！", "请选择要导出的检测记录！" }, messages);
            // Nothing was deleted or changed.
            Assert.Equal("铯钟", Database.Scalar("SELECT GROUP_CONCAT(DEV_NAME) FROM r_device"));
        }
    }
}
