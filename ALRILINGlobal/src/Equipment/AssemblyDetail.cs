/*
 * Holds one assembly row made up of a name, a count, a manufacturer, a category, a drawing number
 * and a conformity text. Every setter compares the new value with the stored one and raises
 * PropertyChanged only on a real change, so assigning the same value again causes no refresh.
 * Strings are compared by value, so an equal string built elsewhere also counts as unchanged, and
 * null compared with null is also unchanged.
 */
using System;
using System.ComponentModel;

namespace ALRILINGlobal.Equipment
{
    public class AssemblyDetail : INotifyPropertyChanged
    {
        private String assemblyName;

        public String AssemblyName
        {
            get { return assemblyName; }
            set
            {
                if (assemblyName == value) return;
                assemblyName = value;
                OnPropertyChanged("AssemblyName");
            }
        }


        /// <summary>
        /// Starts at 0, and setting 0 on a new object raises no event because the value is equal.
        /// </summary>
        private Int32 number;

        public Int32 Number
        {
            get { return number; }
            set
            {
                if (number == value) return;
                number = value;
                OnPropertyChanged("Number");
            }
        }

        private String manufacturer;

        public String Manufacturer
        {
            get { return manufacturer; }
            set
            {
                if (manufacturer == value) return;
                manufacturer = value;
                OnPropertyChanged("Manufacturer");
            }
        }

        private String category;

        public String Category
        {
            get { return category; }
            set
            {
                if (category == value) return;
                category = value;
                OnPropertyChanged("Category");
            }
        }

        private String drawingNumber;
        public String DrawingNumber
        {
            get { return drawingNumber; }
            set
            {
                if (drawingNumber == value) return;
                drawingNumber = value;
                OnPropertyChanged("DrawingNumber");
            }
        }

        private String conformity;
        public String Conformity
        {
            get { return conformity; }
            set
            {
                if (conformity == value) return;
                conformity = value;
                OnPropertyChanged("Conformity");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Public, and the name is not checked against an existing property, so a caller can signal
        /// any name, including one that no binding listens for.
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
