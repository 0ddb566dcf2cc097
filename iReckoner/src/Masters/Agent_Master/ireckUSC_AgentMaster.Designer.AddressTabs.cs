/*
 * Sets the remaining header field items and the tabbed group whose pages hold the current,
 * correspondence and permanent address fields, placed in 24-pixel rows with 132-pixel captions.
 */
namespace iReckoner.Masters.Agent_Master
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraNavBar;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    
    public partial class ireckUSC_AgentMaster : UserControl 
    {

        private void InitializeComponentPart3() {
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Party Type";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.Active;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(490, 120);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Active";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layouItemTerritoryName
            // 
            this.layouItemTerritoryName.Control = this.TerritoryId;
            this.layouItemTerritoryName.CustomizationFormText = "Territory Name";
            this.layouItemTerritoryName.Location = new System.Drawing.Point(121, 144);
            this.layouItemTerritoryName.MaxSize = new System.Drawing.Size(358, 24);
            this.layouItemTerritoryName.MinSize = new System.Drawing.Size(358, 24);
            this.layouItemTerritoryName.Name = "layouItemTerritoryName";
            this.layouItemTerritoryName.Size = new System.Drawing.Size(358, 24);
            this.layouItemTerritoryName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layouItemTerritoryName.Text = "Territory Name";
            this.layouItemTerritoryName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layouItemTerritoryName.TextSize = new System.Drawing.Size(132, 20);
            this.layouItemTerritoryName.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.CreditLimit;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(121, 192);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Credit Limit ";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.PartyCategory;
            this.layoutControlItem6.CustomizationFormText = "Transporter Type";
            this.layoutControlItem6.Location = new System.Drawing.Point(490, 192);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Agent Type";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 336);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup4;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(979, 373);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup3,
            this.layoutControlGroup2,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlGroupAttribute});

            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Current Address";
            this.layoutControlGroup4.ExpandButtonVisible = true;
            this.layoutControlGroup4.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem47,
            this.emptySpaceItem18,
            this.layoutControlItem48,
            this.layoutControlItem52,
            this.layoutControlItem54,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.emptySpaceItem20,
            this.layoutControlItem53,
            this.layoutControlItem55,
            this.emptySpaceItem19,
            this.emptySpaceItem21,
            this.emptySpaceItem22,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem39});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(955, 327);
            this.layoutControlGroup4.Text = "Current Address";
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.CurrentAdd1;
            this.layoutControlItem47.CustomizationFormText = "layoutControlItem47";
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem47.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem47.Text = "Address1";
            this.layoutControlItem47.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem47.TextToControlDistance = 5;
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.CustomizationFormText = "emptySpaceItem18";
            this.emptySpaceItem18.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(955, 159);
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.CurrentAdd2;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.Text = "Address2";
            this.layoutControlItem48.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem48.TextToControlDistance = 5;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.CurrentZip;
            this.layoutControlItem52.CustomizationFormText = "layoutControlItem52";
            this.layoutControlItem52.Location = new System.Drawing.Point(369, 72);
            this.layoutControlItem52.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem52.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem52.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem52.Text = "Zip";
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem52.TextToControlDistance = 5;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.CurrentFax;
            this.layoutControlItem54.CustomizationFormText = "layoutControlItem54";
            this.layoutControlItem54.Location = new System.Drawing.Point(369, 96);
            this.layoutControlItem54.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem54.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.Text = "Fax";
            this.layoutControlItem54.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem54.TextToControlDistance = 5;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.CurrentEmail;
            this.layoutControlItem56.CustomizationFormText = "layoutControlItem56";
            this.layoutControlItem56.Location = new System.Drawing.Point(369, 120);
            this.layoutControlItem56.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem56.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem56.Text = "E-Mail";
            this.layoutControlItem56.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem56.TextToControlDistance = 5;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.website;
            this.layoutControlItem57.CustomizationFormText = "layoutControlItem57";
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem57.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem57.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem57.Text = "Website";
            this.layoutControlItem57.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem57.TextToControlDistance = 5;
            // 
            // emptySpaceItem20
            // 
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.CustomizationFormText = "emptySpaceItem20";
            this.emptySpaceItem20.Location = new System.Drawing.Point(727, 0);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(228, 48);
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.CurrentTelephone;
            this.layoutControlItem53.CustomizationFormText = "Telephone";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem53.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem53.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.Text = "Telephone";
            this.layoutControlItem53.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem53.TextToControlDistance = 5;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.CurrentTelex;
            this.layoutControlItem55.CustomizationFormText = "Telex";
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem55.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem55.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem55.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem55.Text = "Telex";
            this.layoutControlItem55.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem55.TextToControlDistance = 5;
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.CustomizationFormText = "emptySpaceItem19";
            this.emptySpaceItem19.Location = new System.Drawing.Point(727, 48);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(228, 96);
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem21
            // 
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.CustomizationFormText = "emptySpaceItem21";
            this.emptySpaceItem21.Location = new System.Drawing.Point(727, 144);
            this.emptySpaceItem21.Name = "emptySpaceItem21";
            this.emptySpaceItem21.Size = new System.Drawing.Size(228, 24);
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem22
            // 
            this.emptySpaceItem22.AllowHotTrack = false;
            this.emptySpaceItem22.CustomizationFormText = "emptySpaceItem22";
            this.emptySpaceItem22.Location = new System.Drawing.Point(358, 48);
            this.emptySpaceItem22.MaxSize = new System.Drawing.Size(11, 96);
            this.emptySpaceItem22.MinSize = new System.Drawing.Size(11, 96);
            this.emptySpaceItem22.Name = "emptySpaceItem22";
            this.emptySpaceItem22.Size = new System.Drawing.Size(11, 96);
            this.emptySpaceItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.emptySpaceItem22.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.CurrentCountryId;
            this.layoutControlItem49.CustomizationFormText = "Country Id";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem49.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem49.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem49.Text = "Country Id";
            this.layoutControlItem49.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem49.TextToControlDistance = 5;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.CurrentState;
            this.layoutControlItem50.CustomizationFormText = "State";
            this.layoutControlItem50.Location = new System.Drawing.Point(369, 48);
            this.layoutControlItem50.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem50.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem50.Text = "State";
            this.layoutControlItem50.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem50.TextToControlDistance = 5;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.CurrentCity;
            this.layoutControlItem39.CustomizationFormText = "City";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "City";
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem39.TextToControlDistance = 5;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Correspondance Address";
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem36,
            this.emptySpaceItem13,
            this.layoutControlItem37,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.emptySpaceItem14,
            this.emptySpaceItem16,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.emptySpaceItem17,
            this.layoutControlItem38,
            this.layoutControlItem43,
            this.layoutControlItem14,
            this.layoutControlItem51,
            this.emptySpaceItem7});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(955, 327);
            this.layoutControlGroup3.Text = "Correspondance Address";
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.CorrAdd1;
            this.layoutControlItem36.CustomizationFormText = "Address1";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "Address1";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.CustomizationFormText = "emptySpaceItem13";
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(955, 159);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.CorrAdd2;
            this.layoutControlItem37.CustomizationFormText = "Address2";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "Address2";
            this.layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem37.TextToControlDistance = 5;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.CorrTelephone;
            this.layoutControlItem40.CustomizationFormText = "Telephone";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem40.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.Text = "Telephone";
            this.layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem40.TextToControlDistance = 5;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.CorrTelex;
            this.layoutControlItem41.CustomizationFormText = "Telex";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem41.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.Text = "Telex";
            this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem41.TextToControlDistance = 5;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "emptySpaceItem14";
            this.emptySpaceItem14.Location = new System.Drawing.Point(727, 0);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(228, 72);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.CustomizationFormText = "emptySpaceItem16";
            this.emptySpaceItem16.Location = new System.Drawing.Point(727, 72);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(228, 96);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.CorrZip;
            this.layoutControlItem44.CustomizationFormText = "Zip";
            this.layoutControlItem44.Location = new System.Drawing.Point(369, 96);
            this.layoutControlItem44.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem44.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem44.Text = "Zip";
            this.layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem44.TextToControlDistance = 5;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.CorrFax;
            this.layoutControlItem45.CustomizationFormText = "Fax";
            this.layoutControlItem45.Location = new System.Drawing.Point(369, 120);
            this.layoutControlItem45.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.Text = "Fax";
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem45.TextToControlDistance = 5;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.CorrEmail;
            this.layoutControlItem46.CustomizationFormText = "EMail";
            this.layoutControlItem46.Location = new System.Drawing.Point(369, 144);
            this.layoutControlItem46.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem46.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem46.Text = "E-Mail";
            this.layoutControlItem46.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem46.TextToControlDistance = 5;
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.CustomizationFormText = "emptySpaceItem17";
            this.emptySpaceItem17.Location = new System.Drawing.Point(358, 72);
            this.emptySpaceItem17.MaxSize = new System.Drawing.Size(11, 96);
            this.emptySpaceItem17.MinSize = new System.Drawing.Size(11, 96);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(11, 96);
            this.emptySpaceItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.CorrCountryId;
            this.layoutControlItem38.CustomizationFormText = "Country Id";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "Country Id";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem38.TextToControlDistance = 5;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.CorrState;
            this.layoutControlItem43.CustomizationFormText = "State";
            this.layoutControlItem43.Location = new System.Drawing.Point(369, 72);
            this.layoutControlItem43.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem43.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.Text = "State";
            this.layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem43.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.CorrCity;
            this.layoutControlItem14.CustomizationFormText = "City";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "City";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.CurrentToCorres;
            this.layoutControlItem51.CustomizationFormText = "Same as Current Address";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem51.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem51.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem51.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem51.Text = "Same as Current Address";
            this.layoutControlItem51.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem51.TextToControlDistance = 5;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(358, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(369, 24);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Permanent Address";
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.emptySpaceItem10,
            this.emptySpaceItem9,
            this.emptySpaceItem11,
            this.emptySpaceItem12,
            this.layoutControlItem27,
            this.layoutControlItem35,
            this.emptySpaceItem29,
            this.layoutControlItem28,
            this.layoutControlItem74,
            this.layoutControlItem75,
            this.emptySpaceItem30});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(955, 327);
            this.layoutControlGroup2.Text = "Permanent Address";
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.PerAdd1;
            this.layoutControlItem25.CustomizationFormText = "Address1";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "Address1";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.PerAdd2;
            this.layoutControlItem26.CustomizationFormText = "Address2";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "Address2";
            this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem26.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.PerTelephone;
            this.layoutControlItem29.CustomizationFormText = "Telephone";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(109, 24);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "Telephone";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.PerTelex;
            this.layoutControlItem30.CustomizationFormText = "Telex";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(109, 24);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "Telex";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem30.TextToControlDistance = 5;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.PerEmail;
            this.layoutControlItem32.CustomizationFormText = "EMail";
            this.layoutControlItem32.Location = new System.Drawing.Point(369, 144);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Text = "E-Mail";
            this.layoutControlItem32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem32.TextToControlDistance = 5;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.PerFax;
            this.layoutControlItem33.CustomizationFormText = "Fax";
            this.layoutControlItem33.Location = new System.Drawing.Point(369, 120);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Text = "Fax";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem33.TextToControlDistance = 5;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.PerZip;
            this.layoutControlItem34.CustomizationFormText = "Zip";
            this.layoutControlItem34.Location = new System.Drawing.Point(369, 96);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Text = "Zip";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem34.TextToControlDistance = 5;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(358, 72);
            this.emptySpaceItem10.MaxSize = new System.Drawing.Size(11, 96);
            this.emptySpaceItem10.MinSize = new System.Drawing.Size(11, 96);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(11, 96);
            this.emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(727, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(228, 72);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(727, 168);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(228, 159);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem12.Location = new System.Drawing.Point(727, 72);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(228, 96);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.PerCountryId;
            this.layoutControlItem27.CustomizationFormText = "Country Id";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem27.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.Text = "Country Id";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignLocal;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.PerState;
            this.layoutControlItem35.CustomizationFormText = "State";
            this.layoutControlItem35.Location = new System.Drawing.Point(369, 72);
        }
    }
}
