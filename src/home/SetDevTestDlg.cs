using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Raldeza.Renvovio.RbFreqStandMeasure.home
{
    public partial class SetDevTestDlg : Form
    {
        public Action HideMaskAction { get; set; }
        public int deviceId;
        public TextBoxX text_devName = new TextBoxX(), text_devType = new TextBoxX(), text_devCode = new TextBoxX(), text_customerName = new TextBoxX(), text_customerDev = new TextBoxX();

        /// <summary>
        /// 按弹框中勾选的检测项（checkBox_accuracy、checkBox_stability、checkBox_bootFeature、checkBox_ageRate，
        /// 稳定度取样间隔 checkBox1s、checkBox10s、checkBox20s、checkBox100s）在指定通道开始检测：
        /// 选中的检测项记为"-2"（未检测），未选的记为"-3"（不检测），取样间隔为选中的间隔以逗号连接。
        /// 返回新检测项ID，失败返回-1
        /// </summary>
        internal static long startDetection(Control dlg, long deviceId, DateTime startTime, DateTime endTime, string channelNo)
        {
            Func<string, string> itemCode = name => ((CheckBox)dlg.Controls.Find(name, true)[0]).Checked ? "-2" : "-3";
            string stability = itemCode("checkBox_stability");
            string[] seconds = { "1", "10", "20", "100" };
            string[] stabilities = new string[seconds.Length];
            List<string> intervals = new List<string>();
            for (int i = 0; i < seconds.Length; i++)
            {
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
