/*
 * Prints a MediumProject whose class comes from the R-Sätze (ReportService.printStoffe with
 * Medium.UseR): the project name, the class from the R-Sätze and the resulting water hazard class.
 */
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Drawing;

namespace EVNEVEL.Reports
{
    public class repWGKRSatz : EVNEVEL.Reports.repMaster
    {
        DevExpress.XtraReports.UI.XRLabel xrLabel1;
        DevExpress.XtraReports.UI.XRLabel xrLabel2;
        DevExpress.XtraReports.UI.XRLabel xrLabel3;
        DevExpress.XtraReports.UI.XRLabel xrLabel4;
        DevExpress.XtraReports.UI.XRLabel xrLabel5;
        DevExpress.XtraReports.UI.XRLabel xrLabel6;

        public repWGKRSatz()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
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
            xrLabelThema.Text = "Einstufung von Stoffen nach R-Sätzen";
            // 
            // xrLabelThemaBeschreibung
            // 
            xrLabelThemaBeschreibung.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ProjectName]") });
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel1, xrLabel3, xrLabel5, xrLabel2, xrLabel4, xrLabel6 });
            Detail.HeightF = 240F;
            // 
            // xrLabel1
            // 
            xrLabel1.Dpi = 254F;
            xrLabel1.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.SizeF = new SizeF(700F, 58.42F);
            xrLabel1.StylePriority.UseForeColor = false;
            xrLabel1.Text = "Projekt";
            // 
            // xrLabel2
            // 
            xrLabel2.Dpi = 254F;
            xrLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ProjectName]") });
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(720F, 0F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.SizeF = new SizeF(1180F, 58.42F);
            // 
            // xrLabel3
            // 
            xrLabel3.Dpi = 254F;
            xrLabel3.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.SizeF = new SizeF(700F, 58.42F);
            xrLabel3.StylePriority.UseForeColor = false;
            xrLabel3.Text = "WGK aus R-Sätzen";
            // 
            // xrLabel4
            // 
            xrLabel4.Dpi = 254F;
            xrLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Medium].[EVNEVELFromR]") });
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(720F, 70F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.SizeF = new SizeF(1180F, 58.42F);
            // 
            // xrLabel5
            // 
            xrLabel5.Dpi = 254F;
            xrLabel5.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 140F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.SizeF = new SizeF(700F, 58.42F);
            xrLabel5.StylePriority.UseForeColor = false;
            xrLabel5.Text = "Wassergefährdungsklasse";
            // 
            // xrLabel6
            // 
            xrLabel6.Dpi = 254F;
            xrLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Medium].[WGK]") });
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(720F, 140F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.SizeF = new SizeF(1180F, 58.42F);
            // 
            // repWGKRSatz
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail });
            ((ISupportInitialize)this).EndInit();
        }
    }
}
