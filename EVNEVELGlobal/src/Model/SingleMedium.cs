/*
 * Scores one substance from the entries ticked in two catalogues, R phrases and H statements, and
 * reports the results to bound views through INotifyPropertyChanged. fillTheLists seeds both
 * catalogues once. Each entry carries a name, a comma-separated list of names that cancel it,
 * German text and points. Any ItemChanged on either catalogue runs updateResults, which rebuilds
 * the selected list for the mode chosen by UseR, gives each selected entry its relevant points,
 * sums them into the mode's total and maps that total to WGK. Switching UseR rebuilds and re-maps
 * the newly active mode and swaps the headers.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.ObjectModel;
using welneNia.Base;

namespace EVNEVELGlobal.Model
{
	/// <summary>
	/// The results live in the fields evneVelFromR, evneVelFromH and wGK. The calculation methods write
	/// these fields directly and raise the notifications themselves.
	/// </summary>
	public class SingleMedium : INotifyPropertyChanged
	{
		/// <summary>
		/// False by default, so a new instance starts in H statement mode and the constructor's
		/// setupLabels picks the H headers.
		/// </summary>
		private bool useR;
		private string headerLeft;
		private string headerRight;
		private int evneVelFromR;
		private int evneVelFromH;
		private int wGK;

		// all the R Phrases i have
		private TrulyObservableCollection<RPhrase> rList= new TrulyObservableCollection<RPhrase>();

		/// <summary>
		/// setupLabels runs first because it depends only on useR. The collections are then
		/// assigned through the property setters, which hook ItemChanged so that ticking an entry
		/// later triggers updateResults. Both catalogues stay empty until fillTheLists is called.
		/// </summary>
		public SingleMedium()
		{
			setupLabels();
			this.HList = new TrulyObservableCollection<HStatement>();
			this.HList.ItemChanged += HList_ItemChanged;
			this.RList = new TrulyObservableCollection<RPhrase>();
			this.RList.ItemChanged += RList_ItemChanged;
		}

		/// <summary>
		/// The getter and setter use the rList field.
		/// </summary>
		public TrulyObservableCollection<RPhrase> RList
		{
			get { return this.rList; }
			// Replacing the collection raises RList and hooks the new collection's ItemChanged.
			// The selection and totals are not rebuilt here, so they reflect the previous
			// collection until the next updateResults.
			set
			{
				if (this.rList == value) { return; }
				this.rList = value;
				this.OnPropertyChanged("RList");
				this.RList.ItemChanged += RList_ItemChanged;
			}
		}
		/// <summary>
		/// Fires for any item change in the R catalogue, but updateResults rebuilds only the mode
		/// chosen by UseR. An R change made while UseR is false therefore recomputes the H side.
		/// </summary>
		private void RList_ItemChanged(object sender, ItemChangedEventArgs<RPhrase> e)
		{
			updateResults();
		}
		// all the selected R Phrases
		private ObservableCollection<RPhrase> rListSelected = new ObservableCollection<RPhrase>();
		/// <summary>
		/// buildSelectedR fills this with the ticked RList entries in catalogue order. The setter
		/// raises no notification and accepts null, which buildSelectedR later replaces with an
		/// empty collection.
		/// </summary>
		public ObservableCollection<RPhrase> RListSelected
		{
			get { return this.rListSelected; }
			set { this.rListSelected = value; }
		}

		// all the h phrases
		private TrulyObservableCollection<HStatement> hList = new TrulyObservableCollection<HStatement>();
		/// <summary>
		/// The getter and setter use the hList field.
		/// </summary>
		public TrulyObservableCollection<HStatement> HList
		{
			get { return this.hList; }
			set
			{
				if (this.hList == value) { return; }
				this.hList = value;
				this.OnPropertyChanged("HList");
				this.HList.ItemChanged += HList_ItemChanged; ;
			}
		}
		/// <summary>
		/// Like the R handler, this recomputes only the mode chosen by UseR.
		/// </summary>
		private void HList_ItemChanged(object sender, ItemChangedEventArgs<HStatement> e)
		{
			updateResults();
		}

		// all the selected h phrases
		private ObservableCollection<HStatement> hListSelected = new ObservableCollection<HStatement>();
		/// <summary>
		/// Unlike RListSelected, replacing this collection raises HListSelected. buildSelectedH
		/// then clears and refills whatever instance is held here.
		/// </summary>
		public ObservableCollection<HStatement> HListSelected
		{
			get { return this.hListSelected; }
			set
			{
				if (this.hListSelected == value) { return; }
				this.hListSelected = value;
				this.OnPropertyChanged("HListSelected");
			}
		}

		public bool UseR
		{
			get { return this.useR; }
			set
			{
				if (this.useR == value) { return; }
				this.useR = value;
				this.OnPropertyChanged("UseR");
				// Rebuilds the selected list and total of the newly active mode and maps it, so
				// ticks made while the other mode was active are counted.
				updateResults();
				setupLabels();
			}
		}
		/// <summary>
		/// Called from the constructor and on every UseR change.
		/// </summary>
		private void setupLabels()
		{
			if (this.useR)
			{
				this.HeaderRight = "Mögliche R-Sätze mit folgenden Bewertungspunkten";
				this.HeaderLeft = "Ausgewählte R-Sätze mit herangezogenen Bewertungspunkten";
			}
			else
			{
				this.HeaderRight = "Mögliche Gefahrenhinweise mit folgenden Bewertungspunkten";
				this.HeaderLeft = "Ausgewählte Gefahrenhinweise mit herangezogenen Bewertungspunkten";
			}
		}
		/// <summary>
		/// HeaderRight is stored in the headerLeft field and HeaderLeft in headerRight. Each
		/// property reads and writes its one field consistently, so the pairing matters only when
		/// the fields are used directly.
		/// </summary>
		public string HeaderRight
		{
			get { return this.headerLeft; }
			set
			{
				if (this.headerLeft == value) { return; }
				this.headerLeft = value;
				this.OnPropertyChanged("HeaderRight");
			}
		}
		public string HeaderLeft
		{
			get { return this.headerRight; }
			set
			{
				if (this.headerRight == value) { return; }
				this.headerRight = value;
				this.OnPropertyChanged("HeaderLeft");
			}
		}

		/// <summary>
		/// calculateWHGfromR assigns the backing field directly and raises this notification itself.
		/// </summary>
		public int EVNEVELFromR
		{
			get { return this.evneVelFromR; }
			set
			{
				if (this.evneVelFromR == value) { return; }
				this.evneVelFromR = value;
				this.OnPropertyChanged("EVNEVELFromR");
			}
		}
		public int EVNEVELFromH
		{
			get { return this.evneVelFromH; }
			set
			{
				if (this.evneVelFromH == value) { return; }
				this.evneVelFromH = value;
				this.OnPropertyChanged("EVNEVELFromH");
			}
		}

		/// <summary>
		/// calculateWGK sets the field to 0 to 3 and raises WGK itself, even when the class has not
		/// changed.
		/// </summary>
		public int WGK
		{
			get { return this.wGK; }
			set
			{
				if (this.wGK == value) { return; }
				this.wGK = value;
				this.OnPropertyChanged("WGK");
			}
		}
		// set the water hazard class of the SingleMedium based on the points earlier summed up
		private void calculateWGK()
		{
			// The bands are: 0 or less gives class 0, 1 to 4 gives class 1, 5 to 8 gives class 2
			// and above 8 gives class 3. For example, H410 alone scores 8 and gives class 2;
			// adding H413 (3) gives 11 and class 3.
			int score = this.evneVelFromR;
			if (!useR) 
			{
				score = this.evneVelFromH;
			}

			if (score <= 0)
			{
				this.wGK = 0;
			}
			else if (score <= 4)
			{
				this.wGK = 1;
			}
			else if (score <= 8)
			{
				this.wGK = 2;
			}
			else if (score > 8)
			{
				// Whenever this branch is reached, the score is above 8, so every score gets a
				// class.
				this.wGK = 3;
			}
			this.OnPropertyChanged("WGK");
		}

		// rebuild the selected list and the results
		public void updateResults()
		{
			// if we use R Phrases, otherwise it would be H Statements
			if (this.useR)
			{
				buildSelectedR();
			}
			else
			{
				this.buildSelectedH();
			}
		}

		/// <summary>
		/// Clears every R tick and rebuilds the R selection directly, even when UseR is false.
		/// evneVelFromR drops to 0, and calculateWGK re-maps whichever mode is active.
		/// </summary>
		public void uncheckAllR()
		{
			foreach (RPhrase item in this.RList)
			{
				item.Selected = false;
			}
			this.buildSelectedR();
		}

		/// <summary>
		/// Mirrors uncheckAllR for the H catalogue, so evneVelFromH drops to 0.
		/// </summary>
		public void uncheckAllH()
		{
			foreach (HStatement item in this.HList)
			{
				item.Selected = false;
			}
			this.buildSelectedH();
		}

		/// <summary>
		/// Seeds each catalogue only when it is empty, so repeated calls add no duplicates. Each
		/// entry gives the name, the names that cancel it when also selected, the German text and
		/// its points. Names in the cancel list are separated by commas without spaces and matched
		/// exactly. For example, 22 lists 23/24, so ticking 22 together with 23/24 counts only the
		/// 3 points of 23/24.
		/// </summary>
		public void fillTheLists()
		{
			// build R Phrase List
			if (this.RList.Count == 0)
			{
				this.RList.Add(new RPhrase("21", "25,23/25,28,26/28", "gesundheitsschädlich bei Berührung mit der Haut.", 1));
				this.RList.Add(new RPhrase("22", "24,23/24,27,26/27", "gesundheitsschädlich beim Verschlucken.", 1));
				this.RList.Add(new RPhrase("24", "28,26/28", "giftig bei Berührung mit der Haut.", 3));
				this.RList.Add(new RPhrase("25", "27,26/27", "giftig beim Verschlucken.", 3));
				this.RList.Add(new RPhrase("27", "", "sehr giftig bei Berührung mit der Haut.", 4));
				this.RList.Add(new RPhrase("28", "", "sehr giftig beim Verschlucken.", 4));
				this.RList.Add(new RPhrase("29", "", "entwickelt bei Berührung mit Wasser giftige Gase.", 2));
				this.RList.Add(new RPhrase("33", "", "Gefahr kumulativer Wirkungen.", 2));
				// 40 and 68 each list the other. If both are ticked, 40 counts and 68 gets 0.
				this.RList.Add(new RPhrase("40", "68", "Verdacht auf krebserzeugende Wirkung.", 2));
				this.RList.Add(new RPhrase("45", "", "kann Krebs erzeugen.", 9));
				this.RList.Add(new RPhrase("46", "45", "kann vererbbare Schäden verursachen.", 9));
				this.RList.Add(new RPhrase("50", "", "sehr giftig für Wasserorganismen.", 6));
				this.RList.Add(new RPhrase("52", "", "schädlich für Wasserorganismen.", 3));
				this.RList.Add(new RPhrase("53", "", "kann in Gewässern längerfristig schädliche Wirkungen haben.", 3));
				this.RList.Add(new RPhrase("60", "", "kann die Fortpflanzungsfähigkeit beeinträchtigen.", 4));
				this.RList.Add(new RPhrase("61", "60", "kann das Kind im Mutterleib schädigen.", 4));
				this.RList.Add(new RPhrase("62", "61", "kann möglicherweise die Fortpflanzungsfähigkeit beeinträchtigen.", 2));
				this.RList.Add(new RPhrase("63", "60,62", "kann das Kind im Mutterleib möglicherweise schädigen.", 2));
				// With 65 and 22 ticked, 65 counts 0 and 22 counts 1, because 65 lists 22 and 22
				// does not list 65.
				this.RList.Add(new RPhrase("65", "21,22", "gesundheitsschädlich: kann beim Verschlucken Lungenschäden verursachen", 1));
				this.RList.Add(new RPhrase("68", "40", "irreversibler Schaden möglich.", 2));
				this.RList.Add(new RPhrase("15/29", "", "reagiert mit Wasser unter Bildung giftiger und hochentzündlicher Gase.", 2));
				this.RList.Add(new RPhrase("20/21", "25,28", "gesundheitsschädlich beim Einatmen und bei Berührung mit der Haut.", 1));
				this.RList.Add(new RPhrase("20/22", "24,27", "gesundheitsschädlich beim Einatmen und Verschlucken.", 1));
				this.RList.Add(new RPhrase("20/21/22", "", "gesundheitsschädlich beim Einatmen, Verschlucken und Berührung mit der Haut.", 1));
				this.RList.Add(new RPhrase("21/22", "", "gesundheitsschädlich bei Berührung mit der Haut und beim Verschlucken.", 1));
				this.RList.Add(new RPhrase("23/24", "28", "giftig beim Einatmen und bei Berührung mit der Haut.", 3));
				this.RList.Add(new RPhrase("23/25", "27", "giftig beim Einatmen und Verschlucken", 3));
				this.RList.Add(new RPhrase("23/24/25", "", "giftig beim Einatmen, Verschlucken und Berührung mit der Haut.", 3));
				this.RList.Add(new RPhrase("24/25", "", "giftig bei Berührung mit der Haut und beim Verschlucken.", 3));
				this.RList.Add(new RPhrase("26/27", "", "sehr giftig beim Einatmen und bei Berührung mit der Haut.", 4));
				this.RList.Add(new RPhrase("26/28", "", "sehr giftig beim Einatmen und Verschlucken.", 4));
				this.RList.Add(new RPhrase("26/27/28", "", "sehr giftig beim Einatmen, Verschlucken und Berührung mit der Haut.", 4));
				this.RList.Add(new RPhrase("27/28", "", "sehr giftig bei Berührung mit der Haut und beim Verschlucken.", 4));
				this.RList.Add(new RPhrase("39/24", "", "giftig: ernste Gefahr irreversiblen Schadens bei Berührung mit der Haut .", 4));
				this.RList.Add(new RPhrase("39/25", "", "giftig: ernste Gefahr irreversiblen Schadens durch Verschlucken.", 4));
				this.RList.Add(new RPhrase("39/23/24", "", "giftig: ernste Gefahr irreversiblen Schadens durch Einatmen und bei Berührung mit der Haut.", 4));
				this.RList.Add(new RPhrase("39/23/25", "", "giftig: ernste Gefahr irreversiblen Schadens durch Einatmen und durch Verschlucken.", 4));
				this.RList.Add(new RPhrase("39/24/25", "", "giftig: ernste Gefahr irreversiblen Schadens bei Berührung mit der Haut und durch Verschlucken.", 4));
				this.RList.Add(new RPhrase("39/23/24/25", "", "giftig: ernste Gefahr irreversiblen Schadens durch Einatmen, Berührung mit der Haut und durch Verschlucken.", 4));
				this.RList.Add(new RPhrase("39/27", "", "sehr giftig: ernste Gefahr irreversiblen Schadens bei Berührung mit der Haut.", 4));
				this.RList.Add(new RPhrase("39/28", "", "sehr giftig: ernste Gefahr irreversiblen Schadens durch Verschlucken.", 4));
				this.RList.Add(new RPhrase("39/26/27", "", "sehr giftig: ernste Gefahr irreversiblen Schadens durch Einatmen und bei Berührung mit der Haut.", 4));
				this.RList.Add(new RPhrase("39/26/28", "", "sehr giftig: ernste Gefahr irreversiblen Schadens durch Einatmen und durch Verschlucken.", 4));
				this.RList.Add(new RPhrase("39/27/28", "", "sehr giftig: ernste Gefahr irreversiblen Schadens bei Berührung mit der Haut und durch Verschlucken.", 4));
				this.RList.Add(new RPhrase("39/26/27/28", "", "sehr giftig: ernste Gefahr irreversiblen Schadens durch Einatmen, Berührung mit der Haut und durch Verschlucken.", 4));
				this.RList.Add(new RPhrase("48/21", "", "gesundheitsschädlich: Gefahr ernster Gesundheitsschäden bei längerer Exposition durch Berührung mit der Haut.", 2));
				this.RList.Add(new RPhrase("48/22", "", "gesundheitsschädlich: Gefahr ernster Gesundheitsschäden bei längerer Exposition durch Verschlucken.", 2));
				this.RList.Add(new RPhrase("48/20/21", "", "gesundheitsschädlich: Gefahr ernster Gesundheitsschäden bei längerer Exposition durch Einatmen und durch Berührung mit der Haut.", 2));
				this.RList.Add(new RPhrase("48/20/22", "", "gesundheitsschädlich: Gefahr ernster Gesundheitsschäden bei längerer Exposition durch Einatmen und durch Verschlucken.", 2));
				this.RList.Add(new RPhrase("48/21/22", "", "gesundheitsschädlich: Gefahr ernster Gesundheitsschäden bei längerer Exposition durch Berührung mit der Haut und durch Verschlucken.", 2));
				this.RList.Add(new RPhrase("48/20/21/22", "", "gesundheitsschädlich: Gefahr ernster Gesundheitsschäden bei längerer Exposition durch Einatmen, Berührung mit der Haut und durch Verschlucken.", 2));
				this.RList.Add(new RPhrase("48/24", "", "giftig: Gefahr ernster Gesundheitsschäden bei längerer Exposition durch Berührung mit der Haut.", 4));
				this.RList.Add(new RPhrase("48/25", "", "giftig: Gefahr ernster Gesundheitsschäden bei längerer Exposition durch Verschlucken.", 4));
				this.RList.Add(new RPhrase("48/23/24", "", "giftig: Gefahr ernster Gesundheitsschäden bei längerer Exposition durch Einatmen und durch Berührung mit der Haut.", 4));
				this.RList.Add(new RPhrase("48/23/25", "", "giftig: Gefahr ernster Gesundheitsschäden bei längerer Exposition durch Einatmen und durch Verschlucken.", 4));
				this.RList.Add(new RPhrase("48/24/25", "", "giftig: Gefahr ernster Gesundheitsschäden bei längerer Exposition durch Berührung mit der Haut und durch Verschlucken.", 4));
				this.RList.Add(new RPhrase("48/23/24/25", "", "giftig: Gefahr ernster Gesundheitsschäden bei längerer Exposition durch Einatmen, Berührung mit der Haut und durch Verschlucken.", 4));
				this.RList.Add(new RPhrase("50/53", "", "sehr giftig für Wasserorganismen, kann in Gewässern längerfristig schädliche Wirkungen haben.", 8));
				this.RList.Add(new RPhrase("51/53", "", "giftig für Wasserorganismen, kann in Gewässern längerfristig schädliche Wirkungen haben.", 6));
				this.RList.Add(new RPhrase("52/53", "", "schädlich für Wasserorganismen, kann in Gewässern längerfristig schädliche Wirkungen haben.", 4));
				this.RList.Add(new RPhrase("68/21", "", "gesundheitsschädlich: Möglichkeit irreversiblen Schadens bei Berührung mit der Haut.", 2));
				this.RList.Add(new RPhrase("68/22", "", "gesundheitsschädlich: Möglichkeit irreversiblen Schadens durch Verschlucken.", 2));
				this.RList.Add(new RPhrase("68/20/21", "", "gesundheitsschädlich: Möglichkeit irreversiblen Schadens durch Einatmen und bei Berührung mit der Haut.", 2));
				this.RList.Add(new RPhrase("68/20/22", "", "gesundheitsschädlich: Möglichkeit irreversiblen Schadens durch Einatmen und durch Verschlucken.", 2));
				this.RList.Add(new RPhrase("68/21/22", "", "gesundheitsschädlich: Möglichkeit irreversiblen Schadens bei Berührung mit der Haut und durch Verschlucken.", 2));
				this.RList.Add(new RPhrase("68/20/21/22", "", "gesundheitsschädlich: Möglichkeit irreversiblen Schadens durch Einatmen, Berührung mit der Haut und durch Verschlucken.", 2));
			}
			// build H Statement List
			if (this.HList.Count == 0)
			{
				// The fifth argument is passed to HStatement unchanged; no method here reads it.
				this.HList.Add(new HStatement("EUH029", "", "entwickelt bei Berührung mit Wasser giftige Gase.", 2, false));
				this.HList.Add(new HStatement("H300", "", "Lebensgefahr bei Verschlucken.", 4, false));
				this.HList.Add(new HStatement("H301", "H310", "giftig bei Verschlucken.", 3, false));
				this.HList.Add(new HStatement("H302", "H311,H310", "gesundheitsschädlich bei Verschlucken.", 1, false));
				this.HList.Add(new HStatement("H304", "H312,H302", "kann bei Verschlucken und Eindringen in die Atemwege tödlich sein.", 1, false));
				this.HList.Add(new HStatement("H310", "H300", "Lebensgefahr bei Hautkontakt.", 4, false));
				this.HList.Add(new HStatement("H311", "H301,H300", "giftig bei Hautkontakt.", 3, false));
				this.HList.Add(new HStatement("H312", "H302,H301,H300", "gesundheitsschädlich bei Hautkontakt.", 1, false));
				this.HList.Add(new HStatement("H340", "H350", "kann genetische Defekte verursachen (Expositionsweg angeben, sofern schlüssig belegt ist, dass diese Gefahr bei keinem anderen Expositionsweg besteht).", 9, true));
				this.HList.Add(new HStatement("H341", "H351", "kann vermutlich genetische Defekte verursachen (Expositionsweg angeben, sofern schlüssig belegt ist, dass diese Gefahr bei keinem anderen Expositionsweg besteht).", 2, true));
				this.HList.Add(new HStatement("H350", "", "kann Krebs erzeugen (Expositionsweg angeben, sofern schlüssig belegt ist, dass diese Gefahr bei keinem anderen Expositionsweg besteht).", 9, true));
				this.HList.Add(new HStatement("H351", "H341", "kann vermutlich Krebs erzeugen (Expositionsweg angeben, sofern schlüssig belegt ist, dass diese Gefahr bei keinem anderen Expositionsweg besteht).", 2, true));
				this.HList.Add(new HStatement("H360D", "H360F", "Kann das Kind im Mutterleib schädigen.", 4, false));
				this.HList.Add(new HStatement("H360F", "", "kann die Fruchtbarkeit beeinträchtigen.", 4, false));
				this.HList.Add(new HStatement("H361D", "H360F,H361F", "kann vermutlich das Kind im Mutterleib schädigen.", 2, false));
				this.HList.Add(new HStatement("H361F", "H360D", "kann vermutlich die Fruchtbarkeit beeinträchtigen.", 2, false));
				this.HList.Add(new HStatement("H370", "", "schädigt die Organe (oder alle betroffenen Organe nennen, sofern bekannt) (Expositionsweg angeben, sofern schlüssig belegt ist, dass diese Gefahr bei keinem anderen Expositionsweg besteht).", 4, true));
				this.HList.Add(new HStatement("H371", "", "kann die Organe schädigen (oder alle betroffenen Organe nennen, sofern bekannt) (Expositionsweg angeben, sofern schlüssig belegt ist, dass diese Gefahr bei keinem anderen Expositionsweg besteht).", 2, true));
				this.HList.Add(new HStatement("H372", "", "schädigt die Organe (alle betroffenen Organe nennen) bei längerer oder wiederholter Exposition (Expositionsweg angeben, wenn schlüssig belegt ist, dass diese Gefahr bei keinem anderen Expositionsweg besteht).", 4, true));
				this.HList.Add(new HStatement("H373", "", "kann die Organe schädigen (alle betroffenen Organe nennen) bei längerer oder wiederholter Exposition (Expositionsweg angeben, wenn schlüssig belegt ist, dass diese Gefahr bei keinem anderen Expositionsweg besteht).", 2, true));
				// H400 lists H410, so ticking both counts 0 + 8 = 8, which is class 2 rather than
				// the 14 a plain sum would give.
				this.HList.Add(new HStatement("H400", "H410", "sehr giftig für Wasserorganismen.", 6, false));
				this.HList.Add(new HStatement("H410", "", "sehr giftig für Wasserorganismen mit langfristiger Wirkung.", 8, false));
				this.HList.Add(new HStatement("H411", "", "giftig für Wasserorganismen mit langfristiger Wirkung.", 6, false));
				this.HList.Add(new HStatement("H412", "", "schädlich für Wasserorganismen mit langfristiger Wirkung.", 4, false));
				this.HList.Add(new HStatement("H413", "", "kann für Wasserorganismen schädlich sein, mit langfristiger Wirkung.", 3, false));
			}
		}
		// select R phrases
		private void buildSelectedR()
		{
			// Reuses the existing instance rather than creating a new one, so anything holding
			// RListSelected sees the new contents without a property notification.
			if (this.rListSelected == null)
			{
				this.rListSelected = new ObservableCollection<RPhrase>();
			}
			this.rListSelected.Clear();

			foreach (RPhrase item in this.RList)
			{
				if (item.Selected)
				{
					this.rListSelected.Add(item);
				}
			}
			this.calculateWHGfromR();
		}
		/// <summary>
		/// Works in two passes. First, every selected phrase gets its RelevantEVNEVELValue: its full
		/// EVNEVELValue, or 0 when any name in its Excludes is also selected (of two that list each
		/// other, only the later one gets 0). Then the relevant values
		/// are summed. Cancelling looks only at whether an entry is selected, not at its points. So
		/// if A lists B and B lists C, and all three are ticked, both A and B count 0.
		/// </summary>
		public void calculateWHGfromR()
		{
			this.evneVelFromR = 0;
			foreach (RPhrase item in this.rListSelected)
			{
				bool exclude = false;
				string excludes = item.Excludes;
				// Only the empty string skips the lookup. Excludes must not be null here, because
				// a null value would reach Split.
				if (excludes != "")
				{
					string[] eList = excludes.Split(',');
					foreach (string exItem in eList)
					{
						// One exact, case-sensitive match in the current selection is enough.
						// Further matches do not change the outcome. Of two ticked entries that list
						// each other, only the one further down the list gives way.
						if (this.rListSelected.ToList().Find(o => o.RPhraseName == exItem && !(o.Excludes.Split(',').Contains(item.RPhraseName) && this.rListSelected.IndexOf(o) > this.rListSelected.IndexOf(item))) != null)
						{
							exclude = true;
						}
					}
				} 
				if (!exclude)
				{
					item.RelevantEVNEVELValue = item.EVNEVELValue;
				}
				else 
				{
					item.RelevantEVNEVELValue = 0;
				}
			}

			// The sum runs only after every value is set, so the order of the selection does not
			// affect the total.
			foreach (RPhrase item in this.rListSelected)
			{
				this.evneVelFromR = this.evneVelFromR + item.RelevantEVNEVELValue;
			}
			this.OnPropertyChanged("EVNEVELFromR");
			// calculateWGK maps the active mode's total. Rerunning this while UseR is false
			// updates evneVelFromR but leaves WGK based on the H total.
			this.calculateWGK();
		}

		// select H statements
		private void buildSelectedH()
		{
			// Same null guard and reuse of the instance as buildSelectedR.
			if (this.hListSelected == null)
			{
				this.hListSelected = new ObservableCollection<HStatement>();
			}
			this.hListSelected.Clear();

			foreach (HStatement item in this.HList)
			{
				if (item.Selected)
				{
					this.hListSelected.Add(item);
				}
			}
			this.calculateWHGfromH();
		}
		/// <summary>
		/// Uses the same two-pass rule as calculateWHGfromR. For example, with H361D and H361F
		/// ticked, H361D counts 0 because it lists H361F, while H361F keeps its 2.
		/// </summary>
		public void calculateWHGfromH()
		{
			this.evneVelFromH = 0;
			foreach (HStatement item in this.hListSelected)
			{
				bool exclude = false;
				string excludes = item.Excludes;
				if (excludes != "")
				{
					string[] eList = excludes.Split(',');
					foreach (string exItem in eList)
					{
						// H names are compared exactly, so a letter suffix such as the D in H360D
						// must match in case. As with R, of H341 and H351 ticked together H351 gives way.
						if (this.hListSelected.ToList().Find(o => o.HStatementName == exItem && !(o.Excludes.Split(',').Contains(item.HStatementName) && this.hListSelected.IndexOf(o) > this.hListSelected.IndexOf(item))) != null)
						{
							exclude = true;
						}
					}
				}
				if (!exclude)
				{
					item.RelevantEVNEVELValue = item.EVNEVELValue;
				}
				else
				{
					item.RelevantEVNEVELValue = 0;
				}
			}

			foreach (HStatement item in this.hListSelected)
			{
				this.evneVelFromH = this.evneVelFromH + item.RelevantEVNEVELValue;
			}
			this.OnPropertyChanged("EVNEVELFromH");
			// Like the R path, this maps whichever mode UseR selects, not necessarily the H total.
			this.calculateWGK();
		}
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises nothing when no handler is attached. The name passed in must match the property
		/// name that views bind to.
		/// </summary>
		public void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
