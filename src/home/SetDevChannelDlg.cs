namespace Raldeza.Renvovio.RbFreqStandMeasure.home
{
    public partial class SetDevChannelDlg : SetDevTestDlg
    {
        public SetDevChannelDlg(int channelNo) { }
    }
}
