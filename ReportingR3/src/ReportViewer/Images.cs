using System;
using System.Drawing;
using System.IO;
using Reckoner.References.Common;

namespace Reporting.R3.ReportViewer
{
    /// <summary>
    /// The icon of a report filter: Templates\Client\&lt;ClientId&gt;\Images\&lt;type&gt;.png
    /// under the session's template path, else default.png there; null when neither exists.
    /// </summary>
    public class Images
    {
        public Image GetImage(ImageType type)
        {
            try
            {
                string folder = Path.Combine(Current.Template_path ?? "", "Templates", "Client", Current.ClientId ?? "", "Images");
                foreach (string file in new[] { type.ToString() + ".png", "default.png" })
                    if (File.Exists(Path.Combine(folder, file)))
                        using (var img = Image.FromFile(Path.Combine(folder, file)))
                            return new Bitmap(img);
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
