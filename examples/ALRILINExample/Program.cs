/*
 * Example caller of ALRILINGlobal: classifies one pressure device after PED 2014/68/EU and
 * BetrSichV and prints what the library returns.
 * Arguments: Art (Behaelter, Rohrleitung, Heiswasser, Armatur, EinfacherDB), Medium (gefährlich,
 * sonstige), Zustand (gasfoermig, fluessig), P [bar], V [L], DN, optionally QS (keinQs, QSkomplett,
 * QSProduktion, QSProdukt).
 */
using System;
using System.Globalization;
using ALRILINGlobal.Code;
using ALRILINGlobal.Diagramm;
using ALRILINGlobal.Enums;
using ALRILINGlobal.Equipment;

namespace ALRILINExample
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 6)
            {
                Console.WriteLine("usage: ALRILINExample <Art> <Medium> <Zustand> <P bar> <V L> <DN> [QS]");
                Console.WriteLine("  e.g. Behaelter gefährlich gasfoermig 10 30 0 QSkomplett");
                return 1;
            }

            var eq = new EquipmentOld();
            eq.EquipmentType = Enum.Parse<Art>(args[0]);
            eq.FluidGroup = Enum.Parse<Medium>(args[1]);
            eq.FluidCondition = Enum.Parse<Zustand>(args[2]);
            eq.P = double.Parse(args[3], CultureInfo.InvariantCulture);
            eq.V = double.Parse(args[4], CultureInfo.InvariantCulture);
            eq.DN = double.Parse(args[5], CultureInfo.InvariantCulture);
            if (args.Length > 6) eq.SelectedQS = Enum.Parse<QS>(args[6]);

            Console.WriteLine("PSV: " + eq.PSV);
            Console.WriteLine("Diagramm: " + eq.Diagram + (eq.Diagram >= 1 && eq.Diagram <= 9 ? " " + ALRILINDiagram.getDiagrammHeaderDE(eq.Diagram) : ""));
            Console.WriteLine("Kategorie: " + eq.Cat + " (" + eq.CatStringDE + ")");
            if (eq.TheCombi != null)
            {
                Console.WriteLine("Modulkombination: " + eq.TheCombi.CombinationNameDE);
            }
            if (eq.DutiesManufacturerDE != null)
            {
                foreach (Duty d in eq.DutiesManufacturerDE)
                {
                    Console.WriteLine("  Hersteller: " + d.DutyName);
                }
            }

            Pruefzustaendigkeit vorI = 0, anlage = 0, ap = 0, ip = 0, fp = 0;
            BetrSichV2015Calculation.getPruefzustaendigkeit2016(eq.EquipmentType, eq.Tabelle, eq.P, eq.PSV, eq.V, eq.DN, ref vorI, ref anlage, ref ap, ref ip, ref fp, out double fAnlage, out double fAP, out double fIP, out double fFP, eq.Beheizt, eq.Toxisch);
            Console.WriteLine("BetrSichV Tabelle " + eq.Tabelle + ": " + BetrSichV2015Texte.getTabellenDescription(eq.Tabelle));
            Console.WriteLine("  Vor Inbetriebnahme: " + vorI);
            Console.WriteLine("  Äußere Prüfung: " + ap + ", " + fAP + " Jahre");
            Console.WriteLine("  Innere Prüfung: " + ip + ", " + fIP + " Jahre");
            Console.WriteLine("  Festigkeitsprüfung: " + fp + ", " + fFP + " Jahre");
            return 0;
        }
    }
}
