using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Raldeza.Renvovio.RbFreqStandMeasure.info
{
    public partial class AddDevDlg : Form
    {
        public static bool isInDetection;
        public long deviceId;
        public Action HideMaskAction { get; set; }
        public TextBoxX text_devType = new TextBoxX(), inputCustComp = new TextBoxX(), inputCustName = new TextBoxX(), text_channelNo = new TextBoxX();
        public Button btnSave = new Button();
        public DateTimePicker picker_startTime = new DateTimePicker(), picker_endTime = new DateTimePicker();
        public CheckBox checkBox_accuracy = new CheckBox(), checkBox_stability = new CheckBox(), checkBox_bootFeature = new CheckBox(), checkBox_ageRate = new CheckBox();
        public GroupBox groupBox1 = new GroupBox(), groupBox2 = new GroupBox();
    }
}
