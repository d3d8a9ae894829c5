/*
 * Prints an R1Project of R1Type 1 (ReportService.printR1): the retention volume R1 when filling
 * (R1Ab).
 */
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Drawing;

namespace EVNEVEL.Reports
{
    public class repR1A : EVNEVEL.Reports.repMaster
    {
        DevExpress.XtraReports.UI.XRLabel xrLabel1;
        DevExpress.XtraReports.UI.XRLabel xrLabel2;
        DevExpress.XtraReports.UI.XRLabel xrLabel3;
        DevExpress.XtraReports.UI.XRLabel xrLabel4;

        public repR1A()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            ((ISupportInitialize)this).BeginInit();
            // 
            // xrLabelThema
            // 
            xrLabelThema.Text = "Rückhaltevermögen R1 beim Abfüllen";
            // 
            // xrLabelThemaBeschreibung
            // 
            xrLabelThemaBeschreibung.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ProjectName]") });
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel1, xrLabel3, xrLabel2, xrLabel4 });
            Detail.HeightF = 170F;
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
            xrLabel3.Text = "R1";
            // 
            // xrLabel4
            // 
            xrLabel4.Dpi = 254F;
            xrLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[R1Ab]") });
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(720F, 70F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.SizeF = new SizeF(1180F, 58.42F);
            // 
            // repR1A
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail });
            ((ISupportInitialize)this).EndInit();
        }
    }
}
