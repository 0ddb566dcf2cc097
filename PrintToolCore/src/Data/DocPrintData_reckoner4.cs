/*
 * Builds a printable DocumentSource model for one document from the DataSet returned by
 * Current.Reckoner4Service. GetData stores its arguments, fetches the data set and builds the
 * shared curr_round_format pattern from the company's fraction digits. It then hands off to
 * ProcessData, which maps the company, unit, customer, terms, attributes and header rows into the
 * model. ProcessData then walks the detail rows, placing up to four item-level charge codes into
 * fixed columns and summing the rest. Finally it adds the document-level charges named by
 * get_document_charge to reach the total and its amount in words.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using PrintToolCore.DataSources;
using System.Reflection;

namespace PrintToolCore.Data
{
    public class DocPrintData_reckoner4
    {
        private CoreFunc core_obj = null;
        /// <summary>
        /// Copies of the GetData arguments; of these only _DocId is read afterwards, to choose how
        /// each line's net rate is computed.
        /// </summary>
        private string _CompanyId;
        private string _DocId;
        private string _UnitId;
        private string _DocNo;
        private string _DocType;
        /// <summary>
        /// Composite format pattern used for every amount and quantity string. It is empty until
        /// GetData builds it, so ProcessData must run only after GetData has set it.
        /// </summary>
        private string curr_round_format = "";

        /// <summary>
        /// Returns the filled model. Any exception from fetching, building the format or processing
        /// is replaced by one generic exception, so callers see only this message text.
        /// </summary>
        public DocumentSource GetData(
                        string CompanyId, string DocId, string UnitId, string DocType,
                        string DocNo)
        {
            _CompanyId = CompanyId;
            _UnitId = UnitId;
            _DocId = DocId;
            _DocType = DocType;
            _DocNo = DocNo;

            core_obj = new CoreFunc();
            DataSet ds = new DataSet();
            DocumentSource print_data = new DocumentSource();

            try
            {
                // The result must hold the tables read below (company_detail, unit_detail,
                // Customer, term_condition, document_attribute, document_definition,
                // document_master, document_detail, charges_detail, Charge_Scheme); a missing
                // table makes the lookups throw.
                ds = Current.Reckoner4Service.GetGenericPrintData(Current.ProfileId, UnitId, DocId, DocType, DocNo);

                // Adds one "0" per fraction digit, e.g. curr_frac 2 gives "{0:0,0.00}", so 1234.5
                // prints as "1,234.50". The field is cleared first, so each GetData call builds
                // the pattern afresh.
                curr_round_format = "";
                for (int i = 0; i < Convert.ToInt32(ds.Tables["company_detail"].Rows[0]["curr_frac"]); i++)
                    curr_round_format += "0";
                // The two leading zeros force at least two integer digits, so with curr_frac 2 the
                // value 5 prints as "05.00" and 0.5 as "00.50".
                curr_round_format = "{0:0,0." + curr_round_format + "}";

                // Runs after the pattern is built because every formatted value in ProcessData
                // depends on it.
                print_data = ProcessData(ds);
            }
            catch (Exception ex)
            {
                throw new Exception("#DocumentPrint#: Error in fetching datasource date. Please check parameter.");
            }

            return print_data;
        }


        /// <summary>
        /// Assumes company_detail, document_definition and document_master have at least one row;
        /// unit_detail and Customer may be empty, in which case blank objects are used.
        /// </summary>
        private DocumentSource ProcessData(DataSet ds)
        {
            // dlhc first sums line totals (net rate × quantity); after the detail loop it is reset
            // and reused for one document-level charge at a time, while doc_level_charges holds
            // the running grand total.
            double total_quantity = 0, total_value = 0, dlhc = 0, doc_level_charges = 0;
            bool isValue = false;
            DocumentSource print_data = new DocumentSource();
            print_data.CompanyInfo = new CompanyInfo()
            {
                Name = ds.Tables["company_detail"].Rows[0]["Company name"].ToString().Trim(),
                Address1 = ds.Tables["company_detail"].Rows[0]["Company address 1"].ToString().Trim(),
                Address2 = ds.Tables["company_detail"].Rows[0]["Company address 2"].ToString().Trim(),
                Address3 = ds.Tables["company_detail"].Rows[0]["Company address 3"].ToString().Trim(),
                City = ds.Tables["company_detail"].Rows[0]["city"].ToString().Trim(),
                State = ds.Tables["company_detail"].Rows[0]["state"].ToString().Trim(),
                Country = ds.Tables["company_detail"].Rows[0]["country"].ToString().Trim(),
                ZipCode = ds.Tables["company_detail"].Rows[0]["zip"].ToString().Trim(),
                Email = ds.Tables["company_detail"].Rows[0]["e-mail"].ToString().Trim(),
                BaseCurrency = ds.Tables["company_detail"].Rows[0]["Base-currency"].ToString().Trim(),
                CurrencySymbol = ds.Tables["company_detail"].Rows[0]["currency_symbol"].ToString().Trim(),
                CurrencyLongDesc = ds.Tables["company_detail"].Rows[0]["curr_long_desc"].ToString().Trim(),
                CurrencyShortDesc = ds.Tables["company_detail"].Rows[0]["curr_desc"].ToString().Trim(),
                CurrencyFracDesc = ds.Tables["company_detail"].Rows[0]["cur_frac_desc"].ToString().Trim(),
                TDSCircle = ds.Tables["company_detail"].Rows[0]["tds_circle"].ToString().Trim(),
                ESINo = ds.Tables["company_detail"].Rows[0]["esi_no"].ToString().Trim(),
                ISONo = ds.Tables["company_detail"].Rows[0]["iso_no"].ToString().Trim()
            };
            if (ds.Tables["unit_detail"].Rows.Count > 0)
            {
                print_data.UnitInfo = new UnitInfo()
                {
                    Name = ds.Tables["unit_detail"].Rows[0]["unit_name"].ToString().Trim(),
                    Address1 = ds.Tables["unit_detail"].Rows[0]["unit_add1"].ToString().Trim(),
                    Address2 = ds.Tables["unit_detail"].Rows[0]["unit_add2"].ToString().Trim(),
                    Address3 = ds.Tables["unit_detail"].Rows[0]["unit_add3"].ToString().Trim(),
                    City = ds.Tables["unit_detail"].Rows[0]["unit_city"].ToString().Trim(),
                    State = ds.Tables["unit_detail"].Rows[0]["unit_state"].ToString().Trim(),
                    Country = ds.Tables["unit_detail"].Rows[0]["unit_country"].ToString().Trim(),
                    Email = ds.Tables["unit_detail"].Rows[0]["email"].ToString().Trim()
                };
            }
            else
            {
                // An empty UnitInfo keeps the property non-null when no unit row exists.
                print_data.UnitInfo = new UnitInfo();
            }


            if (ds.Tables["Customer"].Rows.Count > 0)
            {
                
                print_data.Party = new Party()
                {
                    Name = ds.Tables["Customer"].Rows[0]["customer name"].ToString().Trim(),
                    Address1 = ds.Tables["Customer"].Rows[0]["party_address 1"].ToString().Trim(),
                    Address2 = ds.Tables["Customer"].Rows[0]["party_address 2"].ToString().Trim(),
                    City = ds.Tables["Customer"].Rows[0]["party_city"].ToString().Trim(),
                    State = ds.Tables["Customer"].Rows[0]["party_state"].ToString().Trim(),
                    Country = ds.Tables["Customer"].Rows[0]["party_country"].ToString().Trim(),
                    ZipCode = ds.Tables["Customer"].Rows[0]["party_zip"].ToString().Trim(),
                    Email = ds.Tables["Customer"].Rows[0]["email"].ToString().Trim(),
                    Telephone1 = ds.Tables["Customer"].Rows[0]["party_tel 1"].ToString().Trim(),
                    Telephone2 = ds.Tables["Customer"].Rows[0]["party_tel 2"].ToString().Trim(),
                    Telephone3 = ds.Tables["Customer"].Rows[0]["party_tel 3"].ToString().Trim(),
                    FaxNo = ds.Tables["Customer"].Rows[0]["fax"].ToString().Trim(),
                    RefNo = ds.Tables["Customer"].Rows[0]["par ref"].ToString().Trim(),
                    AccountNo = ds.Tables["Customer"].Rows[0]["account no"].ToString().Trim()
                };
            }
            else
            {
                // An empty Party keeps the property non-null when no customer row exists.
                print_data.Party = new Party();
            }

            Terms terms = new Terms();
            // Row i goes into the property named "Terms" + (i + 1), so the first row fills Terms1.
            // If there are more rows than such properties, GetProperty returns null, SetValue
            // throws and GetData reports its generic error.
            for (int i = 0; i < ds.Tables["term_condition"].Rows.Count; i++)
            {
                PropertyInfo PropertyName = terms.GetType().GetProperty("Terms" + (i + 1).ToString());
                PropertyName.SetValue(terms, ds.Tables["term_condition"].Rows[i]["term_name"].ToString().Trim(), null);
            }
            print_data.Terms = terms;

            print_data.Attributes = new DataSources.Attribute();
            // Each attribute row fills a matching pair of properties, e.g. row 0 sets Attribute1
            // to attr_name and AttributeVal1 to attr_value.
            for (int i = 0; i < ds.Tables["document_attribute"].Rows.Count; i++)
            {
                PropertyInfo PropertyName = print_data.Attributes.GetType().GetProperty("Attribute" + (i + 1).ToString());
                PropertyName.SetValue(print_data.Attributes, ds.Tables["document_attribute"].Rows[i]["attr_name"].ToString().Trim(), null);

                PropertyInfo PropertyValue = print_data.Attributes.GetType().GetProperty("AttributeVal" + (i + 1).ToString());
                PropertyValue.SetValue(print_data.Attributes, ds.Tables["document_attribute"].Rows[i]["attr_value"].ToString().Trim(), null);
            }


            DocumentInfo doc_info = new DocumentInfo()
            {
                DocName = ds.Tables["document_definition"].Rows[0]["doc_name"].ToString().Trim(),
                DocDate = ds.Tables["document_master"].Rows[0]["document_date"].ToString().Trim(),
                DocRemarks = "",
                DocSlNo = ds.Tables["document_master"].Rows[0]["document_sl_no"].ToString().Trim(),
                DocType = ds.Tables["document_definition"].Rows[0]["doc_type"].ToString().Trim(),
                DocTypeName = ds.Tables["document_definition"].Rows[0]["doc_type_name"].ToString().Trim(),
                EntryDate = "",
                OtherDate = "",
                RefDocDate1 = "",
                RequiredDate = ds.Tables["document_master"].Rows[0]["required date"].ToString().Trim(),
                Status = ds.Tables["document_master"].Rows[0]["document status"].ToString().Trim(),
                VoucherNo = ds.Tables["document_master"].Rows[0]["voucher no"].ToString().Trim(),
                 
            };

            // other_date is parsed with Convert.ToDateTime under the current culture and
            // reformatted into RefDocDate1; "/" in the custom format prints the culture's date
            // separator.
            if (ds.Tables["document_definition"].Rows[0]["other_date"].ToString().Trim() != "")
            {
                DateTime dt = Convert.ToDateTime(ds.Tables["document_definition"].Rows[0]["other_date"].ToString().Trim());
                string dt1 = "";
                dt1 = String.Format("{0:dd/MM/yyyy}", dt);
                doc_info.RefDocDate1 = dt1;
            }

            print_data.DocumentInfo = doc_info;
            print_data.DocumentDetails = new List<DocumentDetail>();
            print_data.DetailLevelChargesInfo = new DetailLevelChargesInfo();

            // Codes applied at document level; they are skipped in the per-line charge columns and
            // totalled after the detail loop instead.
            List<string> charge_scheme = get_document_charge(ds);
            // Four column slots, each holding "code*name". They are filled in first-seen order
            // across the whole document, not per line, so a slot means the same charge code on
            // every line.
            string[] TopChargeCodes = { "", "", "", "" };
            double OtherChargeValue = 0;
            int topChargesCount = 1;

            // Builds one DocumentDetail per detail row, in row order.
            for (int i = 0; i < ds.Tables["document_detail"].Rows.Count; i++)
            {
                DocumentDetail ddetail = new DocumentDetail();
                // Picks this line's charges by entity_code, leaving out code '00000001', which the
                // default rate case reads separately as the base price.
                DataRow[] drc = ds.Tables["charges_detail"].Select("entity_code='" + ds.Tables["document_detail"].Rows[i]["entity_code"].ToString().Trim() + "' and chg_charge_cd <> '00000001' ");

                // OtherChargeValue is reset per line; AdditionalChargeValue collects everything
                // charged on top of the base price for this line.
                OtherChargeValue = 0;
                double AdditionalChargeValue = 0;
                foreach (DataRow drow in drc)
                {
                    if (!charge_scheme.Contains(drow["chg_charge_cd"].ToString().Trim()))
                    {
                        if (TopChargeCodes[0] == "") 
                        {
                            TopChargeCodes[0] = drow["chg_charge_cd"].ToString().Trim() + "*" + drow["charge_name"].ToString().Trim(); 
                        }

                        // Split('*') recovers the code part of the slot text for comparison.
                        if (TopChargeCodes[0] != "" && drow["chg_charge_cd"].ToString().Trim() == TopChargeCodes[0].Split('*').GetValue(0).ToString())
                        {
                            ddetail.ProdCharge1 = String.Format(curr_round_format, double.Parse(drow["charge_amount"].ToString().Trim()));
                            // The column heading and unit are taken from whichever matching row
                            // was read last.
                            print_data.DetailLevelChargesInfo.Charge1 = drow["charge_name"].ToString().Trim();
                            print_data.DetailLevelChargesInfo.ChargeUnit1 = drow["charge_unit_desc"].ToString().Trim();
                            AdditionalChargeValue += double.Parse(drow["charge_amount"].ToString().Trim());
                        }
                        else
                        {
                            if (TopChargeCodes[0] != "" && TopChargeCodes[1] == "")
                            {
                                TopChargeCodes[1] = drow["chg_charge_cd"].ToString().Trim() + "*" + drow["charge_name"].ToString().Trim();
                            }

                            if (TopChargeCodes[0] != "" && TopChargeCodes[1] != "" && drow["chg_charge_cd"].ToString().Trim() == TopChargeCodes[1].Split('*').GetValue(0).ToString())
                            {

                                ddetail.ProdCharge2 = String.Format(curr_round_format, double.Parse(drow["charge_amount"].ToString().Trim()));
                                print_data.DetailLevelChargesInfo.Charge2 = drow["charge_name"].ToString().Trim();
                                print_data.DetailLevelChargesInfo.ChargeUnit2 = drow["charge_unit_desc"].ToString().Trim();
                                AdditionalChargeValue += double.Parse(drow["charge_amount"].ToString().Trim());
                            }
                            else
                            {
                                if (TopChargeCodes[0] != "" && TopChargeCodes[1] != "" && TopChargeCodes[2] == "")
                                {
                                    TopChargeCodes[2] = drow["chg_charge_cd"].ToString().Trim() + "*" + drow["charge_name"].ToString().Trim();
                                }

                                if (TopChargeCodes[0] != "" && TopChargeCodes[1] != "" && TopChargeCodes[2] != "" && drow["chg_charge_cd"].ToString().Trim() == TopChargeCodes[2].Split('*').GetValue(0).ToString())
                                {

                                    ddetail.ProdCharge3 = String.Format(curr_round_format, double.Parse(drow["charge_amount"].ToString().Trim()));
                                    print_data.DetailLevelChargesInfo.Charge3 = drow["charge_name"].ToString().Trim();
                                    print_data.DetailLevelChargesInfo.ChargeUnit3 = drow["charge_unit_desc"].ToString().Trim();
                                    AdditionalChargeValue += double.Parse(drow["charge_amount"].ToString().Trim());
                                }
                                else
                                {
                                    if (TopChargeCodes[0] != "" && TopChargeCodes[1] != "" && TopChargeCodes[2] != "" && TopChargeCodes[3] == "")
                                    {
                                        TopChargeCodes[3] = drow["chg_charge_cd"].ToString().Trim() + "*" + drow["charge_name"].ToString().Trim();
                                    }

                                    if (TopChargeCodes[0] != "" && TopChargeCodes[1] != "" && TopChargeCodes[2] != "" && TopChargeCodes[3] != "" && drow["chg_charge_cd"].ToString().Trim() == TopChargeCodes[3].Split('*').GetValue(0).ToString())
                                    {
                                        ddetail.ProdCharge4 = String.Format(curr_round_format, double.Parse(drow["charge_amount"].ToString().Trim()));
                                        print_data.DetailLevelChargesInfo.Charge4 = drow["charge_name"].ToString().Trim();
                                        print_data.DetailLevelChargesInfo.ChargeUnit4 = drow["charge_unit_desc"].ToString().Trim();
                                        AdditionalChargeValue += double.Parse(drow["charge_amount"].ToString().Trim());
                                    }
                                    else if (TopChargeCodes[0] != "" && TopChargeCodes[1] != "" && TopChargeCodes[2] != "" && TopChargeCodes[3] != "")
                                    {
                                        OtherChargeValue += double.Parse(drow["charge_amount"].ToString().Trim());
                                    }

                                }
                            }
                        }
                    }
                }

                // OtherCharge stays unset on lines with no overflow charges.
                if (OtherChargeValue != 0)
                {
                    ddetail.OtherCharge = String.Format(curr_round_format, OtherChargeValue);
                    AdditionalChargeValue += OtherChargeValue;
                }
                ddetail.SeqNo = ds.Tables["document_detail"].Rows[i]["entity sequence no"].ToString().Trim();
                ddetail.EntityName = ds.Tables["document_detail"].Rows[i]["entity name"].ToString().Trim();
                ddetail.EntityDesc = ds.Tables["document_detail"].Rows[i]["entity description"].ToString().Trim();
                ddetail.Remarks = ds.Tables["document_detail"].Rows[i]["entity remarks"].ToString().Trim();
                ddetail.UOM = ds.Tables["document_detail"].Rows[i]["entity uom"].ToString().Trim();
                double quantity = double.Parse(ds.Tables["document_detail"].Rows[i]["entity quantity"].ToString().Trim());
                // Quantity uses the currency pattern too, so it shows the same number of fraction
                // digits as amounts.
                ddetail.Quantity = String.Format(curr_round_format, quantity);
                total_quantity += double.Parse(ds.Tables["document_detail"].Rows[i]["entity quantity"].ToString().Trim());
                ddetail.AlternateUOM = ds.Tables["document_detail"].Rows[i]["entity AlterUOM"].ToString().Trim();
                ddetail.OtherDate = "";
                ddetail.RequiredDate = ds.Tables["document_detail"].Rows[i]["required date"].ToString().Trim();

                double netrate = 0;
                // Document ids "00000005", "00000003" and "00000006" take the net rate straight
                // from entity rate, ignoring the charge columns; "00000005" also fills LotNo.
                switch (_DocId)
                {
                    case "00000005":
                        netrate = double.Parse(ds.Tables["document_detail"].Rows[i]["entity rate"].ToString().Trim());
                        ddetail.LotNo = ds.Tables["document_detail"].Rows[i]["entity lot no"].ToString().Trim();
                        isValue = true;
                        break;
                    case "00000003":
                    case "00000006":
                        netrate = double.Parse(ds.Tables["document_detail"].Rows[i]["entity rate"].ToString().Trim());
                        total_value += netrate;
                        isValue = true;
                        break;
                    // Net rate is the '00000001' charge plus AdditionalChargeValue, e.g. base 100
                    // with charges 5 and 3 gives 108. With no '00000001' row, GetValue(0) throws
                    // and the catch falls back to entity rate without the additional charges.
                    default:
                        try
                        {
                            DataRow[] drc_item = ds.Tables["charges_detail"].Select("entity_code='" + ds.Tables["document_detail"].Rows[i]["entity_code"].ToString().Trim() + "' and chg_charge_cd = '00000001' ");
                            ddetail.BasePrice = String.Format(curr_round_format, double.Parse(((DataRow)drc_item.GetValue(0))["charge_amount"].ToString().Trim()));
                            total_value += double.Parse(((DataRow)drc_item.GetValue(0))["charge_amount"].ToString().Trim());
                            netrate = double.Parse(((DataRow)drc_item.GetValue(0))["charge_amount"].ToString().Trim()) + AdditionalChargeValue;
                        }
                        catch (Exception ex)
                        {
                            netrate = double.Parse(ds.Tables["document_detail"].Rows[i]["entity rate"].ToString().Trim());
                            total_value += netrate;
                            isValue = true;
                            // This break leaves the switch from inside the catch, skipping the one
                            // below.
                            break;
                        }
                        break;
                }

                ddetail.NetRate = String.Format(curr_round_format, netrate);
                // Line total is net rate × quantity, e.g. 108 × 3 = 324, which is also added to
                // dlhc.
                ddetail.TotalAmount = String.Format(curr_round_format, (netrate * double.Parse(ds.Tables["document_detail"].Rows[i]["entity quantity"].ToString().Trim())));
                dlhc += (netrate * double.Parse(ds.Tables["document_detail"].Rows[i]["entity quantity"].ToString().Trim()));
                
                topChargesCount++;
                print_data.DocumentDetails.Add(ddetail);
            }



            // The grand total starts from the sum of line totals, which is also kept as the
            // subtotal before document-level charges.
            doc_level_charges = dlhc;
            double amount_without_doc_charges = dlhc;

            DocumentLevelCharge dlc = new DocumentLevelCharge();
            dlhc = 0;

            // cc counts only scheme codes that have charge rows, so Charge1, Charge2 and so on are
            // filled without gaps.
            int cc = 0;
            for (int i = 0; i < charge_scheme.Count; i++)
            {
                dlhc = 0;
                DataRow[] drc = ds.Tables["charges_detail"].Select("chg_charge_cd='" + charge_scheme[i].ToString().Trim() + "'");
                if (drc.Length > 0)
                {
                    foreach (DataRow drow in drc)
                    {
                        DataRow[] drd = ds.Tables["document_detail"].Select("entity_code='" + drow["entity_code"].ToString().Trim() + "'");
                        // Each row's charge amount is multiplied by the quantity of the detail row
                        // with the same entity code, e.g. 2 on a line of quantity 10 adds 20. If
                        // no detail row matches, GetValue(0) throws.
                        dlhc += double.Parse(drow["charge_amount"].ToString().Trim()) * double.Parse(((DataRow)drd.GetValue(0))["entity quantity"].ToString().Trim());
                    }

                    PropertyInfo PropertyName = dlc.GetType().GetProperty("Charge" + (cc + 1).ToString());
                    PropertyName.SetValue(dlc, drc[0]["charge_name"].ToString(), null);

                    PropertyInfo PropertyCharges = dlc.GetType().GetProperty("ChargeUnit" + (cc + 1).ToString());
                    // Shows the first row's charge_value in the currency pattern, directly
                    // followed by its charge_unit_desc.
                    PropertyCharges.SetValue(dlc, (String.Format(curr_round_format, double.Parse(drc[0]["charge_value"].ToString())) + drc[0]["charge_unit_desc"].ToString()), null);

                    PropertyInfo PropertyChargeValue = dlc.GetType().GetProperty("ChargeValue" + (cc + 1).ToString());
                    PropertyChargeValue.SetValue(dlc, String.Format(curr_round_format, dlhc), null);
                    doc_level_charges += dlhc;
                    cc++;
                }

            }
            print_data.DocumentLevelCharges = dlc;
            print_data.DocumentInfo.AmountWithoutDocLvlCharges = String.Format(curr_round_format, amount_without_doc_charges);

            double amount = doc_level_charges;
            // The absolute value is used, so a negative total prints and reads in words without a
            // sign.
            if (amount < 0) amount = amount * -1;

            NumToMillionFormat million_format = new NumToMillionFormat();
            // Group commas are removed so the converters receive plain digits, e.g. "1,234.50"
            // becomes "1234.50".
            print_data.DocumentInfo.AmountInWordsMillion = million_format.amnt_To_Million_WordFormat(String.Format(curr_round_format, amount).Replace(",", ""), "", "");

            NumToLacsFormat lac_format = new NumToLacsFormat();
            print_data.DocumentInfo.AmountInWordsLakh = lac_format.f_amount_to_word(String.Format(curr_round_format, amount).Replace(",", ""), "", "");

            // The "GRAND TOTAL : " prefix is added only in the fallback to the company currency,
            // used when there are no charge rows.
            if (ds.Tables["charges_detail"].Rows.Count > 0)
                print_data.DocumentInfo.CurrencyLongDesc = ds.Tables["charges_detail"].Rows[0]["curr_lg_desc"].ToString().Trim().ToUpper();
            else
                print_data.DocumentInfo.CurrencyLongDesc = "GRAND TOTAL : " + ds.Tables["company_detail"].Rows[0]["curr_long_desc"].ToString().Trim().ToUpper();

            if (ds.Tables["charges_detail"].Rows.Count > 0)
                print_data.DocumentInfo.Currency = ds.Tables["charges_detail"].Rows[0]["charge_currency_symbol"].ToString().Trim();
            else
                print_data.DocumentInfo.Currency = ds.Tables["company_detail"].Rows[0]["currency_symbol"].ToString().Trim();

            print_data.DocumentInfo.TotalAmount = String.Format(curr_round_format, amount);

            return print_data;
        }

        /// <summary>
        /// Collects codes whose csd_applicability is "2" or "3", in Charge_Scheme row order, which
        /// sets the order of the document-level charge slots. A code listed twice is kept twice and
        /// so totalled twice.
        /// </summary>
        private List<string> get_document_charge(DataSet ds)
        {
            List<string> cc = new List<string>();
            foreach (DataRow drow in ds.Tables["Charge_Scheme"].Rows)
            {
                if (drow["csd_applicability"].ToString().Trim() == "2" || drow["csd_applicability"].ToString().Trim() == "3")
                {
                    cc.Add(drow["csd_charge_cd"].ToString().Trim());
                }
            }
            return cc;
        }
    }
}
