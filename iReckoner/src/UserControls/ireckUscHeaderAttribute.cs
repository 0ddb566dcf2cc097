/*
 * Builds a form of labelled editors at load time, one per row of an attribute definition table,
 * then moves values between those editors and document data tables. The constructors store the
 * company, unit and document context, the error provider, the attribute type and, optionally, a
 * ready definition table. The Load handler queries t_attribute_defn when no table was given and
 * adds each editor to HeaderAttLayout, named by its AttributeId. The validating handlers look up
 * range bounds through the shared DataView Dv by filtering it on the editor's name.
 * ModifyAttributes and GetDataWithAttribute match table column names to editor names, so they find
 * editors only after Load has built them.
 */
using Reckoner;
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;

namespace iReckoner.UserControls
{
    public partial class ireckUscHeaderAttribute : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Callback run by TxtEditString_KeyUp just before expressions are applied; it is invoked
        /// directly, so the owner must assign it before the user can press the trigger key in a
        /// string attribute field.
        /// </summary>
        internal GetAllControlAndDataDel GetAllControlAndData;
        /// <summary>
        /// Takes no arguments and returns nothing, so any data it gathers has to be left in shared
        /// state such as GetAllDataCtrl.
        /// </summary>
        internal delegate void GetAllControlAndDataDel();
        /// <summary>
        /// Table handed to Current.ApplyExpressions after the GetAllControlAndData callback has
        /// run; nothing in this class fills it, so the callback or the owner has to set it.
        /// </summary>
        internal DataTable GetAllDataCtrl;
        /// <summary>
        /// Leaves CompId, UnitId, DocId, DocType and DXError null, so the Load handler's guard
        /// skips building and the layout stays empty.
        /// </summary>
        public ireckUscHeaderAttribute()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Error provider that shows range messages beside editors; when it is null, Load builds no
        /// editors at all.
        /// </summary>
        private DXErrorProvider DXError;
        /// <summary>
        /// Attribute User Control Constructor No Attribute Data Table
        /// </summary>
        public ireckUscHeaderAttribute(string _CompId, string _UnitId, string _DocId, string _DocType, DXErrorProvider _DXEr, Current.AttributeType _AttributeType)
        {
            // Only stores context here; because no definition table is supplied, Load will fetch
            // the definitions from the server.
            InitializeComponent();
            CompId = _CompId;
            UnitId = _UnitId;
            DocId = _DocId;
            DocType = _DocType;
            DXError = _DXEr;
            AttributeTyp = _AttributeType;
        }
        /// <summary>
        /// Attribute User Control Constructor with Attribute Data Table
        /// </summary>
        public ireckUscHeaderAttribute(string _CompId, string _UnitId, string _DocId, string _DocType, DXErrorProvider _DXEr, Current.AttributeType _AttributeType, DataTable _AttributeData)
        {
            // Supplying _AttributeData makes Load skip the server query, so this table must carry
            // every column Load reads, from AttributeId through Range2.
            InitializeComponent();
            CompId = _CompId;
            UnitId = _UnitId;
            DocId = _DocId;
            DocType = _DocType;
            DXError = _DXEr;
            AttributeTyp = _AttributeType;
            DtAttributeData = _AttributeData;
        }

        #region attributes
        /// <summary>
        /// company id for document
        /// </summary>
        internal string CompId { get; set; }

        /// <summary>
        /// unit id for document
        /// </summary>
        internal string UnitId { get; set; }

        /// <summary>
        /// Document id for document
        /// </summary>
        internal string DocId { get; set; }
        /// <summary>
        /// Document Type for document
        /// </summary>
        internal string DocType { get; set; }

        /// <summary>
        /// Attribute Type
        /// </summary>
        public Current.AttributeType AttributeTyp { get; set; }
        /// <summary>
        /// Attribute Table Data
        /// </summary>
        DataTable DtAttributeData = null;
        /// <summary>
        /// Default view of DtAttributeData, set in Load and shared by both validating handlers,
        /// which overwrite its RowFilter to reach a single definition row; it stays null until Load
        /// has gone through the query branch.
        /// </summary>
        DataView Dv = null;
        /// <summary>
        /// control which has current focus
        /// </summary>
        internal System.Windows.Forms.Control RetutnCurrentFocusedCtrl { get; set; }
        #endregion

