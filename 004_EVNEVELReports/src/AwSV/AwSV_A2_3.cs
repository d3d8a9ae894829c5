/*
 * Form of AwSV Anlage 2 Nr. 3 for solid mixtures (ReportService.printFormFestStoff). It takes no
 * data and prints only its own layout: the title and the empty form fields.
 */
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Drawing;

namespace EVNEVEL.Reports.AwSV
{
    public class AwSV_A2_3 : EVNEVEL.Reports.repMaster
    {
        DevExpress.XtraReports.UI.XRLabel xrLabel1;
        DevExpress.XtraReports.UI.XRLabel xrLabel2;

        public AwSV_A2_3()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            ((ISupportInitialize)this).BeginInit();
            // 
            // xrLabelThema
            // 
            xrLabelThema.Text = "Dokumentation der Einstufung eines festen Gemisches (AwSV Anlage 2 Nr. 3)";
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel1, xrLabel2 });
            Detail.HeightF = 170F;
            // 
            // xrLabel1
            // 
            xrLabel1.Dpi = 254F;
            xrLabel1.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.SizeF = new SizeF(1900F, 58.42F);
            xrLabel1.StylePriority.UseForeColor = false;
            xrLabel1.Text = "Bezeichnung des Gemisches: ______________________________";
            // 
            // xrLabel2
            // 
            xrLabel2.Dpi = 254F;
            xrLabel2.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.SizeF = new SizeF(1900F, 58.42F);
            xrLabel2.StylePriority.UseForeColor = false;
            xrLabel2.Text = "Einstufung: nicht wassergefährdend / allgemein wassergefährdend";
            // 
            // AwSV_A2_3
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail });
            ((ISupportInitialize)this).EndInit();
        }
    }
}
