/*
 * Builds a new list on each call that holds every Betrieb value with its display text from
 * EnumToText.getStatus, ordered by the enum's underlying values.
 */
using System;
using System.Collections.Generic;

namespace EVNEVELGlobal.Enums {
    public class AnlagenStatus {
        public Betrieb Status { get; set; }
        public string Text { get; set; }

        public static List<AnlagenStatus> StatusList() {
            List<AnlagenStatus> statusList = new List<AnlagenStatus>();
            foreach (Betrieb item in Enum.GetValues(typeof(Betrieb))) {
                AnlagenStatus statusText = new AnlagenStatus();
                statusText.Status = item;
                statusText.Text = EnumToText.getStatus(item);
                statusList.Add(statusText);
            }
            return statusList;
        }
    }
}
