/*
 * Sets up a project for classifying one medium: the constructor fills in the file extension, file
 * dialog filter, German name and description and today's date. It also creates an empty
 * SingleMedium, so fillTheLists can delegate to it right away.
 */
using System;

namespace EVNEVELGlobal.Model
{
    public class MediumProject : BaseProject
    {
        public MediumProject() 
        {
            medium = new SingleMedium();
            FileExt = ".whgme";
            FileFilter = "Einstufungsdateien für ein Medium (*.whgme)|*.whgme";
            ProjectName = "Mediumeinstufung";
            ProjectDesc = "Einstufung von Stoffen in Wassergefährdungsklassen";
            ProjectDate = DateTime.Today;
        }

        private SingleMedium medium;

        public SingleMedium Medium
        {
            get => medium;
            set
            {
                // Casting to object forces a reference comparison, so assigning the same instance
                // again raises no change event.
                if ((object)medium == (object)value)
                    return;
                medium = value;
                OnPropertyChanged(nameof(Medium));
            }
        }


        public void fillTheLists()
        {
            medium.fillTheLists();
        }
    }

}
