/*
 * Prints one Anlage (ReportService.printDoku) as a sheet: its name, substance, water hazard
 * class, volume and level, under the site's name.
 */
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Drawing;

namespace EVNEVEL.Reports.AnlagenDoku
{
    public class repADoku : EVNEVEL.Reports.repMasterQuer
    {
        DevExpress.XtraReports.UI.XRLabel xrLabel1;
        DevExpress.XtraReports.UI.XRLabel xrLabel2;
        DevExpress.XtraReports.UI.XRLabel xrLabel3;
        DevExpress.XtraReports.UI.XRLabel xrLabel4;
        DevExpress.XtraReports.UI.XRLabel xrLabel5;
        DevExpress.XtraReports.UI.XRLabel xrLabel6;
        DevExpress.XtraReports.UI.XRLabel xrLabel7;
        DevExpress.XtraReports.UI.XRLabel xrLabel8;
        DevExpress.XtraReports.UI.XRLabel xrLabel9;
        DevExpress.XtraReports.UI.XRLabel xrLabel10;

        public repADoku()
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
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            ((ISupportInitialize)this).BeginInit();
            // 
            // xrLabelThema
            // 
            xrLabelThema.Text = "Anlagendokumentation nach AwSV";
            // 
            // xrLabelThemaBeschreibung
            // 
            xrLabelThemaBeschreibung.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TheStandort].[StandortName]") });
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel1, xrLabel3, xrLabel5, xrLabel7, xrLabel9, xrLabel2, xrLabel4, xrLabel6, xrLabel8, xrLabel10 });
            Detail.HeightF = 380F;
            // 
            // xrLabel1
            // 
            xrLabel1.Dpi = 254F;
            xrLabel1.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.SizeF = new SizeF(700F, 58.42F);
            xrLabel1.StylePriority.UseForeColor = false;
            xrLabel1.Text = "Anlage";
            // 
            // xrLabel2
            // 
            xrLabel2.Dpi = 254F;
            xrLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Bezeichnung]") });
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(720F, 0F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.SizeF = new SizeF(2076F, 58.42F);
            // 
            // xrLabel3
            // 
            xrLabel3.Dpi = 254F;
            xrLabel3.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.SizeF = new SizeF(700F, 58.42F);
            xrLabel3.StylePriority.UseForeColor = false;
            xrLabel3.Text = "Stoff";
            // 
            // xrLabel4
            // 
            xrLabel4.Dpi = 254F;
            xrLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Stoff]") });
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(720F, 70F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.SizeF = new SizeF(2076F, 58.42F);
            // 
            // xrLabel5
            // 
            xrLabel5.Dpi = 254F;
            xrLabel5.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 140F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.SizeF = new SizeF(700F, 58.42F);
            xrLabel5.StylePriority.UseForeColor = false;
            xrLabel5.Text = "WGK";
            // 
            // xrLabel6
            // 
            xrLabel6.Dpi = 254F;
            xrLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[WGKString]") });
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(720F, 140F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.SizeF = new SizeF(2076F, 58.42F);
            // 
            // xrLabel7
            // 
            xrLabel7.Dpi = 254F;
            xrLabel7.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 210F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.SizeF = new SizeF(700F, 58.42F);
            xrLabel7.StylePriority.UseForeColor = false;
            xrLabel7.Text = "Volumen m³ / t";
            // 
            // xrLabel8
            // 
            xrLabel8.Dpi = 254F;
            xrLabel8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Volumen]") });
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(720F, 210F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.SizeF = new SizeF(2076F, 58.42F);
            // 
            // xrLabel9
            // 
            xrLabel9.Dpi = 254F;
            xrLabel9.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 280F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.SizeF = new SizeF(700F, 58.42F);
            xrLabel9.StylePriority.UseForeColor = false;
            xrLabel9.Text = "Stufe";
            // 
            // xrLabel10
            // 
            xrLabel10.Dpi = 254F;
            xrLabel10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[StufeString]") });
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(720F, 280F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.SizeF = new SizeF(2076F, 58.42F);
            // 
            // repADoku
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail });
            ((ISupportInitialize)this).EndInit();
        }
    }
}
