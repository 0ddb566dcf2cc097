/*
 * Holds agent and transporter details as two plain classes of settable string properties, with no
 * logic and no link to each other or to DocumentDetail.
 */
namespace PrintToolCore.DataSources
{
    public class Agent
    {
        public string Name { get; set; }
        public string CommissionVal { get; set; }
        public string ChargeName { get; set; }

    }
    public class Transporter
    {
        public string Name { get; set; }
        public string VehicleNo { get; set; }
        public string LRNo { get; set; }
        public string LRDate { get; set; }
        public string RouteStart { get; set; }
        public string RouteEnd { get; set; }
        /// <summary>
        /// FreightCharge is a string; its unit and currency symbol sit in separate fields that
        /// nothing here keeps consistent with it.
        /// </summary>
        public string FreightCharge { get; set; }
        public string FreightAdvance { get; set; }
        public string SeqNo { get; set; }
        public string RouteStatus { get; set; }
        public string EwayBillNo { get; set; }
        public string FreightUnit { get; set; }
        public string FreightChargeUnit { get; set; }
        public string FreightCurrSymbol { get; set; }
        public string ChargeClient { get; set; }
        public string Remarks { get; set; }
        public string AcceptedQty { get; set; }
        public string AllowedQty { get; set; }

    }
}
