/*
 * Prints every Anlage of the list (ReportService.printDokuAll) with the repADoku sheet, one sheet
 * per record.
 */
namespace EVNEVEL.Reports.AnlagenDoku
{
    public class repADokuAll : EVNEVEL.Reports.AnlagenDoku.repADoku
    {
    }
}
