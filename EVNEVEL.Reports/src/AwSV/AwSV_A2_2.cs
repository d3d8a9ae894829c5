/*
 * Form of AwSV Anlage 2 Nr. 2 for a mixture (ReportService.printFormGemisch): the repGemisch sheet
 * under the form's title. Bound to a GemischProject it fills in the project, the settings, the
 * components and the class; unbound it prints the empty form.
 */
namespace EVNEVEL.Reports.AwSV
{
    public class AwSV_A2_2 : EVNEVEL.Reports.repGemisch
    {
        public AwSV_A2_2()
        {
            xrLabelThema.Text = "Dokumentation der Einstufung eines Gemisches (AwSV Anlage 2 Nr. 2)";
        }
    }
}
