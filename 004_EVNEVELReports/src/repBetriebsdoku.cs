/*
 * Prints an AbscheiderProject (ReportService.printAbscheiderTagebuch) as its operating log:
 * one row per inspection in Uebrpreufungen, with date and kind.
 */
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Drawing;

namespace EVNEVEL.Reports
{
    public class repBetriebsdoku : EVNEVEL.Reports.repMaster
    {
        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        DevExpress.XtraReports.UI.DetailBand Detail1;
        DevExpress.XtraReports.UI.XRLabel xrLabel1;
        DevExpress.XtraReports.UI.XRLabel xrLabel2;
        DevExpress.XtraReports.UI.XRLabel xrLabel3;
        DevExpress.XtraReports.UI.XRLabel xrLabel4;

        public repBetriebsdoku()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            ((ISupportInitialize)this).BeginInit();
            // 
            // xrLabelThema
            // 
            xrLabelThema.Text = "Betriebsdokumentation Abscheider";
            // 
            // xrLabelThemaBeschreibung
            // 
            xrLabelThemaBeschreibung.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ProjectName]") });
            // 
            // Detail
            // 
            Detail.HeightF = 0F;
            // 
            // DetailReport
            // 
            DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { GroupHeader1, Detail1 });
            DetailReport.DataMember = "Uebrpreufungen";
            DetailReport.Dpi = 254F;
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel1, xrLabel3 });
            GroupHeader1.Dpi = 254F;
            GroupHeader1.HeightF = 70F;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.RepeatEveryPage = true;
            // 
            // Detail1
            // 
            Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel2, xrLabel4 });
            Detail1.Dpi = 254F;
            Detail1.Name = "Detail1";
            Detail1.HeightF = 70F;
            // 
            // xrLabel1
            // 
            xrLabel1.Dpi = 254F;
            xrLabel1.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.SizeF = new SizeF(950F, 58.42F);
            xrLabel1.StylePriority.UseForeColor = false;
            xrLabel1.Text = "Datum";
            // 
            // xrLabel3
            // 
            xrLabel3.Dpi = 254F;
            xrLabel3.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(950F, 0F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.SizeF = new SizeF(950F, 58.42F);
            xrLabel3.StylePriority.UseForeColor = false;
            xrLabel3.Text = "Art der Überprüfung";
            // 
            // xrLabel2
            // 
            xrLabel2.Dpi = 254F;
            xrLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Datum]") });
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.SizeF = new SizeF(950F, 58.42F);
            // 
            // xrLabel4
            // 
            xrLabel4.Dpi = 254F;
            xrLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ArtDerUeberpruefung]") });
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(950F, 0F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.SizeF = new SizeF(950F, 58.42F);
            // 
            // repBetriebsdoku
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, DetailReport });
            ((ISupportInitialize)this).EndInit();
        }
    }
}
