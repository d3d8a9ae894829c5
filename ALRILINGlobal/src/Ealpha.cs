/*
 * A bindable pick-list entry that pairs a German and an English label with an E·α value. Changing
 * either label also announces Name, so views bound to the label for the current language refresh.
 */
using System.ComponentModel;

namespace ALRILINGlobal
{
    public class Ealpha : INotifyPropertyChanged
    {
        private string name_DE;
        private string name_EN;
        public string Name_DE
        {
            get { return name_DE; }
            set
            {
                if(name_DE != value)
                {
                    name_DE = value;
                    OnPropertyChanged("Name_DE");
                    OnPropertyChanged("Name");
                }
            }
        }

        public string Name_EN
        {
            get { return name_EN; }
            set
            {
                if (name_EN != value)
                {
                    name_EN = value;
                    OnPropertyChanged("Name_EN");
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Reads GlobalAppData.Lang on every access: exactly "de" gives the German text, and
        /// anything else, including null, gives the English text.
        /// </summary>
        public string Name
        {
            get {
                if (welneNia.Const.GlobalAppData.Lang == "de")
                {
                    return name_DE;
                }
                else
                {
                    return name_EN;
                }
            }
        }


        private double _EAlphaValue;

        public double EAlphaValue
        {
            get { return _EAlphaValue; }
            set
            {
                if (_EAlphaValue != value)
                {
                    _EAlphaValue = value;
                    OnPropertyChanged("EAlphaValue");
                }
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached; the setters call it only when the
        /// value actually changes.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
