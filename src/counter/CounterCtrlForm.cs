using System.Windows.Forms;

namespace Raldeza.Renvovio.RbFreqStandMeasure.counter
{
    public partial class CounterCtrlForm : UserControl
    {
        private static CounterCtrlForm instance;
        public static CounterCtrlForm GetInstance() { if (instance == null) instance = new CounterCtrlForm(); return instance; }
        public void addCounterItems() { }
    }
}
