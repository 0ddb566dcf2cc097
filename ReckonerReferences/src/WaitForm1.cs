namespace Reckoner.References
{
    /// <summary>
    /// The wait form shown by SplashScreenManager.ShowForm(typeof(WaitForm1)) while a screen opens
    /// or works.
    /// </summary>
    public partial class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
        public WaitForm1()
        {
        }
    }
}
