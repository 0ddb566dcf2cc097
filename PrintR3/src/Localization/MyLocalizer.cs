/*
 * Replaces the DevExpress print preview's please-wait header with fixed English text and passes
 * every other string id to the base localizer.
 */
using DevExpress.XtraPrinting.Localization;

namespace Localization
{
    public class MyLocalizer : PreviewLocalizer
    {
        public override string GetLocalizedString(PreviewStringId id)
        {
            switch (id)
            {
                case PreviewStringId.MarginalHeader_PleaseWait:
                    return "Printing System is being initialized.Please Wait...";
            }
            return base.GetLocalizedString(id);
        }
    }
}
