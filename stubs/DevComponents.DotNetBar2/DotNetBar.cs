// Stand-in for the DevComponents DotNetBar control library (DevComponents.DotNetBar2.dll), which no
// package registry serves. It holds only the members RbFreqStandMeasure uses, built on the plain
// WinForms TextBox and ComboBox: a text box that shows a watermark while it is empty, and a combo
// box that draws its items' text itself.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square, Rounded }

    public enum eDotNetBarStyle { StyleManagerControlled }

    /// <summary>
    /// Border settings of a TextBoxX; they are kept for the designer and not drawn.
    /// </summary>
    public class BorderSettings
    {
        public string Class { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public int MaximumHeight { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// A TextBox that paints WatermarkText in WatermarkColor while its text is empty.
    /// </summary>
    public class TextBoxX : TextBox
    {
        private const int WM_PAINT = 0x000F;
        private string watermarkText = "";

        public BorderSettings Border { get; } = new BorderSettings();
        public Color WatermarkColor { get; set; } = Color.Silver;
        public bool PreventEnterBeep { get; set; }

        public string WatermarkText
        {
            get { return watermarkText; }
            set { watermarkText = value ?? ""; Invalidate(); }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && TextLength == 0 && watermarkText.Length > 0)
            {
                using (Graphics g = CreateGraphics())
                {
                    TextRenderer.DrawText(g, watermarkText, Font, ClientRectangle, WatermarkColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                }
            }
        }
    }

    /// <summary>
    /// A ComboBox that draws its items' text itself when it is owner-drawn.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            base.OnDrawItem(e);
        }
    }
}

namespace DevComponents.Editors
{
    /// <summary>
    /// A combo box item with a shown Text and a Value.
    /// </summary>
    public class ComboItem
    {
        public string Text { get; set; }
        public object Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
