using System;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DocEntry
{
  /// <summary>
  /// A custom column header menu.
  /// </summary>
  public class GridViewColumnButtonMenu : GridViewMenu
  {
    static int add_column_counter = 0;
    public GridViewColumnButtonMenu(ref GridView view):base(view)
    {
     
    }
    protected override void CreateItems()
    {
      // Create menu items to add new unbound decimal and string columns.
      DXMenuItem tempDecimal = new DXMenuItem("Add Decimal Column", new EventHandler(AddField));
      DXMenuItem tempstring = new DXMenuItem("Add String Column", new EventHandler(AddField));
      tempDecimal.BeginGroup = true;
      Items.Add(tempDecimal);
      Items.Add(tempstring);
    }
    // The menu item click event handler.
    void AddField(object sender, EventArgs e)
    {
      DXMenuItem tempMenu = (DXMenuItem)sender;
      // Create a new GridColumn.
      while (add_column_counter >= 0)
      {
        if (View.Columns.ColumnByFieldName("Custom_col" + add_column_counter.ToString()) == null)
          break;
        else
          add_column_counter++;
      }
      GridColumn col = new GridColumn();
      col.FieldName = "Custom_col" + add_column_counter;
      col.Caption = "Custom_col" + add_column_counter;
      // The branch is chosen by comparing the clicked item's caption text, so renaming the menu
      // caption here and in CreateItems must stay in step or string columns become decimal.
      if (tempMenu.Caption == "Add String Column")
        col.UnboundType = UnboundColumnType.String;
      else
      {
        col.UnboundType = UnboundColumnType.Decimal;
        col.DisplayFormat.FormatType = FormatType.Numeric;
        // Decimal columns show two decimal places with group separators, for example 1234.5 shows
        // as 1,234.50.
        col.DisplayFormat.FormatString = "n2";
      }
      col.OptionsColumn.AllowEdit = false;
      // Show the unbound expression editor invoking the button.
      col.ShowUnboundExpressionMenu = true;
      // Add the column to the column collection.
      View.Columns.Add(col);
      // Display the column.
      col.VisibleIndex = 0;
      // Invoke the expression editor to specify unbound column 
      // values
      View.ShowUnboundExpressionEditor(col);
    }
    // The handling of this method allows you to specify a method that
    // processes menu item clicks. 
    protected override void OnMenuItemClick(object sender, EventArgs e)
    {
      if (RaiseClickEvent(sender, null))
        return;
      DXMenuItem item = sender as DXMenuItem;
      if (item.Tag == null) return;
      if (item.Tag is GridColumn)
      {
        GridColumn column = item.Tag as GridColumn;
        // Toggles visibility: a shown column gets -1 (hidden), a hidden one is appended after the
        // last visible column.
        column.VisibleIndex = column.VisibleIndex >= 0 ? -1 : View.VisibleColumns.Count;
      }
      else
      {
        if (item.Tag.ToString() == "Customization")
          View.ColumnsCustomization();
      }
    }
  }
}
