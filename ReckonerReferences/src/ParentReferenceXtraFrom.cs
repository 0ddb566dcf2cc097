namespace Reckoner.References
{
    /// <summary>
    /// Base of the screens opened from the menu as MDI children. The menu sets AppMenuId and
    /// AppAccessLevel; the screen puts its toolbar actions into the delegate fields, and Formflag
    /// tells whether it is in edit mode.
    /// </summary>
    public class ParentReferenceXtraFrom : DevExpress.XtraEditors.XtraForm
    {
        public delegate void Save();
        public delegate void Close_Del();
        public delegate void Reset_Del();
        public delegate void Modify_Del();
        public delegate void NewEntry();
        public delegate void View_Del();
        public delegate void Refresh_Del();
        public delegate void Export_Document(Common.ExportType exp_typ);
        public delegate void Save_Layout();
        public delegate void Edit_Layout();
        public delegate void Print_Ent();
        public delegate void PrintPriview();
        public delegate void Restore_Default();
        public delegate void GetStock();
        public delegate void GetCalculate();
        public delegate void delApplyPromotion();
        public delegate void delGenerateDocument();

        public Save save;
        public Save saveDocument;
        public Close_Del close_del;
        public Reset_Del reset_del;
        public Modify_Del modify_del;
        public NewEntry newEntry;
        public View_Del view_del;
        public Refresh_Del refresh_del;
        public Export_Document ExportDocument;
        public Save_Layout SaveLayout;
        public Edit_Layout EditLayout;
        public Print_Ent PrintEntity;
        public PrintPriview Print_Priview;
        public Restore_Default RestoreDefault;
        public GetStock getStock;
        public GetCalculate getCalculate;
        public delApplyPromotion ApplyPromotion;
        public delGenerateDocument funGenerateDocument;

        public string AppMenuId { get; set; }
        public string AppAccessLevel { get; set; }
        public bool Formflag { get; set; }

        public ParentReferenceXtraFrom()
        {
        }
    }
}
