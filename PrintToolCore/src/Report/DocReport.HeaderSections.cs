/*
 * Fills the report's header labels from the shared `datasource` object. It covers the company
 * block, the document number and date, a party block and the agent/executive line. Consigneeinfo
 * and WarehouseInfo write the same nine labels, so whichever runs last decides what the party
 * block shows. Each method puts its assignments in a try with an empty catch. An exception, such
 * as reading through a null sub-object, therefore stops only that method: labels set before the
 * failing line keep their new text and later ones keep their old text.
 */
using System;
using DevExpress.XtraReports.UI;

namespace PrintToolCore.Report
{
    public partial class DocReport : DevExpress.XtraReports.UI.XtraReport
    {

        private void Consigneeinfo()
        {
            try
            {
                // The caption appears only when Name is non-empty; the labels below are filled
                // either way.
                xrLabel_Consignee.Text = string.IsNullOrEmpty(datasource.Consignee.Name) ? "" : "Consignee";
                xrLabel_rphm2.Text = datasource.Consignee.Name;
                xrLabel_rphm4.Text = datasource.Consignee.Address1;
                xrLabel_rphm6.Text = datasource.Consignee.Address2;
                // A separator follows each part only when that part is non-empty. For example,
                // City "X", ZipCode "", State "Y" and Country "Z" give "X , Y , Z", while a blank
                // Country leaves a trailing " , ".
                xrLabel_rphm8.Text = datasource.Consignee.City + (!string.IsNullOrEmpty(datasource.Consignee.City) ? " , " : "") + datasource.Consignee.ZipCode + (!string.IsNullOrEmpty(datasource.Consignee.ZipCode) ? " , " : "") + datasource.Consignee.State + (!string.IsNullOrEmpty(datasource.Consignee.State) ? " , " : "") + datasource.Consignee.Country;
                // A null or blank Telephone1, Email or VatNo only leaves its caption off.
                xrLabel_rphm10.Text = (!string.IsNullOrWhiteSpace(datasource.Consignee.Telephone1) ? "Tel     : " : "") + datasource.Consignee.Telephone1;
                xrLabel_rphm12.Text = (!string.IsNullOrWhiteSpace(datasource.Consignee.Email) ? "Email   : " : "") + datasource.Consignee.Email;
                xrLabel_rphm14.Text = (!string.IsNullOrWhiteSpace(datasource.Consignee.VatNo) ? "GSTIN NO:" : "") + datasource.Consignee.VatNo;
                // TaxNo uses IsNullOrWhiteSpace, so like the three lines above, a null value
                // only leaves the caption off.
                xrLabel_rphm16.Text = (!string.IsNullOrWhiteSpace(datasource.Consignee.TaxNo) ? "PAN NO  :" : "") + datasource.Consignee.TaxNo;
            }
            catch (Exception eX)
            {
               
            }
        }

        private void WarehouseInfo()
        {
            try
            {
                // Unlike the consignee caption, this one is always shown, whatever Name holds.
                xrLabel_Consignee.Text="Warehouse";
                xrLabel_rphm2.Text=datasource.Warehouse.Name;
                xrLabel_rphm4.Text=datasource.Warehouse.Address1;
                xrLabel_rphm6.Text=datasource.Warehouse.Address2;
                xrLabel_rphm8.Text=datasource.Warehouse.City+(!string.IsNullOrEmpty(datasource.Warehouse.City)?" , ":"")+datasource.Warehouse.ZipCode+(!string.IsNullOrEmpty(datasource.Warehouse.ZipCode)?" , ":"")+datasource.Warehouse.State+(!string.IsNullOrEmpty(datasource.Warehouse.State)?" , ":"")+datasource.Warehouse.Country;
                // The captions are always added, so a blank Telephone1 or Email still prints "Tel
                // :" or "Email   :" with nothing after it.
                xrLabel_rphm10.Text="Tel     :"+datasource.Warehouse.Telephone1;
                xrLabel_rphm12.Text="Email   :"+datasource.Warehouse.Email;
                // Blanking the GST and PAN lines keeps values from an earlier Consigneeinfo call
                // from showing under a warehouse.
                xrLabel_rphm14.Text="";
                xrLabel_rphm16.Text="";
            }
            catch (Exception eX)
            {
                
            }

        }
        private void DocumentRightHeaderInfo()
        {
            try
            {
                // DocName prefixes both captions, so DocName "Invoice" gives "Invoice No  " and
                // "Invoice Date ".
                xrLabel_rphr1.Text = datasource.DocumentInfo.DocName + " No  ";
                xrLabel_rphr2.Text = datasource.DocumentInfo.DocSlNo;
                xrLabel_rphr3.Text = datasource.DocumentInfo.DocName + " Date ";
                xrLabel_rphr4.Text = datasource.DocumentInfo.DocDate;
            }
            catch (Exception eX)
            {
                
            }
        }

