/*
 * Lets the user pick stored detection records of one device and write them to a CSV file, together
 * with their measured samples and the device's counter history. When the form is shown, LoadTimes
 * fills a grid from detectionItemService and checks every row through a header checkbox.
 * btn_export_Click then walks the checked rows, queries detectionService once per measurement type
 * and appends the counter data at the end. Grid columns are read by position, and the checkbox
 * column sits in front of the bound table columns, so each grid index is one more than its table
 * column index. Closing, cancelling and a finished export all hand control back through
 * HideMaskAction.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl;
using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;


namespace Raldeza.Renvovio.RbFreqStandMeasure.info
{
    public partial class ExportDlg : Form
    {
        /// <summary>
        /// Win32 values for the window-move system command; SC_MOVE and HTCAPTION are added into
        /// one wParam in panel1_MouseDown.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImportAttribute("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        /// <summary>
        /// Releasing the mouse capture first and then sending the move command hands the drag to
        /// the system, which moves the borderless form with the mouse.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }

        /// <summary>
        /// Every close path and a finished export call this without a null check, so the owner must
        /// assign it before the dialog can be closed.
        /// </summary>
        public Action HideMaskAction
        {
            get;
            set;
        }

        private DictService dictService = new DictServiceImpl();
        DetectionItemService detectionItemService = new DetectionItemServiceImpl();

        public string detectType = "";
        //仪表id
        public long deviceId = -1;
        //表格数据
        DataTable tableTimes = new DataTable();
        DetectionService detectionService = new DetectionServiceImpl();

        /// <summary>
        /// devId becomes deviceId, the key for every query in LoadTimes and btn_export_Click.
        /// </summary>
        public ExportDlg(long devId)
        {
            InitializeComponent();
            this.deviceId = devId;
        }

        private void ExportDlg_Shown(object sender, EventArgs e)
        {
            LoadTimes();
        }
        /// <summary>
        /// 加载某设备指定类型的检测记录
        /// </summary>
        private void LoadTimes()
        {
            // Clearing first keeps the checkbox column at index 0, and the table columns bound
            // later are appended after it.
            this.dataGridView_times.Columns.Clear();
            dataGridView_times.Rows.Clear();

            //创建CheckBox列并添加到表格  
            DataGridViewCheckBoxColumn dataColumn = new DataGridViewCheckBoxColumn();
            dataColumn.HeaderText = "";
            dataColumn.Name = "cb_check";
            dataColumn.TrueValue = true;
            dataColumn.FalseValue = false;
            dataColumn.DataPropertyName = "IsChecked";
            dataGridView_times.Columns.Add(dataColumn);

            // The header checkbox is a separate control laid over the grid at a fixed point, not a
            // grid cell, and a new one is created on each load.
            ckBox = new CheckBox();
            ckBox.Text = "";
            ckBox.Checked = false;
            Rectangle rect = dataGridView_times.GetCellDisplayRectangle(0, -1, true);
            ckBox.Size = new Size(13, 13);
            ckBox.BackColor = Color.White;
            ckBox.Location = new System.Drawing.Point(18, 8);
            ckBox.Click += this.ckBox_Click;
            dataGridView_times.Controls.Add(ckBox);
            ckBox.BringToFront();

            // The column order here fixes the cell indexes used in btn_export_Click: table column
            // n shows as grid column n+1. For example, id is table column 12 and is read as
            // Cells[13].
            tableTimes = new DataTable();//新建DataTable

            //配源数据
            tableTimes.Columns.Add("序号", typeof(string));
            tableTimes.Columns.Add("开始时间", typeof(string));
            tableTimes.Columns.Add("结束时间", typeof(string));
            tableTimes.Columns.Add("accuracy", typeof(string));
            tableTimes.Columns.Add("stability", typeof(string));
            tableTimes.Columns.Add("boot", typeof(string));
            tableTimes.Columns.Add("age", typeof(string));
            tableTimes.Columns.Add("通道", typeof(string));
            tableTimes.Columns.Add("stability1", typeof(string));
            tableTimes.Columns.Add("stability10", typeof(string));
            tableTimes.Columns.Add("stability20", typeof(string));
            tableTimes.Columns.Add("stability100", typeof(string));
            tableTimes.Columns.Add("id", typeof(long));


            // A null or empty result leaves the grid unbound.
            List<DetectionItem> items = detectionItemService.search(deviceId, false);
            if ((null != items) && items.Count > 0)
            {
                // index numbers the rows from 1, in the order search returns them, and fills the
                // first table column.
                int index = 1;
                foreach (DetectionItem detection in items)
                {
                    tableTimes.Rows.Add(index, detection.StartTime, detection.EndTime, detection.Accuracy, detection.Stability,detection.BootFeature,detection.AgeRate,
                        detection.Channel, detection.Stability1, detection.Stability10, detection.Stability20, detection.Stability100, detection.Id);
                    // Each loaded item id is written to the log through WriteErrorLog.
                    LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "detection.Id ：" + detection.Id);
                    index++;
                }
                // Binding generates one grid column per table column, and Columns[1] to
                // Columns[13] exist only after it, so the index-based settings below run only in
                // this branch.
                this.dataGridView_times.DataSource = tableTimes;

                // Only the checkbox (0), row number (1), start and end time (2, 3) and channel (8)
                // stay visible. The other columns stay bound but hidden, so the export can still
                // read their values.
                this.dataGridView_times.Columns[0].Width = 40;
                this.dataGridView_times.Columns[1].Width = 40;
                this.dataGridView_times.Columns[2].Width = 120;
                this.dataGridView_times.Columns[3].Width = 120;
                this.dataGridView_times.Columns[4].Visible = false;
                this.dataGridView_times.Columns[5].Visible = false;
                this.dataGridView_times.Columns[6].Visible = false;
                this.dataGridView_times.Columns[7].Visible = false;
                this.dataGridView_times.Columns[8].Width = 50;
                this.dataGridView_times.Columns[9].Visible = false;
                this.dataGridView_times.Columns[10].Visible = false;
                this.dataGridView_times.Columns[11].Visible = false;
                this.dataGridView_times.Columns[12].Visible = false;
                this.dataGridView_times.Columns[13].Visible = false;

                // Read-only covers columns 1 to 4, and the checkbox column stays editable.
                this.dataGridView_times.Columns[1].ReadOnly = true;
                this.dataGridView_times.Columns[2].ReadOnly = true;
                this.dataGridView_times.Columns[3].ReadOnly = true;
                this.dataGridView_times.Columns[4].ReadOnly = true;

                this.dataGridView_times.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView_times.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView_times.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView_times.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView_times.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView_times.Columns[7].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView_times.Columns[8].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            else
            {
                // With no items the grid has no rows, so btn_export_Click finds nothing checked
                // and refuses to export.
                this.dataGridView_times.DataSource = null;
            }

            // Every record starts checked: the header box is set, and selectAll copies its state
            // into each row. This also gives every checkbox cell a non-null value, which
            // btn_export_Click needs when it calls ToString.
            ckBox.Checked = true;
            selectAll();
        }

        CheckBox ckBox;
        /// <summary>
        /// selectAll reads the header box's current CheckState, so one click checks or unchecks
        /// every row.
        /// </summary>
        private void ckBox_Click(object sender, EventArgs e)
        {
            selectAll();
        }

        /// <summary>
        /// Applies the header checkbox state to column 0 of every row; on an empty grid the loops
        /// do nothing.
        /// </summary>
        private void selectAll()
        {
            dataGridView_times.EndEdit(); //停止编辑,不调用这行代码的话，有可能获取到修改之前的值  

            if (ckBox.CheckState == CheckState.Checked)
            {
                for (int i = 0; i < dataGridView_times.Rows.Count; i++)
                {
                    DataGridViewCheckBoxCell cell_chk = (DataGridViewCheckBoxCell)this.dataGridView_times.Rows[i].Cells[0];
                    cell_chk.Value = true;
                }
            }
            else
            {
                for (int i = 0; i < dataGridView_times.Rows.Count; i++)
                {
                    DataGridViewCheckBoxCell cell_chk = (DataGridViewCheckBoxCell)this.dataGridView_times.Rows[i].Cells[0];
                    cell_chk.Value = false;
                }
            }
        }

        private void btnAddDevCancel_Click(object sender, System.EventArgs e)
        {
            HideMaskAction();
        }

        private void btnExitDev_Click(object sender, EventArgs e)
        {
            HideMaskAction();
        }

        private void roundButton1_Click(object sender, EventArgs e)
        {
            HideMaskAction();
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            // This first pass only decides whether any row is checked. A bool true prints as
            // "True", which is the string compared.
            bool isSelect = false;
            foreach (DataGridViewRow dgvr in dataGridView_times.Rows)
            {
                DataGridViewCheckBoxCell checkcell = (DataGridViewCheckBoxCell)dgvr.Cells[0];
                // Value must not be null here; selectAll in LoadTimes set it on every row.
                string str = checkcell.Value.ToString();
                if (str.Equals("True"))
                {
                    isSelect = true;
                    break;
                }
            }
            if (!isSelect)
            {
                MessageBox.Show("请选择要导出的检测记录！");
                return;
            }
            // exportPath is joined to a 14-digit yyyyMMddHHmmss stamp with no separator, so the
            // setting must end in one. Two exports within the same second get the same name, and
            // the second overwrites the first because append is false.
            string exportFile = ConfigHelper.GetAppConfig("exportPath") + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv";
            // Encoding.UTF8 makes the writer emit a byte-order mark before the first line.
            StreamWriter sw = new StreamWriter(exportFile, false, Encoding.UTF8);

            sw.WriteLine(this.label_devName.Text + " - " + this.label_devType.Text + "-测试数据及结果");

            foreach (DataGridViewRow dgvr in dataGridView_times.Rows)
            {
                DataGridViewCheckBoxCell checkcell = (DataGridViewCheckBoxCell)dgvr.Cells[0];
                string str = checkcell.Value.ToString();
                if (str.Equals("True"))
                {
                    // Cells[2] and Cells[3] hold the start and end times, used both in the heading
                    // line and as the time window for every sample query of this record.
                    string startTime = dgvr.Cells[2].Value.ToString();
                    string endTime = dgvr.Cells[3].Value.ToString();
                    sw.WriteLine("测试时间：" + startTime + "，" + endTime);

                    // k from 1 to 7 maps to the type codes 1-1, 1-10, 1-20, 1-100, 2, 3 and 4. The
                    // titles below show that the four 1-x codes are the 1, 10, 20 and 100 s
                    // stability values.
                    for (int k = 1; k < 8; k++)
                    {
                        string typeStr = k + "";
                        if (k == 1)
                        {
                            typeStr = "1-1";
                        }
                        if (k == 2)
                        {
                            typeStr = "1-10";
                        }
                        if (k == 3)
                        {
                            typeStr = "1-20";
                        }
                        if (k == 4)
                        {
                            typeStr = "1-100";
                        }
                        if (k == 5)
                        {
                            typeStr = "2";
                        }
                        if (k == 6)
                        {
                            typeStr = "3";
                        }
                        if (k == 7)
                        {
                            typeStr = "4";
                        }
                        // Samples are filtered by device, type code, time window and the item id
                        // taken from the hidden Cells[13].
                        List<Detection> dList = detectionService.search(deviceId, typeStr, startTime, endTime, Convert.ToInt64(dgvr.Cells[13].Value));
                        LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "List.count ："
                            + (null != dList ? dList.Count : 0) + ";itemid=" + Convert.ToInt64(dgvr.Cells[13].Value) + ";typeStr" + typeStr+";devid="+deviceId);
                        // A type with no samples writes nothing, not even its title line.
                        if ((null != dList) && dList.Count > 0)
                        {
                            string sTitleInfo = "";
                            // Each title pairs a label with the row's summary value: stabilities
                            // from Cells[9] to Cells[12], accuracy from Cells[4], boot from
                            // Cells[6] and aging from Cells[7].
                            switch (typeStr)
                            {
                                case "1-1":
                                    sTitleInfo = "1s频率稳定度 ：" + dgvr.Cells[9].Value.ToString();
                                    break;
                                case "1-10":
                                    sTitleInfo = "10s频率稳定度 ：" + dgvr.Cells[10].Value.ToString();
                                    break;
                                case "1-20":
                                    sTitleInfo = "20s频率稳定度 ：" + dgvr.Cells[11].Value.ToString();
                                    break;
                                case "1-100":
                                    sTitleInfo = "100s频率稳定度 ：" + dgvr.Cells[12].Value.ToString();
                                    break;
                                case "2":
                                    sTitleInfo = "频率准确度：" + dgvr.Cells[4].Value.ToString();
                                    break;
                                case "3":
                                    sTitleInfo = "开机特性：" + dgvr.Cells[6].Value.ToString();
                                    break;
                                case "4":
                                    sTitleInfo = "日老化率：" + dgvr.Cells[7].Value.ToString();
                                    break;
                                default:
                                    break;
                            }
                            sw.WriteLine(sTitleInfo);
                            // x restarts at 1 for each type block, giving lines such as
                            // 1,LogTime,Frequency.
                            int x = 1;

                            foreach (Detection detection in dList)
                            {
                                string line = x + "," + detection.LogTime + "," + detection.Frequency;
                                sw.WriteLine(line);
                                x++;
                            }
                        }
                    }
                }
            }

            // Counter history is written once, after all records and whatever rows were checked,
            // with both string filters empty.
            CounterDataService counterDataService = new CounterDataServiceImpl();
            List<CounterData> list = counterDataService.getHistory(deviceId,"","");
            if ((null != list) && list.Count > 0)
            {
                sw.WriteLine("计数器范围及灵敏度");
                // This header line names the five comma-separated fields written for each counter
                // entry below.
                sw.WriteLine("序号,输出值,测量值,灵敏度,时间");
                int x = 1;

                foreach (CounterData counterData in list)
                {
                    string line = x + "," + counterData.OutValue + "," + counterData.Value + "," 
                        + counterData.Sensitivity + "," + counterData.LogTime;
                    sw.WriteLine(line);
                    x++;
                }
            }

            // Close flushes the buffered lines, and only after it do the success message and
            // HideMaskAction run.
            sw.Close();
            MessageBox.Show("导出成功,存放位置：" + exportFile);
            HideMaskAction();
        }
    }
}
