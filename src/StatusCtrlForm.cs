using System.Windows.Forms;

namespace Raldeza.Renvovio.RbFreqStandMeasure
{
    public partial class StatusCtrlForm : UserControl
    {
        public static StatusCtrlForm statusCtrlForm;
        public Timer timer1 = new Timer();
        public Label label_clockStatus = new Label(), label_receiverStatus = new Label(), label_date = new Label(), label_time = new Label(), label_mjd = new Label(),
            label_lat = new Label(), label_lng = new Label(), label_x = new Label(), label_y = new Label(), label_z = new Label();
        public StatusCtrlForm() { statusCtrlForm = this; }
    }
}
