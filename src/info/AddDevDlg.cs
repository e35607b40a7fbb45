/*
 * Adds or edits a device record, then either rewrites the times of its running detection or starts
 * a detection on a chosen free channel, and finally refreshes the info list, home channel status,
 * to-be-tested list and counter items. Callers set the static isInDetection flag and deviceId
 * before Save runs; a deviceId of 0 means add. Both buttons call HideMaskAction, so the caller
 * must assign it first.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.counter;
using Raldeza.Renvovio.RbFreqStandMeasure.home;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Raldeza.Renvovio.RbFreqStandMeasure.info
{
    /// <summary>
    /// 添加/修改仪器弹框：保存仪器信息，选择了空闲通道时同时开始检测；检测中的修改只改仪器信息和检测时间
    /// </summary>
    public partial class AddDevDlg : Form
    {
        /// <summary>
        /// 是否修改检测中的仪器，由仪器信息页面在打开弹框前设置
        /// </summary>
        public static bool isInDetection;
        /// <summary>
        /// 修改的仪器ID，添加时为0
        /// </summary>
        public long deviceId;

        public Action HideMaskAction { get; set; }

        private DeviceService deviceService = new DeviceServiceImpl();
        private DetectionItemService detectionItemService = new DetectionItemServiceImpl();

        /// <summary>
        /// 初始化弹框，通道下拉框列出当前空闲通道（首项为空，即不选通道）
        /// </summary>
        public AddDevDlg()
        {
            InitializeComponent();
            // Refreshes the channel lists first so the free-channel list read below is current
            // when the dialog opens.
            HomeCtrlForm.homeCtrlForm.refreshChannelList();
            // The empty first item lets the user pick no channel; choosing it clears
            // text_channelNo, so Save then starts no detection.
            comboBox_channelNo.Items.Add("");
            comboBox_channelNo.Items.AddRange(HomeCtrlForm.channelFreeList.ToArray());
            if (HomeCtrlForm.channelFreeList.Count == 0)
            {
                text_channelNo.WatermarkText = "无空闲通道";
            }
        }

        private void btn_downChannel_Click(object sender, EventArgs e)
        {
            comboBox_channelNo.DroppedDown = true;
        }

        /// <summary>
        /// 选中的通道显示到通道输入框
        /// </summary>
        private void comboBox_channelNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            text_channelNo.Text = comboBox_channelNo.SelectedItem.ToString();
        }

        /// <summary>
        /// 保存：添加或修改仪器；检测中的修改保留检测项的记录值只改检测时间，否则选了通道即开始检测；然后刷新各页面
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // After an add, the new id replaces 0, so the detection calls below target the new
            // device. A second Save on the same dialog would then update it rather than add again.
            if (deviceId == 0)
            {
                deviceId = deviceService.add(inputDevName.Text, text_devType.Text, inputDevModel.Text, inputDevCode.Text, inputCustName.Text, inputCustComp.Text);
            }
            else
            {
                deviceService.update(deviceId, inputDevName.Text, text_devType.Text, inputDevModel.Text, inputDevCode.Text, inputCustName.Text, inputCustComp.Text);
            }
            if (isInDetection)
            {
                List<DetectionItem> detectionItemList = detectionItemService.search(deviceId, true);
                if (detectionItemList != null && detectionItemList.Count > 0)
                {
                    // Only the first returned item is used; its stored values are passed back
                    // unchanged so that only the start and end times change.
                    DetectionItem detectionItem = detectionItemList[0];
                    // Times are stored as 24-hour text, e.g. 2:05:00 PM becomes "14:05:00" after
                    // the date part.
                    detectionItemService.update(deviceId, picker_startTime.Value.ToString("yyyy-MM-dd HH:mm:ss"), picker_endTime.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                        detectionItem.Stability, detectionItem.Accuracy, detectionItem.BootFeature, detectionItem.AgeRate, detectionItem.Interval, null);
                }
            }
            else if (text_channelNo.Text != "")
            {
                SetDevTestDlg.startDetection(this, deviceId, picker_startTime.Value, picker_endTime.Value, text_channelNo.Text);
            }
            InfoCtrlForm.infoCtrlForm.LoadDevList(new JObject());
            HomeCtrlForm.homeCtrlForm.LoadChannelStatus();
            // Resets paging before reloading so the to-be-tested list starts from the first page.
            HomeCtrlForm.homeCtrlForm.currentPage = 1;
            HomeCtrlForm.homeCtrlForm.LoadDevToBeTested();
            CounterCtrlForm.GetInstance().addCounterItems();
            HideMaskAction();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            HideMaskAction();
        }
    }
}
