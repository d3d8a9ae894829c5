/*
 * Builds DevExpress reports from project data and shows each one in a ribbon print preview owned
 * by the main window. Every method takes the same steps: create the report class, bind its data,
 * optionally load the user's logo, call CreateDocument, show the preview and dispose the report. A
 * single project is wrapped in a one-item list, because reports bind to collections; a list passed
 * in is bound as it is. CreateDocument builds the pages before the preview opens, and the report
 * is disposed once the preview dialog call returns.
 */
using DevExpress.Xpf.Printing;
using DevExpress.XtraReports.UI;
using welneNia.Const;
using System.IO;
using EVNEVEL.Core.Interfaces;
using EVNEVEL.Reports;
using EVNEVEL.Reports.AnlagenDoku;
using EVNEVEL.Reports.AwSV;
using EVNEVELGlobal.AnlagenDoku;
using EVNEVELGlobal.Model;
using Application = System.Windows.Application;

namespace EVNEVEL.Services
{
    class ReportService: IReportService
    {
        /// <summary>
        /// UseR chooses between repWGKRSatz and repWGK; either report then prints the one project
        /// as its only record.
        /// </summary>
        public void printStoffe(MediumProject project) {
            XtraReport report;
            if (project.Medium.UseR)
            {
                report = new repWGKRSatz();
            }else
            {
                report = new repWGK();
            }
                    
            List<MediumProject> items = new List<MediumProject>();
            items.Add(project);
            report.DataSource = items;
            report.CreateDocument();
            PrintHelper.ShowRibbonPrintPreviewDialog(Application.Current.MainWindow, report);            
            report.Dispose();
        }

        public void printGemisch(GemischProject project)
        {
            // The same one-record binding as printStoffe, with a single fixed layout for
            // GemischProject.
            XtraReport report = new repGemisch();
            List<GemischProject> items = new List<GemischProject>();
            items.Add(project);
            report.DataSource = items;

            report.CreateDocument();
            PrintHelper.ShowRibbonPrintPreviewDialog(Application.Current.MainWindow, report);            
            report.Dispose();
        }

        public void printFormStoff(MediumProject project)
        {
            XtraReport report = new AwSV_A2_1();
            // A null project leaves the data source unset, so the form is shown without bound
            // data.
            if (project != null)
            {
                List<MediumProject> items = new List<MediumProject>();
                items.Add(project);
                report.DataSource = items;
            }
                
            
            report.CreateDocument();
            PrintHelper.ShowRibbonPrintPreviewDialog(Application.Current.MainWindow, report);
            report.Dispose();
        }
        public void printFormGemisch(GemischProject project)
        {
            // Matches printFormStoff for GemischProject: AwSV_A2_2, which is left unbound when the
            // project is null.
            XtraReport report = new AwSV_A2_2();
            if (project != null)
            {
                List<GemischProject> items = new List<GemischProject>();
                items.Add(project);
                report.DataSource = items;
            }
                
            report.CreateDocument();
            PrintHelper.ShowRibbonPrintPreviewDialog(Application.Current.MainWindow, report);
            report.Dispose();
        }
        /// <summary>
        /// Takes no data; the report shows only what its own layout holds.
        /// </summary>
        public void printFormFestStoff()
        {
            XtraReport report = new AwSV_A2_3(); 
            report.CreateDocument();
            PrintHelper.ShowRibbonPrintPreviewDialog(Application.Current.MainWindow, report);
            report.Dispose();
        }

        public void printR1(R1Project project)
        {
            XtraReport report;
            // Example: R1Type 0 gives repR1, 1 repR1A, 2 repR1APumpe and 3 repR1U; any other
            // value, such as -1 or 4, falls back to repR1 like 0.
            switch(project.R1Type)
            {
                case 0:
                    report = new repR1();
                    break;
                case 1:
                    report = new repR1A();
                    break;
                case 2: 
                    report = new repR1APumpe();
                    break;
                case 3:
                    report = new repR1U();
                    break;
                default:
                    report = new repR1();
                    break;

            }
            List<R1Project> items = new List<R1Project>();
            items.Add(project);
            report.DataSource = items;
            report.CreateDocument();
            PrintHelper.ShowRibbonPrintPreviewDialog(Application.Current.MainWindow, report);
            report.Dispose();
        }

        public void printAbscheiderCalc(AbscheiderProject project)
        {
            // The separator project becomes the only record of repAbscheider.
            XtraReport report = new repAbscheider();
            List<AbscheiderProject> items = new List<AbscheiderProject>();
            items.Add(project);
            report.DataSource = items;
            report.CreateDocument();
            PrintHelper.ShowRibbonPrintPreviewDialog(Application.Current.MainWindow, report);
            report.Dispose();
        }
        /// <summary>
        /// Same AbscheiderProject input as printAbscheiderCalc, laid out through repBetriebsdoku.
        /// </summary>
        public void printAbscheiderTagebuch(AbscheiderProject project)
        {
            XtraReport report = new repBetriebsdoku();
            List<AbscheiderProject> items = new List<AbscheiderProject>();
            items.Add(project);
            report.DataSource = items;
            report.CreateDocument();
            PrintHelper.ShowRibbonPrintPreviewDialog(Application.Current.MainWindow, report); 
            report.Dispose();
        }

