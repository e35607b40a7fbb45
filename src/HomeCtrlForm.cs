/*
 * Runs the home screen for five test channels. It shows a status box with clock and receiver text,
 * a paged list of devices waiting to be tested, and a channel grid with one row per channel whose
 * last four columns are covered by panels of indicator pictures. On load, InitTableDevList and
 * InitTableChannel lay header label strips over both grids and build the pending table, then
 * LoadDevToBeTested and LoadChannelStatus fill them from DeviceService. The static channelFreeList
 * holds the numbers "1" to "5" of channels with no device. LoadChannelStatus and
 * refreshChannelList rebuild it, the row paint handlers read it to style rows and hide panels, and
 * the test setup dialog gets it as its channel choices. Double-clicking a channel row or its panel
 * either opens the channel dialog or stops the running detection, records it in stoppedItemIdTable
 * and reloads both lists.
 */
namespace Raldeza.Renvovio.RbFreqStandMeasure
{
    using Raldeza.Renvovio.RbFreqStandMeasure;
    using Raldeza.Renvovio.RbFreqStandMeasure.home;
    using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Dto;
    using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service;
    using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl;
    using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
    using Raldeza.Renvovio.RbFreqStandMeasure.tools;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Expects to be hosted two levels deep, because ShowMask reads Parent.Parent. The channel grid
    /// always has five rows, and row index n belongs to channel n+1. Every lookup of a panel or
    /// picture by name depends on that numbering.
    /// </summary>
    public class HomeCtrlForm : UserControl
    {
        /// <summary>
        /// Count of pending devices as last returned by getTotalCount; only LoadDevToBeTested and
        /// InitTableDevList write it.
        /// </summary>
        public int totalCount = 0;
        /// <summary>
        /// 1-based page shown in tableToBeTested; the paging buttons set it from textBoxPage, and
        /// stopping a detection resets it to 1.
        /// </summary>
        public int currentPage = 1;
        /// <summary>
        /// Page count rounded up from totalCount and limitCount; a load that returns no rows leaves
        /// it unchanged.
        /// </summary>
        public int pageCount = 0;
        /// <summary>
        /// Rows per page passed to searchPage; InitTableDevList sets it to 4 again.
        /// </summary>
        public int limitCount = 4;
        /// <summary>
        /// Built by InitTableDevList with six string columns, so LoadDevToBeTested must not run
        /// before it or Rows.Clear meets a null table.
        /// </summary>
        private DataTable devToBeTestedTable = null;
        /// <summary>
        /// Static table keyed by channel number (1 to 5), holding the detection item id of the test
        /// last stopped on that channel.
        /// </summary>
        public static Hashtable stoppedItemIdTable = new Hashtable();
        /// <summary>
        /// Source of both the per-channel device views and the paged pending-device list.
        /// </summary>
        private DeviceService deviceService = new DeviceServiceImpl();
        /// <summary>
        /// Views returned by getDeviceByChannel on the last LoadChannelStatus or
        /// refreshChannelList; each carries a Channel string and four indicator values.
        /// </summary>
        private List<DeviceView> listChannelStatus = new List<DeviceView>();
        /// <summary>
        /// Recreated on every LoadChannelStatus with 13 columns; cellDoubleClick reads status,
        /// times and ids back from the bound grid by column index, so the Columns.Add order is
        /// fixed.
        /// </summary>
        private DataTable channelsTable = null;
        /// <summary>
        /// Channel numbers as strings, "1" to "5", that have no device. Being static, it is one
        /// list for every instance and for the combo box it is bound to; both loaders clear and
        /// refill it rather than replace it.
        /// </summary>
        public static List<string> channelFreeList = new List<string>();
        /// <summary>
        /// Used here only to stop a running detection from cellDoubleClick.
        /// </summary>
        private DetectionItemService detectionItemService = new DetectionItemServiceImpl();
        /// <summary>
        /// Overlay opened by ShowMask and closed by HideMask; each ShowMask replaces the reference
        /// with a new form.
        /// </summary>
        private MaskForm maskForm;
        /// <summary>
        /// Monitor lock taken by the constructor, InitTableChannel, LoadChannelStatus,
        /// refreshChannelList and both row paint handlers. Monitor locks are reentrant, so a
        /// handler running on the thread that already holds it does not block.
        /// </summary>
        private readonly object obj = new object();
        /// <summary>
        /// Assigned in the constructor, so it refers to the most recently constructed instance.
        /// </summary>
        public static HomeCtrlForm homeCtrlForm;
        /// <summary>
        /// Background of the header strips over both grids, set also on labelBase.
        /// </summary>
        private readonly Color titleBackColor = Color.FromArgb(0x3f, 0x84, 0xd7);
        /// <summary>
        /// Header font for the label strips; GraphicsUnit.Pixel keeps it at 14 pixels rather than a
        /// point size.
        /// </summary>
        private readonly Font titleFont = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
        private IContainer components = null;
        private Panel panelBase;
        private Panel panel_toTestDev;
        private Panel panel_channelList;
        private Label labelBase;
        private Label label2;
        private Label label_receiver;
        private DataGridView tableToBeTested;
        private Label label_pageInfo;
        private Button btnPre;
        private TextBox textBoxPage;
        private Button btnNext;
        /// <summary>
        /// Older channel grid lying under dataGridView_Channel at the same position and size; it
        /// keeps its own double-click and row paint handlers.
        /// </summary>
        private DataGridView dataGridView_Channel_old;
        private Label labelNodata;
        /// <summary>
        /// Indicator pictures are named pic_&lt;item&gt;_&lt;channel&gt; with item stability,
        /// accuracy, ageRate or bootFeature; LoadChannelStatus finds them by that name, so renaming
        /// one breaks its lookup.
        /// </summary>
        private PictureBox pic_accuracy_1;
        private PictureBox pic_ageRate_1;
        private PictureBox pic_bootFeature_1;
        private PictureBox pic_stability_1;
        private PictureBox pic_ageRate_5;
        private PictureBox pic_bootFeature_5;
        private PictureBox pic_accuracy_5;
        private PictureBox pic_stability_5;
        private PictureBox pic_ageRate_4;
        private PictureBox pic_bootFeature_4;
        private PictureBox pic_accuracy_4;
        private PictureBox pic_stability_4;
        private PictureBox pic_ageRate_3;
        private PictureBox pic_bootFeature_3;
        private PictureBox pic_accuracy_3;
        private PictureBox pic_stability_3;
        private PictureBox pic_ageRate_2;
        private PictureBox pic_bootFeature_2;
        private PictureBox pic_accuracy_2;
        private PictureBox pic_stability_2;
        /// <summary>
        /// panel1 to panel5 each hold one channel's four indicator pictures; the row paint handlers
        /// find them by "panel" plus the channel number.
        /// </summary>
        private Panel panel1;
        private Panel panel2;
        private Panel panel5;
        private Panel panel4;
        private Panel panel3;
        /// <summary>
        /// Public so code outside this control can write the status text; the constructor only
        /// seeds it.
        /// </summary>
        public Label label_receiverStatus;
        public Label label_clockStatus;
        /// <summary>
        /// The channel grid that LoadChannelStatus binds and whose handlers are the _1 variants.
        /// </summary>
        private MyDataGridView dataGridView_Channel;

        /// <summary>
        /// Builds the controls, registers the instance in homeCtrlForm, starts the clock refresher
        /// if FreshStatus says it has not started, starts the status form's timer and copies the
        /// current status strings into the two labels.
        /// </summary>
        public HomeCtrlForm()
        {
            this.InitializeComponent();
            homeCtrlForm = this;
            // These three styles make the control paint itself through an off-screen buffer in a
            // single paint pass.
            base.SetStyle(ControlStyles.UserPaint, true);
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            base.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // Turns off cross-thread checks for every control in the process, not just this one.
            // FreshStatus still hands its label writes from timer or worker threads to the
            // labels' own thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The new instance is not kept; the timer call below goes through
            // StatusCtrlForm.statusCtrlForm, which must be set by then or the call throws
            // NullReferenceException.
            new StatusCtrlForm();
            // isStarted is checked first so startClockFresh is skipped when FreshStatus reports it
            // already running.
            if (!FreshStatus.isStarted)
            {
                FreshStatus.startClockFresh();
            }
            StatusCtrlForm.statusCtrlForm.timer1.Start();
            // Takes the shared lock while writing the labels, as the other writers of shared state
            // in this class do.
            lock (this.obj)
            {
                this.label_clockStatus.Text = FreshStatus.clockStatus;
                this.label_receiverStatus.Text = FreshStatus.receiverStatus;
            }
        }

        /// <summary>
        /// Paging reads the page number from the text box, not from currentPage. Text that is not a
        /// number leaves the page as it is.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            short page;
            // Example: textBoxPage "2" with pageCount 3 moves to page 3; on the last page the
            // click does nothing. short.TryParse also fails above 32767, leaving the page as it
            // is.
            if (short.TryParse(this.textBoxPage.Text, out page) && page < this.pageCount)
            {
                this.currentPage = page + 1;
                this.LoadDevToBeTested();
            }
        }

