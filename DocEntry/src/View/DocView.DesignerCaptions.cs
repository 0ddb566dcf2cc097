/*
 * Configures DocView's header layout: hidden attribute captions of fixed size, spacer items,
 * labels styled by layoutControl1, and the items of the root group.
 */
#region Using directives

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.Mail;
using System.Xml.Xsl;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using Cls;
using DevExpress.Utils.Drawing;
using DevExpress.XtraFilterEditor;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using System.Net.NetworkInformation;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.Skins;

#endregion
namespace View
{
    public partial class DocView : System.Windows.Forms.UserControl
    {

   #region Windows Form Designer generated code

        /// <summary>
        /// HeadAttr captions are pinned at 168x17 by equal Min and Max sizes under Custom
        /// constraints and start hidden; they sit in columns at x 0, 303, 590 and 867, with rows 17
        /// apart.
        /// </summary>
        void InitializeComponentPart3()
        {
            this.lbl_HeadAttr8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr8.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr8.Control = this.HeadAttr8;
            this.lbl_HeadAttr8.Location = new System.Drawing.Point(867, 17);
            this.lbl_HeadAttr8.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr8.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr8.Name = "lbl_HeadAttr8";
            this.lbl_HeadAttr8.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr8.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr8.TextToControlDistance = 5;
            this.lbl_HeadAttr8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr12.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr12.Control = this.HeadAttr12;
            this.lbl_HeadAttr12.Location = new System.Drawing.Point(867, 34);
            this.lbl_HeadAttr12.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr12.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr12.Name = "lbl_HeadAttr12";
            this.lbl_HeadAttr12.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr12.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr12.TextToControlDistance = 5;
            this.lbl_HeadAttr12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr16.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr16.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr16.Control = this.HeadAttr16;
            this.lbl_HeadAttr16.Location = new System.Drawing.Point(867, 51);
            this.lbl_HeadAttr16.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr16.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr16.Name = "lbl_HeadAttr16";
            this.lbl_HeadAttr16.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr16.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr16.TextToControlDistance = 5;
            this.lbl_HeadAttr16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr17.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr17.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr17.Control = this.HeadAttr17;
            this.lbl_HeadAttr17.Location = new System.Drawing.Point(0, 68);
            this.lbl_HeadAttr17.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr17.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr17.Name = "lbl_HeadAttr17";
            this.lbl_HeadAttr17.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr17.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr17.TextToControlDistance = 5;
            this.lbl_HeadAttr17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr18.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr18.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr18.Control = this.HeadAttr18;
            this.lbl_HeadAttr18.Location = new System.Drawing.Point(303, 68);
            this.lbl_HeadAttr18.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr18.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr18.Name = "lbl_HeadAttr18";
            this.lbl_HeadAttr18.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr18.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr18.TextToControlDistance = 5;
            this.lbl_HeadAttr18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr19.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr19.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr19.Control = this.HeadAttr19;
            this.lbl_HeadAttr19.Location = new System.Drawing.Point(590, 68);
            this.lbl_HeadAttr19.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr19.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr19.Name = "lbl_HeadAttr19";
            this.lbl_HeadAttr19.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr19.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr19.TextToControlDistance = 5;
            this.lbl_HeadAttr19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr20.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr20.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr20.Control = this.HeadAttr20;
            this.lbl_HeadAttr20.Location = new System.Drawing.Point(867, 68);
            this.lbl_HeadAttr20.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr20.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr20.Name = "lbl_HeadAttr20";
            this.lbl_HeadAttr20.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr20.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr20.TextToControlDistance = 5;
            this.lbl_HeadAttr20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr21.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr21.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr21.Control = this.HeadAttr21;
            this.lbl_HeadAttr21.Location = new System.Drawing.Point(0, 85);
            this.lbl_HeadAttr21.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr21.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr21.Name = "lbl_HeadAttr21";
            this.lbl_HeadAttr21.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr21.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr21.TextToControlDistance = 5;
            this.lbl_HeadAttr21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr22.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr22.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr22.Control = this.HeadAttr22;
            this.lbl_HeadAttr22.Location = new System.Drawing.Point(303, 85);
            this.lbl_HeadAttr22.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr22.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr22.Name = "lbl_HeadAttr22";
            this.lbl_HeadAttr22.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr22.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr22.TextToControlDistance = 5;
            this.lbl_HeadAttr22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr23.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr23.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr23.Control = this.HeadAttr23;
            this.lbl_HeadAttr23.Location = new System.Drawing.Point(590, 85);
            this.lbl_HeadAttr23.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr23.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr23.Name = "lbl_HeadAttr23";
            this.lbl_HeadAttr23.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr23.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr23.TextToControlDistance = 5;
            this.lbl_HeadAttr23.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr24.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr24.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr24.Control = this.HeadAttr24;
            this.lbl_HeadAttr24.Location = new System.Drawing.Point(867, 85);
            this.lbl_HeadAttr24.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr24.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr24.Name = "lbl_HeadAttr24";
            this.lbl_HeadAttr24.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr24.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr24.TextToControlDistance = 5;
            this.lbl_HeadAttr24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr25.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr25.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr25.Control = this.HeadAttr25;
            this.lbl_HeadAttr25.Location = new System.Drawing.Point(0, 102);
            this.lbl_HeadAttr25.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr25.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr25.Name = "lbl_HeadAttr25";
            this.lbl_HeadAttr25.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr25.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr25.TextToControlDistance = 5;
            this.lbl_HeadAttr25.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr26.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr26.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr26.Control = this.HeadAttr26;
            this.lbl_HeadAttr26.Location = new System.Drawing.Point(303, 102);
            this.lbl_HeadAttr26.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr26.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr26.Name = "lbl_HeadAttr26";
            this.lbl_HeadAttr26.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr26.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr26.TextToControlDistance = 5;
            this.lbl_HeadAttr26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr27.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr27.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr27.Control = this.HeadAttr27;
            this.lbl_HeadAttr27.Location = new System.Drawing.Point(590, 102);
            this.lbl_HeadAttr27.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr27.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr27.Name = "lbl_HeadAttr27";
            this.lbl_HeadAttr27.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr27.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr27.TextToControlDistance = 5;
            this.lbl_HeadAttr27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr28.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr28.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr28.Control = this.HeadAttr28;
            this.lbl_HeadAttr28.Location = new System.Drawing.Point(867, 102);
            this.lbl_HeadAttr28.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr28.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr28.Name = "lbl_HeadAttr28";
            this.lbl_HeadAttr28.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr28.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr28.TextToControlDistance = 5;
            this.lbl_HeadAttr28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr29.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr29.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr29.Control = this.HeadAttr29;
            this.lbl_HeadAttr29.Location = new System.Drawing.Point(0, 119);
            this.lbl_HeadAttr29.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr29.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr29.Name = "lbl_HeadAttr29";
            this.lbl_HeadAttr29.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr29.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr29.TextToControlDistance = 5;
            this.lbl_HeadAttr29.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr30.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr30.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr30.Control = this.HeadAttr30;
            this.lbl_HeadAttr30.Location = new System.Drawing.Point(303, 119);
            this.lbl_HeadAttr30.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr30.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr30.Name = "lbl_HeadAttr30";
            this.lbl_HeadAttr30.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr30.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr30.TextToControlDistance = 5;
            this.lbl_HeadAttr30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr31.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr31.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr31.Control = this.HeadAttr31;
            this.lbl_HeadAttr31.Location = new System.Drawing.Point(590, 119);
            this.lbl_HeadAttr31.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr31.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr31.Name = "lbl_HeadAttr31";
            this.lbl_HeadAttr31.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr31.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr31.TextToControlDistance = 5;
            this.lbl_HeadAttr31.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr32.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr32.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr32.Control = this.HeadAttr32;
            this.lbl_HeadAttr32.Location = new System.Drawing.Point(867, 119);
            this.lbl_HeadAttr32.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr32.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr32.Name = "lbl_HeadAttr32";
            this.lbl_HeadAttr32.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr32.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr32.TextToControlDistance = 5;
            this.lbl_HeadAttr32.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr33.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr33.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr33.Control = this.HeadAttr33;
            this.lbl_HeadAttr33.Location = new System.Drawing.Point(0, 136);
            this.lbl_HeadAttr33.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr33.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr33.Name = "lbl_HeadAttr33";
            this.lbl_HeadAttr33.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr33.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr33.TextToControlDistance = 5;
            this.lbl_HeadAttr33.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr34.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr34.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr34.Control = this.HeadAttr34;
            this.lbl_HeadAttr34.Location = new System.Drawing.Point(303, 136);
            this.lbl_HeadAttr34.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr34.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr34.Name = "lbl_HeadAttr34";
            this.lbl_HeadAttr34.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr34.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr34.TextToControlDistance = 5;
            this.lbl_HeadAttr34.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr35.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr35.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr35.Control = this.HeadAttr35;
            this.lbl_HeadAttr35.Location = new System.Drawing.Point(590, 136);
            this.lbl_HeadAttr35.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr35.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr35.Name = "lbl_HeadAttr35";
            this.lbl_HeadAttr35.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr35.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr35.TextToControlDistance = 5;
            this.lbl_HeadAttr35.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_HeadAttr36.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeadAttr36.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeadAttr36.Control = this.HeadAttr36;
            this.lbl_HeadAttr36.Location = new System.Drawing.Point(867, 136);
            this.lbl_HeadAttr36.MaxSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr36.MinSize = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr36.Name = "lbl_HeadAttr36";
            this.lbl_HeadAttr36.Size = new System.Drawing.Size(168, 17);
            this.lbl_HeadAttr36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeadAttr36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadAttr36.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_HeadAttr36.TextToControlDistance = 5;
            this.lbl_HeadAttr36.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(168, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(135, 163);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(471, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(119, 163);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(758, 0);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(109, 163);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 153);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(168, 10);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(303, 153);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(168, 10);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(590, 153);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(168, 10);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(867, 153);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(168, 10);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            this.BillDate.Location = new System.Drawing.Point(1060, 66);
            this.BillDate.Name = "BillDate";
            this.BillDate.Size = new System.Drawing.Size(21, 13);
            this.BillDate.StyleController = this.layoutControl1;
            this.BillDate.TabIndex = 18;
            this.StatusName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.StatusName.Appearance.Options.UseFont = true;
            this.StatusName.Location = new System.Drawing.Point(1060, 29);
            this.StatusName.Name = "StatusName";
            this.StatusName.Size = new System.Drawing.Size(21, 16);
            this.StatusName.StyleController = this.layoutControl1;
            this.StatusName.TabIndex = 17;
            this.DeliveryDate.Location = new System.Drawing.Point(930, 46);
            this.DeliveryDate.Name = "DeliveryDate";
            this.DeliveryDate.Size = new System.Drawing.Size(14, 13);
            this.DeliveryDate.StyleController = this.layoutControl1;
            this.DeliveryDate.TabIndex = 16;
            this.BillNo.Location = new System.Drawing.Point(930, 63);
            this.BillNo.Name = "BillNo";
            this.BillNo.Size = new System.Drawing.Size(14, 13);
            this.BillNo.StyleController = this.layoutControl1;
            this.BillNo.TabIndex = 15;
            this.CostCentreName.Location = new System.Drawing.Point(356, 63);
            this.CostCentreName.Name = "CostCentreName";
            this.CostCentreName.Size = new System.Drawing.Size(97, 13);
            this.CostCentreName.StyleController = this.layoutControl1;
            this.CostCentreName.TabIndex = 13;
            this.DueDate.Location = new System.Drawing.Point(1060, 49);
            this.DueDate.Name = "DueDate";
            this.DueDate.Size = new System.Drawing.Size(21, 13);
            this.DueDate.StyleController = this.layoutControl1;
            this.DueDate.TabIndex = 11;
            this.CustRefDate.Location = new System.Drawing.Point(1060, 83);
            this.CustRefDate.Name = "CustRefDate";
            this.CustRefDate.Size = new System.Drawing.Size(21, 13);
            this.CustRefDate.StyleController = this.layoutControl1;
            this.CustRefDate.TabIndex = 10;
            this.CurrencySymbol.Location = new System.Drawing.Point(114, 30);
            this.CurrencySymbol.Name = "CurrencySymbol";
            this.CurrencySymbol.Size = new System.Drawing.Size(4, 13);
            this.CurrencySymbol.StyleController = this.layoutControl1;
            this.CurrencySymbol.TabIndex = 9;
            this.RefDocSlNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.RefDocSlNo.Appearance.Options.UseFont = true;
            this.RefDocSlNo.Location = new System.Drawing.Point(930, 12);
            this.RefDocSlNo.Name = "RefDocSlNo";
            this.RefDocSlNo.Size = new System.Drawing.Size(151, 13);
            this.RefDocSlNo.StyleController = this.layoutControl1;
            this.RefDocSlNo.TabIndex = 8;
            this.RefDocSlNo.Click += new System.EventHandler(this.RefDocSlNo_Click);
            this.CurrencySymbol1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.CurrencySymbol1.Appearance.Options.UseFont = true;
            this.CurrencySymbol1.Location = new System.Drawing.Point(118, 12);
            this.CurrencySymbol1.Name = "CurrencySymbol1";
            this.CurrencySymbol1.Size = new System.Drawing.Size(0, 14);
            this.CurrencySymbol1.StyleController = this.layoutControl1;
            this.CurrencySymbol1.TabIndex = 7;
            this.CustomerRefNo.Location = new System.Drawing.Point(930, 80);
            this.CustomerRefNo.Name = "CustomerRefNo";
            this.CustomerRefNo.Size = new System.Drawing.Size(14, 13);
            this.CustomerRefNo.StyleController = this.layoutControl1;
            this.CustomerRefNo.TabIndex = 6;
            this.WarehouseName.Location = new System.Drawing.Point(114, 98);
            this.WarehouseName.Name = "WarehouseName";
            this.WarehouseName.Size = new System.Drawing.Size(4, 13);
            this.WarehouseName.StyleController = this.layoutControl1;
            this.WarehouseName.TabIndex = 5;
            this.PartyName.Location = new System.Drawing.Point(114, 12);
            this.PartyName.Name = "PartyName";
            this.PartyName.Size = new System.Drawing.Size(0, 13);
            this.PartyName.StyleController = this.layoutControl1;
            this.PartyName.TabIndex = 4;
            this.CurrencyRate.Location = new System.Drawing.Point(114, 47);
            this.CurrencyRate.Name = "CurrencyRate";
            this.CurrencyRate.Size = new System.Drawing.Size(4, 13);
            this.CurrencyRate.StyleController = this.layoutControl1;
            this.CurrencyRate.TabIndex = 9;
            this.CurrencyName.Location = new System.Drawing.Point(114, 64);
            this.CurrencyName.Name = "CurrencyName";
            this.CurrencyName.Size = new System.Drawing.Size(4, 13);
            this.CurrencyName.StyleController = this.layoutControl1;
            this.CurrencyName.TabIndex = 9;
            this.layoutControlGroup1.AppearanceGroup.BackColor = System.Drawing.Color.Transparent;
            this.layoutControlGroup1.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbl_partyName,
            this.lbl_deliverydate,
            this.layoutControlItem16,
            this.lbl_executive,
            this.lbl_basic,
            this.lbl_dis,
            this.lbl_total,
            this.lbl_billno,
            this.lbl_gst,
            this.lbl_sgst,
            this.lbl_cgst,
            this.emptySpaceItem2,
            this.lbl_curReate,
            this.lbl_warehouse,
            this.lbl_billdate,
            this.lbl_custref,
            this.lbl_custrefno,
            this.lbl_duedate,
            this.lbl_curname,
            this.lbl_status,
            this.lbl_Priority,
            this.lbl_manufact,
            this.emptySpaceItem7,
            this.lblrefdoc,
            this.lbl_docdate,
            this.lbl_ship,
            this.lbl_tax,
            this.lbl_address,
            this.lbl_jobno,
            this.lbl_GeneralTerm,
            this.lbl_agent,
            this.lbl_auth,
            this.lbl_comm,
            this.emptySpaceItem3,
            this.lbl_tramname,
            this.lbl_WarehouseInName,
            this.lbl_Consignee,
            this.lbl_fileAttach,
            this.emptySpaceItem14,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.lbl_curReate1,
            this.lbl_costcenter,
            this.lbl_curReate2,
            this.emptySpaceItem15,
            this.layoutControlItem26});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1093, 534);
            this.layoutControlGroup1.TextVisible = false;
            this.lbl_partyName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_partyName.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_partyName.Control = this.PartyName;
            this.lbl_partyName.Location = new System.Drawing.Point(0, 0);
            this.lbl_partyName.Name = "lbl_partyName";
            this.lbl_partyName.Size = new System.Drawing.Size(106, 18);
            this.lbl_partyName.Text = "PartyName";
            this.lbl_partyName.TextSize = new System.Drawing.Size(99, 13);
            this.lbl_deliverydate.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_deliverydate.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_deliverydate.Control = this.DeliveryDate;
            this.lbl_deliverydate.Location = new System.Drawing.Point(823, 34);
            this.lbl_deliverydate.Name = "lbl_deliverydate";
            this.lbl_deliverydate.Size = new System.Drawing.Size(113, 17);
            this.lbl_deliverydate.Text = "Delivery Date";
            this.lbl_deliverydate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_deliverydate.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_deliverydate.TextToControlDistance = 5;
            this.layoutControlItem16.Control = this.Tab;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 137);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(1073, 98);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            this.lbl_executive.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_executive.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_executive.Control = this.ExecutiveName;
            this.lbl_executive.Location = new System.Drawing.Point(0, 286);
            this.lbl_executive.MinSize = new System.Drawing.Size(106, 17);
            this.lbl_executive.Name = "lbl_executive";
            this.lbl_executive.Size = new System.Drawing.Size(403, 17);
            this.lbl_executive.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_executive.Text = "Executive";
            this.lbl_executive.TextSize = new System.Drawing.Size(99, 13);
            this.lbl_basic.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_basic.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_basic.Control = this.BasicAmount;
            this.lbl_basic.Location = new System.Drawing.Point(823, 235);
            this.lbl_basic.Name = "lbl_basic";
            this.lbl_basic.Size = new System.Drawing.Size(250, 21);
            this.lbl_basic.Text = "Net Amount";
            this.lbl_basic.TextSize = new System.Drawing.Size(99, 13);
            this.lbl_dis.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_dis.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_dis.Control = this.ShipCharges;
            this.lbl_dis.Location = new System.Drawing.Point(823, 277);
            this.lbl_dis.Name = "lbl_dis";
            this.lbl_dis.Size = new System.Drawing.Size(250, 21);
            this.lbl_dis.Text = "Shipping";
            this.lbl_dis.TextSize = new System.Drawing.Size(99, 13);
            this.lbl_dis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_total.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_total.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.lbl_total.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_total.AppearanceItemCaption.Options.UseForeColor = true;
            this.lbl_total.Control = this.TotalAmount;
            this.lbl_total.Location = new System.Drawing.Point(823, 315);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new System.Drawing.Size(250, 21);
            this.lbl_total.Text = "Total Amount";
            this.lbl_total.TextSize = new System.Drawing.Size(99, 16);
            this.lbl_billno.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_billno.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_billno.Control = this.BillNo;
            this.lbl_billno.Location = new System.Drawing.Point(823, 51);
            this.lbl_billno.Name = "lbl_billno";
            this.lbl_billno.Size = new System.Drawing.Size(113, 17);
            this.lbl_billno.Text = "BillNo";
            this.lbl_billno.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_billno.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_billno.TextToControlDistance = 5;
            this.lbl_gst.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_gst.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.lbl_gst.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_gst.AppearanceItemCaption.Options.UseForeColor = true;
            this.lbl_gst.Control = this.GST;
            this.lbl_gst.Location = new System.Drawing.Point(629, 235);
            this.lbl_gst.MinSize = new System.Drawing.Size(106, 17);
            this.lbl_gst.Name = "lbl_gst";
            this.lbl_gst.Size = new System.Drawing.Size(194, 21);
            this.lbl_gst.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_gst.Text = "GST";
            this.lbl_gst.TextSize = new System.Drawing.Size(99, 13);
            this.lbl_sgst.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_sgst.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_sgst.Control = this.SGST;
            this.lbl_sgst.Location = new System.Drawing.Point(629, 256);
            this.lbl_sgst.MinSize = new System.Drawing.Size(106, 17);
            this.lbl_sgst.Name = "lbl_sgst";
            this.lbl_sgst.Size = new System.Drawing.Size(194, 18);
            this.lbl_sgst.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_sgst.Text = "SGST";
            this.lbl_sgst.TextSize = new System.Drawing.Size(99, 13);
            this.lbl_cgst.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_cgst.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_cgst.Control = this.CGST;
            this.lbl_cgst.Location = new System.Drawing.Point(629, 274);
        }
        #endregion
    }
}
