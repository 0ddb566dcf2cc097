/*
 * Maps a document id to its browser register entry, which is a menu id and a display text.
 * GetRegisterList builds a fixed table of Register entries for sales, purchase, stores and
 * subcontract documents. It returns the one entry whose DocId matches, or null.
 */
using System.Collections.Generic;
using System.Linq;

namespace DocEntry.Browser
{
	public static class ListRegister
	{
		/// <summary>
		/// Holds only the table built by the latest call to GetRegisterList, which replaces it on
		/// every call.
		/// </summary>
		private static List<Register> bList = null;

		public static Register GetRegisterList(string DocId)
		{
			// The table is rebuilt from scratch on each lookup rather than kept, so entries added
			// here take effect on the next call.
			bList = new List<Register>();
			bList.Add(new Register().Addvalues("30000022", "3_2_18", "Sales Enquiry Register"));
			bList.Add(new Register().Addvalues("30000023", "3_2_1", "Sales Quotation Register"));
			bList.Add(new Register().Addvalues("30000024", "3_2_2", "Sales Order Register"));
			bList.Add(new Register().Addvalues("30000025", "3_2_3", "Sales Dispatch Register"));
			bList.Add(new Register().Addvalues("30000027", "3_2_4", "Sales Invoice Register"));

			bList.Add(new Register().Addvalues("30000041", "4_2_6", "Purchase Requisition Register"));
			bList.Add(new Register().Addvalues("30000042", "4_2_8", "Purchase Rfq  Register"));
			bList.Add(new Register().Addvalues("30000043", "4_2_7", "Purchase Quotation Register"));
			bList.Add(new Register().Addvalues("30000044", "4_2_1", "Purchase Order Register"));
			bList.Add(new Register().Addvalues("30000045", "4_2_2", "Purchase Invoice Register"));
			bList.Add(new Register().Addvalues("30000046", "4_2_9", "Purchase Return Register"));

			// Menu ids need not be unique: 5_2_5 also belongs to 30000067, and 5_2_1 to two
			// entries. Lookup is by DocId alone, so shared menu ids do not clash.
			bList.Add(new Register().Addvalues("30000068", "5_2_5", "Issue Register"));
			bList.Add(new Register().Addvalues("30000069", "5_2_1", "GRIN Register"));
			bList.Add(new Register().Addvalues("30000061", "5_2_1", "Goods Receipt Note Register"));
			bList.Add(new Register().Addvalues("30000062", "5_2_11", "Store Requisition Register"));
			bList.Add(new Register().Addvalues("30000063", "5_2_3", "Material Issue Register"));
			bList.Add(new Register().Addvalues("30000064", "5_2_13", "Stock Reconciliation Register"));
			bList.Add(new Register().Addvalues("30000066", "5_2_2", "Direct Goods Receipt Note Register"));
			bList.Add(new Register().Addvalues("30000065", "5_2_4", "Stock Transfer Out Register"));
			bList.Add(new Register().Addvalues("30000067", "5_2_5", "Stock Transfer Out Register"));

			bList.Add(new Register().Addvalues("30000091", "10_2_1", "Subcontract Order Register"));
			bList.Add(new Register().Addvalues("30000092", "10_2_2", "Subcontract Invoice Register"));
			bList.Add(new Register().Addvalues("30000093", "10_2_3", "Subcontract Issue Register"));
			bList.Add(new Register().Addvalues("30000094", "10_2_4", "Subcontract GRIN Register"));
			bList.Add(new Register().Addvalues("30000095", "10_2_5", "Subcontract Return Register"));
			// Compares with case-sensitive ordinal string equality. Every DocId in the table is
			// distinct, so at most one entry matches, and an unknown or null DocId gives null.
			return bList.FirstOrDefault(r => r.DocId == DocId);
		}
	}
}
