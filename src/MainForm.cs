/*
 * Shows one page at a time in panel_content and switches between four pages from the navigation
 * buttons. The constructor builds all four pages once and keeps them in pages, so every switch
 * reuses the same controls; the status and counter pages come from static members of their
 * classes. Each switch clears the content panel, adds the chosen page, reloads the data of the
 * home or info page, and highlights the matching button. Closing the form closes the database
 * connection.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.counter;
using Raldeza.Renvovio.RbFreqStandMeasure.info;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Raldeza.Renvovio.RbFreqStandMeasure
{
    /// <summary>
    /// 主窗口：导航栏切换首页、仪器信息、状态信息和计数器检测页面
    /// </summary>
    public partial class MainForm : Form
    {
        private readonly Color navBackColor = Color.FromArgb(63, 132, 215);
        private readonly Color navSelectedColor = Color.FromArgb(47, 111, 198);
        /// <summary>
        /// Indexed in navigation order: 0 home, 1 info, 2 status, 3 counter. showPage, its button
        /// array and the click handlers all rely on this order.
        /// </summary>
        private readonly Control[] pages;

        public MainForm()
        {
            InitializeComponent();
            // 首页创建状态页面，须先于其他页面创建
            pages = new Control[] { new HomeCtrlForm(), new InfoCtrlForm(), StatusCtrlForm.statusCtrlForm, CounterCtrlForm.GetInstance() };
            showPage(0);
        }

        /// <summary>
        /// 在内容区显示第 index 个页面
        /// </summary>
        private void showPage(int index)
        {
            Button[] navButtons = { btnHome, btnInfo, btnStatus, btnCounter };
            // Clear only detaches the previous page, so it keeps its state and can be added again
            // later.
            panel_content.Controls.Clear();
            panel_content.Controls.Add(pages[index]);
            // 导航栏切换页面时重新加载首页和仪器信息页，显示当前状态（首页首次显示时由其Load加载）
            if (index == 0 && pages[0].Created)
            {
                HomeCtrlForm home = (HomeCtrlForm)pages[0];
                home.LoadChannelStatus();
                // Resets the home page to its first page before its list is reloaded.
                home.currentPage = 1;
                home.LoadDevToBeTested();
            }
            else if (index == 1)
            {
                InfoCtrlForm info = (InfoCtrlForm)pages[1];
                // Reloads the device list using the filter held in the page's condition field.
                info.LoadDevList(info.condition);
            }
            for (int i = 0; i < navButtons.Length; i++)
            {
                navButtons[i].BackColor = i == index ? navSelectedColor : navBackColor;
            }
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            showPage(0);
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            showPage(1);
        }

        private void btnStatus_Click(object sender, EventArgs e)
        {
            showPage(2);
        }

        private void btnCounter_Click(object sender, EventArgs e)
        {
            showPage(3);
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            DbConnectService.closeDb();
        }
    }
}
