/*
 * Shows a DevExpress filter editor whose available fields depend on a type string passed at
 * construction, and exposes the resulting criteria as text through filterString. When the control
 * loads, LoadCondition picks one fixed set of field names for that type and registers each as a
 * text-edited filter column, replacing any columns already present. Whenever a clause's operator
 * menu opens, a fixed list of comparison and pattern operators is removed by caption, so users can
 * choose only from the operators that remain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data.Access;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.Data.Filtering.Helpers;

namespace iReckoner.Masters.ConditionApplicable
{
/// <summary>
/// Summary description for iReckUscApplicableWhen.
/// </summary>
public class iReckUscApplicableWhen : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Docked to fill the control, it holds both the column list built by LoadCondition and the
        /// current filter criteria.
        /// </summary>
        DevExpress.XtraEditors.FilterControl filterControl1;
   /// <summary>
   /// Reads and writes the filter control's criteria string directly, so a caller can store a
   /// condition and later load it back into the editor.
   /// </summary>
   public string filterString
   {
       set
       {
           filterControl1.FilterString = value;
       }
       get
       {
           return filterControl1.FilterString;
       }
   }
         /// <summary>
         /// Selects the field set in LoadCondition, which is the only place it is read; the empty
         /// default gives the party fields.
         /// </summary>
         private string Type = "";
         /// <summary> 
         /// Required designer variable.
         /// </summary>
         private System.ComponentModel.IContainer components = null;
         
         public iReckUscApplicableWhen()
         {
             
             // This call is required by the Windows.Forms Designer.
             InitializeComponent();
       
         }
         /// <summary>
         /// Type is only read by LoadCondition, which runs on Load after construction, so it is set
         /// before the columns are built. A null Type counts as non-empty and gets the amount and
         /// credit fields.
         /// </summary>
         public iReckUscApplicableWhen(string Type)
         {
         
             this.Type = Type;
             InitializeComponent();
             
         }
         /// <summary>
         /// Builds a map from field name to type and then adds one filter column per entry. Each
         /// type-specific branch clears the map before adding its own names, so only the last
         /// matching branch counts and Dictionary.Add never meets a duplicate key.
         /// </summary>
         public void LoadCondition()
         {
             Dictionary<string, System.Type> dic = new Dictionary<string, System.Type>();
             dic.Clear();
             // Removing the existing columns first keeps a second call from adding every field
             // again.
             filterControl1.FilterColumns.Clear();

             // These fields are used when Type is empty, as it is for a control made with the
             // parameterless constructor.
             dic.Add("PartyId", typeof(int));             
             dic.Add("PartyName", typeof(string));
             dic.Add("PartyCategory", typeof(string)); 
             dic.Add("PartyGroupId", typeof(string));
             dic.Add("TerritoryId", typeof(string));
             dic.Add("Location", typeof(string));
             dic.Add("CurrencyId", typeof(string));

             // This is the fallback for any non-empty Type, null included. The named types below
             // replace it, so a value that matches none of them ends up with these four fields.
             if (Type != "")
             {
                 dic.Clear();
                 dic.Add("Amount", typeof(int));
                 dic.Add("CreditLimit", typeof(int));
                 dic.Add("PartyType", typeof(string));
                 dic.Add("Location", typeof(string));
             }
             if (Type == "Warehouse")
             {
                 dic.Clear();
                 dic.Add("WarehouseId", typeof(string));
                 dic.Add("WarehouseName", typeof(string));
                 dic.Add("City", typeof(string));
                 dic.Add("State", typeof(string));
                 dic.Add("Zip", typeof(string));

             }
             if (Type == "Unit")
             {
                 dic.Clear();
                 dic.Add("UnitId", typeof(string));
                 dic.Add("UnitName", typeof(string));
                 dic.Add("City", typeof(string));
                 dic.Add("State", typeof(string));
                 dic.Add("Zip", typeof(string));

             }
             if (Type == "Division")
             {
                 dic.Clear();
                 dic.Add("ItemGroupId", typeof(string));
                 dic.Add("ItemGroupName", typeof(string));

             }
             if (Type == "PartyCondition")
             {
                 dic.Clear();
                 dic.Add("PartyId", typeof(string));
                 dic.Add("PartyName", typeof(string));
                 dic.Add("PartyCategory", typeof(string));
                 dic.Add("PerCity", typeof(string));
                 dic.Add("PerState", typeof(string));
                 dic.Add("PerZip", typeof(string));
             }
             if (Type == "AccountCond")
             {
                 dic.Clear();
                 dic.Add("AccountId", typeof(string));
                 dic.Add("AccountGroupId", typeof(string));
                 dic.Add("AccountName", typeof(string));
                 dic.Add("AccountType", typeof(string));
             }

             if (Type == "CostcenterCond")
             {
                 dic.Clear();
                 dic.Add("CostCentreId", typeof(string));
                 dic.Add("CostCentreName", typeof(string));
                 dic.Add("CostCentreNature", typeof(string));
             }
             // Every column gets a plain text editor and the String clause class whatever type the
             // map records, so PartyId, Amount and CreditLimit are offered the same clause
             // operators as the text fields.
             foreach (string s in dic.Keys)
             {
                 filterControl1.FilterColumns.Add(new UnboundFilterColumn(s, s, dic[s], new RepositoryItemTextEdit(), FilterColumnClauseClass.String));
                 
             }
         }
        /// <summary>
        /// Runs when the control first loads, so the column list exists before the user opens the
        /// editor.
        /// </summary>
        private void iReckUscApplicableWhen_Load(object sender, EventArgs e)
        {

           
                LoadCondition();
           
            
        }

        /// <summary>
        /// Only the clause-operator menu is changed; the filter control's other popup menus pass
        /// through unchanged.
        /// </summary>
        private void filterControl1_PopupMenuShowing_1(object sender, DevExpress.XtraEditors.Filtering.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraEditors.Filtering.FilterControlMenuType.Clause)
            {
                // Walking from the last item down means RemoveAt does not shift items that are
                // still to be checked. A forward loop would skip the item that follows each
                // removal.
                for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                {
                    // Matching uses the exact caption text, so any operator whose caption is not
                    // spelled exactly as below stays in the menu.
                    switch (e.Menu.Items[i].Caption)
                    {

                        case "Is not blank":
                            e.Menu.Items.RemoveAt(i);
                            break;
                        case "Is greater than":
                            e.Menu.Items.RemoveAt(i);
                            break;
                        case "Is greater than or equal to":
                            e.Menu.Items.RemoveAt(i);
                            break;
                       
                        case "Is less than":
                            e.Menu.Items.RemoveAt(i);
                            break;
                        case "Is less than or equal to":
                            e.Menu.Items.RemoveAt(i);
                            break;                        
                        case "Contains":
                            e.Menu.Items.RemoveAt(i);
                            break;
                        case "Does not contain":
                            e.Menu.Items.RemoveAt(i);
                            break;
                        case "Begins with":
                            e.Menu.Items.RemoveAt(i);
                            break;
                        case "Ends with":
                            e.Menu.Items.RemoveAt(i);
                            break;
                        case "Is like":
                            e.Menu.Items.RemoveAt(i);
                            break;
                        case "Is not like":
                            e.Menu.Items.RemoveAt(i);
                            break;
                        case "Is blank":
                            e.Menu.Items.RemoveAt(i);
                            break;
                        
                    }
                }
            }
        }
        
         /// <summary> 
         /// Clean up any resources being used.
         /// </summary>
         protected override void Dispose( bool disposing )
         {
             if( disposing )
             {
                 if(components != null)
                 {
                     components.Dispose();
                 }
             }
             base.Dispose( disposing );
         }

   
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        this.filterControl1 = new DevExpress.XtraEditors.FilterControl();
        this.SuspendLayout();
        // 
        // filterControl1
        // 
        this.filterControl1.Cursor = System.Windows.Forms.Cursors.Arrow;
        this.filterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.filterControl1.Location = new System.Drawing.Point(0, 0);
        this.filterControl1.Name = "filterControl1";
        this.filterControl1.Size = new System.Drawing.Size(387, 109);
        this.filterControl1.TabIndex = 1;
        this.filterControl1.Text = "filterControl1";
        this.filterControl1.PopupMenuShowing += new DevExpress.XtraEditors.Filtering.PopupMenuShowingEventHandler(this.filterControl1_PopupMenuShowing_1);
        // 
        // iReckUscApplicableWhen
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.filterControl1);
        this.Name = "iReckUscApplicableWhen";
        this.Size = new System.Drawing.Size(387, 109);
        this.Load += new System.EventHandler(this.iReckUscApplicableWhen_Load);
        this.ResumeLayout(false);

        }

        
       
        }
}
