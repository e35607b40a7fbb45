/*
 * Runs the counter sensitivity check through GPIBService sessions on the simulated bench, and then
 * through the counter screen. The bench reads the counter's sensitivity from VISA_SIM_SENSITIVITY
 * on every reading, so each test clears that variable again to restore the 0.1 default for later
 * tests.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.counter;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DevService.Dto;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DevService.Service.Impl;
using Raldeza.Renvovio.RbFreqStandMeasure.Service.R_DevService;
using Raldeza.Renvovio.RbFreqStandMeasure.VISA.Port;
using Raldeza.Renvovio.RbFreqStandMeasure.VISA.Ulitity;
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Raldeza.Renvovio.RbFreqStandMeasure.Tests
{
    public class CounterTests
    {
        [Fact]
        public void BeginTestFindsTheFirstStepAtTheSensitivityOrReportsTheLimit()
        {
            GPIBService generator = new GPIBService("GPIB0::10::INSTR");
            GPIBService counter = new GPIBService("TCPIP0::localhost::inst0::INSTR");
            // 电压步进 0.1、0.2，0.3 已达报警值
            CounterCheckParam check = new CounterCheckParam { SoOutDelay = "0", SoEleFrequency = "0.1", SoEleAddValue = "0.1", SoEleAlarm = "0.25",
                FreThreshold1 = "1", FreThreshold2 = "10", CycThreshold1 = "0.000001", CycThreshold2 = "0.000001" };
            SensitivityServiceImpl service = new SensitivityServiceImpl();
            // With the sensitivity at 0.15, the first step at 0.1 reads as no signal, and the next
            // step at 0.2 reads the set value. That is why VolTage is "0.2" and the read frequency
            // equals the set one.
            Environment.SetEnvironmentVariable("VISA_SIM_SENSITIVITY", "0.15");

            SensitivityContentParam freq = new SensitivityContentParam { Freq = "10MHz" };
            // The bench keeps the counter mode between calls, so the mode is set before the first
            // frequency run and again before the period runs.
            GPIB_TCPIP_OPERATIO.setFreqModel(counter);
            Assert.Equal(0, service.beginTest("freq", generator, counter, check, ref freq));
            Assert.Equal(new[] { "10MHz", "0.2" }, new[] { freq.ReFreq, freq.VolTage });

            SensitivityContentParam period = new SensitivityContentParam { Period = "100us" };
            GPIB_TCPIP_OPERATIO.setPerModel(counter);
            Assert.Equal(0, service.beginTest("period", generator, counter, check, ref period));
            Assert.Equal(new[] { "100us", "0.2" }, new[] { period.RePeriod, period.VolTage });

            // At 0.3, both 0.1 and 0.2 read as no signal, and the next step would pass the 0.25
            // alarm. beginTest therefore still returns 0, but it writes the limit text into
            // VolTage and leaves RePeriod null. The period mode set earlier still applies.
            Environment.SetEnvironmentVariable("VISA_SIM_SENSITIVITY", "0.3");
            SensitivityContentParam over = new SensitivityContentParam { Period = "1ms" };
            Assert.Equal(0, service.beginTest("period", generator, counter, check, ref over));
            Assert.Equal("灵敏度超限", over.VolTage);
            Assert.Null(over.RePeriod);
            Environment.SetEnvironmentVariable("VISA_SIM_SENSITIVITY", null);

            // After the generator is closed, beginTest returns -1.
            generator.close();
            Assert.False(generator.isOpen());
            Assert.Equal(-1, service.beginTest("freq", generator, counter, check, ref freq));
        }

        [Fact]
        public void AddressChoosesThePortOperator()
        {
            // Reads the private portOperator field. The address prefix selects it without regard
            // to case, since "gpib0" maps to GPIB. An ASRL address gets no operator, and isOpen
            // then reports false.
            FieldInfo field = typeof(GPIBService).GetField("portOperator", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Equal(PortType.GPIB, ((IPortType)field.GetValue(new GPIBService("gpib0::10::INSTR"))).PortType);
            Assert.Equal(PortType.LAN, ((IPortType)field.GetValue(new GPIBService("TCPIP0::localhost::inst0::INSTR"))).PortType);
            Assert.Equal(PortType.USB, ((IPortType)field.GetValue(new GPIBService("USB0::0x1234::0x5678::SN1::INSTR"))).PortType);
            GPIBService unknown = new GPIBService("ASRL1::INSTR");
            Assert.Null(field.GetValue(unknown));
            Assert.False(unknown.isOpen());
        }

        [Fact]
        public void CounterScreenAsksForAddressesThenChecksEveryPointAndSavesItsRows()
        {
            Database.Reset();
            long id = Database.AddDevice("计数器", "C-01");
            // A sensitivity of 0.05 is below the first voltage step, so every point reads at once
            // and the saved sensitivity is "0.05".
            Environment.SetEnvironmentVariable("VISA_SIM_SENSITIVITY", "0.05");
            CounterCtrlForm screen = CounterCtrlForm.GetInstance();
            Form form = new Form();
            Panel panel = new Panel();
            form.Controls.Add(panel);
            // The singleton screen is hosted on a shown form, so its controls exist and can be
            // found by name.
            panel.Controls.Add(screen);
            form.Show();
            Button btnStart = Ui.Find<Button>(screen, "btnStart");

            TextBox generatorIp = Ui.Find<TextBox>(screen, "text_generatorIp");
            TextBox counterIp = Ui.Find<TextBox>(screen, "text_counterIp");
            Ui.OnModal(Ui.Click("OK"));
            Run(btnStart);
            generatorIp.Text = "GPIB0::10::INSTR";
            counterIp.Text = "ASRL1::INSTR";
            Ui.OnModal(Ui.Click("OK"));
            Run(btnStart);
            Assert.True(Ui.Done);
            // Neither the empty addresses nor the ASRL counter address produce an r_counter_param
            // row.
            Assert.Equal(0L, Database.Scalar("SELECT COUNT(*) FROM r_counter_param"));

            counterIp.Text = "USB0::0x1234::0x5678::SN1::INSTR";
            Run(btnStart);
            Environment.SetEnvironmentVariable("VISA_SIM_SENSITIVITY", null);

            Assert.Equal("GPIB0::10::INSTR USB0::0x1234::0x5678::SN1::INSTR",
                Database.Scalar("SELECT CONCAT(GENERATOR_IP,' ',SIGNAL_SOURCE_IP) FROM r_counter_param WHERE DEVICE_ID=@p0", id));
            long points = (long)Database.Scalar("SELECT COUNT(*) FROM r_counter_detec_init");
            // Each check point in r_counter_detec_init produces one frequency row and one period
            // row. In each row, the read value equals the output value.
            Assert.Equal(points, Database.Scalar("SELECT COUNT(*) FROM r_counter_data WHERE DEVICE_ID=@p0 AND DETEC_TYPE='频率' AND OUT_VALUE=VALUE AND SENSITIVITY='0.05'", id));
            Assert.Equal(points, Database.Scalar("SELECT COUNT(*) FROM r_counter_data WHERE DEVICE_ID=@p0 AND DETEC_TYPE='周期' AND OUT_VALUE=VALUE AND SENSITIVITY='0.05'", id));
            Assert.Equal(2 * points, Database.Scalar("SELECT COUNT(*) FROM r_counter_data"));
            Assert.Equal(2 * points, Ui.Find<DataGridView>(screen, "dataGridView_history").Rows.Count);
            // After a completed run, the counter address box is read-only.
            Assert.True(counterIp.ReadOnly);
            panel.Controls.Remove(screen);
            form.Close();
        }

        /// <summary>
        /// Clicks the button, then pumps messages for up to 600 × 50 ms, or 30 s, while the button
        /// stays disabled. The test runs on the UI thread, so nothing else would process the
        /// screen's work. The last DoEvents applies any updates still pending.
        /// </summary>
        private static void Run(Button btnStart)
        {
            btnStart.PerformClick();
            for (int i = 0; i < 600 && !btnStart.Enabled; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Application.DoEvents();
        }
    }
}
