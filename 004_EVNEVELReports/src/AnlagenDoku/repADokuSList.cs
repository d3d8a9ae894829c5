/*
 * Prints a list of Standort records (ReportService.printDokuListS) as a table, one row each:
 * the site and its operator.
 */
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Drawing;

namespace EVNEVEL.Reports.AnlagenDoku
{
    public class repADokuSList : EVNEVEL.Reports.repMasterQuer
    {
        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        DevExpress.XtraReports.UI.XRLabel xrLabel1;
        DevExpress.XtraReports.UI.XRLabel xrLabel2;
        DevExpress.XtraReports.UI.XRLabel xrLabel3;
        DevExpress.XtraReports.UI.XRLabel xrLabel4;
        DevExpress.XtraReports.UI.XRLabel xrLabel5;
        DevExpress.XtraReports.UI.XRLabel xrLabel6;

        public repADokuSList()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            ((ISupportInitialize)this).BeginInit();
            // 
            // xrLabelThema
            // 
            xrLabelThema.Text = "Standorte";
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel1, xrLabel3, xrLabel5 });
            GroupHeader1.Dpi = 254F;
            GroupHeader1.HeightF = 70F;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.RepeatEveryPage = true;
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel2, xrLabel4, xrLabel6 });
            Detail.HeightF = 70F;
            // 
            // xrLabel1
            // 
            xrLabel1.Dpi = 254F;
            xrLabel1.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.SizeF = new SizeF(932F, 58.42F);
            xrLabel1.StylePriority.UseForeColor = false;
            xrLabel1.Text = "Standort";
            // 
            // xrLabel3
            // 
            xrLabel3.Dpi = 254F;
            xrLabel3.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(932F, 0F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.SizeF = new SizeF(932F, 58.42F);
            xrLabel3.StylePriority.UseForeColor = false;
            xrLabel3.Text = "Betreiber";
            // 
            // xrLabel5
            // 
            xrLabel5.Dpi = 254F;
            xrLabel5.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(1864F, 0F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.SizeF = new SizeF(932F, 58.42F);
            xrLabel5.StylePriority.UseForeColor = false;
            xrLabel5.Text = "Ort";
            // 
            // xrLabel2
            // 
            xrLabel2.Dpi = 254F;
            xrLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[StandortName]") });
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.SizeF = new SizeF(932F, 58.42F);
            // 
            // xrLabel4
            // 
            xrLabel4.Dpi = 254F;
            xrLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[BetreiberName]") });
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(932F, 0F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.SizeF = new SizeF(932F, 58.42F);
            // 
            // xrLabel6
            // 
            xrLabel6.Dpi = 254F;
            xrLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[BetreiberCity]") });
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(1864F, 0F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.SizeF = new SizeF(932F, 58.42F);
            // 
            // repADokuSList
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, GroupHeader1 });
            ((ISupportInitialize)this).EndInit();
        }
    }
}
