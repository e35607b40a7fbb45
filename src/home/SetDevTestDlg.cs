/*
 * Starts a detection run for one device. Save passes the form, the device id, both picker times
 * and the channel text to the static startDetection. It then refreshes the home form's channel
 * status and its list of devices to be tested, and finally calls HideMaskAction. startDetection
 * finds its check boxes by control name, so it works on any control tree that holds boxes with
 * those names.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Raldeza.Renvovio.RbFreqStandMeasure.home
{
    /// <summary>
    /// 开始检测弹框：为待检测仪器选择通道、检测时间和检测项目
    /// </summary>
    public partial class SetDevTestDlg : Form
    {
        /// <summary>
        /// Must be set before any button is clicked, since all three handlers call it without a
        /// null check.
        /// </summary>
        public Action HideMaskAction { get; set; }
        //仪器id
        public int deviceId;

        public SetDevTestDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 通道下拉框选中项显示到通道输入框
        /// </summary>
        private void comboBox_channelNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            text_channelNo.Text = comboBox_channelNo.Text;
        }

        private void btn_downChannelNo_Click(object sender, EventArgs e)
        {
            comboBox_channelNo.DroppedDown = true;
        }

        /// <summary>
        /// 开始检测：保存检测项，刷新首页通道状态和待检测设备列表（回到第1页）
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The record is added before the reloads below so that they can pick it up.
            startDetection(this, deviceId, timePicker_startTime.Value, timePicker_endTime.Value, text_channelNo.Text);
            HomeCtrlForm.homeCtrlForm.LoadChannelStatus();
            // Resetting to page 1 before LoadDevToBeTested makes the list reload from its first
            // page.
            HomeCtrlForm.homeCtrlForm.currentPage = 1;
            HomeCtrlForm.homeCtrlForm.LoadDevToBeTested();
            HideMaskAction();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            HideMaskAction();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            HideMaskAction();
        }

        /// <summary>
        /// 按弹框中勾选的检测项（checkBox_accuracy、checkBox_stability、checkBox_bootFeature、checkBox_ageRate，
        /// 稳定度取样间隔 checkBox1s、checkBox10s、checkBox20s、checkBox100s）在指定通道开始检测：
        /// 选中的检测项记为"-2"（未检测），未选的记为"-3"（不检测），取样间隔为选中的间隔以逗号连接。
        /// 返回新检测项ID，失败返回-1
        /// </summary>
        internal static long startDetection(Control dlg, long deviceId, DateTime startTime, DateTime endTime, string channelNo)
        {
            // Find searches nested containers; a missing name makes [0] throw.
            Func<string, string> itemCode = name => ((CheckBox)dlg.Controls.Find(name, true)[0]).Checked ? "-2" : "-3";
            string stability = itemCode("checkBox_stability");
            string[] seconds = { "1", "10", "20", "100" };
            string[] stabilities = new string[seconds.Length];
            List<string> intervals = new List<string>();
            for (int i = 0; i < seconds.Length; i++)
            {
                // Intervals count only when stability is checked. For example, with stability, 10s
                // and 100s checked, the result is -3,-2,-3,-2 and intervals is "10,100". With
                // stability unchecked, all four are -3 and intervals is "".
                stabilities[i] = stability == "-2" ? itemCode("checkBox" + seconds[i] + "s") : "-3";
                if (stabilities[i] == "-2")
                {
                    intervals.Add(seconds[i]);
                }
            }
            DetectionItemService detectionItemService = new DetectionItemServiceImpl();
            return detectionItemService.add(deviceId, startTime.ToString("yyyy-MM-dd HH:mm:ss"), endTime.ToString("yyyy-MM-dd HH:mm:ss"),
                stability, itemCode("checkBox_accuracy"), itemCode("checkBox_bootFeature"), itemCode("checkBox_ageRate"),
                string.Join(",", intervals), channelNo, stabilities[0], stabilities[1], stabilities[2], stabilities[3]);
        }
    }
}
