using DevExpress.XtraGrid.Columns;

namespace Payroll
{
    /// <summary>A grid cell by data source row index and column; equal keys name the same cell.</summary>
    internal struct Key
    {
        readonly int RowIndex;
        readonly GridColumn Column;

        internal Key(int RowIndex, GridColumn Column)
        {
            this.RowIndex = RowIndex;
            this.Column = Column;
        }
    }
}