        /// <summary>
        /// Mirror of btnNext_Click: textBoxPage "3" moves to page 2, while page 1 or text that is
        /// not a number does nothing.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            short page;
            if (short.TryParse(this.textBoxPage.Text, out page) && page > 1)
            {
                this.currentPage = page - 1;
                this.LoadDevToBeTested();
            }
        }

        /// <summary>
        /// Handles a double click on channel row rowIndex, 0 to 4 for channels 1 to 5, whether from
        /// either grid or from an indicator panel. The status cell decides the path: any value but
        /// "占用", the text LoadChannelStatus writes for an occupied channel, opens the channel
        /// dialog; "占用" asks whether to stop the running detection and, if confirmed, stops it,
        /// records it and reloads both lists.
        /// </summary>
        private void cellDoubleClick(int rowIndex)
        {
            SetDevChannelDlg dlg;
            // Cell 6 is channelStatus; a DBNull value gives "" from ToString and is treated as
            // free.
            if (!this.dataGridView_Channel.Rows[rowIndex].Cells[6].Value.ToString().Equals("占用"))
            {
                // The dialog receives the 1-based channel number.
                dlg = new SetDevChannelDlg(rowIndex + 1);
                // Subscribed before the mask is shown so the dialog can close it; ShowDialog then
                // blocks until the dialog closes.
                dlg.HideMaskAction += delegate {
                    this.HideMask();
                };
                this.ShowMask();
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ShowDialog();
            }
            else if (MessageBox.Show("该通道有正在检测的仪器，确定要停止检测？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // Cells 11 and 12 are the deviceId and deviceItemId columns of channelsTable.
                    // The unboxing cast to long works only while those column types stay
                    // System.Int64.
                    long deviceId = (long) this.dataGridView_Channel.Rows[rowIndex].Cells[11].Value;
                    long detectionItemId = (long) this.dataGridView_Channel.Rows[rowIndex].Cells[12].Value;
                    // Defaults used when a time cell holds null.
                    string startTime = "";
                    string endTime = "";
                    // Cells 4 and 5 are the startTime and endTime columns of channelsTable.
                    if (this.dataGridView_Channel.Rows[rowIndex].Cells[4].Value != null)
                    {
                        // DBNull is not null, so a DBNull time cell also ends up as "" through
                        // ToString.
                        startTime = this.dataGridView_Channel.Rows[rowIndex].Cells[4].Value.ToString();
                    }
                    if (this.dataGridView_Channel.Rows[rowIndex].Cells[5].Value != null)
                    {
                        endTime = this.dataGridView_Channel.Rows[rowIndex].Cells[5].Value.ToString();
                    }
                    // With neither time set the method returns without calling stopDetection,
                    // leaves stoppedItemIdTable alone and does not reload either list.
                    if (startTime.Equals("") && endTime.Equals(""))
                    {
                        return;
                    }
                    // Yes passes false as the last stopDetection argument; No takes the else
                    // branch and passes true.
                    DialogResult result = MessageBox.Show("是否保存此次检测的数据？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        this.detectionItemService.stopDetection(deviceId, detectionItemId, startTime, endTime, false);
                    }
                    else
                    {
                        this.detectionItemService.stopDetection(deviceId, detectionItemId, startTime, endTime, true);
                    }
                    // Hashtable.Add throws on a key that is already present, so any earlier entry
                    // for this channel is removed first. The key is the channel number 1 to 5, and
                    // the value is the detection item id.
                    if (stoppedItemIdTable.Contains(rowIndex + 1))
                    {
                        stoppedItemIdTable.Remove(rowIndex + 1);
                    }
                    stoppedItemIdTable.Add(rowIndex + 1, detectionItemId);
                    // Reloads the channel grid so the row shows as free, then returns the pending
                    // list to its first page and reloads it.
                    this.LoadChannelStatus();
                    this.currentPage = 1;
                    this.LoadDevToBeTested();
                }
                catch (Exception exception)
                {
                    // Any exception, including an InvalidCastException from the long casts, is
                    // only logged; neither list is reloaded in that case.
                    LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "cellDoubleClick 错误：" + exception.Message);
                }
            }
        }

        /// <summary>
        /// Double-click handler of the older grid; it forwards the row index only.
        /// </summary>
        private void dataGridView_Channel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.cellDoubleClick(e.RowIndex);
        }

        /// <summary>
        /// Double-click handler of dataGridView_Channel; it forwards the row index the same way.
        /// </summary>
        private void dataGridView_Channel_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            this.cellDoubleClick(e.RowIndex);
        }

        /// <summary>
        /// Row paint handler of the older grid; apart from its trace log calls it does the same as
        /// dataGridView_Channel_RowPostPaint_1.
        /// </summary>
        private void dataGridView_Channel_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                lock (this.obj)
                {
                    LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "11111111");
                    this.dataGridView_Channel.ClearSelection();
                    LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "222222");
                    int deviceIndex = e.RowIndex + 1;
                    LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "333333");
                    if (channelFreeList.Contains("" + deviceIndex))
                    {
                        LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "44444");
                        this.dataGridView_Channel.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(232, 234, 238);
                        this.panel_channelList.Controls.Find("panel" + deviceIndex, true)[0].Visible = false;
                        LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "5555555555");
                    }
                    else
                    {
                        LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "66666666666");
                        this.dataGridView_Channel.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(0xc9, 0xcb, 0xd0);
                        this.panel_channelList.Controls.Find("panel" + deviceIndex, true)[0].Visible = true;
                        LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "777777777");
                    }
                    foreach (string str in channelFreeList.ToArray())
                    {
                        this.dataGridView_Channel.Rows[Convert.ToInt32(str) - 1].DefaultCellStyle.BackColor = Color.FromArgb(232, 234, 238);
                        this.panel_channelList.Controls.Find("panel" + str, true)[0].Visible = false;
                    }
                    LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "88888888");
                }
            }
            catch (Exception exception)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "dataGridView_Channel_RowPostPaint 错误：" + exception.Message);
            }
        }

        /// <summary>
        /// Runs after each channel row paints. It clears the selection, then gives the row the
        /// light colour and hides its indicator panel when its channel is in channelFreeList, or
        /// the grid's default row colour with the panel shown otherwise. It then restyles every
        /// free channel, so rows not being repainted are updated too. Example: with channelFreeList
        /// {"2","5"} and row 0 painting, row 0 gets 201,203,208 and panel1 shows, then rows 1 and 4
        /// turn 232,234,238 and panel2 and panel5 hide.
        /// </summary>
        private void dataGridView_Channel_RowPostPaint_1(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                lock (this.obj)
                {
                    this.dataGridView_Channel.ClearSelection();
                    int deviceIndex = e.RowIndex + 1;
                    if (channelFreeList.Contains("" + deviceIndex))
                    {
                        this.dataGridView_Channel.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(232, 234, 238);
                        // Controls.Find searches child controls recursively; [0] throws if no
                        // control has that name, and the catch below only logs it.
                        this.panel_channelList.Controls.Find("panel" + deviceIndex, true)[0].Visible = false;
                    }
                    else
                    {
                        this.dataGridView_Channel.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(0xc9, 0xcb, 0xd0);
                        this.panel_channelList.Controls.Find("panel" + deviceIndex, true)[0].Visible = true;
                    }
                    // ToArray copies the list first, so the loop enumerates a snapshot rather than
                    // the live static list.
                    foreach (string str in channelFreeList.ToArray())
                    {
                        // Convert.ToInt32 turns "3" into 3, so channel "3" styles row index 2.
                        this.dataGridView_Channel.Rows[Convert.ToInt32(str) - 1].DefaultCellStyle.BackColor = Color.FromArgb(232, 234, 238);
                        this.panel_channelList.Controls.Find("panel" + str, true)[0].Visible = false;
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "dataGridView_Channel_RowPostPaint 错误：" + exception.Message);
            }
        }

        /// <summary>
        /// Releases the designer components only when called with disposing true, then lets the
        /// base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Closes the current mask if one was ever shown; the field still holds the reference
        /// afterwards.
        /// </summary>
        private void HideMask()
        {
            if (this.maskForm != null)
            {
                this.maskForm.Close();
            }
        }

        /// <summary>
        /// Each Init call builds the empty header strip or table that the Load call after it fills,
        /// so this order must be kept.
        /// </summary>
        private void HomeCtrlForm_Load(object sender, EventArgs e)
        {
            this.InitTableDevList();
            this.LoadDevToBeTested();
            this.InitTableChannel();
            this.LoadChannelStatus();
        }

        /// <summary>
        /// Lays a 30-pixel strip and one label per visible column over the channel grid's header as
        /// child controls of the grid, each brought to the front over the header text. The label
        /// offsets follow the column widths that LoadChannelStatus assigns, so a width changed
        /// there must change here too. Its only caller runs it before the grid is bound. Clearing
        /// columns does not remove labels added by an earlier call.
        /// </summary>
        private void InitTableChannel()
        {
            try
            {
                lock (this.obj)
                {
                    this.dataGridView_Channel.Columns.Clear();
                    this.dataGridView_Channel.Rows.Clear();
                    Panel panel = new Panel();
                    panel.BackColor = Color.White;
                    // 0x3d8 is 984, the grid's full width, so the strip spans the whole header
                    // row.
                    panel.Size = new Size(0x3d8, 30);
                    panel.Location = new Point(0, 0);
                    panel.BackColor = this.titleBackColor;
                    this.dataGridView_Channel.Controls.Add(panel);
                    Label label = new Label();
                    label.Font = this.titleFont;
                    label.ForeColor = Color.White;
                    label.TextAlign = ContentAlignment.MiddleCenter;
                    label.BackColor = this.titleBackColor;
                    label.AutoSize = false;
                    label.Text = "通道";
                    label.Location = new Point(0, 0);
                    label.Size = new Size(70, 30);
                    // Child controls of the grid draw over its own painting, and BringToFront
                    // raises each label above the strip added before it.
                    this.dataGridView_Channel.Controls.Add(label);
                    label.BringToFront();
                    Label label2 = new Label();
                    label2.Font = this.titleFont;
                    label2.ForeColor = Color.White;
                    label2.TextAlign = ContentAlignment.MiddleCenter;
                    label2.BackColor = this.titleBackColor;
                    label2.AutoSize = false;
                    label2.Text = "仪器名称";
                    label2.Location = new Point(70, 0);
                    label2.Size = new Size(110, 30);
                    this.dataGridView_Channel.Controls.Add(label2);
                    label2.BringToFront();
                    Label label3 = new Label();
                    label3.Font = this.titleFont;
                    label3.ForeColor = Color.White;
                    label3.TextAlign = ContentAlignment.MiddleCenter;
                    label3.BackColor = this.titleBackColor;
                    label3.AutoSize = false;
                    label3.Text = "仪器编号";
                    label3.Location = new Point(180, 0);
                    label3.Size = new Size(120, 30);
                    this.dataGridView_Channel.Controls.Add(label3);
                    label3.BringToFront();
                    Label label4 = new Label();
                    label4.Font = this.titleFont;
                    label4.ForeColor = Color.White;
                    label4.TextAlign = ContentAlignment.MiddleCenter;
                    label4.BackColor = this.titleBackColor;
                    label4.AutoSize = false;
                    label4.Text = "送检单位";
                    label4.Location = new Point(300, 0);
                    label4.Size = new Size(120, 30);
                    this.dataGridView_Channel.Controls.Add(label4);
                    label4.BringToFront();
                    Label label5 = new Label();
                    label5.Font = this.titleFont;
                    label5.ForeColor = Color.White;
                    label5.TextAlign = ContentAlignment.MiddleCenter;
                    label5.BackColor = this.titleBackColor;
                    label5.AutoSize = false;
                    label5.Text = "开始时间";
                    label5.Location = new Point(420, 0);
                    label5.Size = new Size(100, 30);
                    this.dataGridView_Channel.Controls.Add(label5);
                    label5.BringToFront();
                    Label label6 = new Label();
                    label6.Font = this.titleFont;
                    label6.ForeColor = Color.White;
                    label6.TextAlign = ContentAlignment.MiddleCenter;
                    label6.BackColor = this.titleBackColor;
                    label6.AutoSize = false;
                    label6.Text = "结束时间";
                    label6.Location = new Point(520, 0);
                    label6.Size = new Size(100, 30);
                    this.dataGridView_Channel.Controls.Add(label6);
                    label6.BringToFront();
                    Label label7 = new Label();
                    label7.Font = this.titleFont;
                    label7.ForeColor = Color.White;
                    label7.TextAlign = ContentAlignment.MiddleCenter;
                    label7.BackColor = this.titleBackColor;
                    label7.AutoSize = false;
                    label7.Text = "状态";
                    label7.Location = new Point(620, 0);
                    // 0x40 is 64, the width LoadChannelStatus gives column 6.
                    label7.Size = new Size(0x40, 30);
                    this.dataGridView_Channel.Controls.Add(label7);
                    label7.BringToFront();
                    Label label8 = new Label();
                    label8.Font = this.titleFont;
                    label8.ForeColor = Color.White;
                    label8.TextAlign = ContentAlignment.MiddleCenter;
                    label8.BackColor = this.titleBackColor;
                    label8.AutoSize = false;
                    label8.Text = "稳定度";
                    // 0x2ac is 684 = 70+110+120+120+100+100+64, the sum of the widths of columns 0
                    // to 6.
                    label8.Location = new Point(0x2ac, 0);
                    label8.Size = new Size(0x4b, 30);
                    this.dataGridView_Channel.Controls.Add(label8);
                    label8.BringToFront();
                    Label label9 = new Label();
                    label9.Font = this.titleFont;
                    label9.ForeColor = Color.White;
                    label9.TextAlign = ContentAlignment.MiddleCenter;
                    label9.BackColor = this.titleBackColor;
                    label9.AutoSize = false;
                    label9.Text = "准确度";
                    label9.Location = new Point(754, 0);
                    label9.Size = new Size(0x4b, 30);
                    this.dataGridView_Channel.Controls.Add(label9);
                    label9.BringToFront();
                    Label label10 = new Label();
                    label10.Font = this.titleFont;
                    label10.ForeColor = Color.White;
                    label10.TextAlign = ContentAlignment.MiddleCenter;
                    label10.BackColor = this.titleBackColor;
                    label10.AutoSize = false;
                    label10.Text = "开机特性";
                    label10.Location = new Point(0x338, 0);
                    label10.Size = new Size(0x4b, 30);
                    this.dataGridView_Channel.Controls.Add(label10);
                    label10.BringToFront();
                    Label label11 = new Label();
                    label11.Font = this.titleFont;
                    label11.ForeColor = Color.White;
                    label11.TextAlign = ContentAlignment.MiddleCenter;
                    label11.BackColor = this.titleBackColor;
                    label11.AutoSize = false;
                    label11.Text = "日老化率";
                    label11.Location = new Point(0x383, 0);
                    label11.Size = new Size(0x4b, 30);
                    this.dataGridView_Channel.Controls.Add(label11);
                    label11.BringToFront();
                }
            }
            catch (Exception exception)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "InitTableChannel 错误：" + exception.Message);
            }
        }

        /// <summary>
        /// Uses the same header-strip method for the pending grid, with labels 32 (0x20) pixels
        /// high to match its ColumnHeadersHeight. It then resets paging to page 1 of 4-row pages
        /// and creates devToBeTestedTable, so it must run before LoadDevToBeTested.
        /// </summary>
        private void InitTableDevList()
        {
            this.tableToBeTested.Columns.Clear();
            this.tableToBeTested.Rows.Clear();
            Panel panel = new Panel();
            panel.BackColor = Color.White;
            panel.Size = new Size(0x2fc, 0x20);
            panel.Location = new Point(0, 0);
            panel.BackColor = this.titleBackColor;
            this.tableToBeTested.Controls.Add(panel);
            Label label = new Label();
            label.Font = this.titleFont;
            label.ForeColor = Color.White;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.BackColor = this.titleBackColor;
            label.AutoSize = false;
            label.Text = "仪器名称";
            label.Location = new Point(20, 0);
            label.Size = new Size(100, 0x20);
            this.tableToBeTested.Controls.Add(label);
            label.BringToFront();
            Label label2 = new Label();
            label2.Font = this.titleFont;
            label2.ForeColor = Color.White;
            label2.TextAlign = ContentAlignment.MiddleCenter;
            label2.BackColor = this.titleBackColor;
            label2.AutoSize = false;
            label2.Text = "仪器类型";
            label2.Location = new Point(160, 0);
            label2.Size = new Size(100, 0x20);
            this.tableToBeTested.Controls.Add(label2);
            label2.BringToFront();
            Label label3 = new Label();
            label3.Font = this.titleFont;
            label3.ForeColor = Color.White;
            label3.TextAlign = ContentAlignment.MiddleCenter;
            label3.BackColor = this.titleBackColor;
            label3.AutoSize = false;
            label3.Text = "仪器编号";
            label3.Location = new Point(300, 0);
            label3.Size = new Size(100, 0x20);
            this.tableToBeTested.Controls.Add(label3);
            label3.BringToFront();
            Label label4 = new Label();
            label4.Font = this.titleFont;
            label4.ForeColor = Color.White;
            label4.TextAlign = ContentAlignment.MiddleCenter;
            label4.BackColor = this.titleBackColor;
            label4.AutoSize = false;
            label4.Text = "联系人";
            label4.Location = new Point(0x1bc, 0);
            label4.Size = new Size(100, 0x20);
            this.tableToBeTested.Controls.Add(label4);
            label4.BringToFront();
            Label label5 = new Label();
            label5.Font = this.titleFont;
            label5.ForeColor = Color.White;
            label5.TextAlign = ContentAlignment.MiddleCenter;
            label5.BackColor = this.titleBackColor;
            label5.AutoSize = false;
            label5.Text = "送检单位";
            label5.Location = new Point(0x25a, 0);
            label5.Size = new Size(120, 0x20);
            this.tableToBeTested.Controls.Add(label5);
            label5.BringToFront();
            this.totalCount = 0;
            this.currentPage = 1;
            this.pageCount = 0;
            this.limitCount = 4;
            // This column order fixes the cell indexes tableToBeTested_CellDoubleClick reads: 0
            // id, 1 devName, 2 devTypeName, 3 devCode, 4 customerName, 5 customerDev.
            this.devToBeTestedTable = new DataTable();
            this.devToBeTestedTable.Columns.Add("id", Type.GetType("System.String"));
            this.devToBeTestedTable.Columns.Add("devName", Type.GetType("System.String"));
            this.devToBeTestedTable.Columns.Add("devTypeName", Type.GetType("System.String"));
            this.devToBeTestedTable.Columns.Add("devCode", Type.GetType("System.String"));
            this.devToBeTestedTable.Columns.Add("customerName", Type.GetType("System.String"));
            this.devToBeTestedTable.Columns.Add("customerDev", Type.GetType("System.String"));
        }

        /// <summary>
        /// Designer layout. Controls added first sit highest in z-order, so panel1 to panel5 lie
        /// over dataGridView_Channel, which lies over dataGridView_Channel_old. Each panel is
        /// centred on its row: with the grid at y 10, a 30-pixel header and 74-pixel (0x4a) rows,
        /// row n's centre is 10+30+74(n-1)+37, giving 77 for row 1 and 151 for row 2. panel1 at y
        /// 62 and panel2 at y 136 are 30 high, so their centres are also 77 and 151. RowTemplate
        /// NullValue makes empty pending cells show "-".
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            this.panel_toTestDev = new Panel();
            this.labelNodata = new Label();
            this.btnNext = new Button();
            this.btnPre = new Button();
            this.textBoxPage = new TextBox();
            this.label_pageInfo = new Label();
            this.tableToBeTested = new DataGridView();
            this.panelBase = new Panel();
            this.label_receiverStatus = new Label();
            this.label_clockStatus = new Label();
            this.label_receiver = new Label();
            this.label2 = new Label();
            this.labelBase = new Label();
            this.panel_channelList = new Panel();
            this.panel5 = new Panel();
            this.pic_ageRate_5 = new PictureBox();
            this.pic_stability_5 = new PictureBox();
            this.pic_accuracy_5 = new PictureBox();
            this.pic_bootFeature_5 = new PictureBox();
            this.panel4 = new Panel();
            this.pic_ageRate_4 = new PictureBox();
            this.pic_stability_4 = new PictureBox();
            this.pic_accuracy_4 = new PictureBox();
            this.pic_bootFeature_4 = new PictureBox();
            this.panel3 = new Panel();
            this.pic_ageRate_3 = new PictureBox();
            this.pic_stability_3 = new PictureBox();
            this.pic_accuracy_3 = new PictureBox();
            this.pic_bootFeature_3 = new PictureBox();
            this.panel2 = new Panel();
            this.pic_ageRate_2 = new PictureBox();
            this.pic_stability_2 = new PictureBox();
            this.pic_accuracy_2 = new PictureBox();
            this.pic_bootFeature_2 = new PictureBox();
            this.panel1 = new Panel();
            this.pic_ageRate_1 = new PictureBox();
            this.pic_stability_1 = new PictureBox();
            this.pic_accuracy_1 = new PictureBox();
            this.pic_bootFeature_1 = new PictureBox();
            this.dataGridView_Channel_old = new DataGridView();
            this.dataGridView_Channel = new MyDataGridView();
            this.panel_toTestDev.SuspendLayout();
            ((ISupportInitialize) this.tableToBeTested).BeginInit();
            this.panelBase.SuspendLayout();
            this.panel_channelList.SuspendLayout();
            this.panel5.SuspendLayout();
            ((ISupportInitialize) this.pic_ageRate_5).BeginInit();
            ((ISupportInitialize) this.pic_stability_5).BeginInit();
            ((ISupportInitialize) this.pic_accuracy_5).BeginInit();
            ((ISupportInitialize) this.pic_bootFeature_5).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize) this.pic_ageRate_4).BeginInit();
            ((ISupportInitialize) this.pic_stability_4).BeginInit();
            ((ISupportInitialize) this.pic_accuracy_4).BeginInit();
            ((ISupportInitialize) this.pic_bootFeature_4).BeginInit();
            this.panel3.SuspendLayout();
            ((ISupportInitialize) this.pic_ageRate_3).BeginInit();
            ((ISupportInitialize) this.pic_stability_3).BeginInit();
            ((ISupportInitialize) this.pic_accuracy_3).BeginInit();
            ((ISupportInitialize) this.pic_bootFeature_3).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize) this.pic_ageRate_2).BeginInit();
            ((ISupportInitialize) this.pic_stability_2).BeginInit();
            ((ISupportInitialize) this.pic_accuracy_2).BeginInit();
            ((ISupportInitialize) this.pic_bootFeature_2).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.pic_ageRate_1).BeginInit();
            ((ISupportInitialize) this.pic_stability_1).BeginInit();
            ((ISupportInitialize) this.pic_accuracy_1).BeginInit();
            ((ISupportInitialize) this.pic_bootFeature_1).BeginInit();
            ((ISupportInitialize) this.dataGridView_Channel_old).BeginInit();
            ((ISupportInitialize) this.dataGridView_Channel).BeginInit();
            base.SuspendLayout();
            this.panel_toTestDev.BackgroundImage = Properties.Resources.bg_dev_tested;
            this.panel_toTestDev.Controls.Add(this.labelNodata);
            this.panel_toTestDev.Controls.Add(this.btnNext);
            this.panel_toTestDev.Controls.Add(this.btnPre);
            this.panel_toTestDev.Controls.Add(this.textBoxPage);
            this.panel_toTestDev.Controls.Add(this.label_pageInfo);
            this.panel_toTestDev.Controls.Add(this.tableToBeTested);
            this.panel_toTestDev.Location = new Point(230, 5);
            this.panel_toTestDev.Margin = new Padding(0);
            this.panel_toTestDev.Name = "panel_toTestDev";
            this.panel_toTestDev.Size = new Size(0x310, 0xde);
            this.panel_toTestDev.TabIndex = 3;
            this.labelNodata.BackColor = Color.Transparent;
            this.labelNodata.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.labelNodata.Location = new Point(10, 0x4e);
            this.labelNodata.Name = "labelNodata";
            this.labelNodata.Size = new Size(0x2fb, 50);
            this.labelNodata.TabIndex = 0x13b;
            this.labelNodata.Text = "没有待检测设备";
            this.labelNodata.TextAlign = ContentAlignment.MiddleCenter;
            this.labelNodata.Visible = false;
            this.btnNext.BackColor = Color.Transparent;
            this.btnNext.BackgroundImage = Properties.Resources.icon_page_next;
            this.btnNext.BackgroundImageLayout = ImageLayout.Center;
            this.btnNext.Cursor = Cursors.Hand;
            this.btnNext.Location = new Point(0x2db, 0xb8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(0x10, 0x10);
            this.btnNext.TabIndex = 0x13a;
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnPre.BackColor = Color.Transparent;
            this.btnPre.BackgroundImage = Properties.Resources.icon_page_pre;
            this.btnPre.BackgroundImageLayout = ImageLayout.Center;
            this.btnPre.Cursor = Cursors.Hand;
            this.btnPre.Location = new Point(677, 0xb8);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new Size(0x10, 0x10);
            this.btnPre.TabIndex = 0x13a;
            this.btnPre.UseVisualStyleBackColor = false;
            this.btnPre.Click += new EventHandler(this.btnPre_Click);
            this.textBoxPage.BorderStyle = BorderStyle.None;
            this.textBoxPage.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.textBoxPage.Location = new Point(0x2bf, 0xb8);
            this.textBoxPage.Name = "textBoxPage";
            this.textBoxPage.Size = new Size(0x15, 0x10);
            this.textBoxPage.TabIndex = 0x139;
            this.textBoxPage.Text = "1";
            this.textBoxPage.TextAlign = HorizontalAlignment.Center;
            this.label_pageInfo.AutoSize = true;
            this.label_pageInfo.BackColor = Color.Transparent;
            this.label_pageInfo.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label_pageInfo.Location = new Point(0x1fe, 0xb8);
            this.label_pageInfo.Name = "label_pageInfo";
            this.label_pageInfo.Size = new Size(0x89, 0x11);
            this.label_pageInfo.TabIndex = 0x138;
            this.label_pageInfo.Text = "共0条，每页0条，共0页";
            this.tableToBeTested.AllowUserToAddRows = false;
            this.tableToBeTested.AllowUserToDeleteRows = false;
            this.tableToBeTested.AllowUserToResizeColumns = false;
            this.tableToBeTested.AllowUserToResizeRows = false;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = Color.FromArgb(0xe8, 0xea, 0xee);
            style.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            style.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            style.SelectionBackColor = Color.FromArgb(0xe8, 0xea, 0xee);
            style.SelectionForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            this.tableToBeTested.AlternatingRowsDefaultCellStyle = style;
            this.tableToBeTested.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tableToBeTested.BackgroundColor = Color.White;
            this.tableToBeTested.BorderStyle = BorderStyle.None;
            this.tableToBeTested.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.tableToBeTested.ColumnHeadersHeight = 0x20;
            this.tableToBeTested.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tableToBeTested.GridColor = Color.WhiteSmoke;
            this.tableToBeTested.Location = new Point(10, 10);
            this.tableToBeTested.MultiSelect = false;
            this.tableToBeTested.Name = "tableToBeTested";
            this.tableToBeTested.RowHeadersVisible = false;
            this.tableToBeTested.RowHeadersWidth = 40;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = Color.White;
            style2.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            style2.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            style2.SelectionBackColor = Color.White;
            style2.SelectionForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            this.tableToBeTested.RowsDefaultCellStyle = style2;
            this.tableToBeTested.RowTemplate.DefaultCellStyle.NullValue = "-";
            this.tableToBeTested.RowTemplate.Height = 0x20;
            this.tableToBeTested.Size = new Size(0x2fc, 0xa7);
            this.tableToBeTested.TabIndex = 0;
            this.tableToBeTested.CellDoubleClick += new DataGridViewCellEventHandler(this.tableToBeTested_CellDoubleClick);
            this.panelBase.BackgroundImage = Properties.Resources.bg_status_base;
            this.panelBase.Controls.Add(this.label_receiverStatus);
            this.panelBase.Controls.Add(this.label_clockStatus);
            this.panelBase.Controls.Add(this.label_receiver);
            this.panelBase.Controls.Add(this.label2);
            this.panelBase.Controls.Add(this.labelBase);
            this.panelBase.Location = new Point(10, 5);
            this.panelBase.Margin = new Padding(0);
            this.panelBase.Name = "panelBase";
            this.panelBase.Size = new Size(220, 0xde);
            this.panelBase.TabIndex = 0;
            this.label_receiverStatus.BackColor = Color.Transparent;
            this.label_receiverStatus.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.label_receiverStatus.ForeColor = Color.Gray;
            this.label_receiverStatus.Location = new Point(0x63, 0x80);
            this.label_receiverStatus.Name = "label_receiverStatus";
            this.label_receiverStatus.Size = new Size(0x43, 0x19);
            this.label_receiverStatus.TabIndex = 3;
            this.label_receiverStatus.TextAlign = ContentAlignment.MiddleLeft;
            this.label_clockStatus.BackColor = Color.Transparent;
            this.label_clockStatus.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.label_clockStatus.ForeColor = Color.Gray;
            this.label_clockStatus.Location = new Point(100, 0x49);
            this.label_clockStatus.Name = "label_clockStatus";
            this.label_clockStatus.Size = new Size(0x41, 0x19);
            this.label_clockStatus.TabIndex = 2;
            this.label_clockStatus.TextAlign = ContentAlignment.MiddleLeft;
            this.label_receiver.BackColor = Color.Transparent;
            this.label_receiver.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.label_receiver.Location = new Point(0x1b, 0x80);
            this.label_receiver.Name = "label_receiver";
            this.label_receiver.Size = new Size(0x43, 0x19);
            this.label_receiver.TabIndex = 1;
            this.label_receiver.Text = "接收机：";
            this.label_receiver.TextAlign = ContentAlignment.MiddleRight;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.label2.Location = new Point(0x1d, 0x49);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x41, 0x19);
            this.label2.TabIndex = 1;
            this.label2.Text = "原子钟：";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.labelBase.BackColor = this.titleBackColor;
            this.labelBase.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.labelBase.ForeColor = Color.White;
            this.labelBase.Location = new Point(10, 10);
            this.labelBase.Name = "labelBase";
            this.labelBase.Size = new Size(200, 0x20);
            this.labelBase.TabIndex = 0;
            this.labelBase.Text = "基本信息";
            this.labelBase.TextAlign = ContentAlignment.MiddleCenter;
            this.panel_channelList.BackgroundImage = Properties.Resources.bg_dev_channel;
            this.panel_channelList.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel_channelList.Controls.Add(this.panel5);
            this.panel_channelList.Controls.Add(this.panel4);
            this.panel_channelList.Controls.Add(this.panel3);
            this.panel_channelList.Controls.Add(this.panel2);
            this.panel_channelList.Controls.Add(this.panel1);
            this.panel_channelList.Controls.Add(this.dataGridView_Channel);
            this.panel_channelList.Controls.Add(this.dataGridView_Channel_old);
            this.panel_channelList.Location = new Point(11, 0xe3);
            this.panel_channelList.Name = "panel_channelList";
            this.panel_channelList.Size = new Size(0x3ec, 420);
            this.panel_channelList.TabIndex = 4;
            this.panel5.BackColor = Color.FromArgb(0xc9, 0xcb, 0xd0);
            this.panel5.Controls.Add(this.pic_ageRate_5);
            this.panel5.Controls.Add(this.pic_stability_5);
            this.panel5.Controls.Add(this.pic_accuracy_5);
            this.panel5.Controls.Add(this.pic_bootFeature_5);
            this.panel5.Location = new Point(0x2cb, 358);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(250, 30);
            this.panel5.TabIndex = 0x155;
            this.panel5.DoubleClick += new EventHandler(this.panel5_DoubleClick);
            this.pic_ageRate_5.BackColor = Color.Transparent;
            this.pic_ageRate_5.BackgroundImageLayout = ImageLayout.Center;
            this.pic_ageRate_5.Location = new Point(0xe0, 9);
            this.pic_ageRate_5.Name = "pic_ageRate_5";
            this.pic_ageRate_5.Size = new Size(0x10, 0x10);
            this.pic_ageRate_5.TabIndex = 0x150;
            this.pic_ageRate_5.TabStop = false;
            this.pic_stability_5.BackColor = Color.Transparent;
            this.pic_stability_5.BackgroundImageLayout = ImageLayout.None;
            this.pic_stability_5.Location = new Point(12, 9);
            this.pic_stability_5.Name = "pic_stability_5";
            this.pic_stability_5.Size = new Size(0x10, 0x10);
            this.pic_stability_5.TabIndex = 0x14d;
            this.pic_stability_5.TabStop = false;
            this.pic_accuracy_5.BackColor = Color.Transparent;
            this.pic_accuracy_5.BackgroundImageLayout = ImageLayout.None;
            this.pic_accuracy_5.Location = new Point(0x4e, 9);
            this.pic_accuracy_5.Name = "pic_accuracy_5";
            this.pic_accuracy_5.Size = new Size(0x10, 0x10);
            this.pic_accuracy_5.TabIndex = 0x14e;
            this.pic_accuracy_5.TabStop = false;
            this.pic_bootFeature_5.BackColor = Color.Transparent;
            this.pic_bootFeature_5.BackgroundImageLayout = ImageLayout.None;
            this.pic_bootFeature_5.Location = new Point(152, 9);
            this.pic_bootFeature_5.Name = "pic_bootFeature_5";
            this.pic_bootFeature_5.Size = new Size(0x10, 0x10);
            this.pic_bootFeature_5.TabIndex = 0x14f;
            this.pic_bootFeature_5.TabStop = false;
            this.panel4.BackColor = Color.FromArgb(0xc9, 0xcb, 0xd0);
            this.panel4.Controls.Add(this.pic_ageRate_4);
            this.panel4.Controls.Add(this.pic_stability_4);
            this.panel4.Controls.Add(this.pic_accuracy_4);
            this.panel4.Controls.Add(this.pic_bootFeature_4);
            this.panel4.Location = new Point(0x2cb, 0x11c);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(250, 30);
            this.panel4.TabIndex = 340;
            this.panel4.DoubleClick += new EventHandler(this.panel4_DoubleClick);
            this.pic_ageRate_4.BackColor = Color.Transparent;
            this.pic_ageRate_4.BackgroundImageLayout = ImageLayout.Center;
            this.pic_ageRate_4.Location = new Point(0xe0, 8);
            this.pic_ageRate_4.Name = "pic_ageRate_4";
            this.pic_ageRate_4.Size = new Size(0x10, 0x10);
            this.pic_ageRate_4.TabIndex = 0x14c;
            this.pic_ageRate_4.TabStop = false;
            this.pic_stability_4.BackColor = Color.Transparent;
            this.pic_stability_4.BackgroundImageLayout = ImageLayout.Center;
            this.pic_stability_4.Location = new Point(12, 8);
            this.pic_stability_4.Name = "pic_stability_4";
            this.pic_stability_4.Size = new Size(0x10, 0x10);
            this.pic_stability_4.TabIndex = 0x149;
            this.pic_stability_4.TabStop = false;
            this.pic_accuracy_4.BackColor = Color.Transparent;
            this.pic_accuracy_4.BackgroundImageLayout = ImageLayout.None;
            this.pic_accuracy_4.Location = new Point(0x4e, 8);
            this.pic_accuracy_4.Name = "pic_accuracy_4";
            this.pic_accuracy_4.Size = new Size(0x10, 0x10);
            this.pic_accuracy_4.TabIndex = 330;
            this.pic_accuracy_4.TabStop = false;
            this.pic_bootFeature_4.BackColor = Color.Transparent;
            this.pic_bootFeature_4.BackgroundImageLayout = ImageLayout.None;
            this.pic_bootFeature_4.Location = new Point(152, 8);
            this.pic_bootFeature_4.Name = "pic_bootFeature_4";
            this.pic_bootFeature_4.Size = new Size(0x10, 0x10);
            this.pic_bootFeature_4.TabIndex = 0x14b;
            this.pic_bootFeature_4.TabStop = false;
            this.panel3.BackColor = Color.FromArgb(0xc9, 0xcb, 0xd0);
            this.panel3.Controls.Add(this.pic_ageRate_3);
            this.panel3.Controls.Add(this.pic_stability_3);
            this.panel3.Controls.Add(this.pic_accuracy_3);
            this.panel3.Controls.Add(this.pic_bootFeature_3);
            this.panel3.Location = new Point(0x2cb, 210);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(250, 30);
            this.panel3.TabIndex = 0x153;
            this.panel3.DoubleClick += new EventHandler(this.panel3_DoubleClick);
            this.pic_ageRate_3.BackColor = Color.Transparent;
            this.pic_ageRate_3.BackgroundImageLayout = ImageLayout.Center;
            this.pic_ageRate_3.Location = new Point(0xe0, 8);
            this.pic_ageRate_3.Name = "pic_ageRate_3";
            this.pic_ageRate_3.Size = new Size(0x10, 0x10);
            this.pic_ageRate_3.TabIndex = 0x148;
            this.pic_ageRate_3.TabStop = false;
            this.pic_stability_3.BackColor = Color.Transparent;
            this.pic_stability_3.BackgroundImageLayout = ImageLayout.None;
            this.pic_stability_3.Location = new Point(12, 8);
            this.pic_stability_3.Name = "pic_stability_3";
            this.pic_stability_3.Size = new Size(0x10, 0x10);
            this.pic_stability_3.TabIndex = 0x145;
            this.pic_stability_3.TabStop = false;
            this.pic_accuracy_3.BackColor = Color.Transparent;
            this.pic_accuracy_3.BackgroundImageLayout = ImageLayout.None;
            this.pic_accuracy_3.Location = new Point(0x4e, 8);
            this.pic_accuracy_3.Name = "pic_accuracy_3";
            this.pic_accuracy_3.Size = new Size(0x10, 0x10);
            this.pic_accuracy_3.TabIndex = 0x146;
            this.pic_accuracy_3.TabStop = false;
            this.pic_bootFeature_3.BackColor = Color.Transparent;
            this.pic_bootFeature_3.BackgroundImageLayout = ImageLayout.None;
            this.pic_bootFeature_3.Location = new Point(0x97, 8);
            this.pic_bootFeature_3.Name = "pic_bootFeature_3";
            this.pic_bootFeature_3.Size = new Size(0x10, 0x10);
            this.pic_bootFeature_3.TabIndex = 0x147;
            this.pic_bootFeature_3.TabStop = false;
            this.panel2.BackColor = Color.FromArgb(0xc9, 0xcb, 0xd0);
            this.panel2.Controls.Add(this.pic_ageRate_2);
            this.panel2.Controls.Add(this.pic_stability_2);
            this.panel2.Controls.Add(this.pic_accuracy_2);
            this.panel2.Controls.Add(this.pic_bootFeature_2);
            this.panel2.Location = new Point(0x2cb, 0x88);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(250, 30);
            this.panel2.TabIndex = 0x152;
            this.panel2.DoubleClick += new EventHandler(this.panel2_DoubleClick);
            this.pic_ageRate_2.BackColor = Color.Transparent;
            this.pic_ageRate_2.BackgroundImageLayout = ImageLayout.Center;
            this.pic_ageRate_2.Location = new Point(0xe0, 7);
            this.pic_ageRate_2.Name = "pic_ageRate_2";
            this.pic_ageRate_2.Size = new Size(0x10, 0x10);
            this.pic_ageRate_2.TabIndex = 0x144;
            this.pic_ageRate_2.TabStop = false;
            this.pic_stability_2.BackColor = Color.Transparent;
            this.pic_stability_2.BackgroundImageLayout = ImageLayout.None;
            this.pic_stability_2.Location = new Point(12, 7);
            this.pic_stability_2.Name = "pic_stability_2";
            this.pic_stability_2.Size = new Size(0x10, 0x10);
            this.pic_stability_2.TabIndex = 0x141;
            this.pic_stability_2.TabStop = false;
            this.pic_accuracy_2.BackColor = Color.Transparent;
            this.pic_accuracy_2.BackgroundImageLayout = ImageLayout.None;
            this.pic_accuracy_2.Location = new Point(0x4e, 7);
            this.pic_accuracy_2.Name = "pic_accuracy_2";
            this.pic_accuracy_2.Size = new Size(0x10, 0x10);
            this.pic_accuracy_2.TabIndex = 0x142;
            this.pic_accuracy_2.TabStop = false;
            this.pic_bootFeature_2.BackColor = Color.Transparent;
            this.pic_bootFeature_2.BackgroundImageLayout = ImageLayout.None;
            this.pic_bootFeature_2.Location = new Point(0x97, 7);
            this.pic_bootFeature_2.Name = "pic_bootFeature_2";
            this.pic_bootFeature_2.Size = new Size(0x10, 0x10);
            this.pic_bootFeature_2.TabIndex = 0x143;
            this.pic_bootFeature_2.TabStop = false;
            this.panel1.BackColor = Color.FromArgb(0xc9, 0xcb, 0xd0);
            this.panel1.Controls.Add(this.pic_ageRate_1);
            this.panel1.Controls.Add(this.pic_stability_1);
            this.panel1.Controls.Add(this.pic_accuracy_1);
            this.panel1.Controls.Add(this.pic_bootFeature_1);
            this.panel1.Location = new Point(0x2cb, 0x3e);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(250, 30);
            this.panel1.TabIndex = 0x151;
            this.panel1.DoubleClick += new EventHandler(this.panel1_DoubleClick);
            this.pic_ageRate_1.BackColor = Color.Transparent;
            this.pic_ageRate_1.BackgroundImageLayout = ImageLayout.Center;
            this.pic_ageRate_1.Location = new Point(0xe0, 8);
            this.pic_ageRate_1.Name = "pic_ageRate_1";
            this.pic_ageRate_1.Size = new Size(0x10, 0x10);
            this.pic_ageRate_1.TabIndex = 320;
            this.pic_ageRate_1.TabStop = false;
            this.pic_stability_1.BackColor = Color.Transparent;
            this.pic_stability_1.BackgroundImageLayout = ImageLayout.None;
            this.pic_stability_1.Location = new Point(12, 8);
            this.pic_stability_1.Name = "pic_stability_1";
            this.pic_stability_1.Size = new Size(0x10, 0x10);
            this.pic_stability_1.TabIndex = 0x13d;
            this.pic_stability_1.TabStop = false;
            this.pic_accuracy_1.BackColor = Color.Transparent;
            this.pic_accuracy_1.BackgroundImageLayout = ImageLayout.None;
            this.pic_accuracy_1.Location = new Point(0x4e, 8);
            this.pic_accuracy_1.Name = "pic_accuracy_1";
            this.pic_accuracy_1.Size = new Size(0x10, 0x10);
            this.pic_accuracy_1.TabIndex = 0x13e;
            this.pic_accuracy_1.TabStop = false;
            this.pic_bootFeature_1.BackColor = Color.Transparent;
            this.pic_bootFeature_1.BackgroundImageLayout = ImageLayout.None;
            this.pic_bootFeature_1.Location = new Point(150, 8);
            this.pic_bootFeature_1.Name = "pic_bootFeature_1";
            this.pic_bootFeature_1.Size = new Size(0x10, 0x10);
            this.pic_bootFeature_1.TabIndex = 0x13f;
            this.pic_bootFeature_1.TabStop = false;
            this.dataGridView_Channel_old.AllowUserToAddRows = false;
            this.dataGridView_Channel_old.AllowUserToDeleteRows = false;
            this.dataGridView_Channel_old.AllowUserToResizeColumns = false;
            this.dataGridView_Channel_old.AllowUserToResizeRows = false;
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style3.BackColor = Color.FromArgb(0xc9, 0xcb, 0xd0);
            style3.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            style3.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            style3.SelectionBackColor = Color.Transparent;
            style3.SelectionForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            this.dataGridView_Channel_old.AlternatingRowsDefaultCellStyle = style3;
            this.dataGridView_Channel_old.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Channel_old.BackgroundColor = Color.White;
            this.dataGridView_Channel_old.BorderStyle = BorderStyle.None;
            this.dataGridView_Channel_old.CellBorderStyle = DataGridViewCellBorderStyle.SunkenHorizontal;
            this.dataGridView_Channel_old.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.dataGridView_Channel_old.ColumnHeadersHeight = 30;
            this.dataGridView_Channel_old.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            style4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style4.BackColor = SystemColors.Window;
            style4.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style4.ForeColor = SystemColors.ControlText;
            style4.SelectionBackColor = SystemColors.Highlight;
            style4.SelectionForeColor = SystemColors.HighlightText;
            style4.WrapMode = DataGridViewTriState.True;
            this.dataGridView_Channel_old.DefaultCellStyle = style4;
            this.dataGridView_Channel_old.GridColor = Color.DarkGray;
            this.dataGridView_Channel_old.Location = new Point(11, 10);
            this.dataGridView_Channel_old.Margin = new Padding(0);
            this.dataGridView_Channel_old.MultiSelect = false;
            this.dataGridView_Channel_old.Name = "dataGridView_Channel_old";
            this.dataGridView_Channel_old.RowHeadersVisible = false;
            this.dataGridView_Channel_old.RowHeadersWidth = 30;
            style5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style5.BackColor = Color.FromArgb(0xc9, 0xcb, 0xd0);
            style5.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            style5.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            style5.SelectionBackColor = Color.Transparent;
            style5.SelectionForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            this.dataGridView_Channel_old.RowsDefaultCellStyle = style5;
            this.dataGridView_Channel_old.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.Transparent;
            this.dataGridView_Channel_old.RowTemplate.Height = 0x4a;
            this.dataGridView_Channel_old.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridView_Channel_old.Size = new Size(0x3d8, 400);
            this.dataGridView_Channel_old.TabIndex = 0;
            this.dataGridView_Channel_old.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView_Channel_CellDoubleClick);
            this.dataGridView_Channel_old.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_Channel_RowPostPaint);
            this.dataGridView_Channel.AllowUserToAddRows = false;
            this.dataGridView_Channel.AllowUserToDeleteRows = false;
            this.dataGridView_Channel.AllowUserToResizeColumns = false;
            this.dataGridView_Channel.AllowUserToResizeRows = false;
            style6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style6.BackColor = Color.FromArgb(0xc9, 0xcb, 0xd0);
            style6.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style6.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            style6.SelectionBackColor = Color.Transparent;
            style6.SelectionForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            this.dataGridView_Channel.AlternatingRowsDefaultCellStyle = style6;
            this.dataGridView_Channel.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Channel.BackgroundColor = Color.White;
            this.dataGridView_Channel.BorderStyle = BorderStyle.None;
            this.dataGridView_Channel.CellBorderStyle = DataGridViewCellBorderStyle.SunkenHorizontal;
            this.dataGridView_Channel.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.dataGridView_Channel.ColumnHeadersHeight = 30;
            this.dataGridView_Channel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            style7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style7.BackColor = SystemColors.Window;
            style7.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style7.ForeColor = SystemColors.ControlText;
            style7.SelectionBackColor = SystemColors.Highlight;
            style7.SelectionForeColor = SystemColors.HighlightText;
            style7.WrapMode = DataGridViewTriState.True;
            this.dataGridView_Channel.DefaultCellStyle = style7;
            this.dataGridView_Channel.GridColor = Color.DarkGray;
            this.dataGridView_Channel.Location = new Point(11, 10);
            this.dataGridView_Channel.Margin = new Padding(0);
            this.dataGridView_Channel.MultiSelect = false;
            this.dataGridView_Channel.Name = "dataGridView_Channel";
            this.dataGridView_Channel.RowHeadersVisible = false;
            this.dataGridView_Channel.RowHeadersWidth = 30;
            style8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style8.BackColor = Color.FromArgb(0xc9, 0xcb, 0xd0);
            style8.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style8.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            style8.SelectionBackColor = Color.Transparent;
            style8.SelectionForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            this.dataGridView_Channel.RowsDefaultCellStyle = style8;
            this.dataGridView_Channel.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.Transparent;
            this.dataGridView_Channel.RowTemplate.Height = 0x4a;
            this.dataGridView_Channel.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridView_Channel.Size = new Size(0x3d8, 400);
            this.dataGridView_Channel.TabIndex = 0x156;
            this.dataGridView_Channel.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView_Channel_CellDoubleClick_1);
            this.dataGridView_Channel.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_Channel_RowPostPaint_1);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            // No font scaling: the indicator panels must stay where the column widths set in
            // LoadChannelStatus put their columns (under Mono the font scaling moved them).
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(0xe8, 0xea, 0xee);
            base.Controls.Add(this.panel_toTestDev);
            base.Controls.Add(this.panelBase);
            base.Controls.Add(this.panel_channelList);
            base.Margin = new Padding(0);
            base.Name = "HomeCtrlForm";
            base.Size = new Size(0x400, 0x28e);
            base.Load += new EventHandler(this.HomeCtrlForm_Load);
            this.panel_toTestDev.ResumeLayout(false);
            this.panel_toTestDev.PerformLayout();
            ((ISupportInitialize) this.tableToBeTested).EndInit();
            this.panelBase.ResumeLayout(false);
            this.panel_channelList.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize) this.pic_ageRate_5).EndInit();
            ((ISupportInitialize) this.pic_stability_5).EndInit();
            ((ISupportInitialize) this.pic_accuracy_5).EndInit();
            ((ISupportInitialize) this.pic_bootFeature_5).EndInit();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize) this.pic_ageRate_4).EndInit();
            ((ISupportInitialize) this.pic_stability_4).EndInit();
            ((ISupportInitialize) this.pic_accuracy_4).EndInit();
            ((ISupportInitialize) this.pic_bootFeature_4).EndInit();
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize) this.pic_ageRate_3).EndInit();
            ((ISupportInitialize) this.pic_stability_3).EndInit();
            ((ISupportInitialize) this.pic_accuracy_3).EndInit();
            ((ISupportInitialize) this.pic_bootFeature_3).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize) this.pic_ageRate_2).EndInit();
            ((ISupportInitialize) this.pic_stability_2).EndInit();
            ((ISupportInitialize) this.pic_accuracy_2).EndInit();
            ((ISupportInitialize) this.pic_bootFeature_2).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize) this.pic_ageRate_1).EndInit();
            ((ISupportInitialize) this.pic_stability_1).EndInit();
            ((ISupportInitialize) this.pic_accuracy_1).EndInit();
            ((ISupportInitialize) this.pic_bootFeature_1).EndInit();
            ((ISupportInitialize) this.dataGridView_Channel_old).EndInit();
            ((ISupportInitialize) this.dataGridView_Channel).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Rebuilds channelsTable and channelFreeList from getDeviceByChannel and rebinds the
        /// channel grid. Five blank rows are added first, so a view for channel "n" can be written
        /// straight into row n-1. Every channel left in channelFreeList is then marked "空闲".
        /// Everything runs under the obj lock in one try block. A failure before the DataSource
        /// assignment is only logged and leaves the grid bound to the previous table, while
        /// channelFreeList may already be partly rebuilt.
        /// </summary>
        public void LoadChannelStatus()
        {
            try
            {
                lock (this.obj)
                {
                    this.channelsTable = new DataTable();
                    this.channelsTable.Columns.Add("channelNo", Type.GetType("System.String"));
                    this.channelsTable.Columns.Add("devName", Type.GetType("System.String"));
                    this.channelsTable.Columns.Add("devCode", Type.GetType("System.String"));
                    this.channelsTable.Columns.Add("customComp", Type.GetType("System.String"));
                    this.channelsTable.Columns.Add("startTime", Type.GetType("System.String"));
                    this.channelsTable.Columns.Add("endTime", Type.GetType("System.String"));
                    this.channelsTable.Columns.Add("channelStatus", Type.GetType("System.String"));
                    this.channelsTable.Columns.Add("stablility", Type.GetType("System.String"));
                    this.channelsTable.Columns.Add("accuracy", Type.GetType("System.String"));
                    this.channelsTable.Columns.Add("startup", Type.GetType("System.String"));
                    this.channelsTable.Columns.Add("agingRate", Type.GetType("System.String"));
                    this.channelsTable.Columns.Add("deviceId", Type.GetType("System.Int64"));
                    this.channelsTable.Columns.Add("deviceItemId", Type.GetType("System.Int64"));
                    this.listChannelStatus = this.deviceService.getDeviceByChannel();
                    this.channelsTable.Rows.Add(this.channelsTable.NewRow());
                    this.channelsTable.Rows.Add(this.channelsTable.NewRow());
                    this.channelsTable.Rows.Add(this.channelsTable.NewRow());
                    this.channelsTable.Rows.Add(this.channelsTable.NewRow());
                    this.channelsTable.Rows.Add(this.channelsTable.NewRow());
                    // Cleared and refilled in place, so every holder of the list, such as the
                    // combo box bound in tableToBeTested_CellDoubleClick, keeps the same object.
                    channelFreeList.Clear();
                    channelFreeList.Add("1");
                    channelFreeList.Add("2");
                    channelFreeList.Add("3");
                    channelFreeList.Add("4");
                    channelFreeList.Add("5");
                    if ((this.listChannelStatus != null) && (this.listChannelStatus.Count > 0))
                    {
                        foreach (DeviceView view in this.listChannelStatus)
                        {
                            // A view with no channel fills no row, and no number is removed from
                            // channelFreeList for it.
                            if (string.IsNullOrEmpty(view.Channel))
                            {
                                continue;
                            }
                            channelFreeList.Remove(view.Channel);
                            // Example: Channel "3" removes "3" from channelFreeList and fills row
                            // index 2. A Channel that is not a number, or lies outside 1 to 5,
                            // throws here or at the row indexer and ends the load in the catch.
                            int rowIndex = Convert.ToInt32(view.Channel) - 1;
                            this.channelsTable.Rows[rowIndex]["channelNo"] = view.Channel;
                            this.channelsTable.Rows[rowIndex]["devName"] = view.DevName;
                            this.channelsTable.Rows[rowIndex]["devCode"] = view.DevCode;
                            this.channelsTable.Rows[rowIndex]["customComp"] = view.CustomerDev;
                            this.channelsTable.Rows[rowIndex]["startTime"] = view.StartTime;
                            this.channelsTable.Rows[rowIndex]["endTime"] = view.EndTime;
                            // cellDoubleClick compares column 6 with this exact text to recognise
                            // an occupied channel.
                            this.channelsTable.Rows[rowIndex]["channelStatus"] = "占用";
                            this.channelsTable.Rows[rowIndex]["deviceId"] = view.Id;
                            this.channelsTable.Rows[rowIndex]["deviceItemId"] = view.DetectionItemId;
                            // Each of the four indicator values picks an image: "-3" the line,
                            // "-2" the grey dot, "-1" the orange dot, anything else the green dot.
                            // A null value throws NullReferenceException and ends the load.
                            // Pictures of channels that are now free are not reset here, because
                            // the row paint handlers hide their panel instead.
                            if (view.Stability.Equals("-3"))
                            {
                                this.Controls.Find("pic_stability_" + view.Channel, true)[0].BackgroundImage = Properties.Resources.line;
                            }
                            else if (view.Stability.Equals("-2"))
                            {
                                this.Controls.Find("pic_stability_" + view.Channel, true)[0].BackgroundImage = Properties.Resources.dot_gray;
                            }
                            else if (view.Stability.Equals("-1"))
                            {
                                this.Controls.Find("pic_stability_" + view.Channel, true)[0].BackgroundImage = Properties.Resources.dot_orange;
                            }
                            else
                            {
                                this.Controls.Find("pic_stability_" + view.Channel, true)[0].BackgroundImage = Properties.Resources.dot_green;
                            }
                            if (view.Accuracy.Equals("-3"))
                            {
                                this.Controls.Find("pic_accuracy_" + view.Channel, true)[0].BackgroundImage = Properties.Resources.line;
                            }
                            else if (view.Accuracy.Equals("-2"))
                            {
                                this.Controls.Find("pic_accuracy_" + view.Channel, true)[0].BackgroundImage = Properties.Resources.dot_gray;
                            }
                            else if (view.Accuracy.Equals("-1"))
                            {
                                this.Controls.Find("pic_accuracy_" + view.Channel, true)[0].BackgroundImage = Properties.Resources.dot_orange;
                            }
                            else
                            {
                                this.Controls.Find("pic_accuracy_" + view.Channel, true)[0].BackgroundImage = Properties.Resources.dot_green;
                            }
                            if (view.AgeRate.Equals("-3"))
                            {
                                this.Controls.Find("pic_ageRate_" + view.Channel, true)[0].BackgroundImage = Properties.Resources.line;
                            }
                            else if (view.AgeRate.Equals("-2"))
                            {
                                this.Controls.Find("pic_ageRate_" + view.Channel, true)[0].BackgroundImage = Properties.Resources.dot_gray;
                            }
                            else if (view.AgeRate.Equals("-1"))
                            {
                                this.Controls.Find("pic_ageRate_" + view.Channel, true)[0].BackgroundImage = Properties.Resources.dot_orange;
                            }
                            else
                            {
                                this.Controls.Find("pic_ageRate_" + view.Channel, true)[0].BackgroundImage = Properties.Resources.dot_green;
                            }
                            if (view.BootFeature.Equals("-3"))
                            {
                                this.Controls.Find("pic_bootFeature_" + view.Channel, true)[0].BackgroundImage = Properties.Resources.line;
                            }
                            else if (view.BootFeature.Equals("-2"))
                            {
                                this.Controls.Find("pic_bootFeature_" + view.Channel, true)[0].BackgroundImage = Properties.Resources.dot_gray;
                            }
                            else if (view.BootFeature.Equals("-1"))
                            {
                                this.Controls.Find("pic_bootFeature_" + view.Channel, true)[0].BackgroundImage = Properties.Resources.dot_orange;
                            }
                            else
                            {
                                this.Controls.Find("pic_bootFeature_" + view.Channel, true)[0].BackgroundImage = Properties.Resources.dot_green;
                            }
                        }
                    }
                    else
                    {
                        // With no views the blank rows are dropped and five free rows added with
                        // nine values each; startup, agingRate, deviceId and deviceItemId stay
                        // DBNull.
                        this.channelsTable.Rows.Clear();
                        this.channelsTable.Rows.Add(new object[] { "1", "", "", "", "", "", "空闲", "", "" });
                        this.channelsTable.Rows.Add(new object[] { "2", "", "", "", "", "", "空闲", "", "" });
                        this.channelsTable.Rows.Add(new object[] { "3", "", "", "", "", "", "空闲", "", "" });
                        this.channelsTable.Rows.Add(new object[] { "4", "", "", "", "", "", "空闲", "", "" });
                        this.channelsTable.Rows.Add(new object[] { "5", "", "", "", "", "", "空闲", "", "" });
                    }
                    // Writes the channel number and the free text into each free row; in the
                    // no-views case this rewrites values already there.
                    foreach (string str in channelFreeList)
                    {
                        this.channelsTable.Rows[Convert.ToInt32(str) - 1]["channelNo"] = str;
                        this.channelsTable.Rows[Convert.ToInt32(str) - 1]["channelStatus"] = "空闲";
                    }
                    // Binding generates the columns in Columns.Add order, so indexes 11 and 12 are
                    // deviceId and deviceItemId; they are hidden but cellDoubleClick still reads
                    // them.
                    this.dataGridView_Channel.DataSource = this.channelsTable;
                    this.dataGridView_Channel.Columns[11].Visible = false;
                    this.dataGridView_Channel.Columns[12].Visible = false;
                    // These widths are the ones InitTableChannel's header labels and the
                    // designer's indicator panels are placed against.
                    this.dataGridView_Channel.Columns[0].Width = 70;
                    this.dataGridView_Channel.Columns[1].Width = 110;
                    this.dataGridView_Channel.Columns[2].Width = 120;
                    this.dataGridView_Channel.Columns[3].Width = 120;
                    this.dataGridView_Channel.Columns[4].Width = 100;
                    this.dataGridView_Channel.Columns[5].Width = 100;
                    this.dataGridView_Channel.Columns[6].Width = 0x40;
                    this.dataGridView_Channel.Columns[7].Width = 0x4b;
                    this.dataGridView_Channel.Columns[8].Width = 0x4b;
                    this.dataGridView_Channel.Columns[9].Width = 0x4b;
                    this.dataGridView_Channel.Columns[10].Width = 0x4b;
                    this.dataGridView_Channel.Columns[0].ReadOnly = true;
                    this.dataGridView_Channel.Columns[1].ReadOnly = true;
                    this.dataGridView_Channel.Columns[2].ReadOnly = true;
                    this.dataGridView_Channel.Columns[3].ReadOnly = true;
                    this.dataGridView_Channel.Columns[4].ReadOnly = true;
                    this.dataGridView_Channel.Columns[5].ReadOnly = true;
                    this.dataGridView_Channel.Columns[6].ReadOnly = true;
                    this.dataGridView_Channel.Columns[7].ReadOnly = true;
                    this.dataGridView_Channel.Columns[8].ReadOnly = true;
                    this.dataGridView_Channel.Columns[9].ReadOnly = true;
                    this.dataGridView_Channel.Columns[10].ReadOnly = true;
                }
            }
            catch (Exception exception)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "LoadChannelStatus 错误：" + exception.Message);
            }
        }

        /// <summary>
        /// Fetches one page of pending devices and shows it, or shows labelNodata when the page is
        /// empty. Both service calls pass five empty strings and "1" as their filter arguments.
        /// There is no try block or lock here, so a service exception reaches the caller.
        /// </summary>
        public void LoadDevToBeTested()
        {
            // The bound table is emptied before the query, so the grid stays empty if either call
            // throws.
            this.devToBeTestedTable.Rows.Clear();
            this.totalCount = this.deviceService.getTotalCount("", "", "", "", "", "1");
            List<DeviceDto> list = this.deviceService.searchPage("", "", "", "", "", "1", this.currentPage, this.limitCount);
            if ((list != null) && (list.Count > 0))
            {
                // Ceiling division: totalCount 10 with limitCount 4 gives 10/4 = 2, plus 1 for the
                // remainder of 2, so 3 pages; totalCount 8 gives exactly 2.
                this.pageCount = this.totalCount / this.limitCount;
                if (this.totalCount % this.limitCount != 0)
                {
                    this.pageCount++;
                }
                // setPageLabel also writes currentPage into textBoxPage, which is where the paging
                // buttons read the page back.
                this.setPageLabel();
                foreach (DeviceDto dto in list)
                {
                    this.devToBeTestedTable.Rows.Add(new object[] { dto.Id, dto.DevName, dto.DevTypeName, dto.DevCode, dto.CustomerName, dto.CustomerDev });
                }
                this.tableToBeTested.Visible = true;
                this.labelNodata.Visible = false;
                this.tableToBeTested.DataSource = this.devToBeTestedTable;
                // Column indexes follow devToBeTestedTable's column order; column 0, the id, is
                // kept but hidden.
                this.tableToBeTested.Columns[0].Visible = false;
                this.tableToBeTested.Columns[1].Width = 140;
                this.tableToBeTested.Columns[2].Width = 140;
                this.tableToBeTested.Columns[3].Width = 140;
                this.tableToBeTested.Columns[4].Width = 140;
                this.tableToBeTested.Columns[5].Width = 200;
                this.tableToBeTested.Columns[0].ReadOnly = true;
                this.tableToBeTested.Columns[1].ReadOnly = true;
                this.tableToBeTested.Columns[2].ReadOnly = true;
                this.tableToBeTested.Columns[3].ReadOnly = true;
                this.tableToBeTested.Columns[4].ReadOnly = true;
                this.tableToBeTested.Columns[5].ReadOnly = true;
            }
            else
            {
                // An empty page, whether because no devices exist or because currentPage is past
                // the end, hides the grid and leaves pageCount and the page label as they were.
                this.tableToBeTested.Visible = false;
                this.labelNodata.Visible = true;
            }
        }

        /// <summary>
        /// Recomputes channelFreeList from getDeviceByChannel without touching channelsTable or the
        /// grid, so row colours and panels follow only when the row paint handlers next run. Unlike
        /// LoadChannelStatus it does not skip views with an empty channel, since removing a value
        /// that is not in the list does nothing.
        /// </summary>
        public void refreshChannelList()
        {
            try
            {
                lock (this.obj)
                {
                    channelFreeList.Clear();
                    channelFreeList.Add("1");
                    channelFreeList.Add("2");
                    channelFreeList.Add("3");
                    channelFreeList.Add("4");
                    channelFreeList.Add("5");
                    this.listChannelStatus = this.deviceService.getDeviceByChannel();
                    if ((this.listChannelStatus != null) && (this.listChannelStatus.Count > 0))
                    {
                        foreach (DeviceView view in this.listChannelStatus)
                        {
                            channelFreeList.Remove(view.Channel);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "refreshChannelList 错误：" + exception.Message);
            }
        }

        /// <summary>
        /// Example: totalCount 10, limitCount 4 and pageCount 3 give "共10条，每页4条，共3页", and
        /// textBoxPage shows currentPage.
        /// </summary>
        private void setPageLabel()
        {
            this.label_pageInfo.Text = "共" + this.totalCount + "条，每页" + this.limitCount + "条，共" + this.pageCount + "页";
            this.textBoxPage.Text = this.currentPage.ToString();
        }

        /// <summary>
        /// Creates a MaskForm over the grandparent control's location and size; if this control is
        /// not nested two levels deep, Parent.Parent throws NullReferenceException.
        /// </summary>
        private void ShowMask()
        {
            this.maskForm = new MaskForm(base.Parent.Parent.Location, base.Parent.Parent.Size);
            this.maskForm.Show();
        }

        /// <summary>
        /// Opens SetDevTestDlg for the pending device on the current row and copies that row's
        /// cells into the dialog by devToBeTestedTable's fixed indexes. The row comes from
        /// CurrentCell, not from e, so the row that was already current is used.
        /// </summary>
        private void tableToBeTested_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = this.tableToBeTested.CurrentCell.RowIndex;
            SetDevTestDlg dlg = new SetDevTestDlg();
            // The id column holds a string; Convert.ToInt32 parses it and throws FormatException
            // if it is not a number.
            dlg.deviceId = Convert.ToInt32(this.tableToBeTested.Rows[rowIndex].Cells[0].Value);
            dlg.text_customerDev.Text = this.tableToBeTested.Rows[rowIndex].Cells[5].Value.ToString();
            dlg.text_devName.Text = this.tableToBeTested.Rows[rowIndex].Cells[1].Value.ToString();
            dlg.text_devCode.Text = this.tableToBeTested.Rows[rowIndex].Cells[3].Value.ToString();
            dlg.text_customerName.Text = this.tableToBeTested.Rows[rowIndex].Cells[4].Value.ToString();
            dlg.text_devType.Text = this.tableToBeTested.Rows[rowIndex].Cells[2].Value.ToString();
            ((ComboBox) dlg.Controls.Find("comboBox_channelNo", true)[0]).DataSource = channelFreeList;
            // With a free channel the setup group and save button are enabled and the start time
            // defaults to now as yyyy-MM-dd HH:mm:ss; with none, only a watermark is set. Each
            // lookup by name throws IndexOutOfRangeException if the dialog has no control of that
            // name.
            if (channelFreeList.Count > 0)
            {
                dlg.Controls.Find("groupBox2", true)[0].Enabled = true;
                dlg.Controls.Find("btnSave", true)[0].Enabled = true;
                dlg.Controls.Find("timePicker_startTime", true)[0].Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                ((TextBoxX) dlg.Controls.Find("text_channelNo", true)[0]).WatermarkText = "无空闲通道";
            }
            // Same mask order as cellDoubleClick: subscribe, show the mask, then block in
            // ShowDialog.
            dlg.HideMaskAction += delegate {
                this.HideMask();
            };
            this.ShowMask();
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }

        /// <summary>
        /// The indicator panels lie over the grid's last four columns, so a double click there
        /// reaches the panel rather than the grid; each panel handler passes its row index, which
        /// is its channel number minus one.
        /// </summary>
        private void panel1_DoubleClick(object sender, EventArgs e)
        {
            this.cellDoubleClick(0);
        }

        private void panel2_DoubleClick(object sender, EventArgs e)
        {
            this.cellDoubleClick(1);
        }

        private void panel3_DoubleClick(object sender, EventArgs e)
        {
            this.cellDoubleClick(2);
        }

        private void panel4_DoubleClick(object sender, EventArgs e)
        {
            this.cellDoubleClick(3);
        }

        private void panel5_DoubleClick(object sender, EventArgs e)
        {
            this.cellDoubleClick(4);
        }
    }
}
