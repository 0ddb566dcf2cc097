namespace Print.R3.TemplatePrint
{
    /// <summary>
    /// A template of a print (a sub-report's file and display name).
    /// </summary>
    public class TemplateInfo
    {
        public string Name { get; set; }
        public string FileName { get; set; }
    }
}
