using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using iReckoner.Masters.Resources;

namespace iReckoner.Masters.Party_Master
{
    partial class ireckUSC_PartyMaster
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl_Party = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.PartyId = new TextEdit();
            this.PartyName = new TextEdit();
            this.ShortName = new TextEdit();
            this.PartyType = new LookUpEdit();
            this.CorrAdd1 = new TextEdit();
            this.CorrAdd2 = new TextEdit();
            this.CorrCity = new ComboBoxEdit();
            this.CorrCountryId = new LookUpEdit();
            this.CorrEmail = new TextEdit();
            this.CorrFax = new TextEdit();
            this.CorrState = new LookUpEdit();
            this.CorrTelephone = new TextEdit();
            this.CorrTelex = new TextEdit();
            this.CorrZip = new TextEdit();
            this.CorresToPerm = new CheckEdit();
            this.CurrentAdd1 = new TextEdit();
            this.CurrentAdd2 = new TextEdit();
            this.CurrentCity = new ComboBoxEdit();
            this.CurrentCountryId = new LookUpEdit();
            this.CurrentEmail = new TextEdit();
            this.CurrentFax = new TextEdit();
            this.CurrentState = new LookUpEdit();
            this.CurrentTelephone = new TextEdit();
            this.CurrentToCorres = new CheckEdit();
            this.CurrentToPerm = new CheckEdit();
            this.CurrentZip = new TextEdit();
            this.PerAdd1 = new TextEdit();
            this.PerAdd2 = new TextEdit();
            this.PerCity = new ComboBoxEdit();
            this.PerCountryId = new LookUpEdit();
            this.PerEmail = new TextEdit();
            this.PerFax = new TextEdit();
            this.PerState = new LookUpEdit();
            this.PerTelephone = new TextEdit();
            this.PerTelex = new TextEdit();
            this.PerZip = new TextEdit();
            this.txt_Attachments = new TextEdit();
            this.Attachments = new SimpleButton();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlItem16 = new LayoutControlItem();
            this.layoutControlItem17 = new LayoutControlItem();
            this.layoutControlItem18 = new LayoutControlItem();
            this.layoutControlItem19 = new LayoutControlItem();
            this.layoutControlItem20 = new LayoutControlItem();
            this.layoutControlItem21 = new LayoutControlItem();
            this.layoutControlItem22 = new LayoutControlItem();
            this.layoutControlItem23 = new LayoutControlItem();
            this.layoutControlItem24 = new LayoutControlItem();
            this.layoutControlItem25 = new LayoutControlItem();
            this.layoutControlItem26 = new LayoutControlItem();
            this.layoutControlItem27 = new LayoutControlItem();
            this.layoutControlItem28 = new LayoutControlItem();
            this.layoutControlItem29 = new LayoutControlItem();
            this.layoutControlItem30 = new LayoutControlItem();
            this.layoutControlItem31 = new LayoutControlItem();
            this.layoutControlItem32 = new LayoutControlItem();
            this.layoutControlItem33 = new LayoutControlItem();
            this.layoutControlItem34 = new LayoutControlItem();
            this.layoutControlItem35 = new LayoutControlItem();
            this.layoutControlItem36 = new LayoutControlItem();
            this.layoutControlItem37 = new LayoutControlItem();
            this.layoutControlItem38 = new LayoutControlItem();
            this.dxValidationProvider1 = new DXValidationProvider();
            this.dxErrorProvider1 = new DXErrorProvider();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Party)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl_Party
            // 
            this.layoutControl_Party.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Party.Name = "layoutControl_Party";
            this.layoutControl_Party.Root = this.layoutControlGroup1;
            this.layoutControl_Party.Controls.Add(this.PartyId);
            this.layoutControl_Party.Controls.Add(this.PartyName);
            this.layoutControl_Party.Controls.Add(this.ShortName);
            this.layoutControl_Party.Controls.Add(this.PartyType);
            this.layoutControl_Party.Controls.Add(this.CorrAdd1);
            this.layoutControl_Party.Controls.Add(this.CorrAdd2);
            this.layoutControl_Party.Controls.Add(this.CorrCity);
            this.layoutControl_Party.Controls.Add(this.CorrCountryId);
            this.layoutControl_Party.Controls.Add(this.CorrEmail);
            this.layoutControl_Party.Controls.Add(this.CorrFax);
            this.layoutControl_Party.Controls.Add(this.CorrState);
            this.layoutControl_Party.Controls.Add(this.CorrTelephone);
            this.layoutControl_Party.Controls.Add(this.CorrTelex);
            this.layoutControl_Party.Controls.Add(this.CorrZip);
            this.layoutControl_Party.Controls.Add(this.CorresToPerm);
            this.layoutControl_Party.Controls.Add(this.CurrentAdd1);
            this.layoutControl_Party.Controls.Add(this.CurrentAdd2);
            this.layoutControl_Party.Controls.Add(this.CurrentCity);
            this.layoutControl_Party.Controls.Add(this.CurrentCountryId);
            this.layoutControl_Party.Controls.Add(this.CurrentEmail);
            this.layoutControl_Party.Controls.Add(this.CurrentFax);
            this.layoutControl_Party.Controls.Add(this.CurrentState);
            this.layoutControl_Party.Controls.Add(this.CurrentTelephone);
            this.layoutControl_Party.Controls.Add(this.CurrentToCorres);
            this.layoutControl_Party.Controls.Add(this.CurrentToPerm);
            this.layoutControl_Party.Controls.Add(this.CurrentZip);
            this.layoutControl_Party.Controls.Add(this.PerAdd1);
            this.layoutControl_Party.Controls.Add(this.PerAdd2);
            this.layoutControl_Party.Controls.Add(this.PerCity);
            this.layoutControl_Party.Controls.Add(this.PerCountryId);
            this.layoutControl_Party.Controls.Add(this.PerEmail);
            this.layoutControl_Party.Controls.Add(this.PerFax);
            this.layoutControl_Party.Controls.Add(this.PerState);
            this.layoutControl_Party.Controls.Add(this.PerTelephone);
            this.layoutControl_Party.Controls.Add(this.PerTelex);
            this.layoutControl_Party.Controls.Add(this.PerZip);
            this.layoutControl_Party.Controls.Add(this.txt_Attachments);
            this.layoutControl_Party.Controls.Add(this.Attachments);
            // 
            // PartyId
            // 
            this.PartyId.Name = "PartyId";
            this.PartyId.StyleController = this.layoutControl_Party;
            // 
            // PartyName
            // 
            this.PartyName.Name = "PartyName";
            this.PartyName.StyleController = this.layoutControl_Party;
            // 
            // ShortName
            // 
            this.ShortName.Name = "ShortName";
            this.ShortName.StyleController = this.layoutControl_Party;
            // 
            // PartyType
            // 
            this.PartyType.Name = "PartyType";
            this.PartyType.StyleController = this.layoutControl_Party;
            // 
            // CorrAdd1
            // 
            this.CorrAdd1.Name = "CorrAdd1";
            this.CorrAdd1.StyleController = this.layoutControl_Party;
            // 
            // CorrAdd2
            // 
            this.CorrAdd2.Name = "CorrAdd2";
            this.CorrAdd2.StyleController = this.layoutControl_Party;
            // 
            // CorrCity
            // 
            this.CorrCity.Name = "CorrCity";
            this.CorrCity.StyleController = this.layoutControl_Party;
            // 
            // CorrCountryId
            // 
            this.CorrCountryId.Name = "CorrCountryId";
            this.CorrCountryId.StyleController = this.layoutControl_Party;
            // 
            // CorrEmail
            // 
            this.CorrEmail.Name = "CorrEmail";
            this.CorrEmail.StyleController = this.layoutControl_Party;
            // 
            // CorrFax
            // 
            this.CorrFax.Name = "CorrFax";
            this.CorrFax.StyleController = this.layoutControl_Party;
            // 
            // CorrState
            // 
            this.CorrState.Name = "CorrState";
            this.CorrState.StyleController = this.layoutControl_Party;
            // 
            // CorrTelephone
            // 
            this.CorrTelephone.Name = "CorrTelephone";
            this.CorrTelephone.StyleController = this.layoutControl_Party;
            // 
            // CorrTelex
            // 
            this.CorrTelex.Name = "CorrTelex";
            this.CorrTelex.StyleController = this.layoutControl_Party;
            // 
            // CorrZip
            // 
            this.CorrZip.Name = "CorrZip";
            this.CorrZip.StyleController = this.layoutControl_Party;
            // 
            // CorresToPerm
            // 
            this.CorresToPerm.Name = "CorresToPerm";
            this.CorresToPerm.Text = "CorresToPerm";
            this.CorresToPerm.StyleController = this.layoutControl_Party;
            // 
            // CurrentAdd1
            // 
            this.CurrentAdd1.Name = "CurrentAdd1";
            this.CurrentAdd1.StyleController = this.layoutControl_Party;
            // 
            // CurrentAdd2
            // 
            this.CurrentAdd2.Name = "CurrentAdd2";
            this.CurrentAdd2.StyleController = this.layoutControl_Party;
            // 
            // CurrentCity
            // 
            this.CurrentCity.Name = "CurrentCity";
            this.CurrentCity.StyleController = this.layoutControl_Party;
            // 
            // CurrentCountryId
            // 
            this.CurrentCountryId.Name = "CurrentCountryId";
            this.CurrentCountryId.StyleController = this.layoutControl_Party;
            // 
            // CurrentEmail
            // 
            this.CurrentEmail.Name = "CurrentEmail";
            this.CurrentEmail.StyleController = this.layoutControl_Party;
            // 
            // CurrentFax
            // 
            this.CurrentFax.Name = "CurrentFax";
            this.CurrentFax.StyleController = this.layoutControl_Party;
            // 
            // CurrentState
            // 
            this.CurrentState.Name = "CurrentState";
            this.CurrentState.StyleController = this.layoutControl_Party;
            // 
            // CurrentTelephone
            // 
            this.CurrentTelephone.Name = "CurrentTelephone";
            this.CurrentTelephone.StyleController = this.layoutControl_Party;
            // 
            // CurrentToCorres
            // 
            this.CurrentToCorres.Name = "CurrentToCorres";
            this.CurrentToCorres.Text = "CurrentToCorres";
            this.CurrentToCorres.StyleController = this.layoutControl_Party;
            // 
            // CurrentToPerm
            // 
            this.CurrentToPerm.Name = "CurrentToPerm";
            this.CurrentToPerm.Text = "CurrentToPerm";
            this.CurrentToPerm.StyleController = this.layoutControl_Party;
            // 
            // CurrentZip
            // 
            this.CurrentZip.Name = "CurrentZip";
            this.CurrentZip.StyleController = this.layoutControl_Party;
            // 
            // PerAdd1
            // 
            this.PerAdd1.Name = "PerAdd1";
            this.PerAdd1.StyleController = this.layoutControl_Party;
            // 
            // PerAdd2
            // 
            this.PerAdd2.Name = "PerAdd2";
            this.PerAdd2.StyleController = this.layoutControl_Party;
            // 
            // PerCity
            // 
            this.PerCity.Name = "PerCity";
            this.PerCity.StyleController = this.layoutControl_Party;
            // 
            // PerCountryId
            // 
            this.PerCountryId.Name = "PerCountryId";
            this.PerCountryId.StyleController = this.layoutControl_Party;
            // 
            // PerEmail
            // 
            this.PerEmail.Name = "PerEmail";
            this.PerEmail.StyleController = this.layoutControl_Party;
            // 
            // PerFax
            // 
            this.PerFax.Name = "PerFax";
            this.PerFax.StyleController = this.layoutControl_Party;
            // 
            // PerState
            // 
            this.PerState.Name = "PerState";
            this.PerState.StyleController = this.layoutControl_Party;
            // 
            // PerTelephone
            // 
            this.PerTelephone.Name = "PerTelephone";
            this.PerTelephone.StyleController = this.layoutControl_Party;
            // 
            // PerTelex
            // 
            this.PerTelex.Name = "PerTelex";
            this.PerTelex.StyleController = this.layoutControl_Party;
            // 
            // PerZip
            // 
            this.PerZip.Name = "PerZip";
            this.PerZip.StyleController = this.layoutControl_Party;
            // 
            // txt_Attachments
            // 
            this.txt_Attachments.Name = "txt_Attachments";
            this.txt_Attachments.StyleController = this.layoutControl_Party;
            // 
            // Attachments
            // 
            this.Attachments.Name = "Attachments";
            this.Attachments.Text = "Attachments";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.PartyId;
            this.layoutControlItem1.Text = "PartyId";
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlGroup1.AddItem(this.layoutControlItem1);
            this.layoutControlItem2.Control = this.PartyName;
            this.layoutControlItem2.Text = "PartyName";
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlGroup1.AddItem(this.layoutControlItem2);
            this.layoutControlItem3.Control = this.ShortName;
            this.layoutControlItem3.Text = "ShortName";
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlGroup1.AddItem(this.layoutControlItem3);
            this.layoutControlItem4.Control = this.PartyType;
            this.layoutControlItem4.Text = "PartyType";
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlGroup1.AddItem(this.layoutControlItem4);
            this.layoutControlItem5.Control = this.CorrAdd1;
            this.layoutControlItem5.Text = "CorrAdd1";
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlGroup1.AddItem(this.layoutControlItem5);
            this.layoutControlItem6.Control = this.CorrAdd2;
            this.layoutControlItem6.Text = "CorrAdd2";
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlGroup1.AddItem(this.layoutControlItem6);
            this.layoutControlItem7.Control = this.CorrCity;
            this.layoutControlItem7.Text = "CorrCity";
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlGroup1.AddItem(this.layoutControlItem7);
            this.layoutControlItem8.Control = this.CorrCountryId;
            this.layoutControlItem8.Text = "CorrCountryId";
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlGroup1.AddItem(this.layoutControlItem8);
            this.layoutControlItem9.Control = this.CorrEmail;
            this.layoutControlItem9.Text = "CorrEmail";
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlGroup1.AddItem(this.layoutControlItem9);
            this.layoutControlItem10.Control = this.CorrFax;
            this.layoutControlItem10.Text = "CorrFax";
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlGroup1.AddItem(this.layoutControlItem10);
            this.layoutControlItem11.Control = this.CorrState;
            this.layoutControlItem11.Text = "CorrState";
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlGroup1.AddItem(this.layoutControlItem11);
            this.layoutControlItem12.Control = this.CorrTelephone;
            this.layoutControlItem12.Text = "CorrTelephone";
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlGroup1.AddItem(this.layoutControlItem12);
            this.layoutControlItem13.Control = this.CorrTelex;
            this.layoutControlItem13.Text = "CorrTelex";
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlGroup1.AddItem(this.layoutControlItem13);
            this.layoutControlItem14.Control = this.CorrZip;
            this.layoutControlItem14.Text = "CorrZip";
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlGroup1.AddItem(this.layoutControlItem14);
            this.layoutControlItem15.Control = this.CorresToPerm;
            this.layoutControlItem15.Text = "CorresToPerm";
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlGroup1.AddItem(this.layoutControlItem15);
            this.layoutControlItem16.Control = this.CurrentAdd1;
            this.layoutControlItem16.Text = "CurrentAdd1";
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlGroup1.AddItem(this.layoutControlItem16);
            this.layoutControlItem17.Control = this.CurrentAdd2;
            this.layoutControlItem17.Text = "CurrentAdd2";
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlGroup1.AddItem(this.layoutControlItem17);
            this.layoutControlItem18.Control = this.CurrentCity;
            this.layoutControlItem18.Text = "CurrentCity";
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlGroup1.AddItem(this.layoutControlItem18);
            this.layoutControlItem19.Control = this.CurrentCountryId;
            this.layoutControlItem19.Text = "CurrentCountryId";
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlGroup1.AddItem(this.layoutControlItem19);
            this.layoutControlItem20.Control = this.CurrentEmail;
            this.layoutControlItem20.Text = "CurrentEmail";
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlGroup1.AddItem(this.layoutControlItem20);
            this.layoutControlItem21.Control = this.CurrentFax;
            this.layoutControlItem21.Text = "CurrentFax";
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlGroup1.AddItem(this.layoutControlItem21);
            this.layoutControlItem22.Control = this.CurrentState;
            this.layoutControlItem22.Text = "CurrentState";
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlGroup1.AddItem(this.layoutControlItem22);
            this.layoutControlItem23.Control = this.CurrentTelephone;
            this.layoutControlItem23.Text = "CurrentTelephone";
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlGroup1.AddItem(this.layoutControlItem23);
            this.layoutControlItem24.Control = this.CurrentToCorres;
            this.layoutControlItem24.Text = "CurrentToCorres";
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlGroup1.AddItem(this.layoutControlItem24);
            this.layoutControlItem25.Control = this.CurrentToPerm;
            this.layoutControlItem25.Text = "CurrentToPerm";
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlGroup1.AddItem(this.layoutControlItem25);
            this.layoutControlItem26.Control = this.CurrentZip;
            this.layoutControlItem26.Text = "CurrentZip";
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlGroup1.AddItem(this.layoutControlItem26);
            this.layoutControlItem27.Control = this.PerAdd1;
            this.layoutControlItem27.Text = "PerAdd1";
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlGroup1.AddItem(this.layoutControlItem27);
            this.layoutControlItem28.Control = this.PerAdd2;
            this.layoutControlItem28.Text = "PerAdd2";
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlGroup1.AddItem(this.layoutControlItem28);
            this.layoutControlItem29.Control = this.PerCity;
            this.layoutControlItem29.Text = "PerCity";
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlGroup1.AddItem(this.layoutControlItem29);
            this.layoutControlItem30.Control = this.PerCountryId;
            this.layoutControlItem30.Text = "PerCountryId";
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlGroup1.AddItem(this.layoutControlItem30);
            this.layoutControlItem31.Control = this.PerEmail;
            this.layoutControlItem31.Text = "PerEmail";
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlGroup1.AddItem(this.layoutControlItem31);
            this.layoutControlItem32.Control = this.PerFax;
            this.layoutControlItem32.Text = "PerFax";
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlGroup1.AddItem(this.layoutControlItem32);
            this.layoutControlItem33.Control = this.PerState;
            this.layoutControlItem33.Text = "PerState";
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlGroup1.AddItem(this.layoutControlItem33);
            this.layoutControlItem34.Control = this.PerTelephone;
            this.layoutControlItem34.Text = "PerTelephone";
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlGroup1.AddItem(this.layoutControlItem34);
            this.layoutControlItem35.Control = this.PerTelex;
            this.layoutControlItem35.Text = "PerTelex";
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlGroup1.AddItem(this.layoutControlItem35);
            this.layoutControlItem36.Control = this.PerZip;
            this.layoutControlItem36.Text = "PerZip";
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlGroup1.AddItem(this.layoutControlItem36);
            this.layoutControlItem37.Control = this.txt_Attachments;
            this.layoutControlItem37.Text = "txt_Attachments";
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlGroup1.AddItem(this.layoutControlItem37);
            this.layoutControlItem38.Control = this.Attachments;
            this.layoutControlItem38.Text = "Attachments";
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlGroup1.AddItem(this.layoutControlItem38);
            this.CurrentToCorres.CheckedChanged += this.CurrentToCorres_CheckedChanged;
            this.Attachments.Click += this.Attachments_Click;
            // 
            // ireckUSC_PartyMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl_Party);
            this.Name = "ireckUSC_PartyMaster";
            this.Size = new System.Drawing.Size(950, 721);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Party)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
