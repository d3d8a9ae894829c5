/*
 * One entry of a duty list built by Duties: the duty's title (DutyName) and its text.
 */
namespace ALRILINGlobal.Equipment
{
    public class Duty
    {
        public Duty(string title, string text)
        {
            DutyName = title;
            DutyText = text;
        }

        public string DutyName { get; set; }

        public string DutyText { get; set; }
    }
}
