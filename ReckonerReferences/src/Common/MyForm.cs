namespace Reckoner.References.Common
{
    /// <summary>
    /// Base of the payroll and leave screens; the screen puts its toolbar actions into the
    /// delegate fields. They open from the menu like the other screens.
    /// </summary>
    public class MyForm : ParentReferenceXtraFrom
    {
        public delegate void Save_Delegate();
        public delegate void SaveLayout_Delegate();
        public delegate void EditLayout_Delegate();
        public delegate void Close_Delegate();
        public delegate void PrintRpt_Delegate();

        public Save_Delegate Save_del;
        public SaveLayout_Delegate SaveLayout_del;
        public EditLayout_Delegate EditLayout_del;
        public Close_Delegate Close_del;
        public PrintRpt_Delegate Print_rpt;
    }
}
