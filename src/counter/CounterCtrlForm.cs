/*
 * Runs counter checks. The user picks a device, gives the signal generator and counter VISA
 * addresses, and starts a run that steps through the stored detection points on a background
 * thread. At each point, checkPoint measures frequency and then period, and the run stops at the
 * first failure. Results return to the UI thread through BeginInvoke, where records are saved and
 * the history grid is reloaded. The devices list mirrors the listBox_dev item order, so one index
 * is valid in both. Addresses the user types in are saved only after a run that succeeds.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.Manage.R_DevService;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Dto;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DevService.Dto;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DevService.Service.Impl;
using Raldeza.Renvovio.RbFreqStandMeasure.Service.R_DevService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;

namespace Raldeza.Renvovio.RbFreqStandMeasure.counter
{
    /// <summary>
    /// 计数器检测：用信号发生器检测频率计数器的测量范围和灵敏度
    /// </summary>
    public partial class CounterCtrlForm : UserControl
    {
        /// <summary>
        /// Shared page instance handed out by GetInstance. The constructor is private, so no other
        /// copies are made.
        /// </summary>
        private static CounterCtrlForm instance;

        private DeviceService deviceService = new DeviceServiceImpl();
        private CounterParamService counterParamService = new CounterParamServiceImpl();
        private CounterCheckParamService counterCheckParamService = new CounterCheckParamServiceImpl();
        private CounterDetecInitService counterDetecInitService = new CounterDetecInitServiceImpl();
        private CounterDataService counterDataService = new CounterDataServiceImpl();
        private SensitivityService sensitivityService = new SensitivityServiceImpl();

        /// <summary>
        /// 列表中的仪器，顺序与 listBox_dev 的项相同
        /// </summary>
        private List<DeviceDto> devices = new List<DeviceDto>();

        private CounterCtrlForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取计数器检测页面的唯一实例
        /// </summary>
        public static CounterCtrlForm GetInstance()
        {
            if (instance == null)
                instance = new CounterCtrlForm();
            return instance;
        }

        /// <summary>
        /// 重建仪器列表（全部仪器），保留原选中的仪器
        /// </summary>
        public void addCounterItems()
        {
            // The selected Id is read before the list is replaced, because the old index would
            // otherwise point into the new list. -1 stands for no selection.
            long selectedId = listBox_dev.SelectedIndex >= 0 ? devices[listBox_dev.SelectedIndex].Id : -1;
            devices = deviceService.searchPage("", "", "", "", "", "", 1, int.MaxValue);
            // Items are rebuilt in the same order as devices, so SelectedIndex indexes both.
            listBox_dev.Items.Clear();
            foreach (DeviceDto dto in devices)
            {
                listBox_dev.Items.Add(dto.DevName + "  " + dto.DevCode);
                // Setting SelectedIndex raises SelectedIndexChanged, which loads the addresses and
                // history for that device.
                if (dto.Id == selectedId)
                    listBox_dev.SelectedIndex = listBox_dev.Items.Count - 1;
            }
            // If the previous device is gone or nothing was selected, the first device is picked.
            // An empty list leaves no selection.
            if (listBox_dev.SelectedIndex < 0 && devices.Count > 0)
                listBox_dev.SelectedIndex = 0;
        }

        /// <summary>
        /// 页面显示时刷新仪器列表
        /// </summary>
        private void CounterCtrlForm_ParentChanged(object sender, EventArgs e)
        {
            // ParentChanged also fires when the page is removed, so only attaching to a parent
            // refreshes the list.
            if (Parent != null)
                addCounterItems();
        }

        /// <summary>
        /// 显示选中仪器的信号发生器、计数器地址和检测记录；未保存地址时由用户输入
        /// </summary>
        private void listBox_dev_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox_dev.SelectedIndex < 0)
            {
                text_generatorIp.Text = text_counterIp.Text = "";
                dataGridView_history.DataSource = null;
                return;
            }
            DeviceDto dev = devices[listBox_dev.SelectedIndex];
            CounterParam counterParam = counterParamService.getCounterParamByDeviceId((int)dev.Id);
            text_generatorIp.Text = counterParam.GeneratorIp;
            text_counterIp.Text = counterParam.SignalSourceIp;
            // A saved GeneratorIp locks both boxes. btnStart_Click reads an unlocked box as a new
            // address to store after success.
            text_generatorIp.ReadOnly = text_counterIp.ReadOnly = counterParam.GeneratorIp != null;
            label_state.Text = counterParam.GeneratorIp != null ? "" : "请输入VISA地址";
            loadHistory(dev.Id);
        }

        /// <summary>
        /// 开始检测：在后台线程逐个检测点检测频率和周期
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (listBox_dev.SelectedIndex < 0)
            {
                MessageBox.Show("无选中仪器！");
                return;
            }
            long deviceId = devices[listBox_dev.SelectedIndex].Id;
            string generatorIp = text_generatorIp.Text.Trim();
            string counterIp = text_counterIp.Text.Trim();
            if (generatorIp == "" || counterIp == "")
            {
                MessageBox.Show("请输入信号发生器和计数器的VISA地址！");
                return;
            }
            // The box is writable only when no address was stored for this device, so this flag
            // decides whether a successful run saves the addresses.
            bool newAddress = !text_generatorIp.ReadOnly;
            // Check parameters and points are read on the UI thread, and the worker receives them
            // as arguments.
            CounterCheckParam counterCheckParam = counterCheckParamService.getCounterCheckParams();
            List<CounterDetecInit> points = counterDetecInitService.getAll();
            // Only null is rejected. An empty list runs no points and ends as a success.
            if (points == null)
            {
                MessageBox.Show("读取检测点失败！");
                return;
            }
            // Both controls stay disabled until runDetection re-enables them on the UI thread,
            // which blocks a second run or a device change mid-run.
            btnStart.Enabled = listBox_dev.Enabled = false;
            Thread thread = new Thread(() => runDetection(deviceId, generatorIp, counterIp, newAddress, counterCheckParam, points));
            // A background thread does not keep the process alive if the window closes during a
            // run.
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 后台检测全部检测点，结束后关闭仪器连接，检测成功时保存新输入的地址（数据库读写交回界面线程）
        /// </summary>
        private void runDetection(long deviceId, string generatorIp, string counterIp, bool newAddress, CounterCheckParam counterCheckParam, List<CounterDetecInit> points)
        {
            // One service is created per address. The generator service is passed first to
            // beginTest, and the counter service second and to the mode setters.
            GPIBService gPIBService = new GPIBService(generatorIp);
            GPIBService tcpService = new GPIBService(counterIp);
            bool success = true;
            foreach (CounterDetecInit point in points)
            {
                // && short-circuits, so a failed frequency check skips that point's period check.
                // With three points where the second frequency fails, only the first point's two
                // results are recorded.
                success = checkPoint("freq", point, deviceId, gPIBService, tcpService, counterCheckParam)
                    && checkPoint("period", point, deviceId, gPIBService, tcpService, counterCheckParam);
                if (!success)
                    break;
            }
            // Both connections are closed after the loop, whether it succeeded or stopped early.
            gPIBService.close();
            tcpService.close();
            // BeginInvoke queues the control updates and database writes on the UI thread without
            // waiting for them.
            BeginInvoke(new Action(() =>
            {
                btnStart.Enabled = listBox_dev.Enabled = true;
                if (success && newAddress)
                {
                    counterParamService.add((int)deviceId, "", generatorIp, counterIp);
                    // Re-running the selection handler reloads the now-saved parameters, which
                    // lock the address boxes.
                    listBox_dev_SelectedIndexChanged(listBox_dev, EventArgs.Empty);
                }
                label_state.Text = success ? "检测完成" : "检测失败";
                if (!success)
                    MessageBox.Show("检测失败，请检查信号发生器和计数器的VISA地址！");
            }));
        }

        /// <summary>
        /// 检测一个检测点的频率（freq）或周期（period），保存结果并刷新检测记录，失败返回 false
        /// </summary>
        private bool checkPoint(string type, CounterDetecInit point, long deviceId, GPIBService gPIBService, GPIBService tcpService, CounterCheckParam counterCheckParam)
        {
            SensitivityContentParam param = new SensitivityContentParam();
            // The counter is switched to frequency or period mode first, and only the matching
            // field of param is set from the point.
            if (type == "freq")
            {
                GPIB_TCPIP_OPERATIO.setFreqModel(tcpService);
                param.Freq = point.Frequency;
            }
            else
            {
                GPIB_TCPIP_OPERATIO.setPerModel(tcpService);
                param.Period = point.Cycle;
            }
            string outValue = type == "freq" ? point.Frequency : point.Cycle;
            string typeText = type == "freq" ? "频率" : "周期";
            BeginInvoke(new Action(() => label_state.Text = "正在检测" + typeText + " " + outValue));
            // Any nonzero return counts as failure. Results come back through param, which is
            // passed by ref.
            if (sensitivityService.beginTest(type, gPIBService, tcpService, counterCheckParam, ref param) != 0)
                return false;
            // Frequency checks read ReFreq and period checks read RePeriod. The voltage is stored
            // as the sensitivity.
            string value = type == "freq" ? param.ReFreq : param.RePeriod;
            BeginInvoke(new Action(() =>
            {
                // The check time is stored as yyyy-MM-dd HH:mm:ss text, and the Chinese type label
                // becomes the record type.
                counterDataService.add(deviceId, outValue, value, param.VolTage, param.CheckTime.ToString("yyyy-MM-dd HH:mm:ss"), typeText);
                loadHistory(deviceId);
            }));
            return true;
        }

        /// <summary>
        /// 在表格中显示仪器的检测记录
        /// </summary>
        private void loadHistory(long deviceId)
        {
            DataTable table = new DataTable();
            table.Columns.Add("类型");
            table.Columns.Add("设置值");
            table.Columns.Add("测量值");
            table.Columns.Add("灵敏度(V)");
            table.Columns.Add("检测时间");
            // A null history becomes an empty list, so the grid still shows the five column
            // headers.
            foreach (CounterData data in counterDataService.getHistory(deviceId, "", "") ?? new List<CounterData>())
                table.Rows.Add(data.DetecType, data.OutValue, data.Value, data.Sensitivity, data.LogTime);
            // Assigning a new table replaces the grid contents rather than appending to them.
            dataGridView_history.DataSource = table;
        }
    }
}