        /// <summary>
        /// User Control Container Activity
        /// </summary>
        private void ireckUscHeaderAttribute_Load( object sender , EventArgs e )
        {
            // Reassigned for each definition row; it becomes the layout item holding that row's
            // caption and editor.
            LayoutControlItem _Lbl;
            // Fixed-width spacer inserted to the right of each label item.
            EmptySpaceItem _ES = null;
            string Qry = "";
            string _AttributeId = "";
            string _Name = "";
            string _ShortName = "";
            string _AttCat = "";
            string _DataType = "";
            int _Size;
            // Reset for every row: DecimalAllowed when it parses as an int, otherwise 2.
            int _Decimal = 2;
            string _Default = "";
            string _Fixed = "";
            string _ListValue = "";
            string _Range = "";
            string _Range1 = "";
            string _Range2 = "";
            // Hides the layout customization menu so users cannot rearrange the generated items.
            HeaderAttLayout.AllowCustomizationMenu = false;
            // All five context values must be set; if any is null, nothing is built and no error
            // is raised.
            if (CompId != null && UnitId != null && DocId != null && DocType != null && DXError != null)
            {
                try
                {
                    // DoEvents pumps pending messages so the status text repaints before the
                    // blocking server call.
                    Current.UpdateStatus("Connecting Server For Attribute Data...");
                    Application.DoEvents();
                    // HEADER selects definitions with AttributeType '0' and ENTITY those with '2',
                    // compared on the upper-cased enum name; any other type leaves Qry empty.
                    if (AttributeTyp.ToString().ToUpper() == "HEADER")
                        Qry = "Select  * from t_attribute_defn where Active='Y' and AttributeCategory is not null and  AttributeType ='0'";
                    else if (AttributeTyp.ToString().ToUpper() == "ENTITY")
                        Qry = " Select  * from t_attribute_defn where Active='Y' and AttributeCategory is not null and  AttributeType ='2' ";

                    // An empty query skips the whole build, even when the caller passed a
                    // definition table.
                    if (Qry.Trim() != "")
                    {
                        // Queries only when no table was supplied, and keeps just the first table
                        // of the result set.
                        if (DtAttributeData == null)
                            DtAttributeData = Current.NodeService.ExecuteSelectStatement(Current.Profile, Qry).Tables[0];
                        // Captured here so the validating handlers can search the same definitions
                        // later.
                        Dv = DtAttributeData.DefaultView;
                        // Batches the item additions; EndUpdate is called after the loop, or in
                        // the catch if a row fails.
                        HeaderAttLayout.BeginUpdate();
                        Current.UpdateStatus("filling Attribute...");
                        Application.DoEvents();

                        // Every definition row yields one label item and one spacer; when the
                        // category or data type matches no case, the item is still added but holds
                        // no editor.
                        foreach (DataRow Dr in DtAttributeData.Rows)
                        {
                            _AttributeId = Convert.ToString(Dr["AttributeId"]);
                            _Name = Convert.ToString(Dr["AttributeName"]);
                            _ShortName = Convert.ToString(Dr["ShortName"]);
                            _AttCat = Convert.ToString(Dr["AttributeCategory"]);
                            _DataType = Convert.ToString(Dr["DataType"]);
                            // TryParse sets _Size to 0 on failure, but the conditional then
                            // substitutes 100: "50" gives 50, while "" or "abc" gives 100.
                            _Size = int.TryParse(Convert.ToString(Dr["AttributeSize"]), out _Size) ? _Size : 100;
                            // Same pattern with a fallback of 2: "3" gives 3, and a DBNull cell,
                            // which Convert.ToString turns into "", gives 2.
                            _Decimal = int.TryParse(Convert.ToString(Dr["DecimalAllowed"]), out _Decimal) ? _Decimal : 2;
                          
                            _Default = Convert.ToString(Dr["DefaultValue"]);
                            _Fixed = Convert.ToString(Dr["Fixed"]);
                            _ListValue = Convert.ToString(Dr["ListValue"]);
                            _Range = Convert.ToString(Dr["Range"]);
                            _Range1 = Convert.ToString(Dr["Range1"]);
                            _Range2 = Convert.ToString(Dr["Range2"]);

                            _Lbl = new DevExpress.XtraLayout.LayoutControlItem();
                            // The label item gets the "Lbl_" prefix while the editor gets the bare
                            // AttributeId; lookups by column name and the Dv filters depend on
                            // editor names staying equal to AttributeId.
                            _Lbl.Name = "Lbl_" + _AttributeId;
                            _Lbl.Text = _Name;
                            // A custom 132 by 20 caption area with a 5 pixel gap keeps every
                            // editor starting at the same offset.
                            _Lbl.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                            _Lbl.TextSize = new Size(132, 20);
                            _Lbl.TextToControlDistance = 5;
                            // Declared outside the switch so all cases can pass them to TryParse
                            // as out targets.
                            DateTime _from;
                           
                            DateTime _to;
                            DateTime _date;
                            // AttributeCategory "1" builds editors seeded from DefaultValue and
                            // locked when Fixed is Y, "2" builds empty combo boxes, and "3" builds
                            // editors that carry range limits or range checks for some data types;
                            // any other value leaves the item without an editor.
                            switch (_AttCat)
                            {
                                case "1":
                                    // Data type codes choose the editor: 1 plain text, 2 integer
                                    // mask, 3 decimal mask, 8 numeric mask, 4 date, 5 time, 6 a
                                    // 0/1 spinner, 7 a date editor filled through its text.
                                    switch (_DataType)
                                    {
                                        case "1":

                                            DevExpress.XtraEditors.TextEdit txtEditString = new DevExpress.XtraEditors.TextEdit();
                                            txtEditString.Properties.MaxLength = _Size;
                                            txtEditString.Name = _AttributeId;
                                            // Fixed is trimmed and upper-cased before comparing,
                                            // so " y " also locks the editor.
                                            if (_Fixed.Trim().ToUpper() == "Y")
                                                txtEditString.Properties.ReadOnly = true;
                                            txtEditString.Text = _Default;

                                            _Lbl.Control = txtEditString;
                                            // Only category-1 string editors get this key hook, so
                                            // expressions can be triggered from those fields
                                            // alone.
                                            txtEditString.KeyUp += new System.Windows.Forms.KeyEventHandler(TxtEditString_KeyUp);
                                            break;
                                        case "2":
                                            DevExpress.XtraEditors.TextEdit txtEditInteger = new DevExpress.XtraEditors.TextEdit();
                                            txtEditInteger.Properties.MaxLength = _Size;
                                            txtEditInteger.Name = _AttributeId;
                                            // The RegEx mask from Current.RegularExpForInteger
                                            // limits what can be typed, and MaxLength still caps
                                            // the length at _Size.
                                            txtEditInteger.Properties.Mask.MaskType = MaskType.RegEx;
                                            txtEditInteger.Properties.Mask.EditMask = Current.RegularExpForInteger;
                                            if (_Fixed.Trim().ToUpper() == "Y")
                                                txtEditInteger.Properties.ReadOnly = true;
                                            txtEditInteger.Text = _Default;
                                            _Lbl.Control = txtEditInteger;
                                            break;
                                        case "3":
                                            DevExpress.XtraEditors.TextEdit txtEditDecimal = new DevExpress.XtraEditors.TextEdit();
                                            txtEditDecimal.Name = _AttributeId;
                                            txtEditDecimal.Properties.MaxLength = _Size;
                                            txtEditDecimal.Properties.Mask.AutoComplete = AutoCompleteType.Optimistic;
                                            // The mask pattern comes from
                                            // Current.GetRegularExpression, fed the parsed
                                            // DecimalAllowed or its fallback of 2.
                                            txtEditDecimal.Properties.Mask.EditMask = Current.GetRegularExpression(_Decimal);
                                            txtEditDecimal.Properties.Mask.MaskType = MaskType.RegEx;
                                            // No placeholders are shown, the mask also formats the
                                            // displayed value, and IgnoreMaskBlank lets the field
                                            // be left empty.
                                            txtEditDecimal.Properties.Mask.ShowPlaceHolders = false;
                                            txtEditDecimal.Properties.Mask.UseMaskAsDisplayFormat = true;
                                            txtEditDecimal.Properties.Mask.IgnoreMaskBlank = true;
                                            if (_Fixed.Trim().ToUpper() == "Y")
                                                txtEditDecimal.Properties.ReadOnly = true;
                                            txtEditDecimal.Text = _Default;
                                            _Lbl.Control = txtEditDecimal;
                                            break;
                                        case "8":
                                            DevExpress.XtraEditors.TextEdit txtEditMultiString = new DevExpress.XtraEditors.TextEdit();
                                            txtEditMultiString.Name = _AttributeId;
                                            txtEditMultiString.Properties.MaxLength = _Size;
                                            // Uses the Numeric mask type without setting an
                                            // EditMask here.
                                            txtEditMultiString.Properties.Mask.MaskType = MaskType.Numeric;
                                            if (_Fixed.Trim().ToUpper() == "Y")
                                                txtEditMultiString.Properties.ReadOnly = true;
                                            txtEditMultiString.Text = _Default;
                                            _Lbl.Control = txtEditMultiString;
                                            break;
                                        case "4":

                                            DevExpress.XtraEditors.DateEdit dtDate = new DevExpress.XtraEditors.DateEdit();
                                            dtDate.Name = _AttributeId;
                                            // When DefaultValue does not parse, TryParse sets
                                            // _date to DateTime.MinValue and the editor keeps its
                                            // empty value.
                                            if (DateTime.TryParse(_Default, out _date))
                                                dtDate.DateTime = _date;
                                            // Pins MinValue and MaxValue to the same _date, so
                                            // only that one date can be chosen; if the default did
                                            // not parse, both bounds are DateTime.MinValue.
                                            if (_Fixed.Trim().ToUpper() == "Y")
                                            {
                                                dtDate.Properties.MaxValue = _date;
                                                dtDate.Properties.MinValue = _date;
                                                dtDate.Properties.ReadOnly = true;
                                            }
                                            _Lbl.Control = dtDate;
                                            break;
                                        case "5":
                                            // Time editors take the parsed default and a read-only
                                            // lock, but no bounds.
                                            DevExpress.XtraEditors.TimeEdit TimeEditCtrl = new DevExpress.XtraEditors.TimeEdit();
                                            TimeEditCtrl.Name = _AttributeId;

                                            if (DateTime.TryParse(_Default, out _date))
                                                TimeEditCtrl.Time = _date;
                                            if (_Fixed.Trim().ToUpper() == "Y")
                                            {
                                                TimeEditCtrl.Properties.ReadOnly = true;
                                            }
                                            _Lbl.Control = TimeEditCtrl;
                                            break;
                                        case "6":
                                            // The range 0 to 1 with a step of 1 lets the spinner
                                            // hold only 0 or 1; DefaultValue and Fixed are not
                                            // applied to it.
                                            NumericUpDown NstringInt = new NumericUpDown();
                                            NstringInt.Name = _AttributeId;
                                            NstringInt.Maximum = 1;
                                            NstringInt.Minimum = 0;
                                            NstringInt.Increment = 1;
                                            _Lbl.Control = NstringInt;
                                            break;
                                        case "7":
                                            DevExpress.XtraEditors.DateEdit dtEditDateDateTime = new DevExpress.XtraEditors.DateEdit();
                                            dtEditDateDateTime.Name = _AttributeId;
                                            // Sets the editor through its Text, using the current
                                            // culture's default DateTime formatting, instead of
                                            // through its DateTime property.
                                            if (DateTime.TryParse(_Default, out _date))
                                                dtEditDateDateTime.Text = _date.ToString();
                                            if (_Fixed.Trim().ToUpper() == "Y")
                                            {
                                                dtEditDateDateTime.Properties.MaxValue = _date;
                                                dtEditDateDateTime.Properties.MinValue = _date;
                                                dtEditDateDateTime.Properties.ReadOnly = true;
                                            }
                                            _Lbl.Control = dtEditDateDateTime;
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                // Text and number data types get an empty ComboBoxEdit; its items
                                // are added only later, by ModifyAttributes.
                                case "2":
                                    switch (_DataType)
                                    {
                                        case "1":
                                        case "2":
                                        case "3":
                                        case "8":
                                            DevExpress.XtraEditors.ComboBoxEdit cmd = new DevExpress.XtraEditors.ComboBoxEdit();
                                            cmd.Name = _AttributeId;
                                            _Lbl.Control = cmd;
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                case "3":
                                    //RANGE
                                    switch (_DataType)
                                    {
                                        // Range string fields get only a length cap and no range
                                        // check.
                                        case "1":
                                            DevExpress.XtraEditors.TextEdit txtEditString = new DevExpress.XtraEditors.TextEdit();
                                            txtEditString.Properties.MaxLength = _Size;
                                            txtEditString.Name = _AttributeId;
                                            _Lbl.Control = txtEditString;
                                            break;
                                        case "2":
                                            DevExpress.XtraEditors.TextEdit txtEditInteger = new DevExpress.XtraEditors.TextEdit();
                                            txtEditInteger.Properties.MaxLength = _Size;
                                            txtEditInteger.Name = _AttributeId;
                                            // ControlValidating reads Range1 and Range2 from Dv by
                                            // this editor's name when the user leaves the field.
                                            txtEditInteger.Validating += new System.ComponentModel.CancelEventHandler(ControlValidating);
                                            txtEditInteger.Properties.Mask.MaskType = MaskType.RegEx;
                                            txtEditInteger.Properties.Mask.EditMask = Current.RegularExpForInteger;
                                            _Lbl.Control = txtEditInteger;


                                            break;
                                        case "3":
                                            DevExpress.XtraEditors.TextEdit txtEditDecimal = new DevExpress.XtraEditors.TextEdit();
                                            txtEditDecimal.Properties.MaxLength = _Size;
                                            txtEditDecimal.Name = _AttributeId;
                                            txtEditDecimal.Properties.Mask.AutoComplete = AutoCompleteType.Optimistic;
                                            txtEditDecimal.Properties.Mask.EditMask = Current.GetRegularExpression(_Decimal);
                                            txtEditDecimal.Properties.Mask.MaskType = MaskType.RegEx;
                                            txtEditDecimal.Properties.Mask.ShowPlaceHolders = false;
                                            txtEditDecimal.Properties.Mask.UseMaskAsDisplayFormat = true;
                                            txtEditDecimal.Properties.Mask.IgnoreMaskBlank = true;
                                            txtEditDecimal.Validating += new System.ComponentModel.CancelEventHandler(ControlValidating);

                                            _Lbl.Control = txtEditDecimal;
                                            break;
                                        case "8":
                                            DevExpress.XtraEditors.TextEdit txtEditMultiString = new DevExpress.XtraEditors.TextEdit();
                                            txtEditMultiString.Properties.MaxLength = _Size;
                                            txtEditMultiString.Name = _AttributeId;
                                            txtEditMultiString.Properties.Mask.MaskType = MaskType.Numeric;
                                            _Lbl.Control = txtEditMultiString;
                                            txtEditMultiString.Validating += new System.ComponentModel.CancelEventHandler(ControlValidating);

                                            break;
                                        case "4":

                                            DevExpress.XtraEditors.DateEdit dtDate = new DevExpress.XtraEditors.DateEdit();
                                            dtDate.Name = _AttributeId;
                                            // A date range is applied only when Range is Y and
                                            // both bounds parse; if either fails, the editor has
                                            // no limits.
                                            if (_Range.Trim().ToUpper() == "Y")
                                                if (DateTime.TryParse(_Range1, out _from) && DateTime.TryParse(_Range2, out _to))
                                                {
                                                    dtDate.Properties.MinValue = _from;
                                                    dtDate.Properties.MaxValue = _to;
                                                }
                                            _Lbl.Control = dtDate;
                                            break;
                                        case "5":
                                            DevExpress.XtraEditors.TimeEdit TimeEditCtrl = new DevExpress.XtraEditors.TimeEdit();
                                            TimeEditCtrl.Name = _AttributeId;
                                            // Time ranges are enforced through a validating
                                            // handler instead of Min and Max values, and only when
                                            // Range is Y.
                                            if (_Range.Trim().ToUpper() == "Y")
                                                TimeEditCtrl.Validating += new System.ComponentModel.CancelEventHandler(TimeEditCtrl_Validating);
                                            _Lbl.Control = TimeEditCtrl;
                                            break;
                                        case "6":
                                            NumericUpDown NstringInt = new NumericUpDown();
                                            NstringInt.Name = _AttributeId;
                                            NstringInt.Maximum = 1;
                                            NstringInt.Minimum = 0;
                                            NstringInt.Increment = 1;
                                            _Lbl.Control = NstringInt;
                                            break;
                                        case "7":
                                            DevExpress.XtraEditors.DateEdit dtEditDateDateTime = new DevExpress.XtraEditors.DateEdit();
                                            dtEditDateDateTime.Name = _AttributeId;
                                            if (_Range.Trim().ToUpper() == "Y")
                                                if (DateTime.TryParse(_Range1, out _from) && DateTime.TryParse(_Range2, out _to))
                                                {
                                                    dtEditDateDateTime.Properties.MinValue = _from;
                                                    dtEditDateDateTime.Properties.MaxValue = _to;
                                                }
                                            _Lbl.Control = dtEditDateDateTime;
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                default:
                                    break;
                            }

                            // Setting equal Size, MinSize and MaxSize under custom constraints
                            // fixes every label item at 309 by 24 and every spacer at 11 by 24.
                            _Lbl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                            _Lbl.Size = new Size(309, 24);
                            _Lbl.MaxSize = new Size(309, 24);
                            _Lbl.MinSize = new Size(309, 24);
                            _ES = new DevExpress.XtraLayout.EmptySpaceItem();
                            _ES.Size = new Size(11, 24);
                            _ES.MaxSize = new Size(11, 24);
                            _ES.MinSize = new Size(11, 24);

                            // The label item is added to the root group first, and the spacer is
                            // then inserted to its right.
                            HeaderAttLayout.AddItem(_Lbl);
                            HeaderAttLayout.AddItem(_ES, _Lbl, DevExpress.XtraLayout.Utils.InsertType.Right);
                        }
                        // Ends the batched update so the layout control applies all the added
                        // items at once.
                        HeaderAttLayout.EndUpdate();
                    }
                }
                catch (Exception ex)
                {
                    // Ends the suspended update before rethrowing; the new exception carries only
                    // the message, not the original type or stack trace.
                    HeaderAttLayout.EndUpdate();
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // Runs on both paths, clearing the status text once building ends or fails.
                    Current.UpdateStatus("");
                    Application.DoEvents();
                }
            }
        }
        
       

        /// <summary>
        /// Hooked only to category-1 string editors, so the sender is always a TextEdit.
        /// </summary>
        private void TxtEditString_KeyUp( object sender , KeyEventArgs e )
        {
            // Acts only on key value 115; every other key is ignored.
            if (e.KeyValue == 115)
            {
                // The callback runs first so GetAllDataCtrl holds current data before
                // ApplyExpressions receives the context ids, the sender editor and that table.
                GetAllControlAndData();
                Current.ApplyExpressions(CompId, UnitId, DocId, DocType, (TextEdit)sender, GetAllDataCtrl);
                
            }
        }
        
        /// <summary>
        /// Time Edit  Validating
        /// </summary>
        private void TimeEditCtrl_Validating( object sender , System.ComponentModel.CancelEventArgs e )
        {
            // Attached only to TimeEdit controls in Load, so the cast holds.
            TimeEdit TeCtrl = (TimeEdit)sender;
            DateTime TeMaxDate;
            DateTime TeMinDate;
            DateTime TeCurrentValue;
            string _Tmp = "";
            try
            {
                // An empty field passes without any check.
                if (TeCtrl.Text.Trim() != "")
                {
                    DateTime _0000; _0000 = new DateTime();
                    // Text that does not parse as a DateTime also passes unchecked.
                    if (DateTime.TryParse(TeCtrl.Text.ToString(), out _0000))
                    {
                        // Clearing and then setting the filter narrows Dv to the definition row
                        // whose AttributeId equals the editor name; Dv[0] assumes such a row
                        // exists.
                        Dv.RowFilter = "";
                        Dv.RowFilter = string.Format("AttributeId='{0}'", TeCtrl.Name);
                        _Tmp = _0000.TimeOfDay.ToString();
                        // The value and both bounds are moved onto today's date, so only times of
                        // day are compared: 14:30 against 09:00 to 17:00 falls inside and gets no
                        // error.
                        TeCurrentValue = DateTime.Today.Add(_0000.TimeOfDay);
                        // DateTime.Parse throws on a bound that does not parse; the catch rethrows
                        // it with only its message.
                        TeMaxDate = DateTime.Today.Add(DateTime.Parse(Convert.ToString(Dv[0]["Range2"])).TimeOfDay);
                        TeMinDate = DateTime.Today.Add(DateTime.Parse(Convert.ToString(Dv[0]["Range1"])).TimeOfDay);
                        Dv.RowFilter = "";
                        // Leaves Dv filtered on AccessibleName; both handlers clear RowFilter
                        // before setting their own, so this filter does not affect their lookups.
                        Dv.RowFilter = string.Format("AttributeId='{0}'", TeCtrl.AccessibleName);
                        // The comparisons are strict, but a value equal to a bound matches neither
                        // error branch: 09:00 with a minimum of 09:00 is accepted.
                        if (DateTime.Compare(TeMinDate, TeCurrentValue) < 0 && DateTime.Compare(TeCurrentValue, TeMaxDate) < 0)
                        { }
                        else if (DateTime.Compare(TeCurrentValue, TeMinDate) < 0)
                        {
                            // Cancelling the event keeps focus in the editor until the time is
                            // corrected.
                            DXError.SetError(TeCtrl, "Date can not be less than " + Convert.ToString(TeMinDate));
                            e.Cancel = true;
                        }
                        else if (DateTime.Compare(TeMaxDate, TeCurrentValue) < 0)
                        {
                            DXError.SetError(TeCtrl, "Value can not be greater than " + Convert.ToString(TeMaxDate));
                            e.Cancel = true;
                        }
                        // Rewrites the text as a TimeSpan string, turning 14:30 into "14:30:00",
                        // whether or not the value was in range.
                        TeCtrl.Text = _Tmp;
                    }
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        //Controll Value validating (String)
        private void ControlValidating( object sender , System.ComponentModel.CancelEventArgs e )
        {
            // Attached to range-category integer, decimal and numeric-mask editors, all of which
            // are TextEdit controls.
            TextEdit txtCtrl = (TextEdit)sender;
            try
            {
                // An empty field is accepted without a lookup.
                if (txtCtrl.Text.Trim() != "")
                {
                    Dv.RowFilter = "";
                    
                    // The editor name is its AttributeId, so this filter leaves exactly that
                    // definition's row at Dv[0].
                    Dv.RowFilter = string.Format("AttributeId='{0}'", txtCtrl.Name);
                    decimal _Max;
                    decimal _Min;
                    // The check runs only when both bounds parse as decimals; otherwise any value
                    // is accepted.
                    if (decimal.TryParse(Convert.ToString(Dv[0]["Range1"]), out _Min) && decimal.TryParse(Convert.ToString(Dv[0]["Range2"]), out _Max))
                        
                    {
                        // Both bounds are inclusive: with Range1 "10" and Range2 "20", 10 and 20
                        // clear the error, 9 reports the minimum and 21 the maximum; text that
                        // Convert.ToDecimal cannot parse throws and is rethrown.
                        if (Convert.ToDecimal(txtCtrl.Text) >= _Min && Convert.ToDecimal(txtCtrl.Text) <= _Max)
                        {
                            DXError.SetError(txtCtrl, "");
                        }
                        else if (Convert.ToDecimal(txtCtrl.Text) < _Min)
                        {
                            DXError.SetError(txtCtrl, "Value can not be less than " + Convert.ToString(_Min));
                            e.Cancel = true;
                        }
                        else if (Convert.ToDecimal(txtCtrl.Text) > _Max)
                        {
                            DXError.SetError(txtCtrl, "Value can not be greater than " + Convert.ToString(_Max));
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Modify attribute data
        /// </summary>
        /// <param name="DtModify"></param>
        internal void ModifyAttributes( DataTable DtModify )
        {
            // Fills editors from the first row of DtModify; an empty table changes nothing, and
            // columns with no matching editor are skipped.
            try
            {
                if (DtModify.Rows.Count > 0)
                {
                    foreach (DataColumn Col in DtModify.Columns)
                    {
                        // Searches only the layout control's direct child controls, matching the
                        // column name against editor names, which are AttributeIds.
                        Control[] _CurrentCtrls = HeaderAttLayout.Controls.Find(Col.ColumnName, false);
                        if (_CurrentCtrls.Length > 0)
                        {
                            Control _Ctrl = _CurrentCtrls[0];
                            // Matches on the exact full type name, so each editor falls into one
                            // case only and is never also taken by a case for a type it derives
                            // from.
                            string _CtrlType = _Ctrl.GetType().ToString();
                            switch (_CtrlType)
                            {
                                case "DevExpress.XtraEditors.TextEdit":
                                    TextEdit _Text = (TextEdit)_Ctrl;
                                    _Text.Text = DtModify.Rows[0][_Text.Name].ToString();
                                    break;
                                case "DevExpress.XtraEditors.ComboBoxEdit":
                                    ComboBoxEdit _ComboBoxEdit = (ComboBoxEdit)_Ctrl;
                                    // Adds an Option built from the column named with every "Id"
                                    // replaced by "Name" (for example "CityName" for "CityId") and
                                    // from the editor's own column, then selects index 0; repeated
                                    // calls keep adding items, and index 0 stays the first one
                                    // added.
                                    _ComboBoxEdit.Properties.Items.Add(new Option(DtModify.Rows[0][_ComboBoxEdit.Name.Replace("Id", "Name")].ToString(), Convert.ToString(DtModify.Rows[0][_ComboBoxEdit.Name])));
                                    _ComboBoxEdit.SelectedIndex = 0;
                                    break;
                                case "DevExpress.XtraEditors.DateEdit":
                                    DevExpress.XtraEditors.DateEdit _DateEdit = (DevExpress.XtraEditors.DateEdit)_Ctrl;
                                    // A blank value leaves the date editor unchanged; any other
                                    // value goes through DateTime.Parse, which throws on
                                    // unparseable text.
                                    if (DtModify.Rows[0][_DateEdit.Name].ToString().Trim() != "")
                                    {
                                        DateTime DtDate = DateTime.Parse(DtModify.Rows[0][_DateEdit.Name].ToString());
                                        _DateEdit.DateTime = DtDate;

                                    }
                                   
                                    break;
                                case "DevExpress.XtraEditors.TimeEdit":
                                    TimeEdit _TimeEdit = (TimeEdit)_Ctrl;
                                    if (DtModify.Rows[0][_TimeEdit.Name].ToString().Trim() != "")
                                    {
                                        DateTime DtDate = DateTime.Parse(DtModify.Rows[0][_TimeEdit.Name].ToString());
                                        _TimeEdit.Time = DtDate;
                                    }
                                    break;
                                case "System.Windows.Forms.NumericUpDown":
                                    decimal DNum;
                                    // A value that does not parse is skipped; a parsed value
                                    // outside the spinner's 0 to 1 range makes the Value setter
                                    // throw, and the catch rethrows it.
                                    if (decimal.TryParse(Convert.ToString(DtModify.Rows[0][((NumericUpDown)_Ctrl).Name]), out DNum))
                                        ((NumericUpDown)_Ctrl).Value = DNum;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows only the message, so callers receive a plain Exception.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Writes editor values into the first row of DtHeader in place and returns the same table;
        /// a table without rows makes Rows[0] throw, and the catch rethrows it.
        /// </summary>
        internal DataTable GetDataWithAttribute( DataTable DtHeader )
        {
            try
            {
                System.Data.DataRow _Dr = DtHeader.Rows[0];
                foreach (DataColumn Dc in DtHeader.Columns)
                {
                    // Columns are matched to editors by name, in the same way as in
                    // ModifyAttributes.
                    Control[] _CurrentCtrls = HeaderAttLayout.Controls.Find(Dc.ColumnName, false);
                    if (_CurrentCtrls != null && _CurrentCtrls.Length > 0)
                    {
                        Control _Ctrl = _CurrentCtrls[0];
                        if (_Ctrl.GetType().ToString() == "DevExpress.XtraEditors.TextEdit")
                        {
                            // Blank text leaves the column's existing value untouched, so stored
                            // values survive empty fields.
                            if (((TextEdit)_Ctrl).Text.Trim() != "")
                                _Dr[((TextEdit)_Ctrl).Name] = ((TextEdit)_Ctrl).Text;
                        }
                        else if (_Ctrl.GetType().ToString() == "DevExpress.XtraEditors.ComboBoxEdit")
                        {
                            // Writes a value only when an item is selected and its Option has a
                            // non-blank SelectedValue; the cast expects items to be Option objects
                            // like those ModifyAttributes adds.
                            if (((ComboBoxEdit)_Ctrl).SelectedIndex != -1 && (Option)((ComboBoxEdit)_Ctrl).SelectedItem != null)
                                if (Convert.ToString(((Option)((ComboBoxEdit)_Ctrl).SelectedItem).SelectedValue).Trim() != "")
                                    _Dr[((ComboBoxEdit)_Ctrl).Name] = Convert.ToString(((Option)((ComboBoxEdit)_Ctrl).SelectedItem).SelectedValue).Trim();
                        }
                        else if (_Ctrl.GetType().ToString() == "DevExpress.XtraEditors.DateEdit")
                        {
                            // Stores the editor's displayed text, not a DateTime, so the column
                            // receives the display format.
                            if (((DateEdit)_Ctrl).Text.Trim() != "")
                                _Dr[((DateEdit)_Ctrl).Name] = ((DateEdit)_Ctrl).Text.Trim();
                        }
                        else if (_Ctrl.GetType().ToString() == "DevExpress.XtraEditors.TimeEdit")
                        {
                            // Unlike the other editors, a time editor's EditValue is written with
                            // no blank check.
                            _Dr[((TimeEdit)_Ctrl).Name] = ((TimeEdit)_Ctrl).EditValue;
                        }
                        else if (_Ctrl.GetType().ToString() == "System.Windows.Forms.NumericUpDown")
                        {
                            // Stored as the decimal's string form, "0" or "1" given the spinner's
                            // range.
                            _Dr[((NumericUpDown)_Ctrl).Name] = ((NumericUpDown)_Ctrl).Value.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            // Returns the same instance that was passed in, now updated.
            return DtHeader;
        }
    }
}
