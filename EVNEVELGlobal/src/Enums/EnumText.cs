/*
 * Maps the Betrieb, Lage, WGK and Stufe enums to German display texts through switch statements.
 * It also builds lists pairing each Stufe and WGK value with its text, in the same way AnlagenLage
 * and AnlagenStatus do. Each switch has a default branch, so a value without its own case, such as
 * a cast integer, still gets a text instead of an exception.
 */
using System;
using System.Collections.Generic;


namespace EVNEVELGlobal.Enums {
    public class EnumToText {
        public static string getStatus(Betrieb betrieb) {
            switch (betrieb) {
                case Betrieb.inBetrieb:
                    return "in Betrieb";
                case Betrieb.Stillgelegt:
                    return "stillgelegt";
                case Betrieb.StilllegungGeplant:
                    return "Stillegung geplant";
                // The fallback repeats the in-Betrieb text, so an unknown value reads the same as
                // an active plant.
                default:
                    return "in Betrieb";
            }
        }

        public static string getLage(Lage lage) {
            switch (lage) {
                case Lage.oi:
                    return "oberirdisch";
                case Lage.oiFreien:
                    return "oberirdisch im Freien";
                case Lage.ui:
                    return "unterirdisch";
                // Unknown values fall back to the plain above-ground text.
                default:
                    return "oberirdisch";
            }
        }

        public static string getWGK(WGK wgk) {
            switch (wgk) {
                case WGK.awg:
                    return "allgemein wassergefährdend";
                case WGK.nwg:
                    return "nicht wassergefährdend";
                case WGK.WGK1:
                    return "WGK 1: schwach wassergefährdend";
                case WGK.WGK2:
                    return "WGK 2: deutlich wassergefährdend";
                case WGK.WGK3:
                    return "WGK 3: stark wassergefährdend";
                // Unknown WGK values read as not hazardous, the same text as nwg.
                default:
                    return "nicht wassergefährdend";
            }
        }

        public static string getStufe(Stufe stufe) {
            switch (stufe) {
                case Stufe.keine:
                    // keine shows as a dash, and the default branch uses the same dash.
                    return "-";
                case Stufe.StufeA:
                    return "A";
                case Stufe.StufeB:
                    return "B";
                case Stufe.StufeC:
                    return "C";
                case Stufe.StufeD:
                    return "D";
                default:
                    return "-";
            }
        }

    }

    public class StufenText {
        public Stufe Stufe { get; set; }
        public string Text { get; set; }

        public static List<StufenText> StufenList() {
            List<StufenText> stufenList = new List<StufenText>();
            // Enum.GetValues orders by underlying value, so the list follows the enum's numeric
            // order; a new list is built on each call.
            foreach (Stufe item in Enum.GetValues(typeof(Stufe))) {
                StufenText stufenText = new StufenText();
                stufenText.Stufe = item;
                stufenText.Text = EnumToText.getStufe(item);
                stufenList.Add(stufenText);
            }
            return stufenList;
        }
    }

    public class WGKText {
        public WGK WGK { get; set; }
        public string Text { get; set; }

        public static List<WGKText> WGKList() {
            // Follows the same pattern as StufenList, with getWGK supplying each text.
            List<WGKText> WGKList = new List<WGKText>();
            foreach (WGK item in Enum.GetValues(typeof(WGK))) {
                WGKText statusText = new WGKText();
                statusText.WGK = item;
                statusText.Text = EnumToText.getWGK(item);
                WGKList.Add(statusText);
            }
            return WGKList;
        }
    }

}
