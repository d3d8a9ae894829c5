/*
 * Process-wide static data of EVNEVEL.Core: the database, backup and WGK catalogue paths (App sets
 * them at start-up), the last selected site of the plant register, the topic each regulation page
 * showed last, the project each tool page had open and the federal state of the VAwS page. The
 * topics and projects are kept here for the session when they are not kept in the settings store.
 */
using welneNia.Base;
using EVNEVELGlobal.Model;

namespace EVNEVEL.Core.Const
{
    public static class GlobalAppData
    {
        public static string DBPath { get; set; }
        public static string DBFilePath { get; set; }
        public static string BackupFilePath { get; set; }
        public static string WGKPath { get; set; }
        public static string LastStandortID { get; set; }

        // last topic per regulation page
        public static string AwSVViewModelTopic { get; set; }
        public static string AwSVBViewModelTopic { get; set; }
        public static string BauPGViewModelTopic { get; set; }
        public static string EVNEVELViewModelTopic { get; set; }
        public static string GuideViewModelTopic { get; set; }
        public static string AGuideViewModelTopic { get; set; }
        public static string GuideBaurechtViewModelTopic { get; set; }
        public static string HelpViewModelTopic { get; set; }
        public static string LOERUERlViewModelTopic { get; set; }
        public static string MBOViewModelTopic { get; set; }
        public static string MUEZViewModelTopic { get; set; }
        public static string ProdSGViewModelTopic { get; set; }
        public static string StawaRlViewModelTopic { get; set; }
        public static string VAwSViewModelTopic { get; set; }
        public static string WasBauPVOViewModelTopic { get; set; }

        // open project per tool page
        public static AbscheiderProject AbscheiderProjectCache { get; set; }
        public static AbscheiderProject TagebuchProjectCache { get; set; }
        public static GemischProject GemischProjectCache { get; set; }
        public static PuefpflichtProject PruefpflichtProjectCache { get; set; }
        public static R1Project R1ProjectCache { get; set; }
        public static MediumProject StoffeProjectCache { get; set; }

        public static Bundesland selectedBundesland { get; set; }
    }
}
