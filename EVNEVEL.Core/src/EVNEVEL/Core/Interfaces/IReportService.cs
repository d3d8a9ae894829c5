/*
 * Printouts of the tool pages and the plant register. Implemented by the program's ReportService.
 */
using System.Collections.Generic;
using EVNEVELGlobal.AnlagenDoku;
using EVNEVELGlobal.Model;

namespace EVNEVEL.Core.Interfaces
{
    public interface IReportService
    {
        void printStoffe(MediumProject project);
        void printGemisch(GemischProject project);
        void printFormStoff(MediumProject project);
        void printFormGemisch(GemischProject project);
        /// <summary>
        /// Takes no project, so the form it prints carries no project's data.
        /// </summary>
        void printFormFestStoff();
        void printR1(R1Project project);
        /// <summary>
        /// Both the calculation and the diary printouts work from the same AbscheiderProject type.
        /// </summary>
        void printAbscheiderCalc(AbscheiderProject project);
        void printAbscheiderTagebuch(AbscheiderProject project);
        /// <summary>
        /// Before calling these, KatasterViewModel sets TheStandort on each plant of the list.
        /// </summary>
        void printDoku(Anlage project);
        void printDokuAll(List<Anlage> data);
        void printDokuList(List<Anlage> data);
        void printDokuListmitTeil(List<Anlage> data);
        /// <summary>
        /// Both site reports receive the whole site list, not only the selected site.
        /// </summary>
        void printDokuListS(List<Standort> data);
        void printDokuStandort(List<Standort> data);
    }
}
