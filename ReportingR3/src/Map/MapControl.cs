using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraMap;

namespace Reporting.R3.Map
{
    /// <summary>
    /// The report rows on a map: one marker per row at its latitude and longitude columns,
    /// centred on the given point; names (when given) are the columns shown in the tooltip.
    /// </summary>
    public class MapControl : UserControl
    {
        public DevExpress.XtraMap.MapControl mapControl1 = new DevExpress.XtraMap.MapControl();

        public MapControl(DataTable source, string textColumn, List<string> names, double centerLatitude, double centerLongitude, string latitudeColumn, string longitudeColumn, Image marker)
        {
            Dock = DockStyle.Fill;
            mapControl1.Dock = DockStyle.Fill;
            mapControl1.CenterPoint = new GeoPoint(centerLatitude, centerLongitude);
            mapControl1.ZoomLevel = 4;
            var adapter = new ListSourceDataAdapter { DataSource = source };
            adapter.Mappings.Latitude = latitudeColumn;
            adapter.Mappings.Longitude = longitudeColumn;
            adapter.Mappings.Text = textColumn;
            foreach (string name in names)
                adapter.AttributeMappings.Add(new MapItemAttributeMapping(name, name));
            mapControl1.Layers.Add(new ImageTilesLayer { DataProvider = new OpenStreetMapDataProvider() });
            mapControl1.Layers.Add(new VectorItemsLayer { Data = adapter });
            Controls.Add(mapControl1);
        }
    }
}
