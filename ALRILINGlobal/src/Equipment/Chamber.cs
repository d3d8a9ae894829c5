/*
 * Keeps one chamber's data as strings plus a single bool flag, each behind a property. Every
 * setter compares the new value with the stored one and returns early when they match, so
 * PropertyChanged is raised only on a real change. The setters pass the property name through
 * nameof, so the event argument always matches the property a binding listens to. The DataMember
 * attributes mark the members for data-contract serialization.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ALRILINGlobal.Equipment
{
    public class Chamber : INotifyPropertyChanged
    {
        string chamberName;
        string maxMinPressure;
        string maxMinTemp;
        string volumeDN;
        /// <summary>
        /// The field starts at true, so a new Chamber reports IsV as true until a caller sets it
        /// otherwise.
        /// </summary>
        [DataMember]
        bool isV = true;
        string pT;
        string testDate;
        string testFluid;
        string fluid;
        string performance;

        /// <summary>
        /// All string fields stay null here; isV is the only field with a starting value.
        /// </summary>
        public Chamber()
        {

        }

        [DataMember]
        public string ChamberName
        {
            get { return chamberName; }
            set
            {
                // String == compares by content, so assigning "A" when "A" is stored, or null when
                // null is stored, returns at once and raises no event.
                if(chamberName == value) { return; }
                chamberName = value;
                OnPropertyChanged(nameof(ChamberName));
            }
        }

        [DataMember]
        public string MaxMinPressure
        {
            get { return maxMinPressure; }
            set {
                if(maxMinPressure == value) { return; }
                maxMinPressure = value;                
                OnPropertyChanged(nameof(MaxMinPressure));
            }
        }

        [DataMember]
        public string MaxMinTemp
        {
            get { return maxMinTemp; }
            set {
                if(maxMinTemp == value) { return; }
                maxMinTemp = value;
                OnPropertyChanged(nameof(MaxMinTemp));
            }
        }

        [DataMember]
        public string VolumeDN
        {
            get { return volumeDN; }
            set
            {
                if(volumeDN == value) { return; }
                volumeDN = value;                
                OnPropertyChanged(nameof(VolumeDN));
            }
        }

        [DataMember]
        public bool IsV
        {
            get { return isV; }
            set
            {
                // Setting the flag to its current value, such as true on a fresh Chamber, returns
                // before the event, so bound screens are not refreshed for nothing.
                if(isV == value) { return; }
                isV = value;                
                OnPropertyChanged(nameof(IsV));
            }
        }

        [DataMember]
        public string PT
        {
            get { return pT; }
            set
            {
                if(pT == value) { return; }
                pT = value;                
                OnPropertyChanged(nameof(PT));
            }
        }

        [DataMember]
        public string TestDate
        {
            get { return testDate; }
            set
            {
                if (testDate == value) { return; }
                testDate = value;
                OnPropertyChanged(nameof(TestDate));
            }
        }

        [DataMember]
        public string TestFluid
        {
            get { return testFluid; }
            set
            {
                if (testFluid == value) { return; }
                testFluid = value;
                OnPropertyChanged(nameof(TestFluid));
            }
        }

        [DataMember]
        public string Fluid
        {
            get { return fluid; }
            set
            {
                if (fluid == value) { return; }
                fluid = value;
                OnPropertyChanged(nameof(Fluid));
            }
        }

        [DataMember]
        public string Performance
        {
            get { return performance; }
            set
            {
                if (performance == value) { return; }
                performance = value;
                OnPropertyChanged(nameof(Performance));
            }
        }

        /// <summary>
        /// Subscribers are told which property changed by its name, not by its new value, so they
        /// read the value back through the getter.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional call skips the event when no handler is subscribed. Because the
        /// method is public, outside code can also raise the event for any name it passes.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

}
