/*
 * Base of the portrait reports. Its ReportHeader prints the logo (xrPictureBox1, public so that
 * ReportService can set the user's logo), the title xrLabelThema and the subtitle
 * xrLabelThemaBeschreibung; the derived reports set both texts or bind them and fill the Detail
 * band. Coordinates use Dpi 254, which is tenths of a millimetre. AddField adds a caption/value row
 * to a sheet's Detail band, AddTable lays out a list's captions and value columns, AddList prints a
 * collection of the record below the sheet through AddTable.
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

        /// <summary>
        /// Printable width of the page: 1900 upright, 2796 in repMasterQuer.
        /// </summary>
        protected float PageWidth = 1900F;

        // Rows of AddField and AddTable: 70 apart, labels 58.42 high; a sheet's captions are 700
        // wide and its values start at 720.
        const float RowHeight = 70F;
        const float LabelHeight = 58.42F;
        const float CaptionWidth = 700F;
        const float ValueX = 720F;
        int fieldCount;
        int listCount;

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

        /// <summary>
        /// Adds the next row of a sheet to Detail: the grey caption at the left and beside it a label
        /// bound to expression over the rest of the page width. Detail grows to 30 below the rows.
        /// </summary>
        protected void AddField(string caption, string expression)
        {
            float y = fieldCount * RowHeight;
            // Detail lists all captions before all values, as the designer wrote them.
            Detail.Controls.Insert(fieldCount, CaptionLabel(2 * fieldCount + 1, caption, 0F, y, CaptionWidth));
            Detail.Controls.Add(ValueLabel(2 * fieldCount + 2, expression, ValueX, y, PageWidth - ValueX));
            fieldCount++;
            Detail.HeightF = fieldCount * RowHeight + 30F;
        }

        /// <summary>
        /// Lays out a list as a table of equal columns over the page width: a header band repeated
        /// on every page holds the grey captions, rows (one per record) the bound values. The header
        /// and rows are added to the bands of report, this one or a DetailReportBand.
        /// </summary>
        protected void AddTable(XtraReportBase report, Band rows, params (string Caption, string Expression)[] columns)
        {
            GroupHeaderBand header = new GroupHeaderBand();
            header.Dpi = 254F;
            header.HeightF = RowHeight;
            header.Name = "GroupHeader1";
            header.RepeatEveryPage = true;
            float width = PageWidth / columns.Length;
            for (int i = 0; i < columns.Length; i++)
            {
                // i * PageWidth / n rather than i * width: gives 1677.6 exactly, not 1677.6001
                float x = i * PageWidth / columns.Length;
                header.Controls.Add(CaptionLabel(2 * i + 1, columns[i].Caption, x, 0F, width));
                rows.Controls.Add(ValueLabel(2 * i + 2, columns[i].Expression, x, 0F, width));
            }
            rows.HeightF = RowHeight;
            report.Bands.AddRange(new Band[] { header, rows });
        }

        /// <summary>
        /// Prints the collection dataMember of the record (a path such as "Medium.HListSelected")
        /// below the sheet: a DetailReportBand of the next level, one table row per item.
        /// </summary>
        protected void AddList(string dataMember, params (string Caption, string Expression)[] columns)
        {
            DetailReportBand detailReport = new DetailReportBand();
            detailReport.DataMember = dataMember;
            detailReport.Dpi = 254F;
            detailReport.Level = listCount;
            detailReport.Name = "DetailReport" + listCount;
            DetailBand rows = new DetailBand();
            rows.Dpi = 254F;
            rows.Name = "Detail" + ++listCount;
            AddTable(detailReport, rows, columns);
            Bands.AddRange(new Band[] { detailReport });
        }

        /// <summary>
        /// The project fields of the calculation pages (BaseProject): name, description, editor and
        /// date.
        /// </summary>
        protected void AddProjectFields()
        {
            AddField("Projekt", "[ProjectName]");
            AddField("Beschreibung", "[ProjectDesc]");
            AddField("Bearbeiter", "[ProjectEditor]");
            AddField("Datum", Formatted("d", "ProjectDate"));
        }

        /// <summary>
        /// Expression for a bool member where the page shows a check box: ja or nein.
        /// </summary>
        protected static string JaNein(string member) => "Iif([" + member + "], 'ja', 'nein')";

        /// <summary>
        /// Expression for a member in the .NET format the page gives it, e.g. "0.##" or "d".
        /// </summary>
        protected static string Formatted(string format, string member) => "FormatString('{0:" + format + "}', [" + member + "])";

        /// <summary>
        /// A grey caption, named xrLabel and number as the designer named the labels.
        /// </summary>
        protected static XRLabel CaptionLabel(int number, string text, float x, float y, float width)
        {
            XRLabel label = NewLabel(number, x, y, width);
            label.ForeColor = Color.FromArgb(83, 83, 83);
            label.StylePriority.UseForeColor = false;
            label.Text = text;
            return label;
        }

        static XRLabel ValueLabel(int number, string expression, float x, float y, float width)
        {
            XRLabel label = NewLabel(number, x, y, width);
            label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", expression));
            return label;
        }

        static XRLabel NewLabel(int number, float x, float y, float width)
        {
            XRLabel label = new XRLabel();
            label.Dpi = 254F;
            label.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
            label.Name = "xrLabel" + number;
            label.SizeF = new SizeF(width, LabelHeight);
            return label;
        }
    }
}
