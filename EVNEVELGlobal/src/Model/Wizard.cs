/*
 * Describes the pages of a question wizard and a container that finds pages by ID. Each Wizard
 * page carries its texts, yes and no IDs, links and an image name. The WpfImage properties turn
 * that name into asset paths for different topic folders.
 */
using System.Collections.Generic;
using System.Linq;

namespace EVNEVELGlobal.Model {
    public class Wizard {

        public Wizard() {
        }

        public string ID { get; set; }
        public string GroupID { get; set; }
        public string YesID { get; set; }
        public string NoID { get; set; }
        public string Title { get; set; }
        public string Question { get; set; }
        public string Description { get; set; }
        public bool isFinished { get; set; }
        public string ImageName { get; set; }
        public string Link { get; set; }
        public string LinkText { get; set; }
        public string Link2 { get; set; }
        public string LinkText2 { get; set; }
        public bool IsStartPage { get; set; }
        /// <summary>
        /// Built on each read by concatenation; a null ImageName yields just the folder and
        /// extension. Only WpfImageRueckhaltung uses .png.
        /// </summary>
        public string WpfImage { get { return "/Assets/Pruefpflicht/" + ImageName + ".jpg"; } }
        public string WpfImageFB { get { return "/Assets/Fachbetrieb/" + ImageName + ".jpg"; } }
        public string WpfImageBetrieb { get { return "/Assets/Betrieb/" + ImageName + ".jpg"; } }
        public string WpfImageAnzeige { get { return "/Assets/Anzeige/" + ImageName + ".jpg"; } }
        public string WpfImageRueckhaltung { get { return "/Assets/Rueckhaltung/" + ImageName + ".png"; } }
    }

    public class WizardClass {
        List<Wizard> theList = new List<Wizard>();

        public List<Wizard> TheList {
            get { return theList; }
            set { theList = value; }
        }

        public Wizard getPage(string PageID) {
            // First throws InvalidOperationException when no page has this ID; with duplicate IDs,
            // the earliest page in the list wins.
            return theList.Where(c => c.ID == PageID).First();
        }
    }
}
