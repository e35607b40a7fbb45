/*
 * Shows registered instruments in a paged grid and opens the add, edit, detail and export dialogs
 * for the selected row. The JObject condition holds the filter and page number and is shared by
 * every handler. The query button rebuilds it at page 1. The paging buttons and delete replace
 * only its "page" key, then call LoadDevList. LoadDevList asks deviceService for a count and one
 * page of DeviceDto, binds them to the grid through a fresh DataTable, and updates the paging
 * labels. Each dialog opens over a MaskForm from ShowMask, and the dialog removes it by raising
 * HideMaskAction. Export either opens ExportDlg or writes counter history to a CSV file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Media;
using Raldeza.Renvovio.RbFreqStandMeasure.control;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service;
using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Dto;
using DevComponents.DotNetBar;
using Raldeza.Renvovio.RbFreqStandMeasure.counter;
using System.Text;
using Newtonsoft.Json.Linq;
using DevComponents.DotNetBar.Controls;

namespace Raldeza.Renvovio.RbFreqStandMeasure.info
{
    /// <summary>
    /// 仪器信息维护
    /// </summary>
    public partial class InfoCtrlForm : UserControl
    {
        /// <summary>
        /// Static, so it is shared by all instances; the constructor overwrites it, leaving the
        /// most recently constructed control here.
        /// </summary>
        public static InfoCtrlForm infoCtrlForm;
        /// <summary>
        /// ShowMask replaces this with a new MaskForm on every call, and HideMask closes whichever
        /// form it currently holds.
        /// </summary>
        private MaskForm maskForm = null;//占位窗口，当打开的弹框非模态窗口，用于实现模态虚拟窗口的功能。
        //颜色、字体 
        private readonly System.Drawing.Color titleBackColor = System.Drawing.Color.FromArgb(63, 132, 215); //表格表头背景色，蓝色
        private readonly System.Drawing.Color tableForeColor = System.Drawing.Color.White;//表格字体色
        /// <summary>
        /// Used by every header label built in InitTableDevList; the size is in pixels, like the
        /// designer fonts.
        /// </summary>
        private readonly System.Drawing.Font titleFont = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));  //表格表头字体

        /// <summary>
        /// inputClick switches a box to this colour when real text is entered; inputLeave switches
        /// it back to inputDefault while the box holds its placeholder.
        /// </summary>
        private readonly System.Drawing.Color inputBlack = System.Drawing.Color.FromArgb(51, 51, 51); //输入框字体样式(输入信息后样式)
        private readonly System.Drawing.Color inputDefault = System.Drawing.Color.FromArgb(204, 204, 204);  //输入框字体样式(默认文字样式)
        /// <summary>
        /// 设置中使用的数据表格
        /// </summary>
        private DataTable devList = null;
        /// <summary>
        /// 总记录条数
        /// </summary>
        private int totalCount = 0;
        /// <summary>
        /// 当前页
        /// </summary>
        private int currentPage = 1;
        /// <summary>
        /// 总页数
        /// </summary>
        private int pageCount = 0;

        /// <summary>
        /// Page size, used for the searchPage limit, for the page count and for row numbering; with
        /// 23 records there are ceil(23 / 10) = 3 pages.
        /// </summary>
        private readonly int limitCount = 10;

        DetectionService detectionService = new DetectionServiceImpl();
        /// <summary>
        /// Used by btnExport_Click to decide between the export dialog and the counter-data CSV.
        /// </summary>
        DetectionItemService detectionItemService = new DetectionItemServiceImpl();
        /// <summary>
        /// Filter state read by LoadDevList and GetTotalCount, with keys devName, devModel,
        /// devCode, devStatus, customComp, customName and page; a missing key reads as an empty
        /// string, or page 1. It is internal, so code elsewhere in the assembly can change it
        /// before calling LoadDevList.
        /// </summary>
        internal JObject condition = new JObject();

        /// <summary>
        /// 仪器服务接口类
        /// </summary>
        DeviceService deviceService = new DeviceServiceImpl();

        /// <summary>
        /// The order matters: controls must exist before the combo index is set, and the header
        /// overlay is built before the first bind. Setting SelectedIndex to 0 raises
        /// SelectedIndexChanged, which copies the first item's text into the read-only status box.
        /// The condition is still empty here, so the first load is unfiltered page 1.
        /// </summary>
        public InfoCtrlForm()
        {
            InitializeComponent();
            infoCtrlForm = this;
            //页面初始化时下拉框初始化
            comboBox_DevStatus.SelectedIndex = 0;
            // Counts with the still-empty condition; LoadDevList assigns totalCount again from its
            // own service call.
            totalCount = GetTotalCount(condition);
            InitTableDevList();
            LoadDevList(condition);
        }

        /// <summary>
        /// 初始化表格
        /// </summary>
        private void InitTableDevList()
        {
            // Builds a fake header over the grid's own 40-pixel header row (ColumnHeadersHeight is
            // 40 in the designer). The label x positions and widths must match the column widths
            // applied in LoadDevList: 60, 154, five columns of 110, then 100 and 100. Each label
            // starts where the last one ends (60 + 154 = 214, 214 + 110 = 324, up to 864 + 100 =
            // 964), which fills the 964-pixel grid width exactly.
            dataGridView_DevList.Columns.Clear();
            dataGridView_DevList.Rows.Clear();

            //表头背景
            Panel panelTitle = new Panel() { BackColor = this.tableForeColor, Size = new System.Drawing.Size(964, 40), Location = new System.Drawing.Point(0, 0) };
            panelTitle.BackColor = this.titleBackColor;
            dataGridView_DevList.Controls.Add(panelTitle);
            //序号
            Label titleIndex = new Label()
            {
                Font = titleFont,
                ForeColor = tableForeColor,
                TextAlign = ContentAlignment.MiddleCenter,
                BackColor = titleBackColor,
                AutoSize = false,
                Text = "序号",
                Location = new System.Drawing.Point(0, 0),
                Size = new System.Drawing.Size(60, 40)
            };
            dataGridView_DevList.Controls.Add(titleIndex);
            // In WinForms, a control added later sits lower in z-order than earlier ones, so each
            // label is brought to front to stay above the panel and the grid's header.
            titleIndex.BringToFront();
            //1列，登记时间
            Label titleRegTime = new Label()
            {
                Font = titleFont,
                ForeColor = tableForeColor,
                TextAlign = ContentAlignment.MiddleCenter,
                BackColor = titleBackColor,
                AutoSize = false,
                Text = "登记时间",
                Location = new System.Drawing.Point(60, 0),
                Size = new System.Drawing.Size(154, 40)
            };
            dataGridView_DevList.Controls.Add(titleRegTime);
            titleRegTime.BringToFront();
            //2列
            Label titleDevName = new Label()
            {
                Font = titleFont,
                ForeColor = tableForeColor,
                TextAlign = ContentAlignment.MiddleCenter,
                BackColor = titleBackColor,
                AutoSize = false,
                Text = "仪器名称",
                Location = new System.Drawing.Point(214, 0),
                Size = new System.Drawing.Size(110, 40)
            };
            dataGridView_DevList.Controls.Add(titleDevName);
            titleDevName.BringToFront();
            //3列 
            Label titleDevModel = new Label()
            {
                Font = titleFont,
                ForeColor = tableForeColor,
                TextAlign = ContentAlignment.MiddleCenter,
                BackColor = titleBackColor,
                AutoSize = false,
                Text = "仪器型号",
                Location = new System.Drawing.Point(324, 0),
                Size = new System.Drawing.Size(110, 40)
            };
            dataGridView_DevList.Controls.Add(titleDevModel);
            titleDevModel.BringToFront();
            //4列
            Label titleDevNo = new Label()
            {
                Font = titleFont,
                ForeColor = tableForeColor,
                TextAlign = ContentAlignment.MiddleCenter,
                BackColor = titleBackColor,
                AutoSize = false,
                Text = "仪器编号",
                Location = new System.Drawing.Point(434, 0),
                Size = new System.Drawing.Size(110, 40)
            };
            dataGridView_DevList.Controls.Add(titleDevNo);
            titleDevNo.BringToFront();
            //5列
            Label titleCustomComp = new Label()
            {
                Font = titleFont,
                ForeColor = tableForeColor,
                TextAlign = ContentAlignment.MiddleCenter,
                BackColor = titleBackColor,
                AutoSize = false,
                Text = "送检单位",
                Location = new System.Drawing.Point(544, 0),
                Size = new System.Drawing.Size(110, 40)
            };
            dataGridView_DevList.Controls.Add(titleCustomComp);
            titleCustomComp.BringToFront();
            //6列
            Label titleCustomName = new Label()
            {
                Font = titleFont,
                ForeColor = tableForeColor,
                TextAlign = ContentAlignment.MiddleCenter,
                BackColor = titleBackColor,
                AutoSize = false,
                Text = "联系人",
                Location = new System.Drawing.Point(654, 0),
                Size = new System.Drawing.Size(110, 40)
            };
            dataGridView_DevList.Controls.Add(titleCustomName);
            titleCustomName.BringToFront();
            //7列
            Label titleStatus = new Label()
            {
                Font = titleFont,
                ForeColor = tableForeColor,
                TextAlign = ContentAlignment.MiddleCenter,
                BackColor = titleBackColor,
                AutoSize = false,
                Text = "仪器状态",
                Location = new System.Drawing.Point(764, 0),
                Size = new System.Drawing.Size(100, 40)
            };
            dataGridView_DevList.Controls.Add(titleStatus);
            titleStatus.BringToFront();
            //8列
            Label titleChannelNo = new Label()
            {
                Font = titleFont,
                ForeColor = tableForeColor,
                TextAlign = ContentAlignment.MiddleCenter,
                BackColor = titleBackColor,
                AutoSize = false,
                Text = "通道号",
                Location = new System.Drawing.Point(864, 0),
                Size = new System.Drawing.Size(100, 40)
            };
            dataGridView_DevList.Controls.Add(titleChannelNo);
            titleChannelNo.BringToFront();
        }

        /// <summary>
        /// 加载设备列表
        /// </summary>
        /// <param name="condition"></param>
        public void LoadDevList(JObject condition)
        {
            //初始化数据表
            devList = new System.Data.DataTable();
            // The column order is a contract. The handlers read cells by position: 2 name, 3
            // model, 4 code, 5 company, 6 contact, 7 status text, 8 channel, 9 id, 10 type name.
            // "id" is Int64, so Cells[9].Value unboxes to long in btnDetail_Click and
            // btnEdit_Click.
            devList.Columns.Add("index", Type.GetType("System.String"));
            devList.Columns.Add("regTime", Type.GetType("System.String"));
            devList.Columns.Add("devName", Type.GetType("System.String"));
            devList.Columns.Add("devModel", Type.GetType("System.String"));
            devList.Columns.Add("devCode", Type.GetType("System.String"));
            devList.Columns.Add("customComp", Type.GetType("System.String"));
            devList.Columns.Add("customName", Type.GetType("System.String"));
            devList.Columns.Add("status", Type.GetType("System.String"));
            devList.Columns.Add("channelNo", Type.GetType("System.String"));
            devList.Columns.Add("id", Type.GetType("System.Int64"));
            devList.Columns.Add("devTypeName", Type.GetType("System.String"));

            // These defaults reach the service as empty strings whenever a key is absent, as in
            // the constructor's empty condition.
            string devName = "";
            string devModel = "";
            string devCode = "";
            string devStatus = "";
            string customComp = "";
            string customName = "";
            int page = 1;
            if (condition.Property("devName") != null) {
                devName = condition.Property("devName").Value.ToString();
            }
            if (condition.Property("devModel") != null) {
                devModel = condition.Property("devModel").Value.ToString();
            }
            if (condition.Property("devCode") != null) {
                devCode = condition.Property("devCode").Value.ToString();
            }
            if (condition.Property("devStatus") != null) {
                devStatus = condition.Property("devStatus").Value.ToString();
            }
            if (condition.Property("customComp") != null) {
                customComp = condition.Property("customComp").Value.ToString();
            }
            if (condition.Property("customName") != null) {
                customName = condition.Property("customName").Value.ToString();
            }
            if(condition.Property("page") != null) {
                // Read through ToString and Convert.ToInt32, so the page must hold a numeric
                // value; a non-numeric string would throw FormatException here.
                page = Convert.ToInt32(condition.Property("page").Value.ToString());
            }
            // The service takes code before model, unlike the order of the local declarations, so
            // check the argument order when changing either call. The count and the page are two
            // separate queries built from the same filters.
            totalCount = deviceService.getTotalCount(devName,devCode,devModel,customComp,customName,devStatus);
            List<DeviceDto> deviceDtoList = deviceService.searchPage(devName, devCode, devModel, customComp, customName, devStatus, page, limitCount);
            // When the page comes back null or empty, only the no-data panel and the paging panel
            // are toggled; pageCount and both paging labels keep the values from the last
            // non-empty load.
            if (deviceDtoList != null&& deviceDtoList.Count>0) {
                //计算总页数
                pageCount = decimal.ToInt32(Math.Ceiling((decimal)totalCount / (decimal)limitCount));
                //计算当前页码和总页数
                ((Label)this.Controls.Find("labelPageCount", true)[0]).Text = "共 " + totalCount + " 条，每页 "+limitCount+" 条，共 " + pageCount + " 页";
                ((Label)this.Controls.Find("labelCurrentPage", true)[0]).Text = currentPage.ToString();
                int i = 0;
                foreach (DeviceDto dto in deviceDtoList)
                {
                    //每个记录序号
                    int index = (page - 1) * limitCount + i + 1;

                    DataRow row = devList.NewRow();
                    row[devList.Columns[0]] = index;//序号
                    row[devList.Columns[1]] = dto.RegTime;//登记时间
                    row[devList.Columns[2]] = dto.DevName;//仪器名称
                    row[devList.Columns[3]] = dto.DevModel;//仪器型号
                    row[devList.Columns[4]] = dto.DevCode;//仪器编号
                    row[devList.Columns[5]] = dto.CustomerDev;//送检单位
                    row[devList.Columns[6]] = dto.CustomerName;//送检人
                    row[devList.Columns[7]] = dto.StatusName;//当前状态,1：待检测；2：正在检测；3：已检测
                    row[devList.Columns[8]] = dto.Channel;//通道号
                    // Hidden later, but the value stays in the row, so the handlers can read the
                    // database id from cell 9.
                    row[devList.Columns[9]] = dto.Id;//Id
                    row[devList.Columns[10]] = dto.DevTypeName;//仪器类型
                    devList.Rows.Add(row);
                    i++;
                }

                this.Controls.Find("panelNodata", true)[0].Hide();//隐藏"无数据"区域
                this.Controls.Find("panelPage", true)[0].Show();//显示"翻页"区域
            }
            else
            {
                this.Controls.Find("panelNodata", true)[0].Show();//显示"无数据"区域
                this.Controls.Find("panelPage", true)[0].Hide();//隐藏"翻页"区域
            }
            
            // Binding a new DataTable lets the grid generate its columns again from devList. The
            // widths, the hidden id and type columns and the read-only flags below must therefore
            // be applied after every bind.
            dataGridView_DevList.DataSource = devList;
            dataGridView_DevList.Columns[0].Width = 60;
            dataGridView_DevList.Columns[1].Width = 154;
            dataGridView_DevList.Columns[2].Width = 110;
            dataGridView_DevList.Columns[3].Width = 110;
            dataGridView_DevList.Columns[4].Width = 110;
            dataGridView_DevList.Columns[5].Width = 110;
            dataGridView_DevList.Columns[6].Width = 110;
            dataGridView_DevList.Columns[7].Width = 100;
            dataGridView_DevList.Columns[8].Width = 100;
            dataGridView_DevList.Columns[9].Visible = false;
            dataGridView_DevList.Columns[10].Visible = false;
            //表格列样式
            dataGridView_DevList.Columns[0].ReadOnly = true;
            dataGridView_DevList.Columns[1].ReadOnly = true;
            dataGridView_DevList.Columns[2].ReadOnly = true;
            dataGridView_DevList.Columns[3].ReadOnly = true;
            dataGridView_DevList.Columns[4].ReadOnly = true;
            dataGridView_DevList.Columns[5].ReadOnly = true;
            dataGridView_DevList.Columns[6].ReadOnly = true;
            dataGridView_DevList.Columns[7].ReadOnly = true;
            dataGridView_DevList.Columns[8].ReadOnly = true;

        }

        /// <summary>
        /// Reads the same six filter keys as LoadDevList, ignores page, and returns the service's
        /// count for them.
        /// </summary>
        private int GetTotalCount(JObject condition)
        {
            string devName = "";
            string devModel = "";
            string devCode = "";
            string devStatus = "";
            string customComp = "";
            string customName = "";

            if (condition.Property("devName") != null)
            {
                devName = condition.Property("devName").Value.ToString();
            }
            if (condition.Property("devModel") != null)
            {
                devModel = condition.Property("devModel").Value.ToString();
            }
            if (condition.Property("devCode") != null)
            {
                devCode = condition.Property("devCode").Value.ToString();
            }
            if (condition.Property("devStatus") != null)
            {
                devStatus = condition.Property("devStatus").Value.ToString();
            }
            if (condition.Property("customComp") != null)
            {
                customComp = condition.Property("customComp").Value.ToString();
            }
            if (condition.Property("customName") != null)
            {
                customName = condition.Property("customName").Value.ToString();
            }
            return deviceService.getTotalCount(devName, devCode, devModel, customComp, customName, devStatus);
        }

        /// <summary>
        /// 添加按钮触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddDevDlg adddevDlg = new AddDevDlg();
            // isInDetection is static on AddDevDlg, so it carries over between dialogs and must be
            // set before every open; the edit handler sets it as well.
            AddDevDlg.isInDetection = false;//正常添加仪器
            //设置默认送检日期为当天，送结束日为当日+5分钟
            adddevDlg.picker_startTime.Value = DateTime.Now;
            adddevDlg.picker_startTime.MinDate = DateTime.Now;
            adddevDlg.picker_endTime.Value = DateTime.Now.AddMinutes(5);
            adddevDlg.picker_endTime.MinDate = DateTime.Now.AddMinutes(5);
            //设置蒙板层
            adddevDlg.HideMaskAction += new Action(() => { this.HideMask(); });
            ShowMask();
            adddevDlg.StartPosition = FormStartPosition.CenterParent;
            adddevDlg.ShowDialog();
        }

        /// <summary>
        /// Covers the control's grandparent with a MaskForm at the same location and size. This
        /// requires the control to sit two levels deep; a null Parent or Parent.Parent throws here.
        /// </summary>
        private void ShowMask()
        {
            //设置蒙板
            maskForm = new MaskForm(this.Parent.Parent.Location, this.Parent.Parent.Size);
            maskForm.Show();
        }

        /// <summary>
        /// The reference is not cleared after Close, and the null check only guards the state
        /// before the first ShowMask.
        /// </summary>
        private void HideMask()
        {
            if (maskForm != null)
            {
                maskForm.Close();
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A box that still shows its placeholder text counts as empty.
            string devName = CheckInputText("inputDevName", inputDevName.WatermarkText);
            string devModel = CheckInputText("inputDevModel", inputDevModel.WatermarkText);
            string devCode = CheckInputText("inputDevCode", inputDevCode.WatermarkText);
            string customComp = CheckInputText("inputCustomComp", inputCustomComp.WatermarkText);
            string customName = CheckInputText("inputCustomName", inputCustomName.WatermarkText);
            // Once the constructor has set SelectedIndex, SelectedItem always holds one of the
            // four items, and its Value is cast to String as the status filter.
            ComboBoxEx combo = (ComboBoxEx)this.Controls.Find("comboBox_DevStatus", true)[0];
            String devStatus = (String)((DevComponents.Editors.ComboItem)combo.SelectedItem).Value;
            // JObject.Add throws when a key already exists, so every key, page included, is
            // cleared before the filter is rebuilt; each new query therefore starts on page 1.
            condition.RemoveAll();
            condition.Add("devName",devName);
            condition.Add("devModel", devModel);
            condition.Add("devCode", devCode);
            condition.Add("devStatus", devStatus);
            condition.Add("customComp",customComp);
            condition.Add("customName", customName);
            condition.Add("page", 1);
            // Kept equal to the "page" key so that the current-page label and the next/previous
            // limits agree with the page just loaded.
            currentPage = 1;
            LoadDevList(condition);
        }

        /// <summary>
        /// 检索框，输入时判断
        /// </summary>
        /// <param name="inputName"></param>
        /// <param name="defaultText"></param>
        private string CheckInputText(string inputName, string defaultText)
        {
            // Finds the box by name in any nested control; [0] throws if the name is unknown.
            // Returning "" for the placeholder matters only when the placeholder string itself was
            // written into Text, as inputLeave does.
            string newinputText = ((TextBoxX)this.Controls.Find(inputName, true)[0]).Text;
            //如果为默认文字，重新设置为空字符串
            if (newinputText == defaultText)
            {
                return "";
            }
            else
            {
                return newinputText;
            }
        }

        /// <summary>
        /// 输入框聚焦事件
        /// 当输入框中为默认文字时，
        /// 触发聚焦事件后，清空输入框，恢复文字颜色。
        /// </summary>
        /// <param name="inputName"></param>
        /// <param name="defaultText"></param>
        /// <param name="sender"></param>
        private void inputClick(string inputName, string defaultText, object sender)
        {
            // Clears the box if it holds the placeholder and keeps any real text, then uses the
            // entry colour.
            string inputValue = CheckInputText(inputName, defaultText);
            TextBoxX input = (TextBoxX)sender;
            input.Text = inputValue;
            input.ForeColor = inputBlack;
        }
        /// <summary>
        /// 输入失去焦点，重设默认样式
        /// </summary>
        /// <param name="inputName">输入框名称</param>
        /// <param name="defaultText">默认文字</param>
        /// <param name="sender"></param>
        private void inputLeave(string inputName, string defaultText, object sender)
        {
            // An empty box, or one that already shows the placeholder, gets the placeholder
            // written into Text in grey; CheckInputText later maps that text back to "".
            string inputValue = CheckInputText(inputName, defaultText);
            if (inputValue == "")
            {
                TextBoxX input = (TextBoxX)sender;
                input.Text = defaultText;
                input.ForeColor = inputDefault;
            }
        }

        /// <summary>
        /// 上一页按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPre_Click(object sender, EventArgs e)
        {
            // Stops at page 1. "page" is removed before Add because JObject.Add throws on an
            // existing key.
            if (currentPage > 1)
            {
                currentPage--;
                condition.Remove("page");
                condition.Add("page", currentPage);
                LoadDevList(condition);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // pageCount comes from the last non-empty load; while it is 0 (nothing found yet), the
            // button does nothing.
            if (currentPage < pageCount)
            {
                currentPage++;
                condition.Remove("page");
                condition.Add("page", currentPage);
                LoadDevList(condition);
            }
        }

        /// <summary>
        /// 详情按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            //第一步接收传输过来的机器id，查询数据库数据，将数据显示到详情窗口中！
            if (dataGridView_DevList.SelectedRows.Count == 0)
            {
                MessageBox.Show("无选中仪器！");
                return;
            }
            // Reads the focused row (CurrentRow) once the SelectedRows check has passed; with
            // full-row selection, clicking a row makes it both selected and current.
            int index = dataGridView_DevList.CurrentRow.Index;
            // The unboxing cast to long relies on the Int64 "id" column; a DBNull id would make
            // the cast throw.
            long devId = (long)dataGridView_DevList.Rows[index].Cells[9].Value;
            DetailDlg detailDlg = new DetailDlg(devId);
            //仪器型号
            string devModel = dataGridView_DevList.Rows[index].Cells[3].Value.ToString();
            detailDlg.label_devModel.Text = devModel;
            detailDlg.label_devCode.Text = dataGridView_DevList.Rows[index].Cells[4].Value.ToString();
            detailDlg.label_customerComp.Text = dataGridView_DevList.Rows[index].Cells[5].Value.ToString();
            detailDlg.label_customerName.Text = dataGridView_DevList.Rows[index].Cells[6].Value.ToString();

            //设置蒙板层
            detailDlg.HideMaskAction += new Action(() => { this.HideMask(); });
            ShowMask();
            detailDlg.StartPosition = FormStartPosition.CenterParent;
            detailDlg.ShowDialog();
        }

        /// <summary>
        /// 修改按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dataGridView_DevList.SelectedRows.Count == 0)
            {
                MessageBox.Show("无选中仪器！");
                return;
            }
            else
            {
                int index = dataGridView_DevList.CurrentRow.Index;
                long devId = (long)dataGridView_DevList.Rows[index].Cells[9].Value;
                // These direct string casts require each cell to hold a string; the model, code
                // and company fields are copied into the same dialog that btnAdd uses, retitled
                // for editing.
                string selDevName = (string)dataGridView_DevList.Rows[index].Cells[2].Value;
                string selDevModel = (string)dataGridView_DevList.Rows[index].Cells[3].Value;
                string selDevCode = (string)dataGridView_DevList.Rows[index].Cells[4].Value;

                AddDevDlg editdevDlg = new AddDevDlg();
                editdevDlg.deviceId = Convert.ToInt64(dataGridView_DevList.Rows[index].Cells[9].Value);
                editdevDlg.Controls.Find("labelTitle", true)[0].Text = "修改";
                editdevDlg.Controls.Find("inputDevName", true)[0].Text = selDevName;
                editdevDlg.Controls.Find("inputDevModel", true)[0].Text = selDevModel;
                editdevDlg.Controls.Find("inputDevCode", true)[0].Text = selDevCode;
                editdevDlg.text_devType.Text = (string)dataGridView_DevList.Rows[index].Cells[10].Value;
                editdevDlg.inputCustComp.Text = (string)dataGridView_DevList.Rows[index].Cells[5].Value;
                editdevDlg.inputCustName.Text = (string)dataGridView_DevList.Rows[index].Cells[6].Value;
                editdevDlg.text_channelNo.Text = (string)dataGridView_DevList.Rows[index].Cells[8].Value;
                editdevDlg.btnSave.Text = "保存";
                // Defaults that the stored detection item's start and end times replace below when
                // the instrument is being tested.
                editdevDlg.picker_startTime.Value = System.DateTime.Now;
                editdevDlg.picker_endTime.Value = System.DateTime.Now.AddMinutes(5);
                
                //检测中状态下修改仪器，记录检测的值，然后回显至界面
                if (((string)dataGridView_DevList.Rows[index].Cells[7].Value).Equals("检测中"))
                {
                    AddDevDlg.isInDetection = true;//检测中的修改
                    DetectionItemService detectionItemService = new DetectionItemServiceImpl();
                    List<DetectionItem> detectionItemList = detectionItemService.search(devId, true);
                    if (detectionItemList != null && detectionItemList.Count > 0)
                    {
                        DetectionItem detectionItem = detectionItemList[0];
                        //检测项目
                        if (!(detectionItem.Accuracy).Equals("-3")) { editdevDlg.checkBox_accuracy.Checked = true; }
                        if (!(detectionItem.Stability).Equals("-3"))
                        {
                            editdevDlg.checkBox_stability.Checked = true;
                            // Each comma-separated part names a checkbox on the dialog; for
                            // example "1,10," ticks checkBox1s and checkBox10s and skips the empty
                            // last part. An interval with no matching box makes [0] throw.
                            string[] intervalList = detectionItem.Interval.Split(',');
                            foreach (string interval in intervalList)
                            {
                                if (!interval.Equals("")) { ((CheckBox)editdevDlg.Controls.Find("checkBox" + interval + "s", true)[0]).Checked = true; }
                            }
                        }
                        if (!(detectionItem.BootFeature).Equals("-3")) { editdevDlg.checkBox_bootFeature.Checked = true; }
                        if (!(detectionItem.AgeRate).Equals("-3")) { editdevDlg.checkBox_ageRate.Checked = true; }
                        editdevDlg.picker_startTime.Value = Convert.ToDateTime(detectionItem.StartTime);
                        editdevDlg.picker_endTime.Value = Convert.ToDateTime(detectionItem.EndTime);
                        // The groups are locked only when a detection item was found; with an
                        // empty list, isInDetection is still true but both groups stay editable.
                        editdevDlg.groupBox2.Enabled = false;//检测中的修改，不能改变测试项和通道号
                        editdevDlg.groupBox1.Enabled = false;
                    }
                }
                else
                {
                    AddDevDlg.isInDetection = false;//不在检测的修改，可以改测量项和通道号
                }
                //设置蒙板层
                editdevDlg.HideMaskAction += new Action(() => { this.HideMask(); });
                ShowMask();
                editdevDlg.StartPosition = FormStartPosition.CenterParent;
                editdevDlg.ShowDialog();
            }
        }

        private void btn_downDevStatus_Click(object sender, EventArgs e)
        {
            // btn_downDevStatus is added to panel2 first, so it is topmost, and it sits on the
            // right edge of the read-only inputDevStatus. That box covers the combo at the same
            // position, so the arrow is the way to open the list.
            comboBox_DevStatus.DroppedDown = true;
        }

        /// <summary>
        /// 根据selectindex设置下拉框的text
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_DevStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the chosen item's string form into the read-only box that stands in for the
            // combo's own display.
            inputDevStatus.Text = comboBox_DevStatus.SelectedItem.ToString();
        }

        /// <summary>
        /// 删除按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dataGridView_DevList.SelectedRows.Count == 0)
            {
                MessageBox.Show("无选中仪器！");
                return;
            }
            else
            {
                //如果为检测中状态，弹出提示不能删除
                if (((string)dataGridView_DevList.Rows[dataGridView_DevList.CurrentRow.Index].Cells[7].Value).Equals("检测中"))
                {
                    MessageBox.Show("该仪器在检测中，无法删除！");
                    return;
                }
                //如果为待检测或者已检测状态，弹出确认框
                else
                {
                    if (MessageBox.Show("确认删除选中仪器？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Converted with Convert.ToInt64 rather than cast, so any numeric cell
                        // value is accepted.
                        long devId = Convert.ToInt64(dataGridView_DevList.Rows[dataGridView_DevList.CurrentRow.Index].Cells[9].Value);
                        // After the delete, the list is reloaded with the current filter and page,
                        // or the page before when the deleted row was the last one on its page,
                        // and the counter screen rebuilds its items.
                        deviceService.delete(devId);
                        MessageBox.Show("删除成功","提示");
                        // The grid's row count is taken before the reload, and AllowUserToAddRows
                        // is false, so 1 means the deleted row was the only row on the page. For
                        // example, deleting the lone row on page 3 reloads page 2. On page 1, the
                        // same page is reloaded and may show the no-data panel.
                        if (currentPage > 1 && dataGridView_DevList.Rows.Count == 1)
                        {
                            currentPage--;
                            condition.Remove("page");
                            condition.Add("page", currentPage);
                        }
                        this.LoadDevList(condition);
                        CounterCtrlForm.GetInstance().addCounterItems();
                    }
                }
            }
        }

        /// <summary>
        /// 导出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Any exception from the lookups, the dialog or the file writing is caught here, shown
            // as a failure message, and logged with its text.
            try
            {
                if (dataGridView_DevList.SelectedRows.Count == 0)
                {
                    MessageBox.Show("无选中仪器！");
                    return;
                }

                long devId = Convert.ToInt64(dataGridView_DevList.Rows[dataGridView_DevList.CurrentRow.Index].Cells[9].Value);
                string devName = dataGridView_DevList.Rows[dataGridView_DevList.CurrentRow.Index].Cells[2].Value.ToString();
                string devType = dataGridView_DevList.Rows[dataGridView_DevList.CurrentRow.Index].Cells[10].Value.ToString();
                //检测数据
                List<DetectionItem> detectionItemList = detectionItemService.search(devId, false);
                if (detectionItemList != null && detectionItemList.Count > 0)
                {
                    ExportDlg exportDlg = new ExportDlg(devId);
                    exportDlg.label_devName.Text = devName;
                    exportDlg.label_devType.Text = devType;
                    //设置蒙板层
                    exportDlg.HideMaskAction += new Action(() => { this.HideMask(); });
                    ShowMask();
                    exportDlg.StartPosition = FormStartPosition.CenterParent;

                    exportDlg.ShowDialog();
                }
                else
                {
                    CounterDataService counterDataService = new CounterDataServiceImpl();
                    List<CounterData> counterDataList = counterDataService.getHistory(devId,"","");

                    if (counterDataList!=null && counterDataList.Count>0)
                    {
                        //导出计数器数据
                        //生成csv文件
                        string PATH = ConfigHelper.GetAppConfig("exportPath") + DateTime.Now.ToString("yyyyMMddHHmmss")+".csv";
                        // Encoding.UTF8 writes a byte-order mark at the start of the file.
                        StreamWriter sw = new StreamWriter(PATH, false, Encoding.UTF8);
                        String tableheader = devName+" - "+devType+"-计数器范围及灵敏度";
                        sw.WriteLine(tableheader);
                        sw.WriteLine("序号,输出值,测量值,灵敏度,时间");
                        int i = 1;
                        foreach (CounterData counterData in counterDataList)
                        {
                            // Fields are joined with bare commas and not quoted, so a value that
                            // contains a comma spreads over extra columns; rows are numbered from
                            // 1.
                            String strRow = i + "," + counterData.OutValue + "," +counterData.Value+","+counterData.Sensitivity+","+counterData.LogTime;
                            sw.WriteLine(strRow);
                            i++;
                        }
                        // The writer is closed only on this path; after the file is written, the
                        // full path is shown to the user.
                        sw.Close();

                        MessageBox.Show("导出成功,存放位置：" + PATH);
                    }
                    else
                    {
                        MessageBox.Show("所选仪器无测试数据可导出！");
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("导出失败！");
                LogHelper.WriteErrorLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType,"导出数据失败："+ex.Message);
            }
        }

        //DataTable导出到CSV文件并保存
        public bool dt2csv(DataTable dt, string strFilePath, string tableheader, string columname)
        {
            // Writes tableheader as the first line and columname as the second, then each row with
            // its cell values joined by commas, for example cells "1" and "a" give "1,a". An empty
            // table yields just the two heading lines. Any exception returns false instead of
            // throwing.
            try
            {
              
                string strBufferLine = "";//每行记录  
                //创建一个StreamWriter文件   
                StreamWriter strmWriterObj = new StreamWriter(strFilePath, false, System.Text.Encoding.UTF8);

                //写表头 
                strmWriterObj.WriteLine(tableheader);

                //标题栏
                strmWriterObj.WriteLine(columname);

                strBufferLine = "";
                //写内容
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    strBufferLine = "";
                    // The separator is placed before every cell except the first, so no line ends
                    // with a trailing comma.
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        if (j > 0)
                            strBufferLine += ",";
                        strBufferLine += dt.Rows[i][j].ToString();
                    }
                    strmWriterObj.WriteLine(strBufferLine);
                }
                strmWriterObj.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

    }
}
