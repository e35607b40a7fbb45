/*
 * Polls two serial devices and pushes what they report onto status labels of two forms. A
 * threading timer runs exeClock every minute; it opens the clock port on first use from the
 * "clock" setting, drains waiting bytes and maps a status code in a $-sentence to text.
 * exeSatellite, called from elsewhere, opens the receiver port from the "satellite" setting, reads
 * one burst of NMEA sentences and fills position, Earth-centred X/Y/Z, date, UTC+8 time, MJD and
 * GSV lists. Results live in public static fields, partly guarded by one lock object, and every
 * label write goes through showOnUi to the control's UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.IO.Ports;
using System.Threading;
using System.Reflection;
using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Raldeza.Renvovio.RbFreqStandMeasure.tools
{
    public class FreshStatus
    {
        /// <summary>
        /// Set to true by startClockFresh once the clock timer exists; nothing in this class sets
        /// it back to false.
        /// </summary>
        public static bool isStarted = false;

        /// <summary>
        /// Created once and reused by every poll; a poll configures and opens its port only while
        /// it is closed, so after the first successful open the port stays open across ticks and
        /// calls.
        /// </summary>
        public static SerialPort portClock = new SerialPort();
        public static SerialPort portSatellite = new SerialPort();

        /// <summary>
        /// Holding the timer in a static field keeps it referenced; a System.Threading.Timer with
        /// no live reference can be garbage-collected and stop firing.
        /// </summary>
        private static System.Threading.Timer timerClock;
        private static System.Threading.Timer timerSatellite;

        /// <summary>
        /// Taken around status parsing, list clearing and the showOnUi calls; actions posted with
        /// BeginInvoke run later on the UI thread, outside this lock.
        /// </summary>
        private static readonly object obj = new object();

        /// <summary>
        /// All start empty, so labels show blank until a sentence supplies a value; a poll that
        /// parses nothing leaves the previous value in place.
        /// </summary>
        public static string clockStatus = "";
        public static string receiverStatus = "";
        public static string date = "";
        public static string time = "";
        public static string mjd = "";
        public static string lat = "";
        public static string lng = "";
        public static string x = "";
        public static string y = "";
        public static string z = "";

        /// <summary>
        /// Raw GSV sentences of the latest satellite read, GPGSV ones in gpList and BDGSV or GBGSV
        /// ones in bdList; totalGP and totalBD take field 3 of the last sentence added to each
        /// list.
        /// </summary>
        public static List<string> gpList = new List<string>();
        public static List<string> bdList = new List<string>();
        public static int totalGP = 0;
        public static int totalBD = 0;

        #region 刷新原子钟状态

        public static void startClockFresh()
        {
            // The first tick comes after 50 ms, then one every 60000 ms on a thread-pool thread,
            // which is why exeClock must not touch controls directly; the state argument is null
            // because exeClock uses only static fields.
            timerClock = new System.Threading.Timer(exeClock, null, 50, 60000);  //一分钟读取一次
            isStarted = true;
        }

        private static void exeClock(Object State)
        {
            try
            {
                if (!portClock.IsOpen)
                {
                    // The setting is expected as a port name and a baud rate separated by one
                    // space, such as "COM3 9600"; a value without the second part throws, and the
                    // outer catch only logs it.
                    string portName = ConfigHelper.GetAppConfig("clock").Split(' ')[0];
                    int baudRate = Convert.ToInt32(ConfigHelper.GetAppConfig("clock").Split(' ')[1]);
                    portClock.PortName = portName;
                    portClock.BaudRate = baudRate;
                    portClock.Parity = Parity.None;
                    portClock.DataBits = 8;
                    portClock.StopBits = StopBits.One;
                    portClock.Handshake = Handshake.None;
                    // -1 is SerialPort.InfiniteTimeout, but the reads below only request the byte
                    // count BytesToRead has just reported, so they return without waiting.
                    portClock.ReadTimeout = -1;
                    portClock.WriteTimeout = 3000;
                    if (!portClock.IsOpen)
                        portClock.Open();
                    if (portClock.IsOpen)
                    {
                        // The command string is sent once, right after the port opens, not on
                        // later ticks while the port stays open.
                        portClock.Write("<OPNRS232>");
                        LogHelper.WriteInfoLog(MethodBase.GetCurrentMethod().DeclaringType, "打开串口成功！" + portName);
                    }
                    else 
                    {
                        MessageBox.Show("无法打开串口" + portName + "，原子钟状态获取失败！");
                        return;
                    }
                }

                // Polls BytesToRead 500 times with no pause between checks and reads each
                // non-empty chunk whole; a chunk is used only if it starts with $ and contains *,
                // so a sentence split across two reads is skipped.
                for (int i = 0; i < 500; i++)
                {
                    int len = portClock.BytesToRead;
                    if (len > 0)
                    {
                        byte[] data = new byte[len];
                        portClock.Read(data, 0, len);
                        string recStr = System.Text.Encoding.ASCII.GetString(data);
                        if (recStr.StartsWith("$") && recStr.Contains("*") )
                        {
                            lock (obj)
                            {
                                if (recStr.Split(',').Length > 9)
                                {
                                    // Field 9 after splitting on commas is the status code: a
                                    // chunk whose tenth field is 4 sets 快锁. Codes not listed, such
                                    // as 6, leave clockStatus unchanged.
                                    switch (recStr.Split(',')[9])
                                    {
                                        case "1":
                                            clockStatus = "预热";
                                            break;
                                        case "2":
                                            clockStatus = "自由运动";
                                            break;
                                        case "3":
                                            clockStatus = "捕获";
                                            break;
                                        case "4":
                                            clockStatus = "快锁";
                                            break;
                                        case "5":
                                            clockStatus = "慢锁";
                                            break;
                                        case "7":
                                            clockStatus = "保持";
                                            break;
                                    }
                                    // This break leaves the polling loop, not just the switch,
                                    // after the first chunk with more than 9 fields, even when its
                                    // code matched no case.
                                    break;
                                }
                            }
                        }
                    }
                }  //读取串口数据速度太慢，累积数据后这里需要一次读取多条数据

                // The labels are written even when nothing arrived, so they show the last known
                // status; the timer runs on a pool thread, so they are written on their own thread.
                lock (obj)
                {
                    showOnUi(StatusCtrlForm.statusCtrlForm, () => StatusCtrlForm.statusCtrlForm.label_clockStatus.Text = clockStatus);
                    showOnUi(HomeCtrlForm.homeCtrlForm, () => HomeCtrlForm.homeCtrlForm.label_clockStatus.Text = clockStatus);
                }
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown; an exception escaping a timer callback would
                // end the process, while here the next tick simply tries again.
                LogHelper.WriteInfoLog(MethodBase.GetCurrentMethod().DeclaringType, "原子钟数据错误：" + e.Message);
            }
        }

        #endregion

        #region 刷新卫星状态

        public static void startSatelliteFresh()
        {
        }

        /// <summary>
        /// Unlike exeClock this blocks: each attempt sleeps 100 ms, for up to 100 attempts (about
        /// 10 s), waiting for data. The calling thread is decided by its callers, and label writes
        /// still go through showOnUi.
        /// </summary>
        public static void exeSatellite()
        {
            try
            {
                if (!portSatellite.IsOpen)
                {
                    // Same "name baud" setting format and serial framing as the clock port, but
                    // nothing is written to the receiver after opening.
                    string portName = ConfigHelper.GetAppConfig("satellite").Split(' ')[0];
                    int baudRate = Convert.ToInt32(ConfigHelper.GetAppConfig("satellite").Split(' ')[1]);
                    portSatellite.PortName = portName;
                    portSatellite.BaudRate = baudRate;
                    portSatellite.Parity = Parity.None;
                    portSatellite.DataBits = 8;
                    portSatellite.StopBits = StopBits.One;
                    portSatellite.Handshake = Handshake.None;
                    portSatellite.ReadTimeout = -1;
                    portSatellite.WriteTimeout = 3000;
                    if (!portSatellite.IsOpen)
                        portSatellite.Open();
                    if (portSatellite.IsOpen)
                    {
                        LogHelper.WriteInfoLog(MethodBase.GetCurrentMethod().DeclaringType, "打开卫星状态串口成功！" + portName);
                    }
                    else
                    {
                        MessageBox.Show("无法打开串口" + portName + "，卫星状态更新失败！");
                        return;
                    }
                }

                // Hold field 1 of the latest GPGSV and other GSV sentences; both start at 0 on
                // each call, so both kinds must arrive in the same read for the completion test
                // below to pass.
                int v_bd = 0;
                int v_gp = 0;

                for (int i = 0; i < 100; i++)
                {
                    System.Threading.Thread.Sleep(100); //读取数据前休眠100ms  否则会读取不到数据
                    int len = portSatellite.BytesToRead;
                    if (len > 0)
                    {
                        byte[] data = new byte[len];
                        portSatellite.Read(data, 0, len);
                        string recStr = System.Text.Encoding.ASCII.GetString(data);

                        //按$分割不同语句
                        string[] recStrs = recStr.Split('$');
                        if (recStrs.Length == 0) continue;
        
                        // Lists and totals are reset before parsing so they describe only this
                        // read; a read holding no GSV sentence leaves them empty.
                        lock (obj)
                        {
                            //卫星数据清0
                            gpList.Clear();
                            bdList.Clear();
                            totalGP = 0;
                            totalBD = 0;
                        }

                        int index = -1;
                        // Track which of the three sentence kinds this read has supplied; once all
                        // three are set, the sentence loop stops early.
                        bool getgsvdata = false;
                        bool getggadata = false;
                        bool getrmcdata = false;
                        foreach(string strs in recStrs)
                        {
                            index++;
                            // index counts the $-separated pieces, the first piece being any text
                            // before the first $.
                            LogHelper.WriteInfoLog(MethodBase.GetCurrentMethod().DeclaringType, "index : "+ index);
                            if ((strs.Contains("GPGGA") || strs.Contains("GNGGA")) && strs.Contains("*"))
                            {
                                string[] GPGGA = strs.Split(',');
                                if (GPGGA.Length > 5)
                                {
                                    getggadata = true;
                                    try
                                    {
                                        // Removes the decimal point, reinserts it after the degree
                                        // digits and appends the hemisphere letter:
                                        // "3150.7831","N" gives "31.507831N", degrees followed by
                                        // minute digits; longitude keeps three degree digits, so
                                        // "11711.9252","E" gives "117.119252E". An empty field
                                        // makes Insert throw, which the catch below logs.
                                        lat = GPGGA[2].Replace(".", "").Insert(2, ".") != null ? GPGGA[2].Replace(".", "").Insert(2, ".") + GPGGA[3] : "";
                                        lng = GPGGA[4].Replace(".", "").Insert(3, ".") != null ? GPGGA[4].Replace(".", "").Insert(3, ".") + GPGGA[5] : "";
                                        // x, y and z are the three comma parts of one parseGGA
                                        // result, computed once per line; when altitude or geoid
                                        // separation is empty, each part is an empty string.
                                        x = parseGGA(strs).Split(',')[0];
                                        y = parseGGA(strs).Split(',')[1];
                                        z = parseGGA(strs).Split(',')[2];
                                        lock(obj)
                                        {
                                            showOnUi(StatusCtrlForm.statusCtrlForm, () =>
                                            {
                                                StatusCtrlForm.statusCtrlForm.label_lat.Text = lat;
                                                StatusCtrlForm.statusCtrlForm.label_lng.Text = lng;
                                                StatusCtrlForm.statusCtrlForm.label_x.Text = x;
                                                StatusCtrlForm.statusCtrlForm.label_y.Text = y;
                                                StatusCtrlForm.statusCtrlForm.label_z.Text = z;
                                            });
                                        }
                                    }
                                    catch(Exception e)
                                    {
                                        LogHelper.WriteInfoLog(MethodBase.GetCurrentMethod().DeclaringType, "GGA error：" + e.Message);
                                    }
                                }
                            }
                            else if (strs.Contains("GNRMC") && strs.Contains("*"))
                            {
                                // With the leading $ removed, field 0 is the sentence name, field
                                // 1 the UTC time hhmmss.ss, field 2 the status letter and field 9
                                // the date as ddmmyy.
                                string[] GNRMC = strs.Split(',');
                                if (GNRMC.Length > 9)
                                {
                                    getrmcdata = true;
                                    date = GNRMC[9];
                                    mjd="";
                                    if (date.Length > 5)
                                    {
                                        // Years are taken as 20yy; getMJD returns an empty string
                                        // on non-numeric parts, and that empty value later blocks
                                        // the day rollover.
                                        mjd = getMJD("20" + date.Substring(4, 2), date.Substring(2, 2), date.Substring(0, 2));
                                        // The date is rewritten as yyyy-MM-dd before the time step
                                        // so Convert.ToDateTime can parse it if the hour wraps.
                                        date = "20" + date.Substring(4, 2) + "-" + date.Substring(2, 2) + "-" + date.Substring(0, 2);
                                    }
                                    time = GNRMC[1];
                                    if (time.Length > 5)
                                    {
                                        int intTime = Convert.ToInt32(time.Substring(0, 2));
                                        // Adds 8 hours with wrap and no zero padding: "173045.00"
                                        // gives 25-24 = 1, so "1:30:45.00"; a wrapped hour moves
                                        // the date and the MJD above to the next day.
                                        if (intTime + 8 > 23)
                                        {
                                            intTime = intTime + 8 - 24;
                                            // The date advances only when an MJD was computed, so
                                            // a short date field keeps its raw form and is never
                                            // parsed; AddDays carries the change across month and
                                            // year ends.
                                            if (mjd != "")
                                            {
                                                date = Convert.ToDateTime(date).AddDays(1).ToString("yyyy-MM-dd");
                                                mjd = (Convert.ToInt32(mjd) + 1) + "";
                                            }
                                        }
                                        else intTime += 8;
                                        time = intTime + ":" + time.Substring(2, 2) + ":" + time.Substring(4);
                                    }

                                    // Any other status letter leaves receiverStatus as it was
                                    // after an earlier read.
                                    if (GNRMC[2] == "A")
                                        receiverStatus = "定位有效";
                                    else if (GNRMC[2] == "V")
                                        receiverStatus = "警告";

                                    try
                                    {
                                        lock (obj)
                                        {
                                            showOnUi(StatusCtrlForm.statusCtrlForm, () =>
                                            {
                                                StatusCtrlForm.statusCtrlForm.label_date.Text = date;
                                                StatusCtrlForm.statusCtrlForm.label_time.Text = time;
                                                StatusCtrlForm.statusCtrlForm.label_mjd.Text = mjd;
                                                StatusCtrlForm.statusCtrlForm.label_receiverStatus.Text = receiverStatus;
                                            });
                                            // HomeCtrlForm receives only the receiver status;
                                            // date, time and MJD go to StatusCtrlForm alone.
                                            showOnUi(HomeCtrlForm.homeCtrlForm, () => HomeCtrlForm.homeCtrlForm.label_receiverStatus.Text = receiverStatus);
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        LogHelper.WriteInfoLog(MethodBase.GetCurrentMethod().DeclaringType, "RMC error：" + e.Message);
                                    }
                                }
                            }
                            else if ((strs.Contains("GPGSV") || strs.Contains("BDGSV") || strs.Contains("GBGSV")) && strs.Contains("*"))
                            {
                                // In GSV sentences field 1 is the number of sentences in the group
                                // and field 3 the satellites in view; the sentence must have more
                                // than 8 fields to be used.
                                if (strs.Split(',').Length > 8)
                                {
                                    if (strs.Contains("GPGSV"))
                                    {
                                        v_gp = Convert.ToInt32(strs.Split(',')[1]);
                                        // A sentence is added only while the list is shorter than
                                        // the announced group size, so extra sentences beyond that
                                        // count are dropped.
                                        if (gpList.Count < v_gp)
                                        {
                                            gpList.Add(strs);
                                            totalGP = Convert.ToInt32(strs.Split(',')[3]);
                                        }
                                    }
                                    else
                                    {
                                        v_bd = Convert.ToInt32(strs.Split(',')[1]);
                                        if (bdList.Count < v_bd)
                                        {
                                            bdList.Add(strs);
                                            totalBD = Convert.ToInt32(strs.Split(',')[3]);
                                        }
                                    }

                                    // Refreshes the status form at most once per read, and only
                                    // after both groups are complete: with a group of 3 GPGSV and
                                    // 2 BDGSV sentences, the test first passes when the fifth
                                    // sentence is added.
                                    if (gpList.Count > 0 && gpList.Count == v_gp && bdList.Count > 0 && bdList.Count == v_bd)
                                    {
                                        if (!getgsvdata)
                                        {
                                            getgsvdata = true;
                                            try
                                            {
                                                lock (obj)
                                                {
                                                    showOnUi(StatusCtrlForm.statusCtrlForm, StatusCtrlForm.statusCtrlForm.Refresh);
                                                }
                                            }
                                            catch (Exception e)
                                            {
                                                LogHelper.WriteInfoLog(MethodBase.GetCurrentMethod().DeclaringType, "draw gsv error：" + e.Message);
                                            }
                                        }
                                    }
                                }
                            }

                            if (getgsvdata && getggadata && getrmcdata)   //解析出正确格式的数据跳出循环
                            {
                                break;
                            }

                        }
                        // Ends polling after the first non-empty read, whether or not all three
                        // kinds were found; sentences that arrive later wait for the next call.
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure here, including a bad setting or port error, is logged and the call
                // returns with the fields as they stood.
                LogHelper.WriteInfoLog(MethodBase.GetCurrentMethod().DeclaringType, "exeSatellite error：" + e.Message);
            }
        }

        #endregion

        /// <summary>
        /// 在控件所属的界面线程上执行（在其他线程时投递过去）
        /// </summary>
        private static void showOnUi(Control control, Action action)
        {
            // BeginInvoke returns at once, so the action runs later and reads the static fields as
            // they are then, which may already hold values from a later sentence.
            if (control.InvokeRequired)
                control.BeginInvoke(action);
            else
                action();
        }

        /// <summary>
        /// L moves January and February to months 13 and 14 of the previous year: month "02" gives
        /// L = 1, so the year term uses intY − 1 and the month term (2+1+12)*30.6001 = 459.0015
        /// truncates to 459. Non-numeric input throws and yields an empty string.
        /// </summary>
        private static string getMJD(string ys, string ms, string ds)
        {
            try
            {
                int intY = Convert.ToInt32(ys) - 1900;
                int intM = Convert.ToInt32(ms);
                int intD = Convert.ToInt32(ds);

                int L = 0;
                if (intM == 1 || intM == 2)
                    L = 1;

                int intMJD = 14956 + intD + (int)((intY - L) * 365.25) + (int)((intM + 1 + L * 12) * 30.6001);
                return intMJD + "";
            }
            catch (Exception e)
            {
                LogHelper.WriteInfoLog(MethodBase.GetCurrentMethod().DeclaringType, "getMJD error：" + e.Message);
                return "";
            }
        }

        /// <summary>
        /// Converts the GGA position to Earth-centred X, Y, Z using the WGS-84 semi-major axis a,
        /// with e2 = e(2 − e) as the squared eccentricity and N as the prime-vertical radius. At
        /// latitude 0, longitude 0 and height 0, N equals a and the result is "6378137,0,0".
        /// </summary>
        private static string parseGGA(string ggaStr)
        {
            try
            {
                double e = 0.00335281066474748;
                double a = 6378137;
                double b = 6356752.3142;
                double e2 = e * (2 - e);
                double DEG_TO_RAD = 0.01745329251994329577;

                string[] ggaStrs = ggaStr.Split(',');
                string lat = parseCoord(ggaStrs[2], ggaStrs[3]);
                string lng = parseCoord(ggaStrs[4], ggaStrs[5]);
                string alt = "";
                // GGA field 9 is altitude above mean sea level and field 11 the geoid separation,
                // so their sum is the height above the ellipsoid; either field empty leaves the
                // result as ",,", and fewer than 12 fields throws into the catch, giving " , , ".
                if (!ggaStrs[9].Equals("") && !ggaStrs[11].Equals(""))
                    alt = (Convert.ToDouble(ggaStrs[9]) + Convert.ToDouble(ggaStrs[11])) + "";

                //转换为XYZ
                string X = "";
                string Y = "";
                string Z = "";
                if (!lat.Equals("") && !lng.Equals("") && !alt.Equals(""))
                {
                    double doulat = Convert.ToDouble(lat);
                    double doulng = Convert.ToDouble(lng);
                    double doualt = Convert.ToDouble(alt);
                    double N =  a/Math.Sqrt(1-e2*Math.Sin(doulat*DEG_TO_RAD)*Math.Sin(doulat*DEG_TO_RAD));
                    X = ((N + doualt) * Math.Cos(doulat * DEG_TO_RAD) * Math.Cos(doulng * DEG_TO_RAD)) + "";
                    Y = ((N + doualt) * Math.Cos(doulat * DEG_TO_RAD) * Math.Sin(doulng * DEG_TO_RAD)) + "";
                    Z = ((N * (1 - e2) + doualt) * Math.Sin(doulat * DEG_TO_RAD)) + "";
                }
                return X + "," + Y + "," + Z;
            }
            catch(Exception e)
            {
                LogHelper.WriteInfoLog(MethodBase.GetCurrentMethod().DeclaringType, "parseGGA error：" + e.Message);
                return " , , ";
            }
        }

        private static string parseCoord(string coord, string dir)
        {
            // An empty field yields null rather than an empty string; parseGGA then throws on
            // lat.Equals and returns " , , ".
            if (coord.Equals(""))
                return null;

            int len = 1;
            int sign = 1;
            // Any other direction text keeps one degree digit and a positive sign.
            switch (dir)
            {
                case "S": sign = -1; len = 2; break;
                case "N": len = 2; break;
                case "W": sign = -1; len = 3; break;
                case "E": len = 3; break;
            }
            // The format is ddmm.mmmm for N and S and dddmm.mmmm for E and W: "3150.7831","N"
            // gives 31 + 50.7831/60 = 31.846385, and "S" gives -31.846385.
            return sign * (Convert.ToDouble(coord.Substring(0, len)) + Convert.ToDouble(coord.Substring(len)) / 60) + "";
        }

        private string BLH2XYZ(string objectBLH)
        {
            string X = "";
            string Y = "";
            string Z ="";
            double latitude = Convert.ToDouble(objectBLH.Split(',')[0]);
            double longitude = Convert.ToDouble(objectBLH.Split(',')[1]);
            double altitude = Convert.ToDouble(objectBLH.Split(',')[2]);
            

            return X+","+Y+","+Z;
        }
    }
}
