/*
 * Shows one instrument's detection records in a grid. On load it builds a string DataTable with
 * ten columns, adds one row for each DetectionItem that the search returns for devId (with false
 * as the second argument), and binds the table to dataGridView_items. The seven result columns
 * pass through resultText, so the codes -3 and -2 appear as words. The close button only calls
 * HideMaskAction, so the opener has to assign it before the button is clicked; the form does not
 * close itself here.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl;
using System;
using System.Data;
using System.Windows.Forms;

namespace Raldeza.Renvovio.RbFreqStandMeasure.info
{
    /// <summary>
    /// 仪器详情弹框：仪器信息及其各次检测的时间、通道和检测结果
    /// </summary>
    public partial class DetailDlg : Form
    {
        public Action HideMaskAction { get; set; }

        private long devId;

        /// <summary>
        /// 仪器详情弹框，devId 为仪器ID
        /// </summary>
        public DetailDlg(long devId)
        {
            InitializeComponent();
            this.devId = devId;
        }

        /// <summary>
        /// 加载仪器的检测记录
        /// </summary>
        private void DetailDlg_Load(object sender, EventArgs e)
        {
            DataTable table = new DataTable();
            foreach (string column in new[] { "开始时间", "结束时间", "通道", "准确度", "1s稳定度", "10s稳定度", "20s稳定度", "100s稳定度", "开机特性", "日老化率" })
            {
                table.Columns.Add(column, typeof(string));
            }
            foreach (DetectionItem item in new DetectionItemServiceImpl().search(devId, false))
            {
                // The values must follow the order of the headers added above. Start time, end
                // time and channel go in unchanged, and the seven results are translated.
                table.Rows.Add(item.StartTime, item.EndTime, item.Channel,
                    resultText(item.Accuracy), resultText(item.Stability1), resultText(item.Stability10), resultText(item.Stability20), resultText(item.Stability100),
                    resultText(item.BootFeature), resultText(item.AgeRate));
            }
            dataGridView_items.DataSource = table;
            foreach (DataGridViewColumn column in dataGridView_items.Columns)
            {
                column.Width = column.Index < 2 ? 135 : column.Index == 2 ? 50 : 84;
            }
        }

        /// <summary>
        /// 检测结果显示文字：-3 不检测，-2 未检测，其余照原值显示
        /// </summary>
        private static string resultText(string value)
        {
            switch (value)
            {
                case "-3": return "不检测";
                case "-2": return "未检测";
                // Any other code, including null, is shown exactly as stored.
                default: return value;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            HideMaskAction();
        }
    }
}
