/*
 * Opens the inherited start-test dialog on a fixed channel: it shows the channel number it was
 * given, lists devices in status "1" from the device service, and copies the chosen device's
 * details into the read-only base fields before enabling the start button.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Dto;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl;
using System;

namespace Raldeza.Renvovio.RbFreqStandMeasure.home
{
    /// <summary>
    /// 通道检测弹框：在指定的空闲通道上，为选择的待检测仪器开始检测（检测时间、检测项目和保存同开始检测弹框）
    /// </summary>
    public partial class SetDevChannelDlg : SetDevTestDlg
    {
        private DeviceService deviceService = new DeviceServiceImpl();

        public SetDevChannelDlg(int channelNo)
        {
            InitializeComponent();
            text_channelNo.Text = channelNo.ToString();
            //待检测（状态1）的仪器
            comboBox_dev.DataSource = deviceService.searchPage("", "", "", "", "", "1", 1, int.MaxValue);
            // Page 1 with a page size of int.MaxValue brings back every matching device at once;
            // when none match, a hint is shown and the start button stays disabled.
            if (comboBox_dev.Items.Count == 0)
            {
                text_devName.WatermarkText = "无待检测设备";
            }
        }

        /// <summary>
        /// 选中的仪器显示到仪器信息输入框，并可开始检测
        /// </summary>
        private void comboBox_dev_SelectedIndexChanged(object sender, EventArgs e)
        {
            DeviceDto dto = (DeviceDto)comboBox_dev.SelectedItem;
            deviceId = (int)dto.Id;
            text_devName.Text = dto.DevName;
            text_devType.Text = dto.DevTypeName;
            text_devCode.Text = dto.DevCode;
            text_customerName.Text = dto.CustomerName;
            text_customerDev.Text = dto.CustomerDev;
            // btnSave starts out disabled in the base layout, and this handler is the only place
            // here that enables it.
            btnSave.Enabled = true;
        }

        private void btn_downDev_Click(object sender, EventArgs e)
        {
            // Opens the device list from the arrow button.
            comboBox_dev.DroppedDown = true;
        }
    }
}
