/*
 * Landscape variant of repMaster: the same header, with the title, subtitle and logo spread over
 * the 2796-wide printable width of an A4 page turned sideways.
 */
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Drawing;

namespace EVNEVEL.Reports
{
    public class repMasterQuer : EVNEVEL.Reports.repMaster
    {
        public repMasterQuer()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)this).BeginInit();
            PageWidth = 2796F;
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(2296F, 0F);
            xrLabelThema.SizeF = new SizeF(2796F, 80F);
            xrLabelThemaBeschreibung.SizeF = new SizeF(2796F, 76F);
            Landscape = true;
            ((ISupportInitialize)this).EndInit();
        }
    }
}
