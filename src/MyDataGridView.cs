/*
 * A DataGridView whose constructor turns on double buffering, so redraws are painted off screen
 * first.
 */
using System.Windows.Forms;

namespace Raldeza.Renvovio.RbFreqStandMeasure
{
    /// <summary>
    /// 双缓冲的表格，刷新时不闪烁
    /// </summary>
    public class MyDataGridView : DataGridView
    {
        public MyDataGridView()
        {
            this.DoubleBuffered = true;
        }
    }
}
