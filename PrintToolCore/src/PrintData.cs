/*
 * Chooses a print-data source by Current.AppType, creates a new source object on each call and
 * passes the document keys through unchanged. Callers must handle null, returned whenever the
 * application type has no matching source.
 */
using PrintToolCore.Data;
using PrintToolCore.DataSources;

namespace PrintToolCore
{
    public class PrintData
    {
        public DocumentSource GetData(string CompanyId, string DocId, string UnitId, string DocType, string DocNo,string FileName)
        {
            if (Current.AppType == ApplicationType.Reckoner4)
            {
                // FileName is dropped here, because the Reckoner4 source takes only the five
                // document keys.
                return new DocPrintData_reckoner4().GetData(CompanyId,DocId,UnitId,DocType,DocNo);
            }
            else if (Current.AppType == ApplicationType.iReckoner)
            {
                return new DocPrintData_ireckoner().GetData(CompanyId, DocId, UnitId, DocType, DocNo,FileName);
            }
            else return null;
        }

        public CustomDocumentDataSource GetCustomPrintData(string CompanyId, string DocId, string UnitId, string DocType, string DocNo, string FileName)
        {
            // Unlike the other methods, this does not check Current.AppType, so the iReckoner
            // custom source serves every application type.
            return new iReckonerCustomData().GetCustomPrintData(CompanyId, DocId, UnitId, DocType, DocNo, FileName);
        }
        public VoucherDocumentSource GetVoucherData(string CompanyId, string DocId, string UnitId, string DocType, string DocNo)
        {
            // Vouchers come only from iReckoner; Reckoner4 and any other type get null.
            if (Current.AppType == ApplicationType.Reckoner4)
            {
                return null;
            }
            else if (Current.AppType == ApplicationType.iReckoner)
            {
                return new DocPrintData_ireckoner().GetVoucherData(CompanyId, DocId, UnitId, DocType, DocNo);
            }
            else return null;
        }
        public DocumentSalSource GetSalData(string CompanyId, string DocId, string UnitId, string DocType, string DocNo,string EmpId)
        {
            if (Current.AppType == ApplicationType.Reckoner4)
            {
                return null;
            }
            else if (Current.AppType == ApplicationType.iReckoner)
            {
                // EmpId reaches only the iReckoner salary query; other application types return
                // null.
                return new DocPrintData_ireckoner().GetSalaryData(CompanyId, DocId, UnitId, DocType, DocNo,EmpId);
            }
            else return null;
        }
        public void GetReportInfo(string ReportId)
        {
        }
    }
}