        private void DocumentHeader()
        {
            try
            {
                // With no logo, the logo cell's column is removed from xrTable4 before any text is
                // set, so a failure here skips the whole header.
                if (datasource.CompanyInfo.Logo == null)
                {
                    xrTable4.DeleteColumn(xrTableCell6);
                    xrTable4.EndInit();
                }
                xrLblHeader1.Text = datasource.CompanyInfo.Name;
                xrLblHeader2.Text = datasource.CompanyInfo.Address1;
                xrLblHeader3.Text = datasource.CompanyInfo.Address2;
                // Unlike the party blocks, an empty part gets a space instead of a separator. For
                // example, City "X", ZipCode "", State "Y" and Country "Z" give "X ,  Y , Z".
                xrLblHeader4.Text = datasource.CompanyInfo.City + (string.IsNullOrEmpty(datasource.CompanyInfo.City) ? " " : " , ") + datasource.CompanyInfo.ZipCode + (string.IsNullOrEmpty(datasource.CompanyInfo.ZipCode) ? " " : " , ") + datasource.CompanyInfo.State + (string.IsNullOrEmpty(datasource.CompanyInfo.State) ? "  " : " , ") + datasource.CompanyInfo.Country;
                // Each caption is set only when its value is non-empty, and there is no else
                // branch, so an empty value leaves that caption label with whatever text it had
                // before. The values themselves are assigned unconditionally below.
                if (!string.IsNullOrEmpty(datasource.CompanyInfo.GstNo))
                xrLblHeader5.Text = "GSTIN : ";
                if (!string.IsNullOrEmpty(datasource.CompanyInfo.TinNo))
                xrLblHeader6.Text = "CIN NO : ";
                if (!string.IsNullOrEmpty(datasource.CompanyInfo.BankAccountNo))
                    xrLblHeader7.Text = "Bank A/C No : ";
                if (!string.IsNullOrEmpty(datasource.CompanyInfo.IfscCode))
                    xrLblHeader8.Text = "IFSC : ";
                if (!string.IsNullOrEmpty(datasource.CompanyInfo.TaxNo))
                    xrLabel6.Text = "PAN NO : ";
                xrLblHeader9.Text = datasource.CompanyInfo.GstNo;
                xrLblHeader10.Text = datasource.CompanyInfo.TinNo;
                xrLblHeader11.Text = datasource.CompanyInfo.BankAccountNo;
                // IFSC and bank name are joined with a space, so when both are empty the label
                // holds " ".
                xrLblHeader12.Text = datasource.CompanyInfo.IfscCode + " " + datasource.CompanyInfo.BankName;
                xrLabel7.Text = datasource.CompanyInfo.TaxNo;
                if (!string.IsNullOrEmpty(datasource.CompanyInfo.Telephone))
                    xrLblHeader13.Text = "Telephone : ";
                if (!string.IsNullOrEmpty(datasource.CompanyInfo.Email))
                    xrLblHeader14.Text = "Email : ";
                if (!string.IsNullOrEmpty(datasource.CompanyInfo.Website))
                    xrLblHeader15.Text = "Website : ";
                if (!string.IsNullOrEmpty(datasource.CompanyInfo.Fax))
                    xrLblHeader16.Text = "Fax : ";
                xrLabel9.Text = "";
                xrLblHeader17.Text = datasource.CompanyInfo.Telephone;
                xrLblHeader18.Text = datasource.CompanyInfo.Email;
                xrLblHeader19.Text = datasource.CompanyInfo.Website;
                xrLblHeader20.Text = datasource.CompanyInfo.Fax;
                xrLabel10.Text = "";
                // DocName and DocSlNo are written here as well as in DocumentRightHeaderInfo, into
                // separate labels.
                xrLblHeader21.Text = datasource.DocumentInfo.DocName;
                xrLabel_slno.Text = datasource.DocumentInfo.DocSlNo;
                xrLblHeader22.Text = datasource.DocumentInfo.PRINTNAME;
                xrLblHeader23.Text = "";
            }
            catch (Exception eX)
            {
                
            }
        }
        private void AgentSection()
        {
            try
            {
                // The name is assigned even when empty; its caption on the next lines depends on
                // it, and the commission label is always cleared.
                xrLabelAgentName.Text = datasource.Agent.Name;
                xrLabelAgentCommission.Text = "";
                xrLabel2.Text = string.IsNullOrEmpty(datasource.Agent.Name) ?"" : "Agent : ";
                // Caption and name share one label, and the caption is dropped when Executive.Name
                // is empty.
                xrLabel3.Text = (string.IsNullOrEmpty(datasource.Executive.Name) ? "" : "Executive :") + datasource.Executive.Name;
            }
            catch (Exception eX)
            {
                
            }
        }
    }
}
