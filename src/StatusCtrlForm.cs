using Raldeza.Renvovio.RbFreqStandMeasure.tools;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Raldeza.Renvovio.RbFreqStandMeasure
{
    /// <summary>
    /// 状态信息：原子钟和接收机状态、日期时间、位置及可见卫星
    /// </summary>
    public partial class StatusCtrlForm : UserControl
    {
        public static StatusCtrlForm statusCtrlForm;
        /// <summary>
        /// 正在读取卫星接收机的任务：接收机只有一个串口，同一时间只读一次
        /// </summary>
        private static Task satelliteTask;
        private readonly SolidBrush titleBrush = new SolidBrush(Color.FromArgb(63, 132, 215));
        private readonly Font titleFont = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
        private readonly Font satelliteFont = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));

        public StatusCtrlForm()
        {
            InitializeComponent();
            statusCtrlForm = this;
        }

        /// <summary>
        /// 定时读取卫星接收机（最长约10秒），在后台线程执行，上一次未读完时跳过
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (satelliteTask == null || satelliteTask.IsCompleted)
                satelliteTask = Task.Run(() => FreshStatus.exeSatellite());
        }

        /// <summary>
        /// 绘制GPS和北斗的可见卫星，坐标按设计尺寸1024x654随界面缩放
        /// </summary>
        private void StatusCtrlForm_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.ScaleTransform(Width / 1024F, Height / 654F);
            drawSatellites(e.Graphics, "GPS", FreshStatus.gpList.ToArray(), FreshStatus.totalGP, 237);
            drawSatellites(e.Graphics, "北斗", FreshStatus.bdList.ToArray(), FreshStatus.totalBD, 444);
        }

        /// <summary>
        /// 在top处绘制一组GSV语句中的卫星：每颗卫星一根信号强度柱，柱上为信号强度，柱下为卫星号，标题栏为可见卫星总数
        /// </summary>
        private void drawSatellites(Graphics g, string name, string[] gsvList, int total, int top)
        {
            g.FillRectangle(Brushes.White, 10, top, 1004, 200);
            g.FillRectangle(titleBrush, 10, top, 1004, 32);
            g.DrawString(name + " 可见卫星：" + total, titleFont, Brushes.White, 20, top + 7);
            int x = 30;
            foreach (string gsv in gsvList)
            {
                // GSV：语句类型,语句总数,语句号,可见卫星数,之后每4个字段为卫星号,仰角,方位角,信噪比
                string[] fields = gsv.Split('*')[0].Split(',');
                for (int i = 4; i + 3 < fields.Length; i += 4)
                {
                    int snr = fields[i + 3] == "" ? 0 : Convert.ToInt32(fields[i + 3]);
                    int height = Math.Min(snr, 60) * 100 / 60;
                    g.FillRectangle(titleBrush, x, top + 170 - height, 36, height);
                    g.DrawString(snr + "", satelliteFont, Brushes.Gray, x + 6, top + 152 - height);
                    g.DrawString(fields[i], satelliteFont, Brushes.Black, x + 8, top + 174);
                    x += 60;
                }
            }
        }
    }
}
