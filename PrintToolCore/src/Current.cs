using System;

namespace PrintToolCore
{
    /// <summary>
    /// Print session state: the edition, the data-server client and the profile that
    /// PrintTool.Init hands over after sign-in, and the template in use while a print is built.
    /// </summary>
    public static class Current
    {
        public static ApplicationType AppType { get; set; } = ApplicationType.iReckoner;
        public static iReckonerService iReckonerService { get; set; }

        private static Reckoner4Service _Reckoner4Service;
        /// <summary>
        /// The generic print-data client; unless one is set, it shares the connection of
        /// iReckonerService.
        /// </summary>
        public static Reckoner4Service Reckoner4Service
        {
            get
            {
                if (_Reckoner4Service == null && iReckonerService != null)
                    return new Reckoner4Service(iReckonerService.Service);
                return _Reckoner4Service;
            }
            set { _Reckoner4Service = value; }
        }

        public static string ProfileId { get; set; }
        public static string ClientId { get; set; }
        public static string ModuleName { get; set; }
        /// <summary>
        /// Full file name of the template being printed.
        /// </summary>
        public static string TamplateName { get; set; } = "";
        /// <summary>
        /// Copy label of the print being built ("Original for Buyer" ...).
        /// </summary>
        public static string PrintPageType { get; set; } = "";
        /// <summary>
        /// First part of every print template name (prefix_Doc_id_unit_...).
        /// </summary>
        public static string TemplatePrefix { get; set; } = "ireckPrint";
        public static DevExpress.XtraBars.BarStaticItem ResponseSpeed { get; set; }
        public static DevExpress.XtraBars.BarStaticItem barstaticitem_Timetaken { get; set; }

        /// <summary>
        /// Shows how long a call took (TickCount values in milliseconds) and the size of its data.
        /// </summary>
        public static void internetSpeedTime(double StartTime, double EndTime, string responseData)
        {
            try
            {
                if (barstaticitem_Timetaken != null)
                    barstaticitem_Timetaken.Caption = "Time Taken : " + ((int)(Math.Floor(EndTime - StartTime) / 1000)).ToString() + " Sec";
                if (ResponseSpeed != null && !string.IsNullOrEmpty(responseData))
                    ResponseSpeed.Caption = "Data Size: " + (System.Text.Encoding.UTF8.GetBytes(responseData).Length / 1024) + " KB";
            }
            catch (Exception) { }
        }
    }
}
