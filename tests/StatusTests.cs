/*
 * Shows the Home screen so that FreshStatus starts reading the serial ports. The tests pump the
 * message loop until the status labels fill, then compare them with the values in the RBFS_*
 * variables. The checks cover time, MJD, position, satellite counts and the clock status. Private
 * FreshStatus members (parseGGA, exeClock, timerClock) are reached by reflection. This is used to
 * convert a single GGA sentence, to hold the periodic clock read back, and to read the clock on
 * demand.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DevService.Dto;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DevService.Service.Impl;
using Raldeza.Renvovio.RbFreqStandMeasure.tools;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Raldeza.Renvovio.RbFreqStandMeasure.Tests
{
    /// <summary>
    /// FreshStatus reading the clock and the receiver on App.config's serial ports, which test.sh
    /// connects to the device stand-ins; RBFS_* hold what the feeder was given.
    /// </summary>
    public class StatusTests
    {
        [Fact]
        public void StatusScreenShowsTheReceiversTimePositionAndSatellites()
        {
            // statusCtrlForm is read only after a HomeCtrlForm has been constructed.
            new HomeCtrlForm();
            StatusCtrlForm status = StatusCtrlForm.statusCtrlForm;
            Form form = new Form();
            form.Controls.Add(status);
            form.Show();
            bool painted = false;
            status.Paint += delegate { painted = true; };
            List<Thread> writers = new List<Thread>();
            // Records the thread behind every change of the time label.
            status.label_time.TextChanged += delegate { writers.Add(Thread.CurrentThread); };
            Pump(() => status.label_mjd.Text != "");
            painted = false;
            // Waits for a further repaint after the first filled labels, so updates are seen to
            // continue.
            Pump(() => painted);
            // Stops updates so the labels hold still for the assertions below.
            status.timer1.Stop();
            Assert.True(painted, "FreshStatus repaints the screen read on the timer's worker thread");
            Assert.NotEmpty(writers);
            Assert.All(writers, writer => Assert.Same(Thread.CurrentThread, writer));

            // The labels are compared with UTC + 8 hours.
            DateTime beijing = DateTime.UtcNow.AddHours(8);
            Assert.Equal("定位有效", status.label_receiverStatus.Text);
            Assert.Equal("定位有效", HomeCtrlForm.homeCtrlForm.label_receiverStatus.Text);
            Assert.Equal(beijing.ToString("yyyy-MM-dd"), status.label_date.Text);
            // MJD counts whole days from its standard epoch to the local date.
            Assert.Equal((beijing.Date - new DateTime(1858, 11, 17)).Days + "", status.label_mjd.Text);
            // The displayed time may trail the present by 0 to 5 seconds.
            Assert.InRange((beijing.TimeOfDay - TimeSpan.Parse(status.label_time.Text, CultureInfo.InvariantCulture)).TotalSeconds, 0, 5);

            // the labels show degrees, a point, then the minute digits; X/Y/Z are WGS-84 metres
            double[] p = Environment.GetEnvironmentVariable("RBFS_POSITION").Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            // Minutes are printed with four decimals and the point removed. Example: 33.5° gives
            // 30.0000 minutes, so the label reads "33.300000N".
            Assert.Equal(Math.Floor(p[0]) + "." + ((p[0] - Math.Floor(p[0])) * 60).ToString("00.0000", CultureInfo.InvariantCulture).Replace(".", "") + "N", status.label_lat.Text);
            Assert.Equal(Math.Floor(p[1]) + "." + ((p[1] - Math.Floor(p[1])) * 60).ToString("00.0000", CultureInfo.InvariantCulture).Replace(".", "") + "E", status.label_lng.Text);
            // h sums the third and fourth position values.
            double lat = p[0] * Math.PI / 180, lng = p[1] * Math.PI / 180, h = p[2] + p[3];
            // n is the prime-vertical radius at this latitude. X, Y and Z follow the usual
            // geodetic-to-Cartesian formulas, within 1 m.
            double n = 6378137 / Math.Sqrt(1 - 0.00669437999014 * Math.Sin(lat) * Math.Sin(lat));
            Assert.InRange(double.Parse(status.label_x.Text) - (n + h) * Math.Cos(lat) * Math.Cos(lng), -1, 1);
            Assert.InRange(double.Parse(status.label_y.Text) - (n + h) * Math.Cos(lat) * Math.Sin(lng), -1, 1);
            Assert.InRange(double.Parse(status.label_z.Text) - (n * (1 - 0.00669437999014) + h) * Math.Sin(lat), -1, 1);

            string[] satellites = Environment.GetEnvironmentVariable("RBFS_SATELLITES").Split(',');
            Assert.Equal(int.Parse(satellites[0]), FreshStatus.totalGP);
            Assert.Equal(int.Parse(satellites[1]), FreshStatus.totalBD);
            // Each GSV sentence carries up to four satellites, so 9 satellites need (9 + 3) / 4 =
            // 3 sentences.
            Assert.Equal((FreshStatus.totalGP + 3) / 4, FreshStatus.gpList.Count(s => s.StartsWith("GPGSV")));
            Assert.Equal((FreshStatus.totalBD + 3) / 4, FreshStatus.bdList.Count(s => s.StartsWith("BDGSV")));

            BaseStateDto state = new BaseInfoServiceImpl().getBaseStateDto();
            // The service's DTO must repeat exactly what the screen shows.
            Assert.Equal(new[] { FreshStatus.clockStatus, "定位有效", status.label_date.Text, status.label_time.Text, status.label_mjd.Text, status.label_lat.Text, status.label_lng.Text, status.label_x.Text, status.label_y.Text, status.label_z.Text },
                new[] { state.BaseInfo.AtomicClocksStatus, state.BaseInfo.ReceiverStatus, state.BaseTime.Date, state.BaseTime.Time, state.BaseTime.Mjd, state.BasePosition.Lat, state.BasePosition.Lng, state.BasePosition.X, state.BasePosition.Y, state.BasePosition.Z });
            form.Close();
        }

        [Fact]
        public void SouthernAndWesternPositionsMirrorTheirXyz()
        {
            MethodInfo parseGGA = typeof(FreshStatus).GetMethod("parseGGA", BindingFlags.NonPublic | BindingFlags.Static);
            // parseGGA returns X, Y and Z as a comma-separated string.
            Func<string, double[]> xyz = where => ((string)parseGGA.Invoke(null, new object[] { "GNGGA,120000.00," + where + ",1,22,0.9,12.3,M,9.8,M,," })).Split(',').Select(double.Parse).ToArray();
            double[] northEast = xyz("3350.7831,N,07030.1234,E"), southWest = xyz("3350.7831,S,07030.1234,W");
            // Negating latitude and longitude keeps both cosines and flips both sines, so X stays
            // the same while Y and Z change sign.
            Assert.Equal(new[] { northEast[0], -northEast[1], -northEast[2] }, southWest);
        }

        [Fact]
        public void ClockStatusFollowsTheCodeTheClockSends()
        {
            new HomeCtrlForm();
            // Waits until the clock's serial port is open.
            Pump(() => FreshStatus.portClock.IsOpen);
            // the program's own once-a-minute read stays out of the way of the reads below
            ((System.Threading.Timer)typeof(FreshStatus).GetField("timerClock", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Change(60000, 60000);
            MethodInfo exeClock = typeof(FreshStatus).GetMethod("exeClock", BindingFlags.NonPublic | BindingFlags.Static);
            Thread.Sleep(2000);
            // The pause above lets the clock's pending answer arrive before this first read.
            exeClock.Invoke(null, new object[] { null });   // takes the answer to <OPNRS232>, or what the first read left of it
            foreach (string[] step in new[] { new[] { "1", "预热" }, new[] { "2", "自由运动" }, new[] { "3", "捕获" }, new[] { "5", "慢锁" }, new[] { "6", "慢锁" }, new[] { "7", "保持" }, new[] { "4", "快锁" } })
            {
                File.WriteAllText(Environment.GetEnvironmentVariable("RBFS_CLOCK_STATUS"), step[0]);
                Thread.Sleep(500);
                exeClock.Invoke(null, new object[] { null });
                // Codes 5 and 6 both map to "慢锁". Going from 7 back to 4 shows the label follows
                // each code and never sticks.
                Assert.Equal(step[1], StatusCtrlForm.statusCtrlForm.label_clockStatus.Text);
                Assert.Equal(step[1], HomeCtrlForm.homeCtrlForm.label_clockStatus.Text);
            }
        }

        private static void Pump(Func<bool> done)
        {
            // Gives up after 15 s without failing; the assertions that follow report a timeout.
            for (DateTime end = DateTime.Now.AddSeconds(15); !done() && DateTime.Now < end; Thread.Sleep(10))
                Application.DoEvents();
        }
    }
}
