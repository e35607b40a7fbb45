/*
 * Draws a button as a filled rounded rectangle with centred text, choosing colours from the mouse
 * state. The enter, leave, down and up handlers set two flags and invalidate. OnPaint then uses
 * the Press colours while the button is held and the Enter colours while the pointer is over it.
 * Otherwise it uses the Hover colours. An empty chosen colour falls back to BackColor or
 * ForeColor.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Raldeza.Renvovio.RbFreqStandMeasure.control
{
    /// <summary>
    /// 圆角按钮：平时显示 Hover 颜色，鼠标移入显示 Enter 颜色，按下显示 Press 颜色
    /// </summary>
    public class RoundButton : Button
    {
        private bool mouseIn = false;
        private bool mouseDown = false;

        /// <summary>
        /// 圆角半径
        /// </summary>
        public int Radius { get; set; } = 5;
        public Color EnterBackColor { get; set; }
        public Color EnterForeColor { get; set; }
        public Color HoverBackColor { get; set; }
        public Color HoverForeColor { get; set; }
        public Color PressBackColor { get; set; }
        public Color PressForeColor { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            mouseIn = true;
            base.OnMouseEnter(e);
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            mouseIn = false;
            base.OnMouseLeave(e);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            mouseDown = true;
            base.OnMouseDown(mevent);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            mouseDown = false;
            base.OnMouseUp(mevent);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Pressed takes priority over pointer-inside, so pressing and then dragging out keeps
            // the Press colours until mouse up.
            Color back = mouseDown ? PressBackColor : mouseIn ? EnterBackColor : HoverBackColor;
            Color fore = mouseDown ? PressForeColor : mouseIn ? EnterForeColor : HoverForeColor;
            if (back.IsEmpty) back = BackColor;
            if (fore.IsEmpty) fore = ForeColor;
            // A disabled button gets a fixed grey fill and, below, white text, whatever colours
            // were chosen.
            if (!Enabled) back = Color.FromArgb(180, 180, 180);
            Graphics g = pevent.Graphics;
            // Clearing with the parent's colour, or white when there is no parent or it is
            // transparent, paints the corners outside the arcs.
            g.Clear(Parent == null || Parent.BackColor == Color.Transparent ? Color.White : Parent.BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The arc diameter is twice Radius, capped at one less than the shorter side and kept
            // at least 1. For example, Radius 5 on a 120x30 button gives d = 10, and Radius 20
            // gives d = 29.
            int d = Math.Max(1, Math.Min(Radius * 2, Math.Min(Width, Height) - 1));
            using (GraphicsPath path = new GraphicsPath())
            using (SolidBrush brush = new SolidBrush(back))
            {
                path.AddArc(0, 0, d, d, 180, 90);
                // The -1 offsets keep the right and bottom arcs inside the client area, whose last
                // pixel is at Width-1 and Height-1.
                path.AddArc(Width - d - 1, 0, d, d, 270, 90);
                path.AddArc(Width - d - 1, Height - d - 1, d, d, 0, 90);
                path.AddArc(0, Height - d - 1, d, d, 90, 90);
                path.CloseFigure();
                g.FillPath(brush, path);
            }
            TextRenderer.DrawText(g, Text, Font, ClientRectangle, Enabled ? fore : Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
