/*
 * Form of AwSV Anlage 2 Nr. 2 for a mixture (ReportService.printFormGemisch). Bound to a
 * GemischProject it fills in the project and the class; unbound it prints the empty form.
 */
namespace EVNEVEL.Reports.AwSV
{
    public class AwSV_A2_2 : EVNEVEL.Reports.repMaster
    {
        public AwSV_A2_2()
        {
            xrLabelThema.Text = "Dokumentation der Einstufung eines Gemisches (AwSV Anlage 2 Nr. 2)";
            AddField("Projekt", "[ProjectName]");
            AddField("Wassergefährdungsklasse", "[TheWGK]");
        }
    }
}
