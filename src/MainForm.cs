using Raldeza.Renvovio.RbFreqStandMeasure.counter;
using Raldeza.Renvovio.RbFreqStandMeasure.info;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase;
using Newtonsoft.Json.Linq;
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
        private readonly Control[] pages;
        private bool infoShown = false;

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
            panel_content.Controls.Clear();
            panel_content.Controls.Add(pages[index]);
            // Mono 的表格在创建句柄时重新绑定数据源，列的隐藏和宽度设置随之丢失，
            // 仪器信息页的列表在构造时已加载，所以首次显示后重新加载
            if (index == 1 && !infoShown)
            {
                infoShown = true;
                ((InfoCtrlForm)pages[index]).LoadDevList(new JObject());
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
