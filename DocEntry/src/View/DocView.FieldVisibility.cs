/*
 * Adjusts the DocView layout for the document type held in DocId, by rewriting caption texts and
 * setting DevExpress layout items to LayoutVisibility.Never or Always. The blocks are separate if
 * statements, not an else-if chain, so an id that matches several blocks gets each one applied in
 * order and the later assignment wins. Some blocks also copy a WarehouseAddress value from
 * dsModify into the Address editor. After all id blocks, the method hides the items whose editors
 * are empty. Those checks read the Address text set earlier, so they have to stay last.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Reckoner;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraLayout.Utils;
namespace View
{
    public partial class DocView : UserControl
    {
        /// <summary>
        /// Only touches the items each matching block names; every other layout item keeps whatever
        /// visibility it already had. An unknown or unmatched DocId therefore changes nothing
        /// except through the empty-field checks at the end. Calling the method again after DocId
        /// changes does not restore items an earlier call hid, unless the new block sets them to
        /// Always.
        /// </summary>
        public void HideLayOut()
        {
            // DocId is compared as an exact string, so an id with extra spaces or a different
            // length matches none of the blocks below.
            if (DocId == "30000022")
            {
                // Ids 30000022 to 30000028 share the customer-side captions set here; they differ
                // only in which items each one shows or hides.
                lbl_partyName.Text = "Customer Name";
                lbl_docdate.Text = "Document Date";
                lbl_custref.Text = "Cust Ref Date";
                lbl_custrefno.Text = "Cust Ref No";
                // For this id, the dates, warehouse, cost center, bill, tax, agent, term,
                // currency, reference and all five amount items are hidden, which makes it the
                // barest of the customer layouts.
                lbl_deliverydate.Visibility = LayoutVisibility.Never;
                lbl_duedate.Visibility = LayoutVisibility.Never;
                lbl_warehouse.Visibility = LayoutVisibility.Never;
                lbl_costcenter.Visibility = LayoutVisibility.Never;
                // Consignee is forced to Always here and in the next four blocks, so it appears
                // even if an earlier state had it hidden.
                lbl_Consignee.Visibility = LayoutVisibility.Always;
                lbl_billdate.Visibility = LayoutVisibility.Never;
                lbl_billno.Visibility = LayoutVisibility.Never;
                lbl_comm.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
                lbl_agent.Visibility = LayoutVisibility.Never;
                lbl_tramname.Visibility = LayoutVisibility.Never;
                lbl_curname.Visibility = LayoutVisibility.Never;
                lbl_curReate.Visibility = LayoutVisibility.Never;
                // The caption assigned to lbl_custref above stays on the item while it is hidden;
                // only the visibility decides whether it is drawn.
                lbl_custref.Visibility = LayoutVisibility.Never;
                lbl_custrefno.Visibility = LayoutVisibility.Never;
                lbl_basic.Visibility = LayoutVisibility.Never;
                lbl_dis.Visibility = LayoutVisibility.Never;
                lbl_ship.Visibility = LayoutVisibility.Never;
                lbl_tax.Visibility = LayoutVisibility.Never;
                lbl_total.Visibility = LayoutVisibility.Never;
                lbl_executive.Visibility = LayoutVisibility.Never;
            }

            // Unlike 30000022, this id leaves the delivery date, agent, term, currency and amount
            // items as they were, and hides only due date, warehouse, cost center, bill and the
            // three tax items.
            if (DocId == "30000023")
            {
                lbl_partyName.Text = "Customer Name";
                lbl_docdate.Text = "Document Date";
                lbl_custref.Text = "Cust Ref Date";
                lbl_custrefno.Text = "Cust Ref No";
                // Setting Consignee before the hides has no effect on them; within a block the
                // order of independent visibility assignments does not matter.
                lbl_Consignee.Visibility = LayoutVisibility.Always;
                lbl_duedate.Visibility = LayoutVisibility.Never;
                lbl_warehouse.Visibility = LayoutVisibility.Never;
                lbl_costcenter.Visibility = LayoutVisibility.Never;
                lbl_billdate.Visibility = LayoutVisibility.Never;
                lbl_billno.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
            }

            // Differs from 30000023 by also showing the job number and by keeping the due date
            // item untouched.
            if (DocId == "30000024")
            {
                lbl_partyName.Text = "Customer Name";
                lbl_docdate.Text = "Document Date";
                lbl_custref.Text = "Cust Ref Date";
                lbl_custrefno.Text = "Cust Ref No";
                lbl_Consignee.Visibility = LayoutVisibility.Always;
                // The job number is shown for 30000024 and 30000026 and explicitly hidden for
                // 30000027 and 30000028, so switching between these ids flips it either way.
                lbl_jobno.Visibility = LayoutVisibility.Always;
                lbl_warehouse.Visibility = LayoutVisibility.Never;
                lbl_costcenter.Visibility = LayoutVisibility.Never;
                lbl_billdate.Visibility = LayoutVisibility.Never;
                lbl_billno.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
            }

            // Keeps bill number and bill date as they were but hides the five amount items (basic,
            // discount, shipping, tax, total).
            if (DocId == "30000025")
            {
                lbl_partyName.Text = "Customer Name";
                lbl_docdate.Text = "Document Date";
                lbl_custref.Text = "Cust Ref Date";
                lbl_custrefno.Text = "Cust Ref No";
                lbl_Consignee.Visibility = LayoutVisibility.Always;
                lbl_duedate.Visibility = LayoutVisibility.Never;
                lbl_costcenter.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
                // The amount items hidden here are left alone by 30000026 to 30000028, so those
                // ids still show totals unless something else hid them.
                lbl_basic.Visibility = LayoutVisibility.Never;
                lbl_dis.Visibility = LayoutVisibility.Never;
                lbl_ship.Visibility = LayoutVisibility.Never;
                lbl_tax.Visibility = LayoutVisibility.Never;
                lbl_total.Visibility = LayoutVisibility.Never;
            }

            // Same hides as 30000027 except that the job number is shown instead of hidden.
            if (DocId == "30000026")
            {
                lbl_partyName.Text = "Customer Name";
                lbl_docdate.Text = "Document Date";
                lbl_custref.Text = "Cust Ref Date";
                lbl_custrefno.Text = "Cust Ref No";
                lbl_jobno.Visibility = LayoutVisibility.Always;
                lbl_Consignee.Visibility = LayoutVisibility.Always;
                lbl_warehouse.Visibility = LayoutVisibility.Never;
                lbl_costcenter.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
            }

            if (DocId == "30000027")
            {
                lbl_partyName.Text = "Customer Name";
                lbl_docdate.Text = "Document Date";
                lbl_custref.Text = "Cust Ref Date";
                lbl_custrefno.Text = "Cust Ref No";
                // Explicitly hides the job number, undoing any Always set by an earlier call for
                // 30000024 or 30000026.
                lbl_jobno.Visibility = LayoutVisibility.Never;
                lbl_Consignee.Visibility = LayoutVisibility.Always;
                lbl_warehouse.Visibility = LayoutVisibility.Never;
                lbl_costcenter.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
            }

            // The only customer-side id that does not force Consignee to Always; it hides due date
            // but leaves the warehouse item as it was.
            if (DocId == "30000028")
            {
                lbl_partyName.Text = "Customer Name";
                lbl_docdate.Text = "Document Date";
                lbl_custref.Text = "Cust Ref Date";
                lbl_custrefno.Text = "Cust Ref No";
                lbl_jobno.Visibility = LayoutVisibility.Never;
                lbl_duedate.Visibility = LayoutVisibility.Never;
                lbl_costcenter.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
            }

            // Matches both 30000041 and 30000042. For 30000041 this is the final layout: party
            // name and address hidden, warehouse and cost center shown. For 30000042 the next
            // block runs right after and overrides part of it.
            if (DocId == "30000041" || DocId == "30000042")
            {
                lbl_partyName.Text = "Supplier Name";
                lbl_docdate.Text = "Document Date";
                lbl_custref.Text = "Supplier Ref Date";
                lbl_custrefno.Text = "Supplier Ref No";
                lbl_address.Visibility = LayoutVisibility.Never;
                // The caption is set just above and then the item is hidden; for 30000042 it is
                // shown again by the following block.
                lbl_partyName.Visibility = LayoutVisibility.Never;
                lbl_deliverydate.Visibility = LayoutVisibility.Never;
                lbl_duedate.Visibility = LayoutVisibility.Never;
                // Warehouse and cost center are forced visible for 30000041. For 30000042 the next
                // block turns both back to Never, so it ends up with party name and address shown
                // and warehouse and cost center hidden.
                lbl_warehouse.Visibility = LayoutVisibility.Always;
                lbl_costcenter.Visibility = LayoutVisibility.Always;
                lbl_billdate.Visibility = LayoutVisibility.Never;
                lbl_billno.Visibility = LayoutVisibility.Never;
                lbl_comm.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
                lbl_agent.Visibility = LayoutVisibility.Never;
                lbl_tramname.Visibility = LayoutVisibility.Never;
                lbl_curname.Visibility = LayoutVisibility.Never;
                lbl_curReate.Visibility = LayoutVisibility.Never;
                lbl_custref.Visibility = LayoutVisibility.Never;
                lbl_custrefno.Visibility = LayoutVisibility.Never;
                lbl_basic.Visibility = LayoutVisibility.Never;
                lbl_dis.Visibility = LayoutVisibility.Never;
                lbl_ship.Visibility = LayoutVisibility.Never;
                lbl_tax.Visibility = LayoutVisibility.Never;
                lbl_total.Visibility = LayoutVisibility.Never;
            }

            // Runs after the shared block for 30000042, so every assignment here replaces the one
            // made there. Removing the id from the previous condition would leave this block's
            // result unchanged, because it sets each item the shared block touches.
            if (DocId == "30000042")
            {
                lbl_partyName.Text = "Supplier Name";
                lbl_docdate.Text = "Document Date";
                lbl_custref.Text = "Supplier Ref Date";
                lbl_custrefno.Text = "Supplier Ref No";
                // Address and party name are forced back to Always, reversing the hides the shared
                // block applied for this same id.
                lbl_address.Visibility = LayoutVisibility.Always;
                lbl_partyName.Visibility = LayoutVisibility.Always;
                lbl_deliverydate.Visibility = LayoutVisibility.Never;
                lbl_duedate.Visibility = LayoutVisibility.Never;
                lbl_warehouse.Visibility = LayoutVisibility.Never;
                lbl_costcenter.Visibility = LayoutVisibility.Never;
                lbl_billdate.Visibility = LayoutVisibility.Never;
                lbl_billno.Visibility = LayoutVisibility.Never;
                lbl_comm.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
                lbl_agent.Visibility = LayoutVisibility.Never;
                lbl_tramname.Visibility = LayoutVisibility.Never;
                lbl_curname.Visibility = LayoutVisibility.Never;
                lbl_curReate.Visibility = LayoutVisibility.Never;
                lbl_custref.Visibility = LayoutVisibility.Never;
                lbl_custrefno.Visibility = LayoutVisibility.Never;
                lbl_basic.Visibility = LayoutVisibility.Never;
                lbl_dis.Visibility = LayoutVisibility.Never;
                lbl_ship.Visibility = LayoutVisibility.Never;
                lbl_tax.Visibility = LayoutVisibility.Never;
                lbl_total.Visibility = LayoutVisibility.Never;
            }

            // Hides the dates, warehouse, cost center, bill, commission, tax, agent and term items
            // but leaves currency, reference and amount items untouched.
            if (DocId == "30000043")
            {
                lbl_partyName.Text = "Supplier Name";
                lbl_docdate.Text = "Document Date";
                lbl_custref.Text = "Supplier Ref Date";
                lbl_custrefno.Text = "Supplier Ref No";
                lbl_deliverydate.Visibility = LayoutVisibility.Never;
                lbl_duedate.Visibility = LayoutVisibility.Never;
                lbl_warehouse.Visibility = LayoutVisibility.Never;
                lbl_costcenter.Visibility = LayoutVisibility.Never;
                lbl_billdate.Visibility = LayoutVisibility.Never;
                lbl_billno.Visibility = LayoutVisibility.Never;
                lbl_comm.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
                lbl_agent.Visibility = LayoutVisibility.Never;
                lbl_tramname.Visibility = LayoutVisibility.Never;
            }

            // Keeps the delivery and due dates, agent and term as they were, and hides warehouse,
            // cost center, bill, commission and the three tax items.
            if (DocId == "30000044")
            {
                lbl_partyName.Text = "Supplier Name";
                lbl_docdate.Text = "Document Date";
                lbl_custref.Text = "Supplier Ref Date";
                lbl_custrefno.Text = "Supplier Ref No";
                lbl_warehouse.Visibility = LayoutVisibility.Never;
                lbl_costcenter.Visibility = LayoutVisibility.Never;
                lbl_billdate.Visibility = LayoutVisibility.Never;
                lbl_billno.Visibility = LayoutVisibility.Never;
                lbl_comm.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
            }

            // Only warehouse, cost center and the three tax items are hidden; bill number and bill
            // date stay as they were.
            if (DocId == "30000045")
            {
                lbl_partyName.Text = "Supplier Name";
                lbl_docdate.Text = "Document Date";
                lbl_custref.Text = "Supplier Ref Date";
                lbl_custrefno.Text = "Supplier Ref No";
                lbl_warehouse.Visibility = LayoutVisibility.Never;
                lbl_costcenter.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
            }

            // The lightest supplier-side block: it hides only cost center and the three tax items,
            // leaving warehouse untouched.
            if (DocId == "30000046")
            {
                lbl_partyName.Text = "Supplier Name";
                lbl_docdate.Text = "Document Date";
                lbl_custref.Text = "Supplier Ref Date";
                lbl_custrefno.Text = "Supplier Ref No";
                lbl_costcenter.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
            }

            // 30000047 and 30000048 have identical bodies: bill, cost center and tax items are
            // hidden and everything else is left as it was.
            if (DocId == "30000047")
            {
                lbl_partyName.Text = "Supplier Name";
                lbl_docdate.Text = "Document Date";
                lbl_custref.Text = "Supplier Ref Date";
                lbl_custrefno.Text = "Supplier Ref No";
                lbl_billdate.Visibility = LayoutVisibility.Never;
                lbl_billno.Visibility = LayoutVisibility.Never;
                lbl_costcenter.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
            }

            if (DocId == "30000048")
            {
                lbl_partyName.Text = "Supplier Name";
                lbl_docdate.Text = "Document Date";
                lbl_custref.Text = "Supplier Ref Date";
                lbl_custrefno.Text = "Supplier Ref No";
                lbl_billdate.Visibility = LayoutVisibility.Never;
                lbl_billno.Visibility = LayoutVisibility.Never;
                lbl_costcenter.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
            }

            // Adds currency, amount and due date hides to the supplier captions, while the
            // delivery date, warehouse and reference items keep their prior state.
            if (DocId == "30000061")
            {
                lbl_partyName.Text = "Supplier Name";
                lbl_docdate.Text = "Document Date";
                lbl_custref.Text = "Supplier Ref Date";
                lbl_custrefno.Text = "Supplier Ref No";
                lbl_billdate.Visibility = LayoutVisibility.Never;
                lbl_billno.Visibility = LayoutVisibility.Never;
                lbl_curname.Visibility = LayoutVisibility.Never;
                lbl_curReate.Visibility = LayoutVisibility.Never;
                lbl_costcenter.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
                lbl_basic.Visibility = LayoutVisibility.Never;
                lbl_dis.Visibility = LayoutVisibility.Never;
                lbl_ship.Visibility = LayoutVisibility.Never;
                lbl_tax.Visibility = LayoutVisibility.Never;
                lbl_total.Visibility = LayoutVisibility.Never;
                lbl_duedate.Visibility = LayoutVisibility.Never;
            }

            // Uses supplier captions but then hides the party name and reference items, showing
            // the warehouse address in the Address editor instead.
            if (DocId == "30000066")
            {
                lbl_partyName.Text = "Supplier Name";
                lbl_docdate.Text = "Document Date";
                lbl_custref.Text = "Supplier Ref Date";
                lbl_custrefno.Text = "Supplier Ref No";
                // If dsModify is null, has no table or row, or lacks the WarehouseAddress column,
                // the exception is swallowed and Address keeps its previous text. In that case, if
                // it was empty, the check at the end of the method hides lbl_address.
                try
                {
                    Address.Text = dsModify.Tables[0].Rows[0]["WarehouseAddress"].ToString();
                }
                catch (Exception)
                {
                }
                // Note that lbl_address itself is never set to Always here, so it is visible only
                // if it was not hidden before.
                lbl_partyName.Visibility = LayoutVisibility.Never;
                lbl_custref.Visibility = LayoutVisibility.Never;
                lbl_custrefno.Visibility = LayoutVisibility.Never;
                lbl_billdate.Visibility = LayoutVisibility.Never;
                lbl_billno.Visibility = LayoutVisibility.Never;
                lbl_curname.Visibility = LayoutVisibility.Never;
                lbl_curReate.Visibility = LayoutVisibility.Never;
                lbl_costcenter.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
                lbl_basic.Visibility = LayoutVisibility.Never;
                lbl_dis.Visibility = LayoutVisibility.Never;
                lbl_ship.Visibility = LayoutVisibility.Never;
                lbl_tax.Visibility = LayoutVisibility.Never;
                lbl_deliverydate.Visibility = LayoutVisibility.Never;
                lbl_total.Visibility = LayoutVisibility.Never;
                lbl_duedate.Visibility = LayoutVisibility.Never;
            }

            // The four ids listed here also match the next block, so for them both blocks run in
            // sequence with the same hides; 30000064 is absent here and is handled by the next
            // block and the one after it.
            if (DocId == "30000062" || DocId == "30000063" || DocId == "30000065" || DocId == "30000067")
            {
                lbl_docdate.Text = "Document Date";
                // Same guarded read as above: any failure to reach row 0's WarehouseAddress leaves
                // Address unchanged.
                try
                {
                    Address.Text = dsModify.Tables[0].Rows[0]["WarehouseAddress"].ToString();
                }
                catch (Exception)
                {
                }
                lbl_partyName.Visibility = LayoutVisibility.Never;
                lbl_deliverydate.Visibility = LayoutVisibility.Never;
                lbl_duedate.Visibility = LayoutVisibility.Never;
                lbl_billdate.Visibility = LayoutVisibility.Never;
                lbl_billno.Visibility = LayoutVisibility.Never;
                lbl_comm.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
                lbl_agent.Visibility = LayoutVisibility.Never;
                lbl_tramname.Visibility = LayoutVisibility.Never;
                lbl_curname.Visibility = LayoutVisibility.Never;
                lbl_curReate.Visibility = LayoutVisibility.Never;
                lbl_custref.Visibility = LayoutVisibility.Never;
                lbl_custrefno.Visibility = LayoutVisibility.Never;
                lbl_basic.Visibility = LayoutVisibility.Never;
                lbl_dis.Visibility = LayoutVisibility.Never;
                lbl_ship.Visibility = LayoutVisibility.Never;
                lbl_tax.Visibility = LayoutVisibility.Never;
                lbl_total.Visibility = LayoutVisibility.Never;
            }

            // Runs for 30000062, 30000063, 30000064, 30000065 and 30000067; repeats the address
            // read and hides, and additionally shows the warehouse-in name item. The repeat is
            // harmless because the same values are written again.
            if (DocId == "30000062" || DocId == "30000063" || DocId == "30000064" || DocId == "30000065" || DocId == "30000067")
            {
                lbl_docdate.Text = "Document Date";
                lbl_docdate.Text = "Document Date";
                try
                {
                    Address.Text = dsModify.Tables[0].Rows[0]["WarehouseAddress"].ToString();
                }
                catch (Exception)
                {
                }
                // lbl_WarehouseInName is made visible only for the five ids of this block; no
                // block in this method hides it, so it stays visible on later calls with other
                // ids.
                lbl_WarehouseInName.Visibility = LayoutVisibility.Always;
                lbl_partyName.Visibility = LayoutVisibility.Never;
                lbl_deliverydate.Visibility = LayoutVisibility.Never;
                lbl_duedate.Visibility = LayoutVisibility.Never;
                lbl_billdate.Visibility = LayoutVisibility.Never;
                lbl_billno.Visibility = LayoutVisibility.Never;
                lbl_comm.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
                lbl_agent.Visibility = LayoutVisibility.Never;
                lbl_tramname.Visibility = LayoutVisibility.Never;
                lbl_curname.Visibility = LayoutVisibility.Never;
                lbl_curReate.Visibility = LayoutVisibility.Never;
                lbl_custref.Visibility = LayoutVisibility.Never;
                lbl_custrefno.Visibility = LayoutVisibility.Never;
                lbl_basic.Visibility = LayoutVisibility.Never;
                lbl_dis.Visibility = LayoutVisibility.Never;
                lbl_ship.Visibility = LayoutVisibility.Never;
                lbl_tax.Visibility = LayoutVisibility.Never;
                lbl_total.Visibility = LayoutVisibility.Never;
            }

            // 30000064 reaches this block after the previous one, so its final layout is that
            // block's result plus the cost center hide below.
            if (DocId == "30000064")
            {
                lbl_docdate.Text = "Document Date";
                lbl_docdate.Text = "Document Date";
                try
                {
                    Address.Text = dsModify.Tables[0].Rows[0]["WarehouseAddress"].ToString();
                }
                catch (Exception)
                {
                }
                // Cost center is the only item this block adds over the previous one; the other
                // 30000062-range ids keep cost center as it was.
                lbl_costcenter.Visibility = LayoutVisibility.Never;
                lbl_partyName.Visibility = LayoutVisibility.Never;
                lbl_deliverydate.Visibility = LayoutVisibility.Never;
                lbl_duedate.Visibility = LayoutVisibility.Never;
                lbl_billdate.Visibility = LayoutVisibility.Never;
                lbl_billno.Visibility = LayoutVisibility.Never;
                lbl_comm.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
                lbl_agent.Visibility = LayoutVisibility.Never;
                lbl_tramname.Visibility = LayoutVisibility.Never;
                lbl_curname.Visibility = LayoutVisibility.Never;
                lbl_curReate.Visibility = LayoutVisibility.Never;
                lbl_custref.Visibility = LayoutVisibility.Never;
                lbl_custrefno.Visibility = LayoutVisibility.Never;
                lbl_basic.Visibility = LayoutVisibility.Never;
                lbl_dis.Visibility = LayoutVisibility.Never;
                lbl_ship.Visibility = LayoutVisibility.Never;
                lbl_tax.Visibility = LayoutVisibility.Never;
                lbl_total.Visibility = LayoutVisibility.Never;
            }

            // Five ids share party-oriented captions and show priority, manufacturing and job
            // number items. Unlike most other blocks, the delivery and due date items are
            // relabelled and left visible rather than hidden.
            if (DocId == "30000071" || DocId == "30000072" || DocId == "30000073" 
                || DocId == "30000074" || DocId == "30000075")
            {
                lbl_docdate.Text = "Document Date";
                lbl_partyName.Text = "Party Name";
                // Relabels the existing date items instead of adding new ones. Any other id that
                // runs later without resetting these captions will still show "Req Date" and
                // "Schdule Date".
                lbl_deliverydate.Text = "Req Date";
                lbl_duedate.Text = "Schdule Date";
                lbl_executive.Visibility = LayoutVisibility.Never;
                lbl_billdate.Visibility = LayoutVisibility.Never;
                lbl_billno.Visibility = LayoutVisibility.Never;
                lbl_comm.Visibility = LayoutVisibility.Never;
                lbl_gst.Visibility = LayoutVisibility.Never;
                lbl_cgst.Visibility = LayoutVisibility.Never;
                lbl_sgst.Visibility = LayoutVisibility.Never;
                lbl_agent.Visibility = LayoutVisibility.Never;
                lbl_tramname.Visibility = LayoutVisibility.Never;
                lbl_warehouse.Visibility = LayoutVisibility.Never;
                lbl_curReate.Visibility = LayoutVisibility.Never;
                lbl_custref.Visibility = LayoutVisibility.Never;
                lbl_custrefno.Visibility = LayoutVisibility.Never;
                lbl_basic.Visibility = LayoutVisibility.Never;
                lbl_dis.Visibility = LayoutVisibility.Never;
                lbl_ship.Visibility = LayoutVisibility.Never;
                lbl_tax.Visibility = LayoutVisibility.Never;
                lbl_total.Visibility = LayoutVisibility.Never;
                // These three items are forced visible; only the job number is ever hidden by
                // another block (30000027 and 30000028), so priority and manufacturing stay
                // visible once shown.
                lbl_Priority.Visibility = LayoutVisibility.Always;
                lbl_manufact.Visibility = LayoutVisibility.Always;
                lbl_jobno.Visibility = LayoutVisibility.Always;
            }

            // These checks run for every DocId, including unmatched ones, and can only hide items,
            // never show them. An editor whose text is exactly empty hides its item;
            // whitespace-only text counts as non-empty and leaves the item as the blocks set it.
            if (ExecutiveName.Text == "") lbl_executive.Visibility = LayoutVisibility.Never;
            if (TermName.Text == "") lbl_tramname.Visibility = LayoutVisibility.Never;
            if (CommisionValue.Text == "") lbl_comm.Visibility = LayoutVisibility.Never;
            if (AgentName.Text == "") lbl_agent.Visibility = LayoutVisibility.Never;
            if (GeneralTerm.Text == "") lbl_GeneralTerm.Visibility = LayoutVisibility.Never;
            // Depends on Address.Text possibly having been filled from WarehouseAddress above.
            // Moving this check before the id blocks would hide the address using a stale value.
            if (Address.Text == "") lbl_address.Visibility = LayoutVisibility.Never;


        }

    }
}
