/*
 * Shows one party record read-only in a DevExpress user control. When the control loads, it builds
 * two SQL selects: the party row joined to its lookup tables, and up to 21 history entries. It
 * sends both in one call and copies each party column into the label control whose name matches
 * that column. It then picks a picture, fills the history grid, lists linked documents, and blanks
 * the load-more link when little history came back. The ID used by every query comes from the
 * two-argument constructor, so that constructor must run before the control is shown. A second
 * handler reruns the history query without a row limit and replaces the grid contents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iReckoner;
namespace iReckoner.EntityView
{
    public partial class PartyView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// First table of the load result: the single party row with its joined names. It is
        /// assigned in PartyView_Load, and only Rows[0] is ever read.
        /// </summary>
        private DataTable PartyData;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Labels are filled by lookup on their control Name. A label whose Name equals a column
        /// alias of the party query gets that column's text, so renaming a label or its alias
        /// leaves the label unfilled without any error.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl PartyGroupName;
        private DevExpress.XtraEditors.LabelControl PartyCategoryName;
        private DevExpress.XtraEditors.LabelControl ShortName;
        private DevExpress.XtraEditors.LabelControl PartyName;
        private DevExpress.XtraEditors.LabelControl PartyRefId;
        private DevExpress.XtraEditors.LabelControl PartyId;
        /// <summary>
        /// Holds the party picture chosen in PartyView_Load: category icon, default icon or the
        /// party's own image file.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// This caption and those of lbl_ref and lbl_partyType are rewritten at load time with the
        /// party type name in front.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lbl_partyid;
        private DevExpress.XtraLayout.LayoutControlItem lbl_ref;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem lbl_partyType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl StatusName;
        private DevExpress.XtraEditors.LabelControl TerritoryName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LabelControl Address1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.LabelControl CreditLimit;
        private DevExpress.XtraEditors.LabelControl CreditDays;
        private DevExpress.XtraEditors.LabelControl CommisionName;
        private DevExpress.XtraEditors.LabelControl AccountName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage AdditionalInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.LabelControl website;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.LabelControl CurrentFax;
        private DevExpress.XtraEditors.LabelControl CurrentTelex;
        private DevExpress.XtraEditors.LabelControl MobileNo;
        private DevExpress.XtraEditors.LabelControl CurrentEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.LabelControl BankBranchId;
        private DevExpress.XtraEditors.LabelControl BankId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.LabelControl BankAccNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl PmtTermsName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.LabelControl ModifyDate;
        private DevExpress.XtraEditors.LabelControl ModifyByName;
        private DevExpress.XtraEditors.LabelControl CreatedDate;
        private DevExpress.XtraEditors.LabelControl CreatedByName;
        private DevExpress.XtraEditors.LabelControl Remarks;
        private DevExpress.XtraEditors.LabelControl Description;
        private DevExpress.XtraEditors.LabelControl Longitude;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl RouteSeq;
        private DevExpress.XtraEditors.LabelControl RouteName;
        private DevExpress.XtraEditors.LabelControl YrsOfRelation;
        private DevExpress.XtraEditors.LabelControl PromoCodeName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.LabelControl Address2;
        private DevExpress.XtraEditors.LabelControl Address3;
        private DevExpress.XtraEditors.LabelControl CorrEmail;
        private DevExpress.XtraEditors.LabelControl CorrTelephone;
        private DevExpress.XtraEditors.LabelControl CorrTelex;
        private DevExpress.XtraEditors.LabelControl CorrFax;
        private DevExpress.XtraEditors.LabelControl PerEmail;
        private DevExpress.XtraEditors.LabelControl PerTelephone;
        private DevExpress.XtraEditors.LabelControl PerTelex;
        private DevExpress.XtraEditors.LabelControl PerFax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl IdentityNo;
        private DevExpress.XtraEditors.LabelControl VatNo;
        private DevExpress.XtraEditors.LabelControl ExportRefNo;
        private DevExpress.XtraEditors.LabelControl TaxNo;
        private DevExpress.XtraEditors.LabelControl TinNo;
        private DevExpress.XtraEditors.LabelControl RegistrationNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.LabelControl ContactPerson;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraEditors.LabelControl CurrencySymbol;
        private DevExpress.XtraEditors.LabelControl CurrencyName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        /// <summary>
        /// Receives the history table, first the limited set from PartyView_Load and later the full
        /// set from loadmore_DockChanged.
        /// </summary>
        private iReckoner.Common.History history1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        /// <summary>
        /// Its text is cleared when the first history fetch returns fewer than 20 rows.
        /// </summary>
        private DevExpress.XtraEditors.HyperlinkLabelControl loadmore;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        /// <summary>
        /// Shows the linked document paths for the party, joined with ", ", when any exist.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl attachment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        /// <summary>
        /// Party key used in every query; it stays empty when the parameterless constructor is
        /// used.
        /// </summary>
        String PartyId_ = "";
        /// <summary>
        /// Second constructor argument, stored as given.
        /// </summary>
        String PartyType = "";
        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Leaves PartyId_ empty. A load then queries PartyId = '' and, with no row found, Rows[0]
        /// throws inside the load handler's try, so the error text is shown in a message box.
        /// </summary>
        public PartyView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// InitializeComponent runs first, then the key and type are stored. Both are in place
        /// before the Load event, which only fires once the control is shown.
        /// </summary>
        public PartyView(string PartyId, string PartyType)
        {
            InitializeComponent();
            PartyId_ = PartyId;
            this.PartyType = PartyType;
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling backslashes and single
        /// quotes; null becomes empty. Example: O'Ne\il becomes O''Ne\\il, which the literal reads
        /// back as O'Ne\il.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Runs on the control's Load event. It fetches the party and history in one round trip,
        /// fills labels and captions, then sets picture, grid, attachments and link in that order;
        /// later steps depend on label text set by earlier ones.
        /// </summary>
        private void PartyView_Load(object sender, EventArgs e)
        {
            // Any failure in the steps below, including a missing party row, ends the load and
            // shows the exception message; image errors are caught separately further down.
            try
            {
                // Every join is a left join, so the party row comes back even when a lookup has no
                // match, and the unmatched name columns are null. The category join uses
                // 'Customer_type' only for PartyType 1 to 5; for any other type the CASE yields
                // null, no category row matches, and PartyCategoryName ends up empty. Each address
                // alias (Address1 current, Address2 correspondence, Address3 permanent) is built
                // with concat_ws, which skips null parts. For example, CurrentAdd1 'Main St', a
                // null CurrentAdd2 and city 'Pune' give 'Main St \n Pune' followed by the
                // state/country part.
                string Str = string.Format(@"select P.*



,PT.CodeName PartyTypeName,PC.CodeName PartyCategoryName,PS.CodeName StatusName, PCOM.CodeName CommisionName,PTER.TerritoryGroupName TerritoryName,TermName PmtTermsName,t_currency_master.CurrencyName ,CurrencySymbol,
                                                        t_account_master.AccountName ,
                                                        PPC.CountryName PerCountryName ,PCC.CountryName CurrentCountryName ,PCOC.CountryName CorrCountryName,t_promo_code.PromoName PromoName
                                                        ,concat_ws(' \n ' ,PerAdd1,PerAdd2,concat_ws( ' ',PerCity,PerZip),concat_ws( '  ',PerState,PPC.CountryName) ) Address3 ,
                                                        concat_ws(' \n ' ,CorrAdd1,CorrAdd2,concat_ws( ' ',CorrCity,CorrZip),concat_ws( '  ',CorrState,PCOC.CountryName) ) Address2 ,
                                                        concat_ws(' \n ' ,CurrentAdd1,CurrentAdd2,concat_ws( ' ',CurrentCity,CurrentZip),concat_ws( '  ',CurrentState,PCC.CountryName) ) Address1 
                                                       ,ModBy.UserName ModifyByName,CreBy.UserName CreatedByName
                                                       from 
                                                         t_party_master P
                                                        left join
                                                        t_party_group_defn pg
                                                        on pg.PartyGroupId = P.PartyGroupId
                                                        left join
                                                        t_code_master PT
                                                        on PT.CodeId='party_type'
                                                        and PT.Codevalue=P.PartyType
                                                        left join
                                                        t_code_master PC
                                                        on PC.CodeId=case when P.PartyType='1' then 'Customer_type'  when P.PartyType='2' then 'Customer_type' when P.PartyType='3' then 'Customer_type' 
                                                        when P.PartyType='4' then 'Customer_type' when P.PartyType='5' then 'Customer_type' end
                                                        and PC.Codevalue =P.PartyCategory
                                                        left join
                                                        t_code_master PS
                                                        on PS.CodeId='status'
                                                        and PS.Codevalue=P.Status
                                                        left join
                                                        t_code_master PCOM
                                                        on PCOM.CodeId='party_comission_by'
                                                        and PCOM.Codevalue=P.CommisionId
                                                        left join 
                                                        t_territory_group_defn PTER
                                                        on
                                                        PTER.TerritoryGroupId= P.TerritoryId
                                                        left join

                                                         t_term_defn
                                                         on
                                                         t_term_defn.TermId=P.PmtTermsId
                                                         left join 
                                                         t_currency_master on
                                                         t_currency_master.CurrencyId=P.CurrencyId
                                                         left join
                                                        t_account_master on
                                                         t_account_master.AccountId =P.AccountId
                                                         left join
                                                        t_country_master PPC on
                                                         PPC.CountryId =P.PerCountryId
                                                         left join
                                                        t_country_master PCC on
                                                         PCC.CountryId =P.CurrentCountryId
                                                          left join
                                                        t_country_master PCOC on
                                                         PCOC.CountryId =P.CorrCountryId
                                                         left join
                                                         t_promo_code
                                                         on
                                                         t_promo_code.PromoCodeId =PromoCode
                                                         left join
                                                         t_user_master CreBy
                                                          on
                                                         CreBy.UserId=P.CreatedBy
												left join
                                                         t_user_master ModBy
                                                          on
                                                         ModBy.UserId=P.ModifyBy
                                                         where PartyId ='{0}'

                                                     ;", EscapeSql(PartyId_));

                // History rows for this party. The Icon CASE is tested top down: authorisation
                // values first, then attachments, then 'update' when both old and new values are
                // non-empty, then 'create' when the old value is null or empty. HeaderDate is
                // 'Today' for entries made today, or otherwise the day count, e.g. 3 gives '3  Day
                // ago'. The filter literals must match stored journal values character for
                // character. The limit of 21 works with the fewer-than-20 check at the end of the
                // load.
                string History_Query = @"
                    select 
                    case when 
                    Property='Authorisation' and Value='Authorised' then'authorize'  
                     when 
                    Property='Authorisation' and Value='Rejected' then'reject'
					when Property='Attachment'  then'attach'
                    
                    when 
					OldValue is not null and OldValue!=''
                    and Value is not null and Value!=''  then 'update'
					when 
					OldValue is  null or OldValue=''  then 'create'
					when   OldValue is null  then 'create'
                     when OldValue='' then 'create'
                    else  
					'default' end  Icon
                    ,Value Attachment ,H.CreatedDate Date,
                    case when  DATEDIFF(curdate(),H.CreatedDate)=0 then 'Today' else 
                    CONCAT_WS(' ',DATEDIFF(curdate(),H.CreatedDate),' Day ago') end
                     HeaderDate,UserName User,
                     CONCAT_WS(' ',Case when   OldValue is null  then 'Created By '
                     when OldValue='' then 'Created By ' else 'Update By ' End ,UserName,
                     case when  DATEDIFF(curdate(),H.CreatedDate)=0 then 'Today' else 
                     CONCAT_WS(' ',DATEDIFF(curdate(),H.CreatedDate),' Day ago') end ) Header
                    ,
                    CONCAT_WS('  ', case when Property='Authorisation' then' ' else  Property end, 
                    case 
                    when Property='Authorisation' or PropKey='New' then ' '
                    when Property='Attachment'  then ' File '
                    when  OldValue is not null and OldValue!=''
                    and Value is not null and Value!='' then 'Change' 
                    when OldValue is  null or OldValue=''  then ' Insert '
                    when OldValue is not null and Value is  null  then ' Delete '
                     End , 
                     case when  OldValue is not  null  and OldValue!='' and Value!=''  
                     then CONCAT_WS(' ', 'From' , OldValue)
                      when  OldValue is not  null  and OldValue!=''  
                      then CONCAT_WS(' ', ' Value ' , OldValue)
                     
                     else ''  end ,
                      case 
                      when Property='Authorisation' then CONCAT_WS(' ', PropKey , Value)
                      when  OldValue is not  null  and OldValue!='' and Value!='' 
                      then CONCAT_WS(' ', 'To' , Value)  
                     else Value
                      end) HistoryDetail,Notes Remarks
                     from
                       t_history_detail D
                                      join
                                     t_history H
                                     on
                                     H.id=D.HistoryId
                                     left join
                                     t_user_master U
                                     on
                                     H.UserId=U.UserId
                                     where JournalType='Enity'  and JournalId='Party' 
                 
                   and JournalNo='" + EscapeSql(PartyId_) + "'  limit 21;";
                
                // Both statements go in one call. The code reads Tables[0] as the party result and
                // Tables[1] as history, so the party query must stay first in the concatenation.
                DataSet ds = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile,Str + History_Query);
                // Rows[0] assumes the party exists; with no row this throws and the outer catch
                // reports it.
                PartyData = ds.Tables[0];
                // Captions take the type name as a prefix, e.g. PartyTypeName 'Customer' gives
                // 'Customer Id'. A null type name gives just ' Id'.
                lbl_partyid.Text = PartyData.Rows[0]["PartyTypeName"].ToString() + " Id";
                lbl_ref.Text = PartyData.Rows[0]["PartyTypeName"].ToString() + " Reference";
                lbl_partyType.Text = PartyData.Rows[0]["PartyTypeName"].ToString() + " Type";
                // For each result column, find a control with the same name anywhere under
                // layoutControl1, nested children included; only the first match is used.
                foreach (DataColumn item in PartyData.Columns)
                {
                    Control[] controls = layoutControl1.Controls.Find(item.ColumnName, true);
                    if (controls.Length > 0)
                    {
                        // Compares the exact runtime type name, so only plain LabelControl
                        // instances are filled; a control of any derived type has a different full
                        // name and is skipped.
                        if (controls[0].GetType().ToString() == "DevExpress.XtraEditors.LabelControl")
                        {
                            DevExpress.XtraEditors.LabelControl LC = (DevExpress.XtraEditors.LabelControl)controls[0];
                            // A null column gives DBNull, whose ToString is empty, so the label is
                            // cleared rather than keeping its designer text.
                            LC.Text = PartyData.Rows[0][LC.Name].ToString();
                            // Labels whose names contain "Date", such as CreatedDate and
                            // ModifyDate, keep only the first 10 characters when the text is
                            // longer. This keeps the leading date part when the value starts with
                            // a ten-character date; shorter text is left unchanged.
                            if (LC.Name.ToString().Contains("Date"))
                                LC.Text = PartyData.Rows[0][LC.Name].ToString().Length>10 ? PartyData.Rows[0][LC.Name].ToString().Substring(0, 10): PartyData.Rows[0][LC.Name].ToString();
                        }
                    }
                }

                // load image
                try
                {
                    
                    // Picture choice runs in three steps, and a later step overrides an earlier
                    // one. Use the category icon if its file exists, otherwise the 'default' icon
                    // in the same type folder. Then use the party's own image if any is linked.
                    // This relies on PartyCategoryName and PartyId having already been filled by
                    // the label loop above.
                    if (File.Exists(Current.CommonIconPath(PartyData.Rows[0]["PartyTypeName"].ToString() + "\\\\128\\\\", this.PartyCategoryName.Text)))
                    {
                        pictureEdit1.Image = Image.FromFile(Current.CommonIconPath(PartyData.Rows[0]["PartyTypeName"].ToString() + "\\\\128\\\\", this.PartyCategoryName.Text));
                    }
                    if (!File.Exists(Current.CommonIconPath(PartyData.Rows[0]["PartyTypeName"].ToString() + "\\\\128\\\\", this.PartyCategoryName.Text)))
                    {
                        pictureEdit1.Image = Image.FromFile(Current.CommonIconPath(PartyData.Rows[0]["PartyTypeName"].ToString() + "\\\\128\\\\", "default"));
                    }
                    // When several image paths are linked, the second entry ([1]) is used; with
                    // exactly one, the first is used.
                    if (!string.IsNullOrEmpty(this.PartyId.Text) && Current.FIleLinkPath("Images", "Party_" + this.PartyId.Text).Count > 0)
                        pictureEdit1.Image = Image.FromFile(Current.FIleLinkPath("Images", "Party_" + this.PartyId.Text).Count>1 ? Current.FIleLinkPath("Images", "Party_" + this.PartyId.Text)[1] : Current.FIleLinkPath("Images", "Party_" + this.PartyId.Text)[0]);
                    // Stretches the image and sizes the editor to it. If no image was set, Image
                    // is null, and the exception is swallowed by the catch below, so the rest of
                    // the load still runs.
                    pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
                    pictureEdit1.Size = pictureEdit1.Image.Size;
                }
                catch (Exception)
                {

                    
                }
                // Shows the limited history (at most 21 rows) in the history control.
                history1.LoadGrid(ds.Tables[1], "Grid");
                // attachment
                List<string> vs = new List<string>();
                // Document links are looked up by the same 'Party_' + id key as the image, using
                // the Docs folder.
                vs = Current.FIleLinkPath("Docs","Party_"+this.PartyId.Text);
                if (vs.Count > 0)
                {
                    attachment.Text = string.Join(", ", vs);

                }

                // The history query returns at most 21 rows. With fewer than 20, the link text is
                // cleared; with 20 or 21, the link keeps its text so more history can be fetched.
                if (ds.Tables[1].Rows.Count<20)
                {
                    loadmore.Text = "";
                }
            }
            catch (Exception ex)
            {

                // Reports any failure from the load steps above; labels filled before the failure
                // keep their values.
                XtraMessageBox.Show(ex.Message);
            }
            
            
        }

        /// <summary>
        /// Runs when the load-more link raises DockChanged. It fetches every history row for the
        /// party with no limit and a reduced column set: no Icon, Attachment or Remarks. Here
        /// HeaderDate is the raw CreatedDate, not the 'Today' or 'N Day ago' text used in the first
        /// load.
        /// </summary>
        private void loadmore_DockChanged(object sender, EventArgs e)
        {
            try
            {
                string History_Query = @"select 
 H.CreatedDate HeaderDate,
 CONCAT_WS(' ',Case when   OldValue is null  then 'Created By ' when OldValue='' then 'Created By ' else 'Update By ' End ,UserName,case when  DATEDIFF(curdate(),H.CreatedDate)=0 then 'Today' else  CONCAT_WS(' ',DATEDIFF(curdate(),H.CreatedDate),' Day ago') end ) Header
,
CONCAT_WS(' ',Property, case when  OldValue is not null and OldValue!='' and Value is not null and Value!='' then 'Change' 
when OldValue is  null or OldValue=''  then ' Insert '
when OldValue is not null and Value is  null  then ' Delete '
 End , 
 case when  OldValue is not  null  and OldValue!='' and Value!=''  then CONCAT_WS(' ', 'From' , OldValue)
  when  OldValue is not  null  and OldValue!=''  then CONCAT_WS(' ', ' Value ' , OldValue)
 
 else ''  end ,
  case when  OldValue is not  null  and OldValue!='' and Value!=''  then CONCAT_WS(' ', 'To' , Value)  
 else Value
  end) HistoryDetail
 from
   t_history_detail D
                  join
                 t_history H
                 on
                 H.id=D.HistoryId
                 left join
                 t_user_master U
                 on
                 H.UserId=U.UserId
                 where JournalType='Enity'  and JournalId='Party'  and JournalNo='" + EscapeSql(PartyId_) + @"';";

                // A single statement is sent, so its result is read from Tables[0].
                DataSet ds = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile,History_Query);

                // Replaces the grid contents with the full history list; errors are shown in a
                // message box below.
                history1.LoadGrid(ds.Tables[0], "Grid");
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message);
            }
           
        }

        private void loadmore_Click(object sender, EventArgs e)
        {

        }

        private void Remarks_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Standard dispose pattern. Designer components are released only when disposing is true,
        /// that is on an explicit Dispose rather than finalization, and the base class is always
        /// disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
