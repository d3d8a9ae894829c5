/*
 * Holds the layout settings of a result table: counts of definition columns, result columns and
 * rows, two visibility flags, and a string-keyed dictionary of cell texts. Defaults are 4, 4 and 8
 * with both flags on and an empty dictionary. Setters store any value unchecked, so zero, negative
 * counts or a null dictionary pass straight through to readers.
 */
using System;
using System.Collections.Generic;

namespace ALRILINGlobal.Equipment
{
    public class Tabelle
    {
        private int definitionColumns = 4;
        private int resultColumns = 4;
        private int rows = 8;
        private Boolean aVisible = true;
        private Boolean iVisible = true;
        private Dictionary<string, string> resultCellStrings = new Dictionary<string, string>();

        public Tabelle()
        {
        }

        public int DefinitionColumns
        {
            get { return definitionColumns; }
            set { definitionColumns = value; }
        }
        public int ResultColumns
        {
            get { return resultColumns; }
            set { resultColumns = value; }
        }
        public int Rows
        {
            get { return rows; }
            set { rows = value; }
        }
        public Boolean AVisible
        {
            get { return aVisible; }
            set { aVisible = value; }
        }
        public Boolean IVisible
        {
            get { return iVisible; }
            set { iVisible = value; }
        }
        public Dictionary<string, string> ResultCellStrings
        {
            get { return resultCellStrings; }
            set { resultCellStrings = value; }
        }
    }
}
