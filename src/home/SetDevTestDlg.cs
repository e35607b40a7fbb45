using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Raldeza.Renvovio.RbFreqStandMeasure.home
{
    public partial class SetDevTestDlg : Form
    {
        public Action HideMaskAction { get; set; }
        public int deviceId;
        public TextBoxX text_devName = new TextBoxX(), text_devType = new TextBoxX(), text_devCode = new TextBoxX(), text_customerName = new TextBoxX(), text_customerDev = new TextBoxX();
    }
}
