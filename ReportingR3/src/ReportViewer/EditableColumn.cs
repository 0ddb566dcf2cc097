/*
 * Holds the editor settings for one editable report column: the ColumnEditorTyp that selects its
 * grid editor and the maximum input length, both set through the constructor.
 */
namespace Reporting.R3.ReportViewer
{
    public class EditableColumn
    {
        private int _maxLength;
        private ColumnEditorTyp _editorType;
        public int maxLength { get { return _maxLength; } set { _maxLength = value; } }
        public ColumnEditorTyp EditorType { get { return _editorType; } set { _editorType = value; } }

        public EditableColumn(ColumnEditorTyp EditType, int MaxLength)
        {
            EditorType = EditType;
            maxLength = MaxLength;
        }
    }
}
