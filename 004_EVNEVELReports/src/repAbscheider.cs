/*
 * Prints an AbscheiderProject (ReportService.printAbscheiderCalc): the separator's calculated
 * and chosen nominal size.
 */
using DevExpress.XtraReports.UI;

namespace EVNEVEL.Reports
{
    public class repAbscheider : EVNEVEL.Reports.repMaster
    {
        public repAbscheider()
        {
            xrLabelThema.Text = "Abscheiderberechnung";
            xrLabelThemaBeschreibung.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[ProjectName]"));
            AddField("Projekt", "[ProjectName]");
            AddField("Nenngröße", "[NominalSize]");
            AddField("gewählte Nenngröße", "[NominalSizeGewaehlt]");
        }
    }
}
