/*
 * Carries one item's descriptive and pricing values as settable properties, each reading and
 * writing its own private field with no checks or conversion.
 */
using System.Data.SqlClient;

namespace PrintToolCore.DataSources.Entity
{
    /// <summary>
    /// Inherits whatever BaseEntitySource defines; only the four item values are added here.
    /// </summary>
    public class ItemSource : BaseEntitySource
    {
        /// <summary>
        /// ItemName
        /// </summary>
        private string _itemName;

        /// <summary>
        /// CatalogNo
        /// </summary>
        private string _catalogNo;

        /// <summary>
        /// StockUom
        /// </summary>
        private string _stockUom;

        /// <summary>
        /// StdRate
        /// </summary>
        private decimal _stdRate;

        public string ItemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }

        public string CatalogNo
        {
            get { return _catalogNo; }
            set { _catalogNo = value; }
        }

        public string StockUom
        {
            get { return _stockUom; }
            set { _stockUom = value; }
        }

        /// <summary>
        /// Stays 0 until set, while the three string properties start as null.
        /// </summary>
        public decimal StdRate
        {
            get { return _stdRate; }
            set { _stdRate = value; }
        }
    }
}
