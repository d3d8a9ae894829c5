/*
 * Form of AwSV Anlage 2 Nr. 1 for a substance (ReportService.printFormStoff): the repWGK sheet under
 * the form's title. Bound to a MediumProject it fills in the project, the hazard statements, the
 * points and the class; unbound it prints the empty form.
 */
namespace EVNEVEL.Reports.AwSV
{
    public class AwSV_A2_1 : EVNEVEL.Reports.repWGK
    {
        public AwSV_A2_1()
        {
            xrLabelThema.Text = "Dokumentation der Einstufung eines Stoffes (AwSV Anlage 2 Nr. 1)";
        }
    }
}
