/*
 * Lays out a report over a list of Anlage records, bound through objectDataSource1. Each record
 * prints one Detail row: labels bound to Bezeichnung, Stoff, Wgk, Volumen, StufeString and
 * AnweisungMerkblatt, plus checkboxes bound to FBpflichtig, erstmalig, wiederkehrend and
 * beiStilllegung. GroupHeader1 prints the column captions and GroupFooter1 prints the abbreviation
 * legend. A nested DetailReport band walks each record's Teilanlagen list with its own header,
 * rows and footer. All of this is built in InitializeComponent, which the constructor runs.
 */
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.Drawing;
using EVNEVELGlobal.AnlagenDoku;


namespace EVNEVEL.Reports.AnlagenDoku
{

    /// <summary>
    /// The Detail band, xrLabelThema, xrLabelThemaBeschreibung and xrPictureBox1 that
    /// InitializeComponent configures are inherited from repMasterQuer. xrLabelThemaBeschreibung is
    /// bound here to TheStandort.StandortName.
    /// </summary>
    public class repADokuListmitTeil : EVNEVEL.Reports.repMasterQuer
    {

        /// <summary>
        /// Owns objectDataSource1, which is created with this container, so Dispose releases it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The constructor takes no arguments; rows come only from whatever data reaches
        /// objectDataSource1, which InitializeComponent types to Anlage but fills with no records.
        /// </summary>
        public repADokuListmitTeil()
        {
            // Must run before the report is printed, since it sets DataSource and every band and
            // binding.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes components only on an explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both the disposing and finalizing paths, after components, so the inherited
            // report cleans up after objectDataSource1 is released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// RepeatEveryPage is set, so the column captions reappear at the top of every page.
        /// </summary>
        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Bound to the Teilanlagen member. PrintOnEmptyDataSource is false, so an installation
        /// with no sub-installations prints no sub-table header or footer.
        /// </summary>
        DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        /// <summary>
        /// Prints one row per Teilanlage, 89.19 units high. Its columns start at x 248.7087, right
        /// of the slanted line in GroupHeader2, so sub-rows sit indented under their parent row.
        /// </summary>
        DevExpress.XtraReports.UI.DetailBand Detail1;
        /// <summary>
        /// Because DetailReport's DataMember is Teilanlagen, [Bezeichnung] here, like [Stoff],
        /// [Wgk] and [Volumen] on the next labels, resolves against each sub-installation item
        /// rather than the Anlage.
        /// </summary>
        DevExpress.XtraReports.UI.XRLabel xrLabel22;
        DevExpress.XtraReports.UI.XRLabel xrLabel24;
        DevExpress.XtraReports.UI.XRLabel xrLabel25;
        DevExpress.XtraReports.UI.XRLabel xrLabel27;
        /// <summary>
        /// The dividers at x 1457.209, 2208.411, 2357.438 and 2613.438 line up with xrLine18,
        /// xrLine21, xrLine20 and xrLine24 in GroupHeader2, so the sub-table columns stay
        /// continuous.
        /// </summary>
        DevExpress.XtraReports.UI.XRLine xrLine19;
        DevExpress.XtraReports.UI.XRLine xrLine22;
        DevExpress.XtraReports.UI.XRLine xrLine23;
        DevExpress.XtraReports.UI.XRLine xrLine28;
        /// <summary>
        /// RepeatEveryPage is not set here, so a sub-installation list that spans pages shows its
        /// captions only where the list begins.
        /// </summary>
        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        DevExpress.XtraReports.UI.XRLabel xrLabel19;
        DevExpress.XtraReports.UI.XRLabel xrLabel20;
        DevExpress.XtraReports.UI.XRLabel xrLabel21;
        DevExpress.XtraReports.UI.XRLabel xrLabel23;
        /// <summary>
        /// The rule starts at 248.7087 and is 2364.729 wide, so it ends at 2613.438, the right-hand
        /// divider of the sub-table.
        /// </summary>
        DevExpress.XtraReports.UI.XRLine xrLine17;
        DevExpress.XtraReports.UI.XRLine xrLine18;
        DevExpress.XtraReports.UI.XRLine xrLine20;
        DevExpress.XtraReports.UI.XRLine xrLine21;
        DevExpress.XtraReports.UI.XRLine xrLine24;
        /// <summary>
        /// Holds only xrPanel1, adding about 71 units of space after each sub-installation list.
        /// </summary>
        DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        /// <summary>
        /// The BackSlant line, 248.7087 wide and 86 high, fills the indent left of the sub-table
        /// captions.
        /// </summary>
        DevExpress.XtraReports.UI.XRLine xrLine25;
        /// <summary>
        /// Bound through CheckState to [FBpflichtig]; x 2192.751 puts it between the dividers at
        /// 2153.06 and 2256.25, under the FB caption.
        /// </summary>
        DevExpress.XtraReports.UI.XRCheckBox xrCheckBox1;
        /// <summary>
        /// The label Text "Anlage" is only a design-time value; the BeforePrint expression binding
        /// overwrites it for each printed row.
        /// </summary>
        DevExpress.XtraReports.UI.XRLabel xrLabel17;
        DevExpress.XtraReports.UI.XRLabel xrLabel16;
        DevExpress.XtraReports.UI.XRLabel xrLabel15;
        DevExpress.XtraReports.UI.XRLabel xrLabel14;
        DevExpress.XtraReports.UI.XRLabel xrLabel13;
        DevExpress.XtraReports.UI.XRLabel xrLabel12;
        DevExpress.XtraReports.UI.XRLabel xrLabel10;
        DevExpress.XtraReports.UI.XRLabel xrLabel8;
        DevExpress.XtraReports.UI.XRLabel xrLabel7;
        DevExpress.XtraReports.UI.XRLabel xrLabel6;
        DevExpress.XtraReports.UI.XRLabel xrLabel5;
        DevExpress.XtraReports.UI.XRLabel xrLabel4;
        DevExpress.XtraReports.UI.XRLabel xrLabel3;
        DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// Sits at y 58.42, where the 58.42-high caption labels end, underlining the captions.
        /// </summary>
        DevExpress.XtraReports.UI.XRLine xrLine1;
        /// <summary>
        /// A heavier LineWidth 3 separator at y 88; 88 plus its height of 5 gives the Detail height
        /// of about 93.
        /// </summary>
        DevExpress.XtraReports.UI.XRLine xrLine3;
        DevExpress.XtraReports.UI.XRLine xrLine4;
        DevExpress.XtraReports.UI.XRLine xrLine5;
        DevExpress.XtraReports.UI.XRLine xrLine8;
        DevExpress.XtraReports.UI.XRLine xrLine10;
        DevExpress.XtraReports.UI.XRLine xrLine12;
        DevExpress.XtraReports.UI.XRLine xrLine14;
        DevExpress.XtraReports.UI.XRLine xrLine16;
        DevExpress.XtraReports.UI.XRLine xrLine15;
        DevExpress.XtraReports.UI.XRLine xrLine13;
        DevExpress.XtraReports.UI.XRLine xrLine11;
        DevExpress.XtraReports.UI.XRLine xrLine9;
        DevExpress.XtraReports.UI.XRLine xrLine7;
        DevExpress.XtraReports.UI.XRLine xrLine6;
        DevExpress.XtraReports.UI.XRLine xrLine2;
        /// <summary>
        /// Prints once after the detail rows, not on each page, so the legend for FB, BA/MB and
        /// E/W/S appears only at the end of the list.
        /// </summary>
        DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        DevExpress.XtraReports.UI.XRLabel xrLabel9;
        DevExpress.XtraReports.UI.XRLabel xrLabel11;
        DevExpress.XtraReports.UI.XRLabel xrLabel26;
        /// <summary>
        /// Has no child controls, so it only takes up space in GroupFooter2.
        /// </summary>
        DevExpress.XtraReports.UI.XRPanel xrPanel1;
        /// <summary>
        /// The E, W and S boxes sit at x 2629.313, 2689.109 and 2747.73; the last ends at 2747.73 +
        /// 48.27 = 2796, matching the caption "E   W   S", which also spans 2629.313 to 2796.
        /// </summary>
        DevExpress.XtraReports.UI.XRCheckBox xrCheckBox2;
        DevExpress.XtraReports.UI.XRCheckBox xrCheckBox3;
        DevExpress.XtraReports.UI.XRCheckBox xrCheckBox4;
        /// <summary>
        /// Typed to Anlage, so field names such as [Bezeichnung] and Teilanlagen resolve against
        /// that class.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;

        /// <summary>
        /// Coordinates use Dpi 254, which is tenths of a millimetre, so the 2796-wide rules span
        /// 279.6 mm. The vertical dividers in Detail share x positions with GroupHeader1, for
        /// example 898.9379 and 1644.848, so a column that moves must move in both bands.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(repADokuListmitTeil));
            objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(components);
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLine15 = new DevExpress.XtraReports.UI.XRLine();
            xrLine13 = new DevExpress.XtraReports.UI.XRLine();
            xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBox1 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            xrLine12 = new DevExpress.XtraReports.UI.XRLine();
            xrLine14 = new DevExpress.XtraReports.UI.XRLine();
            xrLine16 = new DevExpress.XtraReports.UI.XRLine();
            DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine19 = new DevExpress.XtraReports.UI.XRLine();
            xrLine22 = new DevExpress.XtraReports.UI.XRLine();
            xrLine23 = new DevExpress.XtraReports.UI.XRLine();
            xrLine28 = new DevExpress.XtraReports.UI.XRLine();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLine25 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine17 = new DevExpress.XtraReports.UI.XRLine();
            xrLine18 = new DevExpress.XtraReports.UI.XRLine();
            xrLine20 = new DevExpress.XtraReports.UI.XRLine();
            xrLine21 = new DevExpress.XtraReports.UI.XRLine();
            xrLine24 = new DevExpress.XtraReports.UI.XRLine();
            GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            xrCheckBox2 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox3 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox4 = new DevExpress.XtraReports.UI.XRCheckBox();
            ((ISupportInitialize)objectDataSource1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrCheckBox2, xrCheckBox3, xrCheckBox4, xrLine16, xrLine14, xrLine12, xrLine10, xrLine8, xrLine5, xrLine4, xrLine3, xrCheckBox1, xrLabel17, xrLabel16, xrLabel15, xrLabel14, xrLabel13, xrLabel3 });
            Detail.HeightF = 92.99998F;
            // 
            // xrLabelThemaBeschreibung
            // 
            xrLabelThemaBeschreibung.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TheStandort].[StandortName]") });
            xrLabelThemaBeschreibung.Font = new DXFont("Arial", 12F);
            xrLabelThemaBeschreibung.LocationFloat = new DevExpress.Utils.PointFloat(0F, 264.795F);
            xrLabelThemaBeschreibung.SizeF = new SizeF(2415.646F, 76.51761F);
            xrLabelThemaBeschreibung.StylePriority.UseFont = false;
            xrLabelThemaBeschreibung.StylePriority.UseForeColor = false;
            // 
            // xrLabelThema
            // 
            xrLabelThema.StylePriority.UseFont = false;
            xrLabelThema.StylePriority.UseForeColor = false;
            xrLabelThema.Text = "Anlagendokumentation nach AwSV";
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.Image = (Image)resources.GetObject("xrPictureBox1.Image");
            // 
            // objectDataSource1
            // 
            objectDataSource1.DataSource = typeof(Anlage);
            objectDataSource1.Name = "objectDataSource1";
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLine15, xrLine13, xrLine11, xrLine9, xrLine7, xrLine6, xrLine2, xrLine1, xrLabel12, xrLabel10, xrLabel8, xrLabel7, xrLabel6, xrLabel5, xrLabel4, xrLabel2 });
            GroupHeader1.Dpi = 254F;
            GroupHeader1.HeightF = 87.77081F;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.RepeatEveryPage = true;
            // 
            // xrLine15
            // 
            xrLine15.Dpi = 254F;
            xrLine15.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine15.LineDirection = LineDirection.Vertical;
            xrLine15.LocationFloat = new DevExpress.Utils.PointFloat(2613.438F, 0F);
            xrLine15.Name = "xrLine15";
            xrLine15.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine15.StylePriority.UseForeColor = false;
            // 
            // xrLine13
            // 
            xrLine13.Dpi = 254F;
            xrLine13.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine13.LineDirection = LineDirection.Vertical;
            xrLine13.LocationFloat = new DevExpress.Utils.PointFloat(2256.25F, 0F);
            xrLine13.Name = "xrLine13";
            xrLine13.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine13.StylePriority.UseForeColor = false;
            // 
            // xrLine11
            // 
            xrLine11.Dpi = 254F;
            xrLine11.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine11.LineDirection = LineDirection.Vertical;
            xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(2153.06F, 2.124853E-05F);
            xrLine11.Name = "xrLine11";
            xrLine11.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine11.StylePriority.UseForeColor = false;
            // 
            // xrLine9
            // 
            xrLine9.Dpi = 254F;
            xrLine9.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine9.LineDirection = LineDirection.Vertical;
            xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(1644.848F, 2.124853E-05F);
            xrLine9.Name = "xrLine9";
            xrLine9.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine9.StylePriority.UseForeColor = false;
            // 
            // xrLine7
            // 
            xrLine7.Dpi = 254F;
            xrLine7.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine7.LineDirection = LineDirection.Vertical;
            xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(1793.875F, 0F);
            xrLine7.Name = "xrLine7";
            xrLine7.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine7.StylePriority.UseForeColor = false;
            // 
            // xrLine6
            // 
            xrLine6.Dpi = 254F;
            xrLine6.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine6.LineDirection = LineDirection.Vertical;
            xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(2047.787F, 2.124853E-05F);
            xrLine6.Name = "xrLine6";
            xrLine6.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine6.StylePriority.UseForeColor = false;
            // 
            // xrLine2
            // 
            xrLine2.Dpi = 254F;
            xrLine2.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine2.LineDirection = LineDirection.Vertical;
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(898.9379F, 0F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine2.StylePriority.UseForeColor = false;
            // 
            // xrLine1
            // 
            xrLine1.Dpi = 254F;
            xrLine1.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58.42004F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new SizeF(2796F, 5.291668F);
            xrLine1.StylePriority.UseForeColor = false;
            // 
            // xrLabel12
            // 
            xrLabel12.Dpi = 254F;
            xrLabel12.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(2629.313F, 0F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel12.SizeF = new SizeF(166.6875F, 58.42F);
            xrLabel12.StylePriority.UseForeColor = false;
            xrLabel12.Text = "E   W   S";
            // 
            // xrLabel10
            // 
            xrLabel10.Dpi = 254F;
            xrLabel10.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(2288F, 0F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel10.SizeF = new SizeF(325.438F, 58.42F);
            xrLabel10.StylePriority.UseForeColor = false;
            xrLabel10.Text = "BA/MB";
            // 
            // xrLabel8
            // 
            xrLabel8.Dpi = 254F;
            xrLabel8.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(2177.521F, 0F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel8.SizeF = new SizeF(63.49976F, 58.42F);
            xrLabel8.StylePriority.UseForeColor = false;
            xrLabel8.Text = "FB";
            // 
            // xrLabel7
            // 
            xrLabel7.Dpi = 254F;
            xrLabel7.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(1804.458F, 0F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel7.SizeF = new SizeF(239.7714F, 58.42F);
            xrLabel7.StylePriority.UseForeColor = false;
            xrLabel7.Text = "Volumen m³ / t";
            // 
            // xrLabel6
            // 
            xrLabel6.Dpi = 254F;
            xrLabel6.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(2058.37F, 0F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel6.SizeF = new SizeF(94.68994F, 58.42F);
            xrLabel6.StylePriority.UseForeColor = false;
            xrLabel6.Text = "Stufe";
            // 
            // xrLabel5
            // 
            xrLabel5.Dpi = 254F;
            xrLabel5.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(1668.875F, 0F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel5.SizeF = new SizeF(102.4913F, 58.42F);
            xrLabel5.StylePriority.UseForeColor = false;
            xrLabel5.Text = "WGK";
            // 
            // xrLabel4
            // 
            xrLabel4.Dpi = 254F;
            xrLabel4.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(918.7083F, 0F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel4.SizeF = new SizeF(726.1396F, 58.42F);
            xrLabel4.StylePriority.UseForeColor = false;
            xrLabel4.Text = "Stoff";
            // 
            // xrLabel2
            // 
            xrLabel2.Dpi = 254F;
            xrLabel2.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel2.SizeF = new SizeF(898.9379F, 58.42F);
            xrLabel2.StylePriority.UseForeColor = false;
            xrLabel2.Text = "Anlage";
            // 
            // xrLabel3
            // 
            xrLabel3.Dpi = 254F;
            xrLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Bezeichnung]") });
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23.81256F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel3.SizeF = new SizeF(898.9379F, 58.42F);
            xrLabel3.Text = "Anlage";
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel26, xrLabel11, xrLabel9 });
            GroupFooter1.Dpi = 254F;
            GroupFooter1.HeightF = 103.3993F;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLabel26
            // 
            xrLabel26.Dpi = 254F;
            xrLabel26.Font = new DXFont("Arial", 8F);
            xrLabel26.ForeColor = Color.FromArgb(75, 75, 75);
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(2215.504F, 19.9794F);
            xrLabel26.Multiline = true;
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel26.SizeF = new SizeF(580.4958F, 83.41989F);
            xrLabel26.StylePriority.UseFont = false;
            xrLabel26.StylePriority.UseForeColor = false;
            xrLabel26.Text = "Prüfpflicht: E: erstmalig / wesentl. Änderung \r\nW: wiederkehrend S: bei Stilllegung";
            // 
            // xrLabel11
            // 
            xrLabel11.Dpi = 254F;
            xrLabel11.Font = new DXFont("Arial", 8F);
            xrLabel11.ForeColor = Color.FromArgb(75, 75, 75);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(1668.875F, 19.97924F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel11.SizeF = new SizeF(539.7496F, 58.41999F);
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseForeColor = false;
            xrLabel11.Text = "BA/MB: Betriebsanweisung / Merkblatt";
            // 
            // xrLabel9
            // 
            xrLabel9.Dpi = 254F;
            xrLabel9.Font = new DXFont("Arial", 8F);
            xrLabel9.ForeColor = Color.FromArgb(75, 75, 75);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1218.869F, 19.97924F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel9.SizeF = new SizeF(436.5623F, 58.42F);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseForeColor = false;
            xrLabel9.Text = "FB: Fachbetriebspflicht";
            // 
            // xrLabel13
            // 
            xrLabel13.Dpi = 254F;
            xrLabel13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Stoff]") });
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(918.7083F, 23.81255F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel13.SizeF = new SizeF(726.1396F, 58.42001F);
            xrLabel13.Text = "Anlage";
            // 
            // xrLabel14
            // 
            xrLabel14.Dpi = 254F;
            xrLabel14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wgk]") });
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(1668.875F, 23.81255F);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel14.SizeF = new SizeF(116.4146F, 58.42001F);
            xrLabel14.Text = "Anlage";
            // 
            // xrLabel15
            // 
            xrLabel15.Dpi = 254F;
            xrLabel15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Volumen]") });
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(1804.458F, 23.81256F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel15.SizeF = new SizeF(221.6046F, 58.42F);
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.Text = "Anlage";
            xrLabel15.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel16
            // 
            xrLabel16.Dpi = 254F;
            xrLabel16.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[StufeString]") });
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(2058.37F, 23.81255F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel16.SizeF = new SizeF(94.69019F, 58.42001F);
            xrLabel16.StylePriority.UseTextAlignment = false;
            xrLabel16.Text = "Anlage";
            xrLabel16.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel17
            // 
            xrLabel17.Dpi = 254F;
            xrLabel17.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AnweisungMerkblatt]") });
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(2288F, 23.81256F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel17.SizeF = new SizeF(325.438F, 58.42F);
            xrLabel17.Text = "Anlage";
            // 
            // xrCheckBox1
            // 
            xrCheckBox1.Dpi = 254F;
            xrCheckBox1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "CheckState", "[FBpflichtig]") });
            xrCheckBox1.LocationFloat = new DevExpress.Utils.PointFloat(2192.751F, 12.22923F);
            xrCheckBox1.Name = "xrCheckBox1";
            xrCheckBox1.SizeF = new SizeF(48.26978F, 58.42001F);
            // 
            // xrLine3
            // 
            xrLine3.Dpi = 254F;
            xrLine3.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine3.LineWidth = 3;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 87.99998F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new SizeF(2796F, 5F);
            xrLine3.StylePriority.UseForeColor = false;
            // 
            // xrLine4
            // 
            xrLine4.Dpi = 254F;
            xrLine4.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine4.LineDirection = LineDirection.Vertical;
            xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(898.9379F, 0F);
            xrLine4.Name = "xrLine4";
            xrLine4.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine4.StylePriority.UseForeColor = false;
            // 
            // xrLine5
            // 
            xrLine5.Dpi = 254F;
            xrLine5.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine5.LineDirection = LineDirection.Vertical;
            xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(1644.848F, 0F);
            xrLine5.Name = "xrLine5";
            xrLine5.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine5.StylePriority.UseForeColor = false;
            // 
            // xrLine8
            // 
            xrLine8.Dpi = 254F;
            xrLine8.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine8.LineDirection = LineDirection.Vertical;
            xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(1793.875F, 0.2292291F);
            xrLine8.Name = "xrLine8";
            xrLine8.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine8.StylePriority.UseForeColor = false;
            // 
            // xrLine10
            // 
            xrLine10.Dpi = 254F;
            xrLine10.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine10.LineDirection = LineDirection.Vertical;
            xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(2047.787F, 0F);
            xrLine10.Name = "xrLine10";
            xrLine10.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine10.StylePriority.UseForeColor = false;
            // 
            // xrLine12
            // 
            xrLine12.Dpi = 254F;
            xrLine12.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine12.LineDirection = LineDirection.Vertical;
            xrLine12.LocationFloat = new DevExpress.Utils.PointFloat(2153.06F, 0F);
            xrLine12.Name = "xrLine12";
            xrLine12.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine12.StylePriority.UseForeColor = false;
            // 
            // xrLine14
            // 
            xrLine14.Dpi = 254F;
            xrLine14.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine14.LineDirection = LineDirection.Vertical;
            xrLine14.LocationFloat = new DevExpress.Utils.PointFloat(2256.25F, 0F);
            xrLine14.Name = "xrLine14";
            xrLine14.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine14.StylePriority.UseForeColor = false;
            // 
            // xrLine16
            // 
            xrLine16.Dpi = 254F;
            xrLine16.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine16.LineDirection = LineDirection.Vertical;
            xrLine16.LocationFloat = new DevExpress.Utils.PointFloat(2613.438F, 0.2292291F);
            xrLine16.Name = "xrLine16";
            xrLine16.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine16.StylePriority.UseForeColor = false;
            // 
            // DetailReport
            // 
            DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail1, GroupHeader2, GroupFooter2 });
            DetailReport.DataMember = "Teilanlagen";
            DetailReport.DataSource = objectDataSource1;
            DetailReport.Dpi = 254F;
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            DetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail1
            // 
            Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel22, xrLabel24, xrLabel25, xrLabel27, xrLine19, xrLine22, xrLine23, xrLine28 });
            Detail1.Dpi = 254F;
            Detail1.HeightF = 89.18737F;
            Detail1.Name = "Detail1";
            // 
            // xrLabel22
            // 
            xrLabel22.Dpi = 254F;
            xrLabel22.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Bezeichnung]") });
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(248.7087F, 24.99993F);
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel22.SizeF = new SizeF(1208.5F, 58.41999F);
            xrLabel22.Text = "Anlage";
            // 
            // xrLabel24
            // 
            xrLabel24.Dpi = 254F;
            xrLabel24.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Stoff]") });
            xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(1482.271F, 24.99993F);
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel24.SizeF = new SizeF(726.1396F, 58.42001F);
            xrLabel24.Text = "Anlage";
            // 
            // xrLabel25
            // 
            xrLabel25.Dpi = 254F;
            xrLabel25.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wgk]") });
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(2232.438F, 24.99993F);
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel25.SizeF = new SizeF(116.4146F, 58.42001F);
            xrLabel25.Text = "Anlage";
            // 
            // xrLabel27
            // 
            xrLabel27.Dpi = 254F;
            xrLabel27.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Volumen]") });
            xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(2386.188F, 24.99993F);
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel27.SizeF = new SizeF(221.6046F, 58.42F);
            xrLabel27.StylePriority.UseTextAlignment = false;
            xrLabel27.Text = "Anlage";
            xrLabel27.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLine19
            // 
            xrLine19.Dpi = 254F;
            xrLine19.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine19.LineDirection = LineDirection.Vertical;
            xrLine19.LocationFloat = new DevExpress.Utils.PointFloat(1457.209F, 1.187428F);
            xrLine19.Name = "xrLine19";
            xrLine19.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine19.StylePriority.UseForeColor = false;
            // 
            // xrLine22
            // 
            xrLine22.Dpi = 254F;
            xrLine22.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine22.LineDirection = LineDirection.Vertical;
            xrLine22.LocationFloat = new DevExpress.Utils.PointFloat(2208.411F, 1.187428F);
            xrLine22.Name = "xrLine22";
            xrLine22.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine22.StylePriority.UseForeColor = false;
            // 
            // xrLine23
            // 
            xrLine23.Dpi = 254F;
            xrLine23.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine23.LineDirection = LineDirection.Vertical;
            xrLine23.LocationFloat = new DevExpress.Utils.PointFloat(2357.438F, 1.41658F);
            xrLine23.Name = "xrLine23";
            xrLine23.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine23.StylePriority.UseForeColor = false;
            // 
            // xrLine28
            // 
            xrLine28.Dpi = 254F;
            xrLine28.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine28.LineDirection = LineDirection.Vertical;
            xrLine28.LocationFloat = new DevExpress.Utils.PointFloat(2613.438F, 1.41658F);
            xrLine28.Name = "xrLine28";
            xrLine28.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine28.StylePriority.UseForeColor = false;
            // 
            // GroupHeader2
            // 
            GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLine25, xrLabel19, xrLabel20, xrLabel21, xrLabel23, xrLine17, xrLine18, xrLine20, xrLine21, xrLine24 });
            GroupHeader2.Dpi = 254F;
            GroupHeader2.HeightF = 112.7709F;
            GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLine25
            // 
            xrLine25.Dpi = 254F;
            xrLine25.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine25.LineDirection = LineDirection.BackSlant;
            xrLine25.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLine25.Name = "xrLine25";
            xrLine25.SizeF = new SizeF(248.7087F, 86F);
            xrLine25.StylePriority.UseForeColor = false;
            // 
            // xrLabel19
            // 
            xrLabel19.Dpi = 254F;
            xrLabel19.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(248.7087F, 25.00001F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel19.SizeF = new SizeF(1208.5F, 58.42F);
            xrLabel19.StylePriority.UseForeColor = false;
            xrLabel19.Text = "Teilanlage";
            // 
            // xrLabel20
            // 
            xrLabel20.Dpi = 254F;
            xrLabel20.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(1482.271F, 25.00009F);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel20.SizeF = new SizeF(726.1396F, 58.42F);
            xrLabel20.StylePriority.UseForeColor = false;
            xrLabel20.Text = "Stoff";
            // 
            // xrLabel21
            // 
            xrLabel21.Dpi = 254F;
            xrLabel21.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(2232.438F, 25.00009F);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel21.SizeF = new SizeF(102.4913F, 58.42F);
            xrLabel21.StylePriority.UseForeColor = false;
            xrLabel21.Text = "WGK";
            // 
            // xrLabel23
            // 
            xrLabel23.Dpi = 254F;
            xrLabel23.ForeColor = Color.FromArgb(83, 83, 83);
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(2368.021F, 25.00009F);
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel23.SizeF = new SizeF(239.7714F, 58.42F);
            xrLabel23.StylePriority.UseForeColor = false;
            xrLabel23.Text = "Volumen m³ / t";
            // 
            // xrLine17
            // 
            xrLine17.Dpi = 254F;
            xrLine17.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine17.LocationFloat = new DevExpress.Utils.PointFloat(248.7087F, 83.41998F);
            xrLine17.Name = "xrLine17";
            xrLine17.SizeF = new SizeF(2364.729F, 5.291664F);
            xrLine17.StylePriority.UseForeColor = false;
            // 
            // xrLine18
            // 
            xrLine18.Dpi = 254F;
            xrLine18.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine18.LineDirection = LineDirection.Vertical;
            xrLine18.LocationFloat = new DevExpress.Utils.PointFloat(1457.209F, 25.00009F);
            xrLine18.Name = "xrLine18";
            xrLine18.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine18.StylePriority.UseForeColor = false;
            // 
            // xrLine20
            // 
            xrLine20.Dpi = 254F;
            xrLine20.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine20.LineDirection = LineDirection.Vertical;
            xrLine20.LocationFloat = new DevExpress.Utils.PointFloat(2357.438F, 25.00009F);
            xrLine20.Name = "xrLine20";
            xrLine20.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine20.StylePriority.UseForeColor = false;
            // 
            // xrLine21
            // 
            xrLine21.Dpi = 254F;
            xrLine21.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine21.LineDirection = LineDirection.Vertical;
            xrLine21.LocationFloat = new DevExpress.Utils.PointFloat(2208.41F, 25.00009F);
            xrLine21.Name = "xrLine21";
            xrLine21.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine21.StylePriority.UseForeColor = false;
            // 
            // xrLine24
            // 
            xrLine24.Dpi = 254F;
            xrLine24.ForeColor = Color.FromArgb(159, 207, 255);
            xrLine24.LineDirection = LineDirection.Vertical;
            xrLine24.LocationFloat = new DevExpress.Utils.PointFloat(2613.438F, 25.00001F);
            xrLine24.Name = "xrLine24";
            xrLine24.SizeF = new SizeF(10.58325F, 87.77079F);
            xrLine24.StylePriority.UseForeColor = false;
            // 
            // GroupFooter2
            // 
            GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPanel1 });
            GroupFooter2.Dpi = 254F;
            GroupFooter2.HeightF = 71.4375F;
            GroupFooter2.Name = "GroupFooter2";
            // 
            // xrPanel1
            // 
            xrPanel1.Dpi = 254F;
            xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(1005.667F, 13.22917F);
            xrPanel1.Name = "xrPanel1";
            xrPanel1.SizeF = new SizeF(762F, 58.20833F);
            // 
            // xrCheckBox2
            // 
            xrCheckBox2.Dpi = 254F;
            xrCheckBox2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "CheckState", "[erstmalig]") });
            xrCheckBox2.LocationFloat = new DevExpress.Utils.PointFloat(2629.313F, 12.22923F);
            xrCheckBox2.Name = "xrCheckBox2";
            xrCheckBox2.SizeF = new SizeF(48.26978F, 58.42001F);
            // 
            // xrCheckBox3
            // 
            xrCheckBox3.Dpi = 254F;
            xrCheckBox3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "CheckState", "[wiederkehrend]") });
            xrCheckBox3.LocationFloat = new DevExpress.Utils.PointFloat(2689.109F, 12.22923F);
            xrCheckBox3.Name = "xrCheckBox3";
            xrCheckBox3.SizeF = new SizeF(48.26978F, 58.42001F);
            // 
            // xrCheckBox4
            // 
            xrCheckBox4.Dpi = 254F;
            xrCheckBox4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "CheckState", "[beiStilllegung]") });
            xrCheckBox4.LocationFloat = new DevExpress.Utils.PointFloat(2747.73F, 12.22923F);
            xrCheckBox4.Name = "xrCheckBox4";
            xrCheckBox4.SizeF = new SizeF(48.26978F, 58.42001F);
            // 
            // repADokuListmitTeil
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, GroupHeader1, GroupFooter1, DetailReport });
            ComponentStorage.AddRange(new IComponent[] { objectDataSource1 });
            DataSource = objectDataSource1;
            Version = "18.1";
            Controls.SetChildIndex(DetailReport, 0);
            Controls.SetChildIndex(GroupFooter1, 0);
            Controls.SetChildIndex(GroupHeader1, 0);
            Controls.SetChildIndex(Detail, 0);
            ((ISupportInitialize)objectDataSource1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }


}
