using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace iReckoner.Common {
    /// <summary>
    /// Holds the current user's permissions as static flags. Each flag defaults to false until it
    /// is set.
    /// </summary>
    internal static class UserRule {
        //Specifies if user can change discount, qty or price or currency or currencyrate or not on Grid or Control on Forms.
        private static bool _bChangePrice;
        private static bool _bChangeCurr;
        private static bool _bChangeCurrRate;
        private static bool _bChangeQty;
        private static bool _bChangeDisDet;
        private static bool _bChangeDisDoc;
        private static bool _bChangePassword;

        /// <summary>
        /// Set User Rule to change Item Price.TRUE- He can, False- he Cann't.
        /// </summary>
        internal static bool ChangePrice {
            get { return _bChangePrice; }
            set { _bChangePrice = value; }
        }

        /// <summary>
        /// Set User Rule to change Item Currency.TRUE- He can, False- he Cann't.
        /// </summary>
        internal static bool ChangeCurr {
            get { return _bChangeCurr; }
            set { _bChangeCurr = value; }
        }
        /// <summary>
        /// Set User Rule to change Currency Rate.TRUE- He can, False- he Cann't.
        /// </summary>
        internal static bool ChangeCurrRate {
            get { return _bChangeCurrRate; }
            set { _bChangeCurrRate = value; }
        }   
        
        /// <summary>
        /// Set User Rule to change Item Qty.TRUE- He can, False- he Cann't.
        /// </summary>
        internal static bool ChangeQty {
            get { return _bChangeQty; }
            set { _bChangeQty = value; }
        }   
        /// <summary>
        /// Set User Rule to change Item Detail Discount.TRUE- He can, False- he Cann't.
        /// </summary>
        internal static bool ChangeDisDet {
            get { return _bChangeDisDet; }
            set { _bChangeDisDet = value; }
        }  
        
        
         /// <summary>
        /// Set User Rule to change Item Document Discount.TRUE- He can, False- he Cann't.
        /// </summary>
        internal static bool ChangeDisDoc {
            get { return _bChangeDisDoc; }
            set { _bChangeDisDoc = value; }
         }
        /// <summary>
        /// This only ever sets fields to read-only and never clears the flag. Calling it again
        /// after a permission is granted will not unlock a field that an earlier call locked.
        /// </summary>
        internal static void SetUserRulesOnForm(Control FormCtrl,LayoutControl LayOutCtrl) {
            try {
                string[] strFieldName = { "CurrencyId", "CurrencyRate", "OtherDiscount", };
                for(int i = 0; i < strFieldName.Length; i++) {
                    // The search covers all nested child controls, and only the first control
                    // found under each name is used.
                    var nfControl = LayOutCtrl.Controls.Find(System.Convert.ToString(strFieldName[i]), true);
                    if(nfControl.Length > 0) {
                        Control fControl = nfControl[0];
                        // The type is matched by its exact full name, so only plain ComboBoxEdit
                        // and TextEdit controls are handled; derived editor types fall through and
                        // stay as they are.
                        switch(System.Convert.ToString(fControl.GetType())) {
                            case "DevExpress.XtraEditors.ComboBoxEdit":
                                ComboBoxEdit cb = (ComboBoxEdit)fControl;
                                // Only a combo named CurrencyId can be locked; any other combo
                                // makes the condition false and stays editable.
                                if(!(cb.Name == "CurrencyId" ? ChangeCurr : true))
                                    cb.Properties.ReadOnly = true;
                                break;
                            case "DevExpress.XtraEditors.TextEdit":
                                TextEdit te = (TextEdit)fControl;
                                // CurrencyRate is checked against ChangeCurrRate and OtherDiscount
                                // against ChangeDisDoc.
                                if(te.Name == "CurrencyRate" & ChangeCurrRate == false || te.Name == "OtherDiscount" & ChangeDisDoc == false)
                                    te.Properties.ReadOnly = true;
                                break;
                        }
                    }
                }
            }
            catch(System.Exception ExcEx) {
                // Callers receive a plain Exception that carries only the original message.
                throw new System.Exception(ExcEx.Message);
            }
        }
        /// <summary>
        /// Each column is set explicitly to read-only or editable from its flag. Rerunning this on
        /// the same view after the flags change therefore updates the columns to the current
        /// permissions.
        /// </summary>
        internal static void SetUserRulesOnGrid(GridControl Grid,GridView GridView) {
            try {
                //Change User Rule for Detail Discount
                if(ChangeDisDet == false) {
                    // A view without this column is skipped silently, so one routine serves grids
                    // with different column sets.
                    if(GridView.Columns["DiscountPercent"] != null) {
                        GridView.Columns["DiscountPercent"].OptionsColumn.ReadOnly = true;
                    }
                }
                else {
                    if(GridView.Columns["DiscountPercent"] != null) {
                        GridView.Columns["DiscountPercent"].OptionsColumn.ReadOnly = false;
                    }
                }
                //End

                //Change User Rule for Item Qty
                if(ChangeQty == false) {
                    if(GridView.Columns["ItemQty"] != null) {
                        GridView.Columns["ItemQty"].OptionsColumn.ReadOnly = true;
                    }
                }
                else {
                    if(GridView.Columns["ItemQty"] != null) {
                        GridView.Columns["ItemQty"].OptionsColumn.ReadOnly = false;
                    }
                }
                //End


                //Change User Rule for Unit Price
                if(ChangePrice == false) {
                    if(GridView.Columns["UnitPrice"] != null) {
                        GridView.Columns["UnitPrice"].OptionsColumn.ReadOnly = true;
                    }
                }
                else
                    if(GridView.Columns["UnitPrice"] != null)
                        GridView.Columns["UnitPrice"].OptionsColumn.ReadOnly = false;//End
            }
            catch(System.Exception ExcEx) {
                throw new System.Exception(ExcEx.Message);
            }
        }
        /// <summary>
        /// This flag is only stored here; neither method below reads it.
        /// </summary>
        public static bool ChangePassword {
            get { return _bChangePassword; }
            set { _bChangePassword = value; }
        }
    }
}