        public void printDoku(Anlage project)
        {
            repADoku report = new repADoku();
            List<Anlage> items = new List<Anlage>();
            items.Add(project);
            report.DataSource = items;
            // The logo is loaded only when a path is set and the file exists. A file that can't be
            // read as an image is caught and the picture box is cleared, so the report still
            // prints without a logo.
            if (!string.IsNullOrEmpty(GlobalAppData.LogoPath) && File.Exists(GlobalAppData.LogoPath))
            {
                try
                {
                    report.xrPictureBox1.Image = System.Drawing.Image.FromFile(GlobalAppData.LogoPath);
                }
                catch
                {
                    report.xrPictureBox1.Image = null;
                }
            }
            report.CreateDocument();
            PrintHelper.ShowRibbonPrintPreviewDialog(Application.Current.MainWindow, report);
            report.Dispose();
        }

        /// <summary>
        /// The whole list is the data source, one record per Anlage; an empty list gives a report
        /// with no records.
        /// </summary>
        public void printDokuAll(List<Anlage> data)
        {
            repADokuAll report = new repADokuAll();
            
            report.DataSource = data;
            if (!string.IsNullOrEmpty(GlobalAppData.LogoPath) && File.Exists(GlobalAppData.LogoPath))
            {
                try
                {
                    report.xrPictureBox1.Image = System.Drawing.Image.FromFile(GlobalAppData.LogoPath);
                }
                catch
                {
                    report.xrPictureBox1.Image = null;
                }
            }
            report.CreateDocument();
            PrintHelper.ShowRibbonPrintPreviewDialog(Application.Current.MainWindow, report);
            report.Dispose();
        }

        public void printDokuList(List<Anlage> data)
        {
            // Same Anlage list as printDokuAll, laid out through repADokuList, with the same logo
            // handling.
            repADokuList report = new repADokuList();

            report.DataSource = data;
            if (!string.IsNullOrEmpty(GlobalAppData.LogoPath) && File.Exists(GlobalAppData.LogoPath))
            {
                try
                {
                    report.xrPictureBox1.Image = System.Drawing.Image.FromFile(GlobalAppData.LogoPath);
                }
                catch
                {
                    report.xrPictureBox1.Image = null;
                }
            }
            report.CreateDocument();
            PrintHelper.ShowRibbonPrintPreviewDialog(Application.Current.MainWindow, report);
            report.Dispose();
        }
        public void printDokuListmitTeil(List<Anlage> data)
        {
            // Here the logo is set before the data source is bound; the fallback to no logo is the
            // same as in the other methods.
            repADokuListmitTeil report = new repADokuListmitTeil();
            if (!string.IsNullOrEmpty(GlobalAppData.LogoPath) && File.Exists(GlobalAppData.LogoPath))
            {
                try
                {
                    report.xrPictureBox1.Image = System.Drawing.Image.FromFile(GlobalAppData.LogoPath);
                }
                catch
                {
                    report.xrPictureBox1.Image = null;
                }
            }
            report.DataSource = data;
            report.CreateDocument();
            PrintHelper.ShowRibbonPrintPreviewDialog(Application.Current.MainWindow, report);
            report.Dispose();
        }

        /// <summary>
        /// Takes Standort records rather than Anlage ones; the logo and preview steps are the same
        /// as in the documentation reports.
        /// </summary>
        public void printDokuListS(List<Standort> data)
        {
            repADokuSList report = new repADokuSList();

            report.DataSource = data;
            if (!string.IsNullOrEmpty(GlobalAppData.LogoPath) && File.Exists(GlobalAppData.LogoPath))
            {
                try
                {
                    report.xrPictureBox1.Image = System.Drawing.Image.FromFile(GlobalAppData.LogoPath);
                }
                catch
                {
                    report.xrPictureBox1.Image = null;
                }
            }
            report.CreateDocument();
            PrintHelper.ShowRibbonPrintPreviewDialog(Application.Current.MainWindow, report);
            report.Dispose();
        }
        public void printDokuStandort(List<Standort> data)
        {
            // Same Standort input as printDokuListS, laid out through repADokuT.
            repADokuT report = new repADokuT();
            report.DataSource = data;
            if (!string.IsNullOrEmpty(GlobalAppData.LogoPath) && File.Exists(GlobalAppData.LogoPath))
            {
                try
                {
                    report.xrPictureBox1.Image = System.Drawing.Image.FromFile(GlobalAppData.LogoPath);
                }
                catch
                {
                    report.xrPictureBox1.Image = null;
                }
            }
            report.CreateDocument();
            PrintHelper.ShowRibbonPrintPreviewDialog(Application.Current.MainWindow, report);
            report.Dispose();
        }
    }
}
