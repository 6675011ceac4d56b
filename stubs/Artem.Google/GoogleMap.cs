// Stand-in for Artem's GoogleMap control (Artem.Google.UI), which no registry serves.
// It holds only the members that the site uses and renders a plain box that lists
// the map's centre, its zoom and each marker's icon, position and info; no map is drawn.
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Artem.Google.UI
{
    /// <summary>
    /// The map type, each marker's shadow and every image size are kept here but never rendered,
    /// and of MapType only Roadmap is defined.
    /// </summary>
    public enum MapType { Roadmap }

    public class LatLng
    {
        public LatLng(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; private set; }
        public double Longitude { get; private set; }

        public override string ToString()
        {
            return Latitude.ToString(CultureInfo.InvariantCulture) + "," + Longitude.ToString(CultureInfo.InvariantCulture);
        }
    }

    public class Size
    {
        public Size(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; private set; }
        public int Height { get; private set; }
    }

    public class MarkerImage
    {
        public string Url { get; set; }
        public Size Size { get; set; }
    }

    public class Marker
    {
        public LatLng Position { get; set; }
        public string Info { get; set; }
        public MarkerImage Icon { get; set; }
        public MarkerImage Shadow { get; set; }
    }

    public class GoogleMap : WebControl
    {
        private readonly List<Marker> markers = new List<Marker>();

        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public int Zoom { get; set; }
        public MapType MapType { get; set; }
        public List<Marker> Markers { get { return markers; } }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write("<div class=\"map-center\">Center: " + new LatLng(Latitude, Longitude) + ", zoom " + Zoom + "</div>");
            foreach (var marker in markers)
                writer.Write("<div class=\"map-marker\" title=\"" + HttpUtility.HtmlAttributeEncode(marker.Icon.Url) + "\">"
                    + marker.Position + ": " + marker.Info + "</div>");
        }
    }
}
