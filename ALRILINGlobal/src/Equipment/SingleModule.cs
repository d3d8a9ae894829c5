/*
 * Turns one conformity-assessment module value into display text by building a resource key from
 * the module and asking the shared categorization resource helper for it. Each enum member maps to
 * a key stem: the short name appends "Short", the link appends "Link", and the long name uses the
 * bare stem. Adding a module therefore means adding a case to every switch below and matching
 * resource entries. The culture-free properties call the helper's one-argument overload, while the
 * DE/EN/FR/IT properties build a fixed CultureInfo and go through the two private extracted
 * methods. The only state is the module value, and every property recomputes its string on each
 * read.
 */
using ALRILINGlobal.Enums;

namespace ALRILINGlobal.Equipment
{
	public class SingleModule
	{
		/// <summary>
		/// Starts as A, but the only constructor overwrites it through the property, so every
		/// instance holds the value it was created with until TheModule is set again.
		/// </summary>
		private ModuleEnum theModule = ModuleEnum.A;
		public ModuleEnum TheModule { get => theModule; set => theModule = value; }
		public SingleModule(ModuleEnum _theModule)
		{
			TheModule = _theModule;
		}
		/// <summary>
		/// Short name in whatever culture the helper's one-argument overload picks. The value none
		/// and any enum value not listed in the switch both yield an empty string, so callers can't
		/// tell them apart by the result alone.
		/// </summary>
		public string ModuleName
		{
			get
			{
				// Always overwritten by one of the switch branches, so this initial value never
				// reaches the caller.
				string s = "";
				switch (theModule)
				{
					case ModuleEnum.none:
						s = string.Empty;
						break;
					case ModuleEnum.A:
						// Key example: A looks up "ModuleAShort", and BProductionType looks up
						// "ModuleBProductionTypeShort"; the stem before "Short" must match the
						// stems used by ModuleNameLong and ModuleLink.
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleAShort");
						break;
					case ModuleEnum.A2:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleA2Short");
						break;
					case ModuleEnum.BProductionType:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleBProductionTypeShort");
						break;
					case ModuleEnum.BDesignType:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleBDesignTypeShort");
						break;
					case ModuleEnum.C2:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleC2Short");
						break;
					case ModuleEnum.D:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleDShort");
						break;
					case ModuleEnum.D1:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleD1Short");
						break;
					case ModuleEnum.E:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleEShort");
						break;
					case ModuleEnum.E1:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleE1Short");
						break;
					case ModuleEnum.F:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleFShort");
						break;
					case ModuleEnum.G:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleGShort");
						break;
					case ModuleEnum.H:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleHShort");
						break;
					case ModuleEnum.H1:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleH1Short");
						break;
					// Covers enum values that have no case here, so a newly added module shows as
					// an empty string until it gets its own branch.
					default:
						s = string.Empty;
						break;
				}

				return s;
			}
		}
		/// <summary>
		/// Shared by the four culture-specific short-name properties. The result comes back through
		/// the ref parameter, and every branch assigns it, so the caller's initial value never
		/// survives. The key stems must stay identical to those in ModuleName, or the localized and
		/// default short names will drift apart.
		/// </summary>
		private void get_ModuleNameExtracted(ref string s, System.Globalization.CultureInfo tempCulture)
		{
			switch (theModule)
			{
				case ModuleEnum.none:
					s = string.Empty;
					break;
				case ModuleEnum.A:
					// Passes the caller's culture to the helper, so the lookup uses that culture
					// rather than the one the one-argument overload would pick.
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleAShort", tempCulture);
					break;
				case ModuleEnum.A2:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleA2Short", tempCulture);
					break;
				case ModuleEnum.BProductionType:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleBProductionTypeShort", tempCulture);
					break;
				case ModuleEnum.BDesignType:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleBDesignTypeShort", tempCulture);
					break;
				case ModuleEnum.C2:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleC2Short", tempCulture);
					break;
				case ModuleEnum.D:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleDShort", tempCulture);
					break;
				case ModuleEnum.D1:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleD1Short", tempCulture);
					break;
				case ModuleEnum.E:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleEShort", tempCulture);
					break;
				case ModuleEnum.E1:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleE1Short", tempCulture);
					break;
				case ModuleEnum.F:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleFShort", tempCulture);
					break;
				case ModuleEnum.G:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleGShort", tempCulture);
					break;
				case ModuleEnum.H:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleHShort", tempCulture);
					break;
				case ModuleEnum.H1:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleH1Short", tempCulture);
					break;
				default:
					s = string.Empty;
					break;
			}
		}
		/// <summary>
		/// Builds a new neutral "de" CultureInfo on every read and asks for the short name in that
		/// culture, independent of the application's current language setting.
		/// </summary>
		public string ModuleNameDE
		{
			get
			{
				string s = "";
				var tempCulture = new System.Globalization.CultureInfo("de");
				get_ModuleNameExtracted(ref s, tempCulture);
				return s;
			}
		}
		/// <summary>
		/// Same path as ModuleNameDE with the neutral culture "en".
		/// </summary>
		public string ModuleNameEN
		{
			get
			{
				string s = "";
				var tempCulture = new System.Globalization.CultureInfo("en");
				get_ModuleNameExtracted(ref s, tempCulture);
				return s;
			}
		}
		/// <summary>
		/// Same path as ModuleNameDE with the neutral culture "fr".
		/// </summary>
		public string ModuleNameFR
		{
			get
			{
				string s = "";
				var tempCulture = new System.Globalization.CultureInfo("fr");
				get_ModuleNameExtracted(ref s, tempCulture);
				return s;
			}
		}
		/// <summary>
		/// Same path as ModuleNameDE with the neutral culture "it".
		/// </summary>
		public string ModuleNameIT
		{
			get
			{
				string s = "";
				var tempCulture = new System.Globalization.CultureInfo("it");
				get_ModuleNameExtracted(ref s, tempCulture);
				return s;
			}
		}
		/// <summary>
		/// Long name in the helper's default culture, looked up by the bare stem. For example, D1
		/// reads "ModuleD1", and none or an unlisted value gives an empty string.
		/// </summary>
		public string ModuleNameLong
		{
			get
			{
				string s = "";
				switch (theModule)
				{
					case ModuleEnum.none:
						s = string.Empty;
						break;
					case ModuleEnum.A:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleA");
						break;
					case ModuleEnum.A2:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleA2");
						break;
					case ModuleEnum.BProductionType:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleBProductionType");
						break;
					case ModuleEnum.BDesignType:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleBDesignType");
						break;
					case ModuleEnum.C2:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleC2");
						break;
					case ModuleEnum.D:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleD");
						break;
					case ModuleEnum.D1:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleD1");
						break;
					case ModuleEnum.E:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleE");
						break;
					case ModuleEnum.E1:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleE1");
						break;
					case ModuleEnum.F:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleF");
						break;
					case ModuleEnum.G:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleG");
						break;
					case ModuleEnum.H:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleH");
						break;
					case ModuleEnum.H1:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleH1");
						break;
					default:
						s = string.Empty;
						break;
				}

				return s;
			}
		}
		/// <summary>
		/// Link text from the resources. For example, H1 reads "ModuleH1Link"; the returned string
		/// is whatever that resource entry holds, with no parsing or checking here.
		/// </summary>
		public string ModuleLink
		{
			get
			{
				string s = "";
				switch (theModule)
				{
					case ModuleEnum.none:
						s = string.Empty;
						break;
					case ModuleEnum.A:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleALink");
						break;
					case ModuleEnum.A2:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleA2Link");
						break;
					case ModuleEnum.BProductionType:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleBProductionTypeLink");
						break;
					case ModuleEnum.BDesignType:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleBDesignTypeLink");
						break;
					case ModuleEnum.C2:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleC2Link");
						break;
					case ModuleEnum.D:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleDLink");
						break;
					case ModuleEnum.D1:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleD1Link");
						break;
					case ModuleEnum.E:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleELink");
						break;
					case ModuleEnum.E1:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleE1Link");
						break;
					case ModuleEnum.F:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleFLink");
						break;
					case ModuleEnum.G:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleGLink");
						break;
					case ModuleEnum.H:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleHLink");
						break;
					case ModuleEnum.H1:
						s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleH1Link");
						break;
					default:
						s = string.Empty;
						break;
				}

				return s;
			}
		}
		/// <summary>
		/// Long name forced to a neutral "de" culture built on each read, computed by
		/// get_ModuleNameLongExtracted.
		/// </summary>
		public string ModuleNameLongDE
		{
			get
			{
				string s = "";
				var tempCulture = new System.Globalization.CultureInfo("de");
				get_ModuleNameLongExtracted(ref s, tempCulture);
				return s;
			}
		}
		/// <summary>
		/// Same as ModuleNameLongDE but with the neutral culture "en".
		/// </summary>
		public string ModuleNameLongEN
		{
			get
			{
				string s = "";
				var tempCulture = new System.Globalization.CultureInfo("en");
				get_ModuleNameLongExtracted(ref s, tempCulture);
				return s;
			}
		}
		/// <summary>
		/// Long-name counterpart of get_ModuleNameExtracted, using the bare key stems of
		/// ModuleNameLong with an explicit culture. Every branch assigns the ref parameter, so the
		/// caller's starting value is always replaced.
		/// </summary>
		private void get_ModuleNameLongExtracted(ref string s, System.Globalization.CultureInfo tempCulture)
		{
			switch (theModule)
			{
				case ModuleEnum.none:
					s = string.Empty;
					break;
				case ModuleEnum.A:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleA", tempCulture);
					break;
				case ModuleEnum.A2:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleA2", tempCulture);
					break;
				case ModuleEnum.BProductionType:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleBProductionType", tempCulture);
					break;
				case ModuleEnum.BDesignType:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleBDesignType", tempCulture);
					break;
				case ModuleEnum.C2:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleC2", tempCulture);
					break;
				case ModuleEnum.D:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleD", tempCulture);
					break;
				case ModuleEnum.D1:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleD1", tempCulture);
					break;
				case ModuleEnum.E:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleE", tempCulture);
					break;
				case ModuleEnum.E1:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleE1", tempCulture);
					break;
				case ModuleEnum.F:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleF", tempCulture);
					break;
				case ModuleEnum.G:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleG", tempCulture);
					break;
				case ModuleEnum.H:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleH", tempCulture);
					break;
				case ModuleEnum.H1:
					s = ALRILIN.Lang.GetResourceString.getCategorizationStringResource("ModuleH1", tempCulture);
					break;
				// Unlisted enum values give an empty string here as well, matching the other
				// switches.
				default:
					s = string.Empty;
					break;
			}
		}
	}
}
