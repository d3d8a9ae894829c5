/*
 * Pairs every Lage enum value with its display text from EnumToText.getLage. A new list is built
 * on each call, in the order Enum.GetValues returns, which is by underlying value.
 */
using System;
using System.Collections.Generic;

namespace EVNEVELGlobal.Enums {

    public class AnlagenLage {
        public Lage Lage { get; set; }
        public string Text { get; set; }

        public static List<AnlagenLage> LageList() {
            List<AnlagenLage> lageList = new List<AnlagenLage>();
            foreach (Lage item in Enum.GetValues(typeof(Lage))) {
                AnlagenLage lageText = new AnlagenLage();
                lageText.Lage = item;
                lageText.Text = EnumToText.getLage(item);
                lageList.Add(lageText);
            }
            return lageList;
        }
    }
}
