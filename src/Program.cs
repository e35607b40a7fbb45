/*
 * Starts the application: it configures log4net, sets up visual styles, opens the database and,
 * only when openDb returns 0, runs the main form; otherwise it shows an error box and exits
 * without opening any window.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase;
using System;
using System.Windows.Forms;

namespace Raldeza.Renvovio.RbFreqStandMeasure
{
    static class Program
    {
        /// <summary>
        /// 程序入口：配置日志，连接数据库后打开主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            log4net.Config.XmlConfigurator.Configure();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (DbConnectService.openDb() != 0)
            {
                MessageBox.Show("数据库连接失败，请检查数据库配置！", "软件提示");
                return;
            }
            Application.Run(new MainForm());
        }
    }
}
