/*
 * Builds the data for a document register report. DocRegisterReportSource loads one document from
 * a DataRow through its base class and records the row's DocId. It then queries the item lines for
 * that DocId and for the numbers in Data.DocNo, and attaches them as Data.Items.
 * DocRegisterListReportSource loads a whole DataTable through its base class and keeps only the
 * first row's DocId. DocRegisterSource_L holds the flat header columns, DocRegisterSource adds the
 * party and the item list, and DocRegisterItemSource holds one row of the item query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrintToolCore.DataSources.Entity;
using Reckoner;
using System.Data;

namespace PrintToolCore.DataSources.SysReport
{
	public class DocRegisterReportSource : BaseSysReportSource<DocRegisterSource>
	{
		private string _docId;
		public string DocId
		{
			get { return _docId; }
			set { _docId = value; }
		}

		/// <summary>
		/// The order matters: base.Load runs first, then DocId is read, then LoadItems runs, which
		/// needs both DocId and Data.DocNo. A DBNull DocId becomes an empty string through
		/// ToString. A row without a DocId column throws from the DataRow indexer.
		/// </summary>
		public override void Load(DataRow Dr, Dictionary<string, string> FilterInfo)
		{
			base.Load(Dr, FilterInfo);

			DocId = Dr["DocId"].ToString();

			LoadItems();
		}

		private void LoadItems()
		{
			// Doubles every single quote so the value stays inside its SQL literal; for example,
			// O'Neil becomes O''Neil. A null DocId becomes an empty string instead of throwing.
			string safeDocId = (DocId ?? string.Empty).Replace("'", "''");

			// Amount is computed in SQL as NetRate times ItemQty, so NetRate 12.50 and Qty 4 give
			// 50.00. A null TaxAmount comes back as 0. The inner join drops detail lines whose
			// ItemId has no row in t_item_master, and rows are ordered by ItemSeqNo.
			string strSql = @"select DocNo, ItemSeqNo as SeqNo, t_doc_detail.ItemId, t_item_master.ItemName, ItemUOM as UOM, ItemQty as Qty,
	                        Itemremarks as Remarks,
	                        UnitPrice as BasePrice, DiscountPercent, ISNULL(TaxAmount,0) as TaxAmount, NetRate, NetRate * ItemQty as Amount
                        from t_doc_detail 
                        join t_item_master
                        on t_doc_detail.ItemId = t_item_master.ItemId						
                        where DocId = '" + safeDocId + "' AND DocNo IN (" + ToSqlInList(Data.DocNo) +") order by ItemSeqNo";

			CoreFunc cf = new CoreFunc();
			// Only the first table of the returned DataSet is read.
			DataTable Dt = cf.ExecuteQuery(strSql).Tables[0];

			// The query's column aliases give the result columns the names of
			// DocRegisterItemSource properties, such as Qty, BasePrice and Amount.
			List<DocRegisterItemSource> Items = Dt.DataTableToObjectSource<DocRegisterItemSource>();

			// Replaces any Items list already set on Data.
			this.Data.Items = Items;
		}

		/// <summary>
		/// Turns a comma-separated string into a quoted SQL IN list: each part is trimmed, empty
		/// parts are dropped and single quotes are doubled. For example, "A1, B'2,,C3" yields
		/// 'A1','B''2','C3'. Null or blank input yields an empty string.
		/// </summary>
		private static string ToSqlInList(string values)
		{
			IEnumerable<string> parts = (values ?? string.Empty).Split(',')
				.Select(p => p.Trim())
				.Where(p => p.Length > 0)
				.Select(p => "'" + p.Replace("'", "''") + "'");
			return string.Join(",", parts);
		}
	}

    public class DocRegisterListReportSource : BaseSysReportListSource<DocRegisterSource_L>
    {
        private string _docId;
        public string DocId
        {
            get { return _docId; }
            set { _docId = value; }
        }

        /// <summary>
        /// Only the first row supplies DocId. An empty table leaves DocId unchanged, which is null
        /// if it was never set.
        /// </summary>
        public override void Load(DataTable Dt, Dictionary<string, string> FilterInfo)
        {
            base.Load(Dt, FilterInfo);

            if (Dt.Rows.Count > 0)
            {
                DocId = Dt.Rows[0]["DocId"].ToString();
            }
        }
    }

    /// <summary>
    /// The flat register columns. DueDate is nullable while DocDate is not. The name fields sit
    /// beside the matching id fields and are not derived from them here.
    /// </summary>
    public class DocRegisterSource_L
    {
        private string _docId;
        private string _docNo;
        private string _docSlNo;
        private DateTime _docDate;
        private DateTime? _dueDate;
        private int _partyId;
        private int _status;
        private string _currencyId;
        private decimal _currencyRate;
        private string _customerRefNo;
        private string _billNo;
        private string _docRemarks;
        private string _warehouseId;

        private string _statusName;
        private string _currencyName;
        private string _partyName;
        private string _territoryName;
        private string _agentName;
        private string _warehouseName;

        public string DocId
        {
            get { return _docId; }
            set { _docId = value; }
        }

        public string DocNo
        {
            get { return _docNo; }
            set { _docNo = value; }
        }

        public string DocSlNo
        {
            get { return _docSlNo; }
            set { _docSlNo = value; }
        }

        public DateTime DocDate
        {
            get { return _docDate; }
            set { _docDate = value; }
        }

        public DateTime? DueDate
        {
            get { return _dueDate; }
            set { _dueDate = value; }
        }

        public int PartyId
        {
            get { return _partyId; }
            set { _partyId = value; }
        }

        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string CurrencyId
        {
            get { return _currencyId; }
            set { _currencyId = value; }
        }

        public decimal CurrencyRate
        {
            get { return _currencyRate; }
            set { _currencyRate = value; }
        }


        public string CustomerRefNo
        {
            get { return _customerRefNo; }
            set { _customerRefNo = value; }
        }

        public string BillNo
        {
            get { return _billNo; }
            set { _billNo = value; }
        }

        public string DocRemarks
        {
            get { return _docRemarks; }
            set { _docRemarks = value; }
        }

        public string WarehouseId
        {
            get { return _warehouseId; }
            set { _warehouseId = value; }
        }

        public string StatusName
        {
            get { return _statusName; }
            set { _statusName = value; }
        }

        public string CurrencyName
        {
            get { return _currencyName; }
            set { _currencyName = value; }
        }

        public string PartyName
        {
            get { return _partyName; }
            set { _partyName = value; }
        }

        public string TerritoryName
        {
            get { return _territoryName; }
            set { _territoryName = value; }
        }

        public string AgentName
        {
            get { return _agentName; }
            set { _agentName = value; }
        }

        public string WarehouseName
        {
            get { return _warehouseName; }
            set { _warehouseName = value; }
        }
    }

	public class DocRegisterSource : DocRegisterSource_L
	{
		#region Private Fields

		private PartySource _party;

		private List<DocRegisterItemSource> _items;

		#endregion

		#region Public Properties

		/// <summary>
		/// The FieldMap attribute names the inherited PartyId and the Party entity type. The
		/// property itself only stores the PartySource it is given and does no lookup.
		/// </summary>
		[FieldMap("PartyId", AppEntityType.Party)]
		public PartySource Party
		{
			get { return _party; }
			set { _party = value; }
		}

		/// <summary>
		/// Filled by DocRegisterReportSource.LoadItems and null until then.
		/// </summary>
		public List<DocRegisterItemSource> Items
		{
			get { return _items; }
			set { _items = value; }
		}

		#endregion
	}

	/// <summary>
	/// One row from the item query. Amount arrives already computed as NetRate times Qty and is not
	/// recalculated when Qty or NetRate is set later. TaxAmount is 0 where the database held null.
	/// </summary>
	public class DocRegisterItemSource
	{
		#region Private Fields

		private string _docNo;
		private string _itemId;
		private string _itemName;
		private decimal _qty;
		private decimal _basePrice;
		private decimal _discountPercent;
		private decimal _taxAmount;
		private decimal _netRate;
		private decimal _amount;

		#endregion

		#region Public Properties

		public string DocNo
		{
			get { return _docNo; }
			set { _docNo = value; }
		}

		public string ItemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}

		public string ItemName
		{
			get { return _itemName; }
			set { _itemName = value; }
		}

		public decimal Qty
		{
			get { return _qty; }
			set { _qty = value; }
		}

		public decimal BasePrice
		{
			get { return _basePrice; }
			set { _basePrice = value; }
		}

		public decimal DiscountPercent
		{
			get { return _discountPercent; }
			set { _discountPercent = value; }
		}

		public decimal TaxAmount
		{
			get { return _taxAmount; }
			set { _taxAmount = value; }
		}

		public decimal NetRate
		{
			get { return _netRate; }
			set { _netRate = value; }
		}

		public decimal Amount
		{
			get { return _amount; }
			set { _amount = value; }
		}

		#endregion
	}

}
