/*
 * Builds the data source for the custom layouts by fetching the document's print data once,
 * copying its header sections as they are, and reshaping each detail line into generic numbered
 * columns. The tax list starts empty and is not filled here.
 */
using System.Collections.Generic;
using PrintToolCore.DataSources;

namespace PrintToolCore.Data
{
    /// <summary>
    /// Data of the {Custom} layouts: the document's print data with its lines as CustomCol1-7
    /// (serial, item, unit, quantity, rate, amount, remarks).
    /// </summary>
    public class iReckonerCustomData
    {
        public CustomDocumentDataSource GetCustomPrintData(string CompanyId, string DocId, string UnitId, string DocType, string DocNo, string FileName)
        {
            // All shown values come from this one fetch, which receives the six arguments
            // unchanged.
            DocumentSource ds = new DocPrintData_ireckoner().GetData(CompanyId, DocId, UnitId, DocType, DocNo, FileName);
            CustomDocumentDataSource cds = new CustomDocumentDataSource();
            cds.CompanyInfo = ds.CompanyInfo;
            cds.UnitInfo = ds.UnitInfo;
            cds.Party = ds.Party;
            cds.Terms = ds.Terms;
            cds.Attributes = ds.Attributes;
            cds.DocumentInfo = ds.DocumentInfo;
            cds.TaxList = new List<CustomTaxList>();
            cds.CustomDocDetails = new List<CustomDocDetail>();
            // Adds one custom line per detail, in source order, so no details gives an empty list,
            // not null.
            foreach (DocumentDetail d in ds.DocumentDetails)
                cds.CustomDocDetails.Add(new CustomDocDetail() { CustomCol1 = d.SeqNo, CustomCol2 = d.EntityName, CustomCol3 = d.UOM, CustomCol4 = d.Quantity, CustomCol5 = d.NetRate, CustomCol6 = d.TotalAmount, CustomCol7 = d.Remarks });
            return cds;
        }
    }
}
