using System.Data;

namespace PrintToolCore
{
    /// <summary>
    /// The generic print data of a document (common/getPrintData): company_detail, unit_detail,
    /// Customer, document_master, document_definition, document_detail, charges_detail,
    /// Charge_Scheme, term_condition, document_attribute.
    /// </summary>
    public class Reckoner4Service : iReckonerService
    {
        public Reckoner4Service(NodeService service) : base("")
        {
            Service = service;
        }

        public DataSet GetGenericPrintData(string ProfileId, string UnitId, string DocId, string DocType, string DocNo)
        {
            return GetPrintData(ProfileId, UnitId, DocId, DocType, DocNo, "");
        }
    }
}
