using DevExpress.XtraReports.UI;
using System;
using System.Drawing;

namespace EVNEVEL.Reports
{
    public class repProject : EVNEVEL.Reports.repMaster
    {
        private System.ComponentModel.IContainer components = null;

        public DevExpress.XtraReports.UI.XRLabel xrLabelProject;
        private DevExpress.XtraReports.UI.XRLabel xrLabelProjectDescHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabelProjectDateHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabelProjectEditorHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabelProjectHeader;
        public DevExpress.XtraReports.UI.XRLabel xrLabelProjectEditor;
        public DevExpress.XtraReports.UI.XRLabel xrLabelProjectDesc;
        public DevExpress.XtraReports.UI.XRLabel xrLabelProjectDate;

        public repProject()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xrLabelProject = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectDesc = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectEditor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectEditorHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectDateHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectDescHeader = new DevExpress.XtraReports.UI.XRLabel();

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelProjectDescHeader,
            this.xrLabelProjectDateHeader,
            this.xrLabelProjectEditorHeader,
            this.xrLabelProjectHeader,
            this.xrLabelProjectEditor,
            this.xrLabelProjectDesc,
            this.xrLabelProjectDate,
            this.xrLabelProject});
            this.Detail.HeightF = 254F;

            this.xrLabelThemaBeschreibung.StylePriority.UseFont = false;
            this.xrLabelThemaBeschreibung.StylePriority.UseForeColor = false;
            this.xrLabelThema.StylePriority.UseFont = false;
            this.xrLabelThema.StylePriority.UseForeColor = false;

            // xrLabelProject
            this.xrLabelProject.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabelProject.Dpi = 254F;
            this.xrLabelProject.LocationFloat = new DevExpress.Utils.PointFloat(0F, 47.22919F);
            this.xrLabelProject.Name = "xrLabelProject";
            this.xrLabelProject.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelProject.SizeF = new System.Drawing.SizeF(973.6667F, 59.87829F);
            this.xrLabelProject.StylePriority.UseBackColor = false;
            this.xrLabelProject.StylePriority.UseTextAlignment = false;
            this.xrLabelProject.Text = "xrLabelProject";
            this.xrLabelProject.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrLabelProjectDate
            this.xrLabelProjectDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabelProjectDate.Dpi = 254F;
            this.xrLabelProjectDate.LocationFloat = new DevExpress.Utils.PointFloat(1497.208F, 47.22919F);
            this.xrLabelProjectDate.Name = "xrLabelProjectDate";
            this.xrLabelProjectDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelProjectDate.SizeF = new System.Drawing.SizeF(264.5833F, 59.87828F);
            this.xrLabelProjectDate.StylePriority.UseBackColor = false;
            this.xrLabelProjectDate.StylePriority.UseTextAlignment = false;
            this.xrLabelProjectDate.Text = "xrLabel4";
            this.xrLabelProjectDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrLabelProjectDesc
            this.xrLabelProjectDesc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabelProjectDesc.Dpi = 254F;
            this.xrLabelProjectDesc.LocationFloat = new DevExpress.Utils.PointFloat(0F, 164.2533F);
            this.xrLabelProjectDesc.Name = "xrLabelProjectDesc";
            this.xrLabelProjectDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelProjectDesc.SizeF = new System.Drawing.SizeF(1756.417F, 59.8783F);
            this.xrLabelProjectDesc.StylePriority.UseBackColor = false;
            this.xrLabelProjectDesc.StylePriority.UseTextAlignment = false;
            this.xrLabelProjectDesc.Text = "xrLabel4";
            this.xrLabelProjectDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrLabelProjectEditor
            this.xrLabelProjectEditor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabelProjectEditor.Dpi = 254F;
            this.xrLabelProjectEditor.LocationFloat = new DevExpress.Utils.PointFloat(1013.354F, 47.22919F);
            this.xrLabelProjectEditor.Name = "xrLabelProjectEditor";
            this.xrLabelProjectEditor.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelProjectEditor.SizeF = new System.Drawing.SizeF(463.0208F, 59.87829F);
            this.xrLabelProjectEditor.StylePriority.UseBackColor = false;
            this.xrLabelProjectEditor.StylePriority.UseTextAlignment = false;
            this.xrLabelProjectEditor.Text = "xrLabel4";
            this.xrLabelProjectEditor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrLabelProjectHeader
            this.xrLabelProjectHeader.Dpi = 254F;
            this.xrLabelProjectHeader.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabelProjectHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.33006F);
            this.xrLabelProjectHeader.Name = "xrLabelProjectHeader";
            this.xrLabelProjectHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelProjectHeader.SizeF = new System.Drawing.SizeF(254F, 39.89915F);
            this.xrLabelProjectHeader.StylePriority.UseFont = false;
            this.xrLabelProjectHeader.Text = "Projekt";

            // xrLabelProjectEditorHeader
            this.xrLabelProjectEditorHeader.Dpi = 254F;
            this.xrLabelProjectEditorHeader.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabelProjectEditorHeader.LocationFloat = new DevExpress.Utils.PointFloat(1013.354F, 7.33006F);
            this.xrLabelProjectEditorHeader.Name = "xrLabelProjectEditorHeader";
            this.xrLabelProjectEditorHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelProjectEditorHeader.SizeF = new System.Drawing.SizeF(254F, 39.89915F);
            this.xrLabelProjectEditorHeader.StylePriority.UseFont = false;
            this.xrLabelProjectEditorHeader.Text = "Bearbeiter";

            // xrLabelProjectDateHeader
            this.xrLabelProjectDateHeader.Dpi = 254F;
            this.xrLabelProjectDateHeader.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabelProjectDateHeader.LocationFloat = new DevExpress.Utils.PointFloat(1497.208F, 7.33006F);
            this.xrLabelProjectDateHeader.Name = "xrLabelProjectDateHeader";
            this.xrLabelProjectDateHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelProjectDateHeader.SizeF = new System.Drawing.SizeF(254F, 39.89915F);
            this.xrLabelProjectDateHeader.StylePriority.UseFont = false;
            this.xrLabelProjectDateHeader.Text = "Datum";

            // xrLabelProjectDescHeader
            this.xrLabelProjectDescHeader.Dpi = 254F;
            this.xrLabelProjectDescHeader.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabelProjectDescHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 124.3542F);
            this.xrLabelProjectDescHeader.Name = "xrLabelProjectDescHeader";
            this.xrLabelProjectDescHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelProjectDescHeader.SizeF = new System.Drawing.SizeF(399.5208F, 39.89916F);
            this.xrLabelProjectDescHeader.StylePriority.UseFont = false;
            this.xrLabelProjectDescHeader.Text = "Projektbeschreibung";

            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail });
            this.Version = "10.2";

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
