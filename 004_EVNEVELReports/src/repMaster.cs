/*
 * Base of the portrait reports. Its ReportHeader prints the logo (xrPictureBox1, public so that
 * ReportService can set the user's logo), the title xrLabelThema and the subtitle
 * xrLabelThemaBeschreibung; the derived reports set both texts or bind them and fill the Detail
 * band. Coordinates use Dpi 254, which is tenths of a millimetre.
 */
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;

namespace EVNEVEL.Reports
{
    public class repMaster : DevExpress.XtraReports.UI.XtraReport
    {
        protected DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        protected DevExpress.XtraReports.UI.DetailBand Detail;
        protected DevExpress.XtraReports.UI.XRLabel xrLabelThema;
        protected DevExpress.XtraReports.UI.XRLabel xrLabelThemaBeschreibung;
        public DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;

        public repMaster()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabelThema = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelThemaBeschreibung = new DevExpress.XtraReports.UI.XRLabel();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            ((ISupportInitialize)this).BeginInit();
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBox1, xrLabelThema, xrLabelThemaBeschreibung });
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 360F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.Dpi = 254F;
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(1400F, 0F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new SizeF(500F, 170F);
            // 
            // xrLabelThema
            // 
            xrLabelThema.Dpi = 254F;
            xrLabelThema.Font = new DXFont("Arial", 18F);
            xrLabelThema.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabelThema.LocationFloat = new DevExpress.Utils.PointFloat(0F, 180F);
            xrLabelThema.Name = "xrLabelThema";
            xrLabelThema.SizeF = new SizeF(1900F, 80F);
            // 
            // xrLabelThemaBeschreibung
            // 
            xrLabelThemaBeschreibung.Dpi = 254F;
            xrLabelThemaBeschreibung.Font = new DXFont("Arial", 12F);
            xrLabelThemaBeschreibung.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabelThemaBeschreibung.LocationFloat = new DevExpress.Utils.PointFloat(0F, 264F);
            xrLabelThemaBeschreibung.Name = "xrLabelThemaBeschreibung";
            xrLabelThemaBeschreibung.SizeF = new SizeF(1900F, 76F);
            // 
            // Detail
            // 
            Detail.Dpi = 254F;
            Detail.HeightF = 100F;
            Detail.Name = "Detail";
            // 
            // repMaster
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { ReportHeader, Detail });
            Dpi = 254F;
            Version = "18.1";
            ((ISupportInitialize)this).EndInit();
        }
    }
}
