/*
 * Provides a borderless, half-transparent gray form placed at a given location and size to cover
 * the main window while a dialog is open. Before a close message is handled the mask is enabled
 * again, and once it has closed every open modal form is closed as well.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Raldeza.Renvovio.RbFreqStandMeasure
{
    /// <summary>
    /// 蒙板窗口：弹框打开时以半透明灰色覆盖主窗口
    /// </summary>
    public class MaskForm : Form
    {
        /// <summary>
        /// Windows message number of a close request.
        /// </summary>
        private const int WM_CLOSE = 0x0010;

        public MaskForm(Point location, Size size)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Location = location;
            this.Size = size;
            this.BackColor = Color.Gray;
            this.Opacity = 0.5;
        }

        /// <summary>
        /// 模态弹框打开时蒙板被禁用（Mono 下禁用的窗口不响应关闭），关闭前先启用蒙板
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_CLOSE)
            {
                this.Enabled = true;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 蒙板关闭时结束其上打开的模态弹框（弹框的所有者不是蒙板时不会随之关闭）
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Copies the open forms first, because closing a form while enumerating
            // Application.OpenForms would change that collection.
            List<Form> forms = new List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                forms.Add(form);
            }
            foreach (Form form in forms)
            {
                if (form.Modal)
                {
                    form.Close();
                }
            }
        }
    }
}
