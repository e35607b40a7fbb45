using System;
using System.Windows.Forms;

namespace Raldeza.Renvovio.RbFreqStandMeasure.info
{
    public partial class DetailDlg : Form
    {
        public Action HideMaskAction { get; set; }
        public Label label_devModel = new Label(), label_devCode = new Label(), label_customerComp = new Label(), label_customerName = new Label();
        public DetailDlg(long devId) { }
    }
}
