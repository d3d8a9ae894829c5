/*
 * Builds fixed catalogs of MenuItem objects in memory, one group per menu section, for three
 * separate app families: water protection, pressure equipment and operational safety. Each public
 * get…Items method creates an empty list and passes it to a private build… method, which appends
 * newly constructed entries. The getter then returns a new list ordered by Sort, so every call
 * yields fresh objects that the caller may change freely. The getMenuItem… lookups concatenate
 * several builders in a fixed order and return the first entry whose ToolID matches. The getMain…
 * methods assemble top-level menus from those lookups. No state survives between calls; the only
 * outside inputs are GlobalAppData.isTrial and description text from ResourceUtils.
 */
using System.Collections.Generic;
using System.Linq;
using welneNia.Const;

namespace welneNia.Base
{
        /// <summary>
        /// The class has no fields, so its methods can be called in any order and from any caller
        /// without setup. Each result reflects GlobalAppData.isTrial and the ResourceUtils texts as
        /// they are at the moment of that call; a list built earlier is not updated when they
        /// change.
        /// </summary>
        public static class MenuItemsHelper
        {
                /// <summary>
                /// Returns the water-protection tool entries ordered by Sort. OrderBy is a stable
                /// sort, so entries with equal keys keep their insertion order. With
                /// includeOverview true, the overview entry (Sort 10) is added before AnlagenDoku
                /// (also Sort 10), so the overview stays first. Without it, the list starts with
                /// AnlagenDoku, then Pruefpflicht (20), Fachbetrieb (30) and so on up to Glossary
                /// (230).
                /// </summary>
                public static List<MenuItem> getEVNEVELToolsItems(bool includeOverview)
                {
                        // A new list per call ensures that two callers never share, or add to, the
                        // same collection.
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildEVNEVELToolsList(menuList, includeOverview);
                        // ToList materializes the ordering into a second new list. The builder's
                        // list is discarded here, so the caller holds the only reference to the
                        // returned entries.
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// Appends entries to the supplied list and never clears it, so calling it twice on
                /// one list duplicates every entry. Both callers pass a freshly created list. The
                /// order of the Add calls only matters for ties, because getEVNEVELToolsItems reorders
                /// by Sort. getMenuItemEVNEVEL uses it unsorted, and there only the ToolID matters.
                /// </summary>
                private static void buildEVNEVELToolsList(List<MenuItem> baseList, bool includeOverview)
                {
                        // The overview entry is optional so the same builder can serve the section
                        // page, which may omit it, and the id lookup. The lookup always passes
                        // true so that ToolID "Tools" can be found when buildMainEVNEVELList assembles
                        // the main menu.
                        if (includeOverview)
                                baseList.Add(new MenuItem { ToolID = "Tools", TitleDE = "Hilfsmittel Übersicht", SubTitleDE = "Hilfsmittel rund um den anlagenbezogenen Gewässerschutz", DescriptionDE = "Hilfsmittel rund um den anlagenbezogenen Gewässerschutz", Lang = "DEEN", Keywords = "", IconName = "Tools", Sort = 10, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = true, ViewModelName = "ToolsViewModel" });
                        // Fields such as Keywords and IsNew are only carried through to the
                        // consumer of MenuItem; no method in this class reads them. Lang is read
                        // in one place only, the filter in getToolsALRILIN2014Items, which uses a
                        // different builder.
                        baseList.Add(new MenuItem { ToolID = "AnlagenDoku", TitleDE = "Anlagendokumentation", SubTitleDE = "nach Bundes-Anlagenverordnung AwSV", DescriptionDE = "nach Bundes-Anlagenverordnung AwSV", Lang = "DEEN", Keywords = "Tool", IconName = "Doku", Sort = 10, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = true, ViewModelName = "KatasterViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Pruefpflicht", TitleDE = "Prüfpflichten", SubTitleDE = "Ist die Anlage prüfpflichtig?", DescriptionDE = "Ist die Anlage prüfpflichtig?", Lang = "DEEN", Keywords = "Tool", IconName = "Pruefpflicht", Sort = 20, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "PruefpflichtViewModel" });
                        // The entries after the first are added in ascending Sort order (20, 30,
                        // 35, 37, 40 …). Their position in the returned list still comes from the
                        // Sort value alone, so a new entry can be added anywhere in this block.
                        baseList.Add(new MenuItem { ToolID = "Fachbetrieb", TitleDE = "Fachbetriebspflicht", SubTitleDE = "Ermittlung der Fachbetriebspflicht nach §45 AwSV", DescriptionDE = "Ermittlung der Fachbetriebspflicht nach §45 AwSV", Lang = "DEEN", Keywords = "", IconName = "Fachbetrieb", Sort = 30, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "FachbetriebViewModel" });
                        // IconName "Fachbetrieb" is also used by the entry above. The next entry
                        // uses "R1", which the R1 entry further down uses as well. Icon names are
                        // therefore not unique per entry and cannot serve as an id; ToolID is the
                        // key used for lookups.
                        baseList.Add(new MenuItem { ToolID = "Eignung", TitleDE = "Eignungsfeststellung und Anzeigepflicht", SubTitleDE = "Eignungsfeststellung nach § 63 EVNEVEL und Anzeigepflicht nach § 40 AwSV", DescriptionDE = "Eignungsfeststellung und Anzeigepflicht nach AwSV", Lang = "DEEN", Keywords = "", IconName = "Fachbetrieb", Sort = 35, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "EignungViewModel" });
                        // Sort 37 sits between Eignung (35) and Stufen (40), so this entry shows
                        // in that position however the Add calls are arranged.
                        baseList.Add(new MenuItem { ToolID = "Rueckhaltung", TitleDE = "Rückhaltung nach AwSV", SubTitleDE = "Ablaufschema Rückhaltung nach AwSV", DescriptionDE = "Ablaufschema Rückhaltung nach AwSV", Lang = "DEEN", Keywords = "", IconName = "R1", Sort = 37, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "RueckhaltungViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Stufen", TitleDE = "Gefährdungsstufen ABCD", SubTitleDE = "Gefährdungsstufen von Anlagen nach AwSV $39", DescriptionDE = "Gefährdungsstufen von Anlagen nach AwSV $39", Lang = "DEEN", Keywords = "Tool", IconName = "Stufen", Sort = 40, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "StufenViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Betrieb", TitleDE = "Betriebsanweisung", SubTitleDE = "Ist nach AwSV einen Betriebsanweisung erforderlich?", DescriptionDE = "Ist nach AwSV einen Betriebsanweisung erforderlich?", Lang = "DEEN", Keywords = "Tool", IconName = "Betrieb", Sort = 45, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "BetriebsanweisungViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Stoffe", TitleDE = "Einstufung von Stoffen", SubTitleDE = "Einstufung von Stoffen in Wassergefährdungsklassen", DescriptionDE = "Einstufung von Stoffen in Wassergefährdungsklassen", Lang = "DEEN", Keywords = "Tool", IconName = "Stoff", Sort = 50, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "StoffeViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Gemische", TitleDE = "Einstufung von Gemischen", SubTitleDE = "Einstufung von Gemischen in Wassergefährdungsklassen nach AwSV", DescriptionDE = "Einstufung von Gemischen in Wassergefährdungsklassen nach AwSV", Lang = "DEEN", Keywords = "Tool", IconName = "Stoffe", Sort = 60, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "GemischViewModel" });
                        // ToolID, IconName and ViewModelName are independent literals here
                        // ("Formulare", "Applications", "FormulareViewModel"). Nothing derives one
                        // from another, so renaming one leaves the others unchanged.
                        baseList.Add(new MenuItem { ToolID = "Formulare", TitleDE = "Dokumentationsformblätter AwSV Anhang 2", SubTitleDE = "Dokumentationsformblätter für Stoffe, Gemische und für für feste Gemische", DescriptionDE = "Dokumentationsformblätter für Stoffe, Gemische und für für feste Gemische", Lang = "DEEN", Keywords = "Tool", IconName = "Applications", Sort = 70, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "FormulareViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Merkblatt", TitleDE = "Merkblätter", SubTitleDE = "Merkblätter Betriebs- und Verhaltensvorschriften nach Anhang 3 und 4 AwSV", DescriptionDE = "Merkblätter Betriebs- und Verhaltensvorschriften nach Anhang 3 und 4 AwSV", Lang = "DEEN", Keywords = "Tool", IconName = "Merkblatt", Sort = 80, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "MerkblattViewModel" });
                        // This entry and several below carry ToolGroup.ALRILINOld and an empty Lang,
                        // while most others carry ALRILIN and "DEEN". No method in this class filters
                        // this list on those fields, so the values only reach the consumer. The
                        // Sort jump from 80 to 100 puts this entry and the ones after it at the
                        // end.
                        baseList.Add(new MenuItem { ToolID = "R1", TitleDE = "Rückhaltevermögen R1", SubTitleDE = "Bestimmung des Rückhaltevermögens R1 nach TRwS 785", DescriptionDE = "Rückhaltevermögen R1 - Bestimmung des Rückhaltevermögens R1 nach TRwS 785", Lang = "", Keywords = "Tool", IconName = "R1", Sort = 100, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILINOld, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "R1ViewModel" });
                        baseList.Add(new MenuItem { ToolID = "WGKKatalog", TitleDE = "WGK Katalog (Rigoletto)", SubTitleDE = "Datenbank wassergefährdender Stoffe des Umweltbundesamtes", DescriptionDE = "Datenbank wassergefährdender Stoffe des Umweltbundesamtes", Lang = "DEEN", Keywords = "Tool", IconName = "WGK", Sort = 200, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "WGKViewModel" });
                        baseList.Add(new MenuItem { ToolID = "GHS", TitleDE = "EU-GHS/CLP Stoffliste", SubTitleDE = "Gefahrstoffe - EU-GHS/CLP Stoffliste", DescriptionDE = "Gefahrstoffe - EU-GHS/CLP Stoffliste", Lang = "", Keywords = "Tool", IconName = "GHS", Sort = 210, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILINOld, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "GHSViewModel" });
                        // Lang and Keywords are not assigned in this initializer, so they keep
                        // whatever default MenuItem gives them. This is not necessarily the empty
                        // string the neighbouring entries set, so a consumer comparing them with
                        // "" may treat this entry differently.
                        baseList.Add(new MenuItem { ToolID = "Unterweisung", TitleDE = "Unterweisungsfolien", SubTitleDE = "Ständig wachsende Sammlung an Unterweisungsfolien", DescriptionDE = "Ständig wachsende Sammlung an Unterweisungsfolien", IconName = "Unterweisung", Sort = 220, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILINOld, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "UnterweisungViewModel" });
                        // ToolIDs "Video" and "Glossary" also occur in the pressure-equipment and
                        // operational-safety builders. None of those are part of getMenuItemEVNEVEL,
                        // so within that lookup each of these ids has exactly one entry.
                        baseList.Add(new MenuItem { ToolID = "Video", TitleDE = "Video Tutorials", SubTitleDE = "Video Tutorials rund um das Wasserrecht", DescriptionDE = "Video Tutorials rund um das Wasserrecht", Lang = "", Keywords = "", IconName = "Video", Sort = 225, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILINOld, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "VideoTutorialsViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Glossary", TitleDE = "Wasserrechts-Glossar", SubTitleDE = "Glossar rund um das Wasserrecht", DescriptionDE = "Glossar rund um das Wasserrecht", Lang = "", Keywords = "", IconName = "Glossary", Sort = 230, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILINOld, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "GlossaryViewModel" });
                }

                /// <summary>
                /// Returns the water-law regulation entries ordered by Sort. With the overview the
                /// result is Regulations (5), Guide (8), EVNEVEL (10), AwSV (20), AwSVB (25), VAwS
                /// (30). Guide is appended last in the builder but lands second, because only Sort
                /// decides the position.
                /// </summary>
                public static List<MenuItem> getEVNEVELRegulationsItems(bool includeOverview)
                {
                        // A fresh list per call, as in every getter here, so returned entries are
                        // never shared between callers.
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildEVNEVELRegulationsList(menuList, includeOverview);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// Builds the water-law regulation entries. The overview is added first, then the
                /// regulations in builder order. This builder is also the first one getMenuItemEVNEVEL
                /// concatenates, so its entries win any ToolID clash in that lookup.
                /// </summary>
                private static void buildEVNEVELRegulationsList(List<MenuItem> baseList, bool includeOverview)
                {
                        // Sort 5 is the lowest in this list, so the overview leads the sorted
                        // section. In buildMainEVNEVELList the main menu is not sorted, so this Sort
                        // value has no effect there.
                        if (includeOverview)
                                baseList.Add(new MenuItem { ToolID = "Regulations", TitleDE = "Regelwerke Übersicht", SubTitleDE = "Regelwerke: EVNEVEL, AwSV und Baurecht ...", DescriptionDE = "Regelwerke: EVNEVEL, AwSV und Baurecht ...", Lang = "DEEN", Keywords = "", IconName = "Regulations", Sort = 5, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = true, ViewModelName = "RegulationsViewModel" });
                        // TitleEN, Lang and Keywords are not set on this entry. It relies on
                        // MenuItem's defaults, unlike AwSV below, which sets Lang "DEEN" and
                        // Keywords "Regulation".
                        baseList.Add(new MenuItem { ToolID = "EVNEVEL", TitleDE = "Wasserhaushaltsgesetz EVNEVEL", SubTitleDE = "Gesetz zur Ordnung des Wasserhaushalts", DescriptionDE = "Wasserhaushaltsgesetz EVNEVEL - Gesetz zur Ordnung des Wasserhaushalts", IconName = "EVNEVEL", Sort = 10, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILINOld, TheToolType = ToolType.Regulation, IsNew = true, ViewModelName = "EVNEVELViewModel" });
                        baseList.Add(new MenuItem { ToolID = "AwSV", TitleDE = "AwSV", SubTitleDE = "Verordnung über Anlagen zum Umgang mit wassergefährdenden Stoffen", DescriptionDE = "Verordnung über Anlagen zum Umgang mit wassergefährdenden Stoffen (AwSV)", Lang = "DEEN", Keywords = "Regulation", IconName = "AwSV", Sort = 20, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = true, ViewModelName = "AwSVViewModel" });
                        // MenuSize.small is chosen per entry; nothing here derives size from type
                        // or group. Changing it affects only how the consumer lays out this single
                        // entry.
                        baseList.Add(new MenuItem { ToolID = "AwSVB", TitleDE = "AwSV Begründung", SubTitleDE = "Begründung zur Verordnung über Anlagen zum Umgang mit wassergefährdenden Stoffen - AwSV", DescriptionDE = "Begründung zur Verordnung über Anlagen zum Umgang mit wassergefährdenden Stoffen - AwSV", Lang = "", Keywords = "", IconName = "AwSVB", Sort = 25, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "AwSVBViewModel" });
                        baseList.Add(new MenuItem { ToolID = "VAwS", TitleDE = "VAwS'en der Länder", SubTitleDE = "Alte Anlagenverordnungen (VAwS) alle Bundesländer", DescriptionDE = "Alte Anlagenverordnungen (VAwS) alle Bundesländer", Keywords = "VAwS", IconName = "VAwS", Sort = 30, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILINOld, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "VAwSViewModel" });
                        // Sort 8 places this entry right after the overview (5) and before EVNEVEL
                        // (10), even though it is appended last. Because getMenuItemEVNEVEL builds
                        // this list first, getMenuItemEVNEVEL("Guide") resolves to this entry.
                        baseList.Add(new MenuItem { ToolID = "Guide", TitleDE = "Wegweiser durch das Wasserrecht", SubTitleDE = "vom Wasserhaushaltsgesetz EVNEVEL bis zur Anlagenverordnung AwSV", DescriptionDE = "vom Wasserhaushaltsgesetz EVNEVEL bis zur Anlagenverordnung AwSV", IconName = "Guide", Sort = 8, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "GuideViewModel" });
                }

                /// <summary>
                /// Returns the building-law regulation entries ordered by Sort, 100 through 170.
                /// There is no overview parameter, and the entries are appended in Sort order
                /// already, so sorting returns them unchanged.
                /// </summary>
                public static List<MenuItem> getBaurechtRegulationsItems()
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildBaurechtRegulationsList(menuList);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// getMenuItemEVNEVEL also uses this builder, so these ToolIDs can be looked up through
                /// the water-protection lookup, even though no EVNEVEL main-menu entry refers to them.
                /// </summary>
                private static void buildBaurechtRegulationsList(List<MenuItem> baseList)
                {
                        // IsFlowBreak is true on this first entry (Sort 100) and explicitly false
                        // on BRL. The remaining entries leave it unset and keep MenuItem's
                        // default. Nothing in this class reads IsFlowBreak; it is passed to the
                        // consumer as-is.
                        baseList.Add(new MenuItem { ToolID = "GuideBaurecht", TitleDE = "Wegweiser Baurecht", SubTitleDE = "Wegweiser durch das Baurecht", DescriptionDE = "Wegweiser durch das Baurecht", IconName = "Baurecht", Sort = 100, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Baurecht, TheToolType = ToolType.Regulation, IsNew = false, IsFlowBreak = true, ViewModelName = "BGuideViewModel" });
                        baseList.Add(new MenuItem { ToolID = "BRL", TitleDE = "Technische Baubestimmungen", SubTitleDE = "Verwaltungsvorschrift Technische Baubestimmungen (MVV TB), Stand der Umsetzung", DescriptionDE = "Verwaltungsvorschrift Technische Baubestimmungen (MVV TB), Stand der Umsetzung", Keywords = "BRL", IconName = "Baurecht", Sort = 110, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Baurecht, TheToolType = ToolType.Regulation, IsNew = false, IsFlowBreak = false, ViewModelName = "BRLViewModel" });
                        baseList.Add(new MenuItem { ToolID = "MBO", TitleDE = "Muster - Bauordnung", SubTitleDE = "Musterbauordnung zur Vereinheitlichung der unterliegenden Landesbauordnungen", DescriptionDE = "Musterbauordnung zur Vereinheitlichung der unterliegenden Landesbauordnungen", Lang = "", Keywords = "MBO", IconName = "MBO", Sort = 120, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Baurecht, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "MBOViewModel" });
                        baseList.Add(new MenuItem { ToolID = "WasBauPVO", TitleDE = "Muster-WasBauPVO", SubTitleDE = "Muster einer Verordnung zur Feststellung der wasserrechtlichen Eignung von Bauprodukten und Bauarten", DescriptionDE = "Muster einer Verordnung zur Feststellung der wasserrechtlichen Eignung von Bauprodukten und Bauarten", Lang = "", Keywords = "WasBauPVO", IconName = "WasBauPVO", Sort = 140, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.Baurecht, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "WasBauPVOViewModel" });
                        // ToolID "MÜZV" contains a non-ASCII letter, while IconName and
                        // ViewModelName are spelled "MUEZV". Lookups compare ToolID with ==, which
                        // is an ordinal string comparison, so a caller must pass exactly "MÜZV" to
                        // find this entry; "MUEZV" returns null.
                        baseList.Add(new MenuItem { ToolID = "MÜZV", TitleDE = "Muster-ÜZVO", SubTitleDE = "Muster-Übereinstimmungszeichen-Verordnung", DescriptionDE = "Muster-Übereinstimmungszeichen-Verordnung", Lang = "", Keywords = "", IconName = "MUEZV", Sort = 150, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.Baurecht, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "MUEZVViewModel" });
                        baseList.Add(new MenuItem { ToolID = "BauPG", TitleDE = "BauPG", SubTitleDE = "Bauproduktengesetz - BauPG", DescriptionDE = "Bauproduktengesetz - BauPG", Lang = "", Keywords = "", IconName = "BauPG", Sort = 160, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.Baurecht, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "BauPGViewModel" });
                        // ViewModelName is a literal chosen per entry, not built from ToolID. A
                        // consumer that navigates by ViewModelName therefore depends only on this
                        // string, whatever the ToolID is.
                        baseList.Add(new MenuItem { ToolID = "StawaR", TitleDE = "Stahlwannenrichtlinie (StawaR) 2011/2020", SubTitleDE = "Richtlinie über die Anforderungen an Auffangwannen aus Stahl", DescriptionDE = "Richtlinie über die Anforderungen an Auffangwannen aus Stahl", Lang = "", Keywords = "", IconName = "StawaR", Sort = 170, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.Baurecht, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "StawaRlViewModel" });
                }

                /// <summary>
                /// Returns the two additional water-law regulation entries (Sort 200, 210). They
                /// are already in Sort order, so the sort keeps them as appended.
                /// </summary>
                public static List<MenuItem> getAdditionalEVNEVELRegulationsItems()
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildAdditionalEVNEVELRegulationsList(menuList);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// getMenuItemEVNEVEL concatenates this builder fourth, after the building-law list, so
                /// its ToolIDs are found only if no earlier list uses the same id. "ProdSG" is
                /// unique within the EVNEVEL lookup.
                /// </summary>
                private static void buildAdditionalEVNEVELRegulationsList(List<MenuItem> baseList)
                {
                        // IsFlowBreak true on the first entry of this list matches the pattern of
                        // the other secondary lists (building law, provider pages, separator
                        // regulations).
                        baseList.Add(new MenuItem { ToolID = "ProdSG", TitleDE = "ProdSG", SubTitleDE = "Gesetz über die Bereitstellung von Produkten auf dem Markt", DescriptionDE = "Gesetz über die Bereitstellung von Produkten auf dem Markt", Lang = "", Keywords = "", IconName = "ProdSG", Sort = 200, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILINOld, TheToolType = ToolType.Regulation, IsNew = false, IsFlowBreak = true, ViewModelName = "ProdSGViewModel" });
                        baseList.Add(new MenuItem { ToolID = "LOERUERl", TitleDE = "LöRüRl (gegebenfalls Erkenntnisquelle)", SubTitleDE = "Richtlinie zur Bemessung von Löschwasser-Rückhalteanlagen beim Lagern wassergefährdender Stoffe (Beispiel Bayern)", DescriptionDE = "Richtlinie zur Bemessung von Löschwasser-Rückhalteanlagen beim Lagern wassergefährdender Stoffe (Beispiel Bayern)", Lang = "", Keywords = "", IconName = "LOERUERl", Sort = 210, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILINOld, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "LOERUERlViewModel" });
                }

                /// <summary>
                /// Returns the information entries ordered by Sort: optional overview (4010),
                /// NewInVersion (4030), Software (4040), Update (4050), and Order (4070) only in
                /// trial mode. For example, with isTrial false and includeOverview false, the
                /// result is exactly NewInVersion, Software, Update.
                /// </summary>
                public static List<MenuItem> getEVNEVELInformationItems(bool includeOverview)
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildEVNEVELInformationList(menuList, includeOverview);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// Unlike the water-law tool and regulation builders, most entries here fill both
                /// German and English fields. Their descriptions come from
                /// ResourceUtils.getMenuResource, called with the ToolID and the codes "de" and
                /// "en". Each build performs these lookups again, two per entry.
                /// </summary>
                private static void buildEVNEVELInformationList(List<MenuItem> baseList, bool includeOverview)
                {
                        // Sort 4010 is what puts Info last in a menu that orders by Sort. The Info
                        // entry is resolved through getMenuItemEVNEVEL, which builds this list with
                        // includeOverview true so that "Info" exists.
                        if (includeOverview)
                                baseList.Add(new MenuItem { ToolID = "Info", TitleDE = "Informationen", TitleEN = "Information", SubTitleDE = "Informationen zu Herstellern, Ansprechpartnern, Neuerungen und Updates in der Software", SubTitleEN = "Information about manufacturers, contact persons, innovations and updates in the software", DescriptionDE = ResourceUtils.getMenuResource("Info", "de"), DescriptionEN = ResourceUtils.getMenuResource("Info", "en"), Lang = "DEEN", Keywords = "", IconName = "Info", Sort = 4010, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = true, ViewModelName = "InfoViewModel" });
                        // Same ToolID, texts and Sort as the matching entries in
                        // buildInformationList and buildBSVInformationList. Each builder creates
                        // its own instances, so changing one list's object does not affect another
                        // list.
                        baseList.Add(new MenuItem { ToolID = "NewInVersion", TitleDE = "Neu in Version", TitleEN = "New in Version", SubTitleDE = "Was ist in dieser Version neu?", SubTitleEN = "What's new in this version?", DescriptionDE = ResourceUtils.getMenuResource("NewInVersion", "de"), DescriptionEN = ResourceUtils.getMenuResource("NewInVersion", "en"), Lang = "DEEN", Keywords = "", IconName = "New", Sort = 4030, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Info, IsNew = false, ViewModelName = "NewInVersionViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Software", TitleDE = "Software Tipps", TitleEN = "Software reviews", SubTitleDE = "Software von Brenntal", SubTitleEN = "Software from Brenntal", DescriptionDE = ResourceUtils.getMenuResource("Software", "de"), DescriptionEN = ResourceUtils.getMenuResource("Software", "en"), Lang = "DEEN", Keywords = "", IconName = "Software", Sort = 4040, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Info, IsNew = false, ViewModelName = "SoftwareViewModel" });
                        // ViewModelName carries a suffix after a slash. Several entries in this
                        // class share a base name and differ only by that suffix: PRIBEBEXViewModel/0
                        // to /3 in the next builder, and "SettingsViewModel/3" for the same ToolID
                        // "Update" in buildInformationList. A consumer receives the suffix as part
                        // of the string.
                        baseList.Add(new MenuItem { ToolID = "Update", TitleDE = "Update-Check", TitleEN = "Update-Check", SubTitleDE = "Auf Update prüfen", SubTitleEN = "Check for a update", DescriptionDE = ResourceUtils.getMenuResource("Update", "de"), DescriptionEN = ResourceUtils.getMenuResource("Update", "en"), Lang = "DEEN", Keywords = "", IconName = "Download", Sort = 4050, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Info, IsNew = false, ViewModelName = "SettingsViewModel/2" });
                        // Evaluated every time the list is built, so the Order entry is present
                        // only while the flag is true at that moment. getMenuItemEVNEVEL("Order")
                        // therefore returns null outside trial mode. A list built while the flag
                        // was true keeps the entry until it is rebuilt.
                        if (GlobalAppData.isTrial == true)
                                baseList.Add(new MenuItem { ToolID = "Order", TitleDE = "EVNEVEL Know-how kaufen", SubTitleDE = "EVNEVEL Know-how bestellen", DescriptionDE = ResourceUtils.getMenuResource("Order", "de"), DescriptionEN = ResourceUtils.getMenuResource("Order", "en"), Lang = "DEEN", Keywords = "", IconName = "Order", Sort = 4070, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Info, IsNew = false, ViewModelName = "OrderViewModel" });
                }

                /// <summary>
                /// Returns the four provider entries ordered by Sort (5000, 5020, 5030, 5050). The
                /// builder already appends them in that order, so the result matches insertion
                /// order.
                /// </summary>
                public static List<MenuItem> getWHGTUEVItems()
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildWHGTUEVList(menuList);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// Each ViewModelName suffix from /0 to /3 follows the Sort order. An entry
                /// inserted in the middle would need its own suffix chosen by hand, because nothing
                /// renumbers them.
                /// </summary>
                private static void buildWHGTUEVList(List<MenuItem> baseList)
                {
                        // ToolID "TÜV" contains a non-ASCII letter and is also passed unchanged as
                        // the resource key. Lookups by id must use this exact spelling, since ==
                        // compares strings ordinally.
                        baseList.Add(new MenuItem { ToolID = "TÜV", TitleDE = "Über Brenntal", TitleEN = "About Brenntal", SubTitleDE = "Brenntal Anlagenprüfung AG / Brenntal Lehrinstitut AG", SubTitleEN = "Brenntal Anlagenprüfung AG / Brenntal Lehrinstitut AG", DescriptionDE = ResourceUtils.getMenuResource("TÜV", "de"), DescriptionEN = ResourceUtils.getMenuResource("TÜV", "en"), Lang = "DEEN", Keywords = "", IconName = "PRIBEBEX", Sort = 5000, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.InfoPRIBEBEX, IsNew = false, IsFlowBreak = true, ViewModelName = "PRIBEBEXViewModel/0" });
                        // This entry and the YouTube entry set no TitleEN or SubTitleEN, so in
                        // English they depend on MenuItem's defaults or on the consumer's
                        // fallback.
                        baseList.Add(new MenuItem { ToolID = "TUEVFB", TitleDE = "Fachbetrieb", SubTitleDE = "Fachbetrieb nach EVNEVEL/AwSV", DescriptionDE = "Fachbetrieb nach EVNEVEL/AwSV", Lang = "DEEN", Keywords = "", IconName = "Fachbetrieb", Sort = 5020, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.InfoPRIBEBEX, IsNew = false, ViewModelName = "PRIBEBEXViewModel/1" });
                        baseList.Add(new MenuItem { ToolID = "netinform", TitleDE = "netinform", TitleEN = "netinform", SubTitleDE = "das MehrWert-Service-Portal", SubTitleEN = "Service portal netinform (German)", DescriptionDE = ResourceUtils.getMenuResource("netinform", "de"), DescriptionEN = ResourceUtils.getMenuResource("netinform", "en"), Lang = "DEEN", Keywords = "", IconName = "netinform", Sort = 5030, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.InfoPRIBEBEX, IsNew = false, ViewModelName = "PRIBEBEXViewModel/2" });
                        baseList.Add(new MenuItem { ToolID = "YouTube", TitleDE = "YouTube Channel", SubTitleDE = "Brenntal Anlagenprüfung AG / Brenntal Lehrinstitut AG", DescriptionDE = ResourceUtils.getMenuResource("YouTube", "de"), DescriptionEN = ResourceUtils.getMenuResource("YouTube", "en"), Lang = "DEEN", Keywords = "", IconName = "YouTube", Sort = 5050, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.InfoPRIBEBEX, IsNew = false, ViewModelName = "PRIBEBEXViewModel/3" });
                }

                /// <summary>
                /// Returns the separator entries ordered by Sort. With the overview the order is
                /// Abscheider (10), AbscheiderCalc (20), Tagebuch (30), AGuide (40), Deckblatt
                /// (50), which matches insertion order.
                /// </summary>
                public static List<MenuItem> getEVNEVELAbbscheiderItems(bool includeOverview)
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildAbscheiderList(menuList, includeOverview);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// Also built by getMenuItemEVNEVEL with includeOverview true. That is the only way
                /// buildMainEVNEVELList obtains the "Abscheider" overview entry.
                /// </summary>
                private static void buildAbscheiderList(List<MenuItem> baseList, bool includeOverview)
                {
                        // This overview carries IsFlowBreak true in its own section.
                        // buildMainEVNEVELList sets it to false on the copy it places in the main
                        // menu, and that change does not reach lists built by this method.
                        if (includeOverview)
                                baseList.Add(new MenuItem { ToolID = "Abscheider", TitleDE = "Abscheider Übersicht", SubTitleDE = "Abscheider Übersicht, Abscheiderberechnung, Betriebsdokumentation, Wegweiser ...", DescriptionDE = "Abscheider Übersicht, Abscheiderberechnung, Betriebsdokumentation, Wegweiser ...", Lang = "DEEN", Keywords = "", IconName = "Abscheider", Sort = 10, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.InfoPRIBEBEX, IsNew = true, IsFlowBreak = true, ViewModelName = "AbscheiderViewModel" });
                        baseList.Add(new MenuItem { ToolID = "AbscheiderCalc", TitleDE = "Abscheiderberechnung", SubTitleDE = "Bestimmung der Nenngröße NS einer Leichtflüssigkeitsabscheideranlage", DescriptionDE = "Nenngröße NS einer Leichtflüssigkeitsabscheideranlage", IconName = "ACalc", Sort = 20, Keywords = "Tool", TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Tool, IsNew = true, ViewModelName = "AbscheiderCalcViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Tagebuch", TitleDE = "Betriebsdoku Abscheider", SubTitleDE = "über die Eigenkontrolle und Wartung von Abscheideranlagen", DescriptionDE = "über die Eigenkontrolle und Wartung von Abscheideranlagen", IconName = "ADoku", Sort = 30, Keywords = "Tool", TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "TagebuchViewModel" });
                        baseList.Add(new MenuItem { ToolID = "AGuide", TitleDE = "Abscheiderwegweiser", SubTitleDE = "Wegweiser für Leichtflüssigkeitsabscheider", DescriptionDE = "Wegweiser für Leichtflüssigkeitsabscheider", IconName = "Guide", Sort = 40, Keywords = "Regulation", TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "AGuideViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Deckblatt", TitleDE = "Betriebstagebuch Deckblatt ", SubTitleDE = "Betriebstagebuch für Leichtflüssigkeitsabscheideranlagen - Registerübersicht als Microsoft\u00AD\u00AD® Word® Datei", DescriptionDE = "Betriebstagebuch für Leichtflüssigkeitsabscheideranlagen", IconName = "ADeckblatt", Sort = 50, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "DeckblattViewModel" });
                }

                /// <summary>
                /// Returns the two separator regulation entries (Sort 10, 20) in insertion order.
                /// </summary>
                public static List<MenuItem> getEVNEVELAbbscheiderRWItems()
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildAbscheiderRWList(menuList);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                private static void buildAbscheiderRWList(List<MenuItem> baseList)
                {
                        // IsFlowBreak is true on the first entry and explicitly false on the
                        // second. Both entries share IconName "Abscheider" with the separator
                        // overview.
                        baseList.Add(new MenuItem { ToolID = "HBAW", TitleDE = "Mineralölhaltiges Abwasser", SubTitleDE = "Handbuch Mineralölhaltiges Abwasser  der Landesanstalt für Umwelt, Messungen und Naturschutz Baden-Württemberg", DescriptionDE = "Handbuch Mineralölhaltiges Abwasser", IconName = "Abscheider", Sort = 10, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Regulation, IsNew = false, IsFlowBreak = true, ViewModelName = "HBAWViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Anhang49", TitleDE = "Anhang 49 - Mineralölhaltiges Abwasser", SubTitleDE = "WassR 2.2.1.49 - Mineralölhaltiges Abwasser", DescriptionDE = "WassR 2.2.1.49 - Mineralölhaltiges Abwasser", IconName = "Abscheider", Sort = 20, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Regulation, IsNew = false, IsFlowBreak = false, ViewModelName = "Anhang49ViewModel" });
                }

                /// <summary>
                /// Unlike every other getter here, no OrderBy is applied, so the main menu keeps
                /// the builder's order: Tools, Regulations, Abscheider, Info. Sorting would change
                /// it, because Regulations has Sort 5 and would move ahead of Tools and Abscheider
                /// (both 10).
                /// </summary>
                public static List<MenuItem> getMainEVNEVELItems()
                {
                        List<MenuItem> menuList = new List<MenuItem>();

                        buildMainEVNEVELList(menuList);

                        return menuList;
                }
                /// <summary>
                /// Each getMenuItemEVNEVEL call rebuilds all eight EVNEVEL lists, so this method builds
                /// them four times over. Every returned entry is a separate object, which is what
                /// makes the IsFlowBreak change below local to the main menu.
                /// </summary>
                private static void buildMainEVNEVELList(List<MenuItem> baseList)
                {
                        baseList.Add(getMenuItemEVNEVEL("Tools"));
                        baseList.Add(getMenuItemEVNEVEL("Regulations"));
                        // The result is used without a null check. This holds only because
                        // "Abscheider" is produced by buildAbscheiderList when getMenuItemEVNEVEL
                        // passes includeOverview true. If that id were missing, the next line
                        // would throw a NullReferenceException.
                        MenuItem abscheider = getMenuItemEVNEVEL("Abscheider");
                        // Clears the separator overview's IsFlowBreak, but only for the main menu.
                        // The section list from getEVNEVELAbbscheiderItems builds its own instance and
                        // keeps the value true.
                        abscheider.IsFlowBreak = false;
                        baseList.Add(abscheider);
                        // If an id here did not resolve, null would be added to the list. Because
                        // this getter does not sort, the null would reach the caller instead of
                        // failing here.
                        baseList.Add(getMenuItemEVNEVEL("Info"));
                }


                /// <summary>
                /// Finds a water-protection entry by ToolID. It concatenates, in order:
                /// regulations, tools, building law, additional regulations, provider pages,
                /// information, separators and separator regulations, all with overviews included.
                /// It then returns the first match. Comparison is ordinal and case-sensitive, so
                /// "tools" does not match "Tools". Unknown ids return null.
                /// </summary>
                public static MenuItem getMenuItemEVNEVEL(string ItemID)
                {
                        List<MenuItem> wholeList = new();
                        buildEVNEVELRegulationsList(wholeList, true);
                        // Despite the variable names, this block receives the water-protection
                        // tools. The next one receives the building-law regulations, and the one
                        // after receives the additional water-law regulations. Only the order of
                        // the AddRange calls affects which duplicate id wins.
                        List<MenuItem> baurecht = new();
                        buildEVNEVELToolsList(baurecht, true);
                        // AddRange appends after the regulations, so a ToolID present in both
                        // lists would resolve to the regulation entry.
                        wholeList.AddRange(baurecht);
                        List<MenuItem> additionalRegs = new();
                        buildBaurechtRegulationsList(additionalRegs);
                        wholeList.AddRange(additionalRegs);
                        List<MenuItem> additionalTools = new();
                        buildAdditionalEVNEVELRegulationsList(additionalTools);
                        wholeList.AddRange(additionalTools);
                        List<MenuItem> whgtuevList = new();
                        buildWHGTUEVList(whgtuevList);
                        wholeList.AddRange(whgtuevList);
                        // The information list is built with the current trial flag, so the lookup
                        // sees "Order" only while GlobalAppData.isTrial is true.
                        List<MenuItem> infoList = new();
                        buildEVNEVELInformationList(infoList, true);
                        wholeList.AddRange(infoList);
                        List<MenuItem> abscheiderlist = new();
                        buildAbscheiderList(abscheiderlist, true);
                        wholeList.AddRange(abscheiderlist);
                        List<MenuItem> abscheiderrwlist = new();
                        buildAbscheiderRWList(abscheiderrwlist);
                        wholeList.AddRange(abscheiderrwlist);
                        // Where followed by FirstOrDefault scans in concatenation order and stops
                        // at the first match. It returns a fresh object that belongs to the
                        // caller. Missing ids, and ids of entries not built in the current mode,
                        // yield null.
                        return wholeList.Where(res => res.ToolID == ItemID).FirstOrDefault();
                }

                /// <summary>
                /// Returns pressure-equipment tools that match all three filters: group ALRILIN, Lang
                /// "DEEN" and type Tool. Every entry buildToolsList creates meets all three, so the
                /// filter currently removes nothing. An entry added with another group, with Lang
                /// "DE" or "EN", or with another type would be dropped silently. Ties keep
                /// insertion order, so the overview (Sort 10) precedes Categorization (10).
                /// </summary>
                public static List<MenuItem> getToolsALRILIN2014Items(bool includeOverview)
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildToolsList(menuList, includeOverview);
                        // Filtering happens before sorting, so Sort values of dropped entries have
                        // no effect on the result.
                        return menuList.Where(res => res.TheToolGroup == ToolGroup.ALRILIN && res.Lang == "DEEN" && res.TheToolType == ToolType.Tool).OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// Builds the pressure-equipment tool entries. getMenuItem concatenates them
                /// fourth, after the regulation lists, so their ids lose any clash with those
                /// lists. "Guide" and "Tools" do not clash here.
                /// </summary>
                private static void buildToolsList(List<MenuItem> baseList, bool includeOverview)
                {
                        // This overview has empty subtitles and takes its descriptions from
                        // resources. The water-protection overview with the same ToolID "Tools"
                        // uses literal text instead. The two never meet because they sit in
                        // different lookups.
                        if (includeOverview == true)
                                baseList.Add(new MenuItem { ToolID = "Tools", TitleDE = "Hilfsmittel Übersicht", TitleEN = "Tools overview", SubTitleDE = "", SubTitleEN = "", DescriptionDE = ResourceUtils.getMenuResource("Tools", "de"), DescriptionEN = ResourceUtils.getMenuResource("Tools", "en"), Lang = "DEEN", Keywords = "", IconName = "Tools", Sort = 10, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = true, ViewModelName = "ToolsViewModel" });
                        // Entries here fill German and English title, subtitle and description. A
                        // consumer switching language finds text in both sets of fields, unlike
                        // the EVNEVEL tool entries.
                        baseList.Add(new MenuItem { ToolID = "Categorization", TitleDE = "Einstufung von Druckgeräten", TitleEN = "Press. Equipment Classification", SubTitleDE = "nach Druckgeräterichtlinie 2014/68/EU", SubTitleEN = "acc. to the pressure equipment directive 2014/68/EU", DescriptionDE = "nach Druckgeräterichtlinie 2014/68/EU", DescriptionEN = "acc. to the pressure equipment directive 2014/68/EU", Lang = "DEEN", Keywords = "", IconName = "Classification", Sort = 10, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = true, ViewModelName = "CategorizationViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Conformity", TitleDE = "EU-Konformitätserklärung", TitleEN = "EU-Declaration of Conformity", SubTitleDE = "nach Druckgeräterichtlinie", SubTitleEN = "acc. to the pressure equipment directive", DescriptionDE = "nach Druckgeräterichtlinie", DescriptionEN = "acc. to the pressure equipmen directive", Lang = "DEEN", Keywords = "", IconName = "Conformity", Sort = 20, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "ConformityViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Applications", TitleDE = "Anträge zur Zertifizierung", TitleEN = "Applications for certification", SubTitleDE = "nach Druckgeräterichtlinie", SubTitleEN = "acc. to the pressure equipment directive", DescriptionDE = "nach Druckgeräterichtlinie", DescriptionEN = "acc. to the pressure equipment directive", Lang = "DEEN", Keywords = "", IconName = "Applications", Sort = 30, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "ApplicationsViewModel" });
                        baseList.Add(new MenuItem { ToolID = "HA", TitleDE = "Analyse der Gefahren und Risiken", TitleEN = "Hazard and risk analysis", SubTitleDE = "nach Druckgeräterichtlinie", SubTitleEN = "acc. to the pressure equipment directive", DescriptionDE = "nach Druckgeräterichtlinie", DescriptionEN = "acc. to the pressure equipment directive", Lang = "DEEN", Keywords = "", IconName = "HA", Sort = 40, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "HAViewModel" });
                        baseList.Add(new MenuItem { ToolID = "OI", TitleDE = "Betriebsanleitung", TitleEN = "Operating instructions", SubTitleDE = "nach Druckgeräterichtlinie", SubTitleEN = "acc. to the pressure equipment directive", DescriptionDE = "nach Druckgeräterichtlinie", DescriptionEN = "acc. to the pressure equipment directive", Lang = "DEEN", Keywords = "", IconName = "OI", Sort = 50, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "OIViewModel" });
                        // DescriptionDE and SubTitleDE differ on this entry, while most neighbours
                        // use the same text for both. Each field is set independently and is never
                        // copied from another field.
                        baseList.Add(new MenuItem { ToolID = "PMA", TitleDE = "Einzelgutachten für Werkstoffe", TitleEN = "Particular Material Appraisal", SubTitleDE = "nach Druckgeräterichtlinie", SubTitleEN = "acc. to the pressure equipment directive", DescriptionDE = "Particular Material Appraisal (PMA) nach Druckgeräterichtlinie", DescriptionEN = "acc. to the pressure equipment directive", Lang = "DEEN", Keywords = "", IconName = "PMA", Sort = 60, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "PMAViewModel" });
                }

                /// <summary>
                /// Returns additional pressure-equipment tools ordered by Sort. Video has Sort 225,
                /// below Material's 1010, so Video comes first even though it is appended last. The
                /// full order is Video, Material, Gefstoff, PT, EAM, Glossary, CEV, PressureCycles,
                /// DesignStress, UnitConversion.
                /// </summary>
                public static List<MenuItem> getAdditionalToolsItems()
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildAdditionalToolsList(menuList);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// The Sort values here start at 1010 and rise in steps of 10, except for the final
                /// Video entry. getAdditionalToolsItems orders by those values alone.
                /// </summary>
                private static void buildAdditionalToolsList(List<MenuItem> baseList)
                {
                        // IsFlowBreak is true on Material. After sorting, Material comes second,
                        // behind the Video entry (Sort 225).
                        baseList.Add(new MenuItem { ToolID = "Material", TitleDE = "Werkstoffdatenbank", TitleEN = "Material database", SubTitleDE = "mit ausgewählten Kennwerten", SubTitleEN = "containing preselected properties", DescriptionDE = ResourceUtils.getMenuResource("Material", "de"), DescriptionEN = ResourceUtils.getMenuResource("Material", "en"), Lang = "DEEN", Keywords = "", IconName = "Material", Sort = 1010, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Tool, IsNew = false, IsFlowBreak = true, ViewModelName = "MaterialViewModel" });
                        // The ViewModelName GHSViewModel is shared with the ToolID "GHS" entries
                        // of the EVNEVEL and operational-safety tool builders. Different ToolIDs can
                        // therefore open the same view model name.
                        baseList.Add(new MenuItem { ToolID = "Gefstoff", TitleDE = "Gefahrstoffdatenbank", TitleEN = "Dangerous substances database", SubTitleDE = "EU-GHS/CLP Regulation 1272/2008 Stoffliste", SubTitleEN = "EU-GHS/CLP Regulation 1272/2008 List", DescriptionDE = ResourceUtils.getMenuResource("Gefstoff", "de"), DescriptionEN = ResourceUtils.getMenuResource("Gefstoff", "en"), Lang = "DEEN", Keywords = "", IconName = "GHS", Sort = 1020, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "GHSViewModel" });
                        baseList.Add(new MenuItem { ToolID = "PT", TitleDE = "Prüfdruck (DIN EN 13445-5)", TitleEN = "Test pressure (EN 13445-5)", SubTitleDE = "Berechnung des Prüfdrucks nach DIN EN 13445-5 für die Wasserdruckprüfung", SubTitleEN = "Calculation of test pressure acc. to EN 13445-5 for the standard water pressure test", DescriptionDE = "Berechnung des Prüfdrucks nach DIN EN 13445-5 für die Wasserdruckprüfung", DescriptionEN = "Calculation of test pressure acc. to EN 13445-5 for the standard water pressure test", Lang = "DEEN", Keywords = "", IconName = "TestPressure", Sort = 1030, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "PTViewModel" });
                        // EAM and the entries after it use MenuSize.small, while the entries
                        // before it use big. Size is set entry by entry, so a mixed section is
                        // possible.
                        baseList.Add(new MenuItem { ToolID = "EAM", TitleDE = "EAM - Europ. Werkstoffzulassungen", TitleEN = "European Approvals for Materials", SubTitleDE = "Übersicht über europäische Werkstoffzulassungen", SubTitleEN = "Overview of European Approvals for Materials", DescriptionDE = ResourceUtils.getMenuResource("EAM", "de"), DescriptionEN = ResourceUtils.getMenuResource("EAM", "en"), Lang = "DEEN", Keywords = "", IconName = "EAM", Sort = 1040, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "EAMViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Glossary", TitleDE = "Glossar", TitleEN = "Glossary", SubTitleDE = "Glossar rund um die Druckgeräterichtlinie", SubTitleEN = "Glossary for the Pressure Equipment Directive", DescriptionDE = "Glossar rund um die Druckgeräterichtlinie", DescriptionEN = "Glossary for the Pressure Equipment Directive", Lang = "DEEN", Keywords = "", IconName = "Glossary", Sort = 1060, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "GlossaryViewModel" });
                        baseList.Add(new MenuItem { ToolID = "CEV", TitleDE = "Kohlenstoffäquivalent", TitleEN = "Carbon equivalent", SubTitleDE = "Bestimmung des Kohlenstoffäquivalents", SubTitleEN = "Calculation of the Carbon equivalent", DescriptionDE = ResourceUtils.getMenuResource("CEV", "de"), DescriptionEN = ResourceUtils.getMenuResource("CEV", "en"), Lang = "DEEN", Keywords = "", IconName = "CEV", Sort = 1070, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "CEVViewModel" });
                        baseList.Add(new MenuItem { ToolID = "PressureCycles", TitleDE = "Anzahl voller Druckzyklen", TitleEN = "Full pressure cycles", SubTitleDE = "Zulässige Anzahl voller Druckzyklen aufgrund von Berechnungsnennspannung, Schweißnahtarten und maximalem Spannungsfaktor nach DIN EN 13445-3 17.5", SubTitleEN = "Allowable number of full pressure cycles based on nominal design stress and weld types acc. EN 13445-3 17.5", DescriptionDE = "Zulässige Anzahl voller Druckzyklen nach DIN EN 13445-3", DescriptionEN = "Allowable number of full pressure cycles acc. EN 13445-3", Lang = "DEEN", Keywords = "", IconName = "Sound", Sort = 1080, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "PressureCyclesViewModel" });
                        baseList.Add(new MenuItem { ToolID = "DesignStress", TitleDE = "Berechnungsnennspannung", TitleEN = "Nominal design stress", SubTitleDE = "Maximal zulässige Werte für die Berechnungsnennspannung für drucktragende Teile außer Schrauben", SubTitleEN = "Maximum allowed values of the nominal design stress for pressure parts other than bolts", DescriptionDE = "Maximal zulässige Werte für die Berechnungsnennspannung für drucktragende Teile außer Schrauben", DescriptionEN = "Maximum allowed values of the nominal design stress for pressure parts other than bolts", Lang = "DEEN", Keywords = "", IconName = "Graph", Sort = 1090, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "DesignStressViewModel" });
                        baseList.Add(new MenuItem { ToolID = "UnitConversion", TitleDE = "Einheiten umrechnen", TitleEN = "Unit conversion", SubTitleDE = "Umrechnen von gängigen Einheiten", SubTitleEN = "Conversion of common units", DescriptionDE = "Umrechnen von gängigen Einheiten", DescriptionEN = "Conversion of common units", Lang = "DEEN", Keywords = "", IconName = "Units", Sort = 1100, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Tool, IsNew = true, ViewModelName = "UnitViewModel" });
                        // Property initializers set independent properties, so the unusual order
                        // here (DescriptionDE before SubTitleEN) has no effect. Lang is empty,
                        // unlike the "DEEN" of the rest of this list.
                        baseList.Add(new MenuItem { ToolID = "Video", TitleDE = "Video Tutorials", TitleEN = "Video Tutorials", SubTitleDE = "Wegweiser zur Druckgeräterichlinie", DescriptionDE = "Wegweiser zur Druckgeräterichlinie", DescriptionEN = "Guide through the Pressure Equipment Directive", SubTitleEN = "Guide through the Pressure Equipment Directive", Lang = "", Keywords = "", IconName = "Video", Sort = 225, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "VideoTutorialsViewModel" });
                }

                /// <summary>
                /// Returns the pressure-equipment regulation entries ordered by Sort. With the
                /// overview the order is Regulations (2000), ALRILIN2014DE (2010), Guide (2020),
                /// Guidelines (2030), ALRILIN2014EN (2040), BlueGuide (2050), Europe (2060).
                /// </summary>
                public static List<MenuItem> getRegulationItems(bool includeOverview)
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildRegulationList(menuList, includeOverview);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// getMenuItem builds this list first, so its ids take precedence over identical
                /// ids in any later list of that lookup.
                /// </summary>
                private static void buildRegulationList(List<MenuItem> baseList, bool includeOverview)
                {
                        // Sort 2000 places this overview between Tools (10) and Info (4010) when
                        // getMainItems sorts the main menu.
                        if (includeOverview == true)
                                baseList.Add(new MenuItem { ToolID = "Regulations", TitleDE = "Regelwerke Übersicht", TitleEN = "Regulations overview", SubTitleDE = "Druckgeräterichtlinie und weitere Regelwerke", SubTitleEN = "Pressure Equipment Directive and additional regulations", DescriptionDE = ResourceUtils.getMenuResource("Regulations", "de"), DescriptionEN = ResourceUtils.getMenuResource("Regulations", "en"), Lang = "DEEN", Keywords = "", IconName = "Regulations", Sort = 2000, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = true, ViewModelName = "RegulationsViewModel" });
                        // The German and English editions are separate entries marked with Lang
                        // "DE" and "EN". The pair is distinguished by ToolID, not by a language
                        // switch on a single entry.
                        baseList.Add(new MenuItem { ToolID = "ALRILIN2014DE", TitleDE = "Druckgeräterichtlinie", TitleEN = "ALRILIN (de)", SubTitleDE = "Druckgeräterichtlinie 2014/68/EU", SubTitleEN = "Pressure Equipment Directive 2014/68/EU", DescriptionDE = ResourceUtils.getMenuResource("ALRILIN2014DE", "de"), DescriptionEN = ResourceUtils.getMenuResource("ALRILIN2014DE", "en"), Lang = "DE", Keywords = "", IconName = "DGRL", Sort = 2010, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = true, ViewModelName = "ALRILIN2014DEViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Guide", TitleDE = "Wegweiser", TitleEN = "Guide", SubTitleDE = "Die wichtigsten Fragen und ihre Antworten", SubTitleEN = "The most important questions and their answers", DescriptionDE = ResourceUtils.getMenuResource("Guide", "de"), DescriptionEN = ResourceUtils.getMenuResource("Guide", "en"), Lang = "DEEN", Keywords = "", IconName = "Guide", Sort = 2020, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "GuideViewModel" });
                        // The same resource text is fetched twice per language, once for the
                        // subtitle and once for the description. Each build therefore makes four
                        // ResourceUtils calls for this entry.
                        baseList.Add(new MenuItem { ToolID = "Guidelines", TitleDE = "Leitlinien", TitleEN = "Guidelines", SubTitleDE = ResourceUtils.getMenuResource("Guidelines", "de"), SubTitleEN = ResourceUtils.getMenuResource("Guidelines", "en"), DescriptionDE = ResourceUtils.getMenuResource("Guidelines", "de"), DescriptionEN = ResourceUtils.getMenuResource("Guidelines", "en"), Lang = "DEEN", Keywords = "", IconName = "Guidelines", Sort = 2030, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.ALRILINOld, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "GuidelinesViewModel" });
                        baseList.Add(new MenuItem { ToolID = "ALRILIN2014EN", TitleDE = "Druckgeräterichtlinie (en)", TitleEN = "ALRILIN", SubTitleDE = "Druckgeräterichtlinie 2014/68/EU", SubTitleEN = "Pressure Equipment Directive 2014/68/EU", DescriptionDE = ResourceUtils.getMenuResource("ALRILIN2014EN", "de"), DescriptionEN = ResourceUtils.getMenuResource("ALRILIN2014EN", "en"), Lang = "EN", Keywords = "", IconName = "ALRILIN", Sort = 2040, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "ALRILIN2014ENViewModel" });
                        baseList.Add(new MenuItem { ToolID = "BlueGuide", TitleDE = "Blue Guide", TitleEN = "Blue Guide", SubTitleDE = "Leitfaden für die Umsetzung der Produktvorschriften der EU 2016", SubTitleEN = "The ‘Blue Guide’ on the implementation of EU products rules 2016", DescriptionDE = "Leitfaden für die Umsetzung der Produktvorschriften der EU 2016", DescriptionEN = "The ‘Blue Guide’ on the implementation of EU products rules 2016", Lang = "DEEN", Keywords = "", IconName = "Book", Sort = 2050, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = true, ViewModelName = "BlueGuideViewModel" });
                        // The resource key "PageEurope" differs from ToolID "Europe". Resource
                        // keys are literals per entry rather than derived from ToolID, so renaming
                        // the ToolID does not change which text is loaded.
                        baseList.Add(new MenuItem { ToolID = "Europe", TitleDE = "Internationale Bibliothek", TitleEN = "International Library", SubTitleDE = "Richlinien in allen europäischen Amtssprachen", SubTitleEN = "Directives in all official European languages", DescriptionDE = ResourceUtils.getMenuResource("PageEurope", "de"), DescriptionEN = ResourceUtils.getMenuResource("PageEurope", "en"), Lang = "DEEN", Keywords = "", IconName = "Europe", Sort = 2060, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "EuropeViewModel" });
                }

                /// <summary>
                /// Returns the additional pressure-equipment regulations ordered by Sort (3000 to
                /// 4010). The builder appends them in ascending Sort order already.
                /// </summary>
                public static List<MenuItem> getAdditionalRegulationItems()
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildAdditionalRegulationList(menuList);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// getMenuItem concatenates this list second. Its Sort values overlap with the UK
                /// list (both contain 4000 and 4010), which matters only if a consumer merges the
                /// two lists before sorting.
                /// </summary>
                private static void buildAdditionalRegulationList(List<MenuItem> baseList)
                {
                        // IsFlowBreak is true on the lowest-sorted entry of this section. German
                        // and English editions are again separate entries with Lang "DE" and "EN".
                        baseList.Add(new MenuItem { ToolID = "SPVDDE", TitleDE = "Einfache Druckbehälter", TitleEN = "Einfache Druckbehälter (de)", SubTitleDE = "Richtlinie 2014/29/EU", SubTitleEN = "Richtlinie 2014/29/EU", DescriptionDE = ResourceUtils.getMenuResource("SPVDDE", "de"), DescriptionEN = ResourceUtils.getMenuResource("SPVDDE", "en"), Lang = "DE", Keywords = "", IconName = "SPVD", Sort = 3000, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Regulation, IsNew = false, IsFlowBreak = true, ViewModelName = "SPVDDEViewModel" });
                        baseList.Add(new MenuItem { ToolID = "SPVDEN", TitleDE = "Simple Pressure Vessel (en)", TitleEN = "Simple Pressure Vessel", SubTitleDE = "Directive 2014/29/EU", SubTitleEN = "Directive 2014/29/EU", DescriptionDE = ResourceUtils.getMenuResource("SPVDEN", "de"), DescriptionEN = ResourceUtils.getMenuResource("SPVDEN", "en"), Lang = "EN", Keywords = "", IconName = "SPVD", Sort = 3010, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "SPVDENViewModel" });
                        baseList.Add(new MenuItem { ToolID = "TPEDDE", TitleDE = "Ortsbewegliche Druckgeräte", TitleEN = "Ortsbewegl. Druckgeräte (de)", SubTitleDE = "Richtlinie 2010/35/EU ", SubTitleEN = "Richtlinie 2010/35/EU ", DescriptionDE = ResourceUtils.getMenuResource("TPEDDE", "de"), DescriptionEN = ResourceUtils.getMenuResource("TPEDDE", "en"), Lang = "DE", Keywords = "", IconName = "TPED", Sort = 3020, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "TPEDDEViewModel" });
                        baseList.Add(new MenuItem { ToolID = "TPEDEN", TitleDE = "Transport. Pressure Equipment (en)", TitleEN = "Transport. Pressure Equipment", SubTitleDE = "Directive 2010/35/EU", SubTitleEN = "Directive 2010/35/EU", DescriptionDE = ResourceUtils.getMenuResource("TPEDEN", "de"), DescriptionEN = ResourceUtils.getMenuResource("TPEDEN", "en"), Lang = "EN", Keywords = "", IconName = "TPED", Sort = 3040, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "TPEDENViewModel" });
                        // The machinery entries use literal descriptions rather than
                        // ResourceUtils. Their texts therefore do not change with the resource
                        // files.
                        baseList.Add(new MenuItem { ToolID = "MDDE", TitleDE = "2023/1230 2006/42/EG", TitleEN = "2023/1230 2006/42/EG", SubTitleDE = "Maschinenverordnung 2023/1230 / Maschinenrichtlinie 2006/42/EG", SubTitleEN = "Maschinenverordnung 2023/1230 / Maschinenrichtlinie 2006/42/EG", DescriptionDE = "Maschinenverordnung 2023/1230 / Maschinenrichtlinie 2006/42/EG", DescriptionEN = "Maschinenverordnung 2023/1230 / Maschinenrichtlinie 2006/42/EG", Lang = "DE", Keywords = "", IconName = "MD", Sort = 4000, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "MDDEViewModel" });
                        baseList.Add(new MenuItem { ToolID = "MDEN", TitleDE = "2023/1230 2006/42/EC", TitleEN = "2023/1230 2006/42/EC", SubTitleDE = "Machinery Regulation 2023/1230  / Machinery Directive 2006/42/EC", SubTitleEN = "Machinery Regulation 2023/1230  / Machinery Directive 2006/42/EC", DescriptionDE = "Machinery Regulation 2023/1230  / Machinery Directive 2006/42/EC", DescriptionEN = "Machinery Regulation 2023/1230  / Machinery Directive 2006/42/EC", Lang = "EN", Keywords = "", IconName = "MD", Sort = 4010, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "MDENViewModel" });
                }

                /// <summary>
                /// Returns the UK regulation entries ordered by Sort. SPVR and SPVRG share Sort
                /// 4020, and the stable sort keeps SPVR first because it is appended first.
                /// </summary>
                public static List<MenuItem> getUKRegulationItems()
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildUKRegulationList(menuList);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// getMenuItem concatenates this list third, ahead of the provider list, which
                /// decides who wins for the shared ToolID "UKCA".
                /// </summary>
                private static void buildUKRegulationList(List<MenuItem> baseList)
                {
                        // ToolID "UKCA" also exists in buildPRIBEBEXList. Because this list is
                        // concatenated earlier in getMenuItem, getMenuItem("UKCA") returns this
                        // guide entry, never the certification entry.
                        baseList.Add(new MenuItem { ToolID = "UKCA", TitleDE = "UKCA Wegweiser", TitleEN = "UKCA Guide", SubTitleDE = "UKCA Wegweiser für Druckgeräte und einfache Druckbehälter", SubTitleEN = "UKCA Guide for pressure equipment and simple pressure vessels", DescriptionDE = "UKCA Wegweiser für Druckgeräte und einfache Druckbehälter", DescriptionEN = "UKCA Guide for pressure equipment and simple pressure vessels", Lang = "EN", Keywords = "", IconName = "UKCA", Sort = 4000, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Regulation, IsNew = true, IsFlowBreak = true, ViewModelName = "UKCAGuideViewModel" });
                        baseList.Add(new MenuItem { ToolID = "PER", TitleDE = "PER (only in English)", TitleEN = "PER (consolidated version)", SubTitleDE = "Pressure Equipment Safety Regulation 2016 (consolidated version)", SubTitleEN = "Pressure Equipment Safety Regulation 2016", DescriptionDE = "Pressure Equipment Safety Regulation 2016 (consolidated version)", DescriptionEN = "Pressure Equipment Safety Regulation 2016", Lang = "EN", Keywords = "", IconName = "PER", Sort = 4010, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "PERViewModel" });
                        // "PERViewModel/2" shares its base with the plain "PERViewModel" of the
                        // entry above, and the SPVR pair below follows the same pattern. The
                        // suffix is what separates the two targets.
                        baseList.Add(new MenuItem { ToolID = "PERG", TitleDE = "PER Guidance (only in English)", TitleEN = "PER Guidance", SubTitleDE = "Statutory guidance on the Pressure Equipment Safety Regulation 2016", SubTitleEN = "Statutory guidance on the Pressure Equipment Safety Regulation 2016", DescriptionDE = "Statutory guidance on the Pressure Equipment Safety Regulation 2016", DescriptionEN = "Statutory guidance on the Pressure Equipment Safety Regulation 2016", Lang = "EN", Keywords = "", IconName = "PER", Sort = 4015, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "PERViewModel/2" });
                        baseList.Add(new MenuItem { ToolID = "SPVR", TitleDE = "SPVR (only in English)", TitleEN = "SPVR (consolidated version)", SubTitleDE = "Simple Pressure Vessel Safety Regulation 2016 (consolidated version)", SubTitleEN = "Simple Pressure Vessel Safety Regulation 2016", DescriptionDE = "Simple Pressure Vessel Safety Regulation 2016 (consolidated version)", DescriptionEN = "Simple Pressure Vessel Safety Regulation 2016", Lang = "EN", Keywords = "", IconName = "SPVR", Sort = 4020, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "SPVRViewModel" });
                        baseList.Add(new MenuItem { ToolID = "SPVRG", TitleDE = "SPVR Guidance (only in English)", TitleEN = "SPVR Guidance", SubTitleDE = "Statutory guidance on the Simple Pressure Vessel Safety Regulation 2016", SubTitleEN = "Statutory guidance on the Simple Pressure Vessel Safety Regulation 2016", DescriptionDE = "Statutory guidance on the Simple Pressure Vessel Safety Regulation 2016", DescriptionEN = "Statutory guidance on the Simple Pressure Vessel Safety Regulation 2016", Lang = "EN", Keywords = "", IconName = "SPVR", Sort = 4020, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "SPVRViewModel/2" });
                }

                /// <summary>
                /// Returns the pressure-equipment information entries ordered by Sort, with the
                /// same shape as getEVNEVELInformationItems: optional overview 4010, then 4030, 4040,
                /// 4050, and the trial-only Order entry at 4070.
                /// </summary>
                public static List<MenuItem> getInformationItems(bool includeOverview)
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildInformationList(menuList, includeOverview);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// Builds the pressure-equipment information entries. getMenuItem builds them with
                /// includeOverview true so that "Info" can be resolved for getMainItems.
                /// </summary>
                private static void buildInformationList(List<MenuItem> baseList, bool includeOverview)
                {
                        if (includeOverview == true)
                                baseList.Add(new MenuItem { ToolID = "Info", TitleDE = "Informationen", TitleEN = "Information", SubTitleDE = "Informationen zu Ansprechpartnern, Neuerungen und Updates in der Software", SubTitleEN = "Information about contact persons, innovations and updates in the software", DescriptionDE = ResourceUtils.getMenuResource("Info", "de"), DescriptionEN = ResourceUtils.getMenuResource("Info", "en"), Lang = "DEEN", Keywords = "", IconName = "Info", Sort = 4010, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = true, ViewModelName = "InfoViewModel" });
                        baseList.Add(new MenuItem { ToolID = "NewInVersion", TitleDE = "Neu in Version", TitleEN = "New in Version", SubTitleDE = "Was ist in dieser Version neu?", SubTitleEN = "What's new in this version?", DescriptionDE = ResourceUtils.getMenuResource("NewInVersion", "de"), DescriptionEN = ResourceUtils.getMenuResource("NewInVersion", "en"), Lang = "DEEN", Keywords = "", IconName = "New", Sort = 4030, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Info, IsNew = false, ViewModelName = "NewInVersionViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Software", TitleDE = "Software Tipps", TitleEN = "Software reviews", SubTitleDE = "Software von Brenntal", SubTitleEN = "Software from Brenntal", DescriptionDE = ResourceUtils.getMenuResource("Software", "de"), DescriptionEN = ResourceUtils.getMenuResource("Software", "en"), Lang = "DEEN", Keywords = "", IconName = "Software", Sort = 4040, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Info, IsNew = false, ViewModelName = "SoftwareViewModel" });
                        // This Update entry uses literal descriptions and ViewModelName
                        // "SettingsViewModel/3". The other two information builders use resource
                        // text and "SettingsViewModel/2" for the same ToolID.
                        baseList.Add(new MenuItem { ToolID = "Update", TitleDE = "Update-Check (direkt)", TitleEN = "Update-Check (direct)", SubTitleDE = "Auf Update prüfen", SubTitleEN = "Check on update", DescriptionDE = "Auf Update prüfen", DescriptionEN = "Check on update", Lang = "DEEN", Keywords = "", IconName = "Download", Sort = 4050, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Info, IsNew = false, ViewModelName = "SettingsViewModel/3" });
                        // As in the other information builders, the purchase entry exists only
                        // while GlobalAppData.isTrial is true at build time.
                        if (GlobalAppData.isTrial == true)
                                baseList.Add(new MenuItem { ToolID = "Order", TitleDE = "ALRILIN Professional kaufen", TitleEN = "Buy ALRILIN Professional", SubTitleDE = "ALRILIN Professional kaufen", SubTitleEN = "Buy ALRILIN Professional", DescriptionDE = ResourceUtils.getMenuResource("Order", "de"), DescriptionEN = ResourceUtils.getMenuResource("Order", "en"), Lang = "DEEN", Keywords = "", IconName = "Order", Sort = 4070, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Info, IsNew = false, ViewModelName = "OrderViewModel" });
                }

                /// <summary>
                /// Returns the six pressure-equipment provider entries ordered by Sort (5000 to
                /// 5050), with ViewModelName suffixes /0 to /5 in the same order.
                /// </summary>
                public static List<MenuItem> getPRIBEBEXItems()
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildPRIBEBEXList(menuList);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// getMenuItem concatenates this list last. Its "UKCA" entry is therefore never
                /// returned by that lookup, because the UK regulation list already matches that id.
                /// </summary>
                private static void buildPRIBEBEXList(List<MenuItem> baseList)
                {
                        baseList.Add(new MenuItem { ToolID = "TÜV", TitleDE = "Über Brenntal", TitleEN = "About Brenntal", SubTitleDE = "Über Brenntal", SubTitleEN = "About Brenntal", DescriptionDE = ResourceUtils.getMenuResource("TÜV", "de"), DescriptionEN = ResourceUtils.getMenuResource("TÜV", "en"), Lang = "DEEN", Keywords = "", IconName = "PRIBEBEX", Sort = 5000, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.InfoPRIBEBEX, IsNew = false, IsFlowBreak = true, ViewModelName = "PRIBEBEXViewModel/0" });
                        // This entry and the BetrSichVDD and netDocX entries below use IconName
                        // "Info", showing that icons are shared across unrelated entries.
                        baseList.Add(new MenuItem { ToolID = "DD", TitleDE = "Druckgeräte", TitleEN = "Pressure Equipment", SubTitleDE = "Unsere Leistungen", SubTitleEN = "Our services", DescriptionDE = "Unsere Leistungen", DescriptionEN = "Our services", Lang = "DEEN", Keywords = "", IconName = "Info", Sort = 5010, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.InfoPRIBEBEX, IsNew = false, ViewModelName = "PRIBEBEXViewModel/1" });
                        baseList.Add(new MenuItem { ToolID = "UKCA", TitleDE = "UKCA-Zertifizierung", TitleEN = "UKCA-Certification", SubTitleDE = "Druckgeräte in Grossbritannien in den Verkehr bringen", SubTitleEN = "Place pressure equipment on the market in the UK", DescriptionDE = "Druckgeräte in Grossbritannien in den Verkehr bringen", DescriptionEN = "Place pressure equipment on the market in the UK", Lang = "DEEN", Keywords = "", IconName = "UKCA", Sort = 5020, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.InfoPRIBEBEX, IsNew = false, ViewModelName = "PRIBEBEXViewModel/2" });
                        baseList.Add(new MenuItem { ToolID = "BetrSichVDD", TitleDE = "BetrSichV", TitleEN = "BetrSichV (German)", SubTitleDE = "Betriebssicherheitsverordnung für Druckbehälter und Dampfkessel", SubTitleEN = "Betriebssicherheitsverordnung für Druckbehälter und Dampfkessel", DescriptionDE = "Betriebssicherheitsverordnung für Druckbehälter und Dampfkessel", DescriptionEN = "Betriebssicherheitsverordnung für Druckbehälter und Dampfkessel", Lang = "DE", Keywords = "", IconName = "Info", Sort = 5030, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.InfoPRIBEBEX, IsNew = false, ViewModelName = "PRIBEBEXViewModel/3" });
                        baseList.Add(new MenuItem { ToolID = "netDocX", TitleDE = "netinform", TitleEN = "netinform", SubTitleDE = "netinform - Ihr elektronisches Prüfbuch", SubTitleEN = "netinform - Your electronic log book", DescriptionDE = "netinform - Ihr elektronisches Prüfbuch", DescriptionEN = "netinform - Your electronic log book", Lang = "DEEN", Keywords = "", IconName = "Info", Sort = 5040, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.InfoPRIBEBEX, IsNew = false, ViewModelName = "PRIBEBEXViewModel/4" });
                        baseList.Add(new MenuItem { ToolID = "YouTube", TitleDE = "YouTube Channel", TitleEN = "YouTube Channel", SubTitleDE = "YouTube Channel der Brenntal Anlagenprüfung AG und des Brenntal Lehrinstituts", SubTitleEN = "YouTube Channel from Brenntal Anlagenprüfung AG and from Brenntal Lehrinstitut", DescriptionDE = "YouTube Channel der Brenntal Anlagenprüfung AG und des Brenntal Lehrinstituts", DescriptionEN = "YouTube Channel from Brenntal Anlagenprüfung AG and from Brenntal Lehrinstitut", Lang = "DEEN", Keywords = "", IconName = "YouTube", Sort = 5050, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.InfoPRIBEBEX, IsNew = false, ViewModelName = "PRIBEBEXViewModel/5" });
                }

                /// <summary>
                /// Returns the pressure-equipment main menu ordered by Sort: Tools (10),
                /// Regulations (2000), Info (4010). If a lookup returned null, the key selector res
                /// =&gt; res.Sort would throw a NullReferenceException. All three ids resolve
                /// because getMenuItem builds every list with overviews.
                /// </summary>
                public static List<MenuItem> getMainItems()
                {
                        List<MenuItem> menuList = new List<MenuItem>();

                        buildMainList(menuList);

                        return menuList.OrderBy(res => res.Sort).ToList();
                }
                /// <summary>
                /// Each getMenuItem call rebuilds all seven pressure-equipment lists and their
                /// resource lookups, so this method performs that work three times.
                /// </summary>
                private static void buildMainList(List<MenuItem> baseList)
                {
                        baseList.Add(getMenuItem("Tools"));
                        baseList.Add(getMenuItem("Regulations"));
                        baseList.Add(getMenuItem("Info"));
                }


                /// <summary>
                /// Finds a pressure-equipment entry by ToolID. It concatenates, in order:
                /// regulations, additional regulations, UK regulations, tools, additional tools,
                /// information and provider pages, with overviews included. It returns the first
                /// ordinal, case-sensitive match, or null. Duplicate ids resolve to the earlier
                /// list; for example, "UKCA" resolves to the UK guide.
                /// </summary>
                public static MenuItem getMenuItem(string ItemID)
                {
                        List<MenuItem> wholeList = new();
                        buildRegulationList(wholeList, true);
                        List<MenuItem> additionalRegs = new();
                        buildAdditionalRegulationList(additionalRegs);
                        wholeList.AddRange(additionalRegs);
                        List<MenuItem> UKRegs = new();
                        buildUKRegulationList(UKRegs);
                        wholeList.AddRange(UKRegs);
                        List<MenuItem> tools = new();
                        buildToolsList(tools, true);
                        wholeList.AddRange(tools);
                        List<MenuItem> additionalTools = new();
                        buildAdditionalToolsList(additionalTools);
                        wholeList.AddRange(additionalTools);
                        List<MenuItem> infoList = new();
                        // Built with the current trial flag, so getMenuItem("Order") returns null
                        // outside trial mode.
                        buildInformationList(infoList, true);
                        wholeList.AddRange(infoList);
                        List<MenuItem> pribebexList = new();
                        buildPRIBEBEXList(pribebexList);
                        wholeList.AddRange(pribebexList);

                        // The result is a newly created object, so callers may change it without
                        // affecting any other list.
                        return wholeList.Where(res => res.ToolID == ItemID).FirstOrDefault();
                }

                public static List<MenuItem> getPersonalItems(List<string> myItemsIDS)
                {
                        return new List<MenuItem>();
                }

                /// <summary>
                /// Returns the operational-safety information entries ordered by Sort: optional
                /// overview 4010, NewInVersion 4030, Software 4040, Update 4050, and Order 4070 in
                /// trial mode only.
                /// </summary>
                public static List<MenuItem> getBSVInformationItems(bool includeOverview)
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildBSVInformationList(menuList, includeOverview);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// getMenuItemBetrSichV builds this list with includeOverview true, which is what
                /// lets getMainItemsBetrSichV resolve "Info".
                /// </summary>
                private static void buildBSVInformationList(List<MenuItem> baseList, bool includeOverview)
                {
                        if (includeOverview == true)
                                baseList.Add(new MenuItem { ToolID = "Info", TitleDE = "Informationen", TitleEN = "Information", SubTitleDE = "Informationen zu Ansprechpartnern, Neuerungen und Updates in der Software", SubTitleEN = "Information about contact persons, innovations and updates in the software", DescriptionDE = ResourceUtils.getMenuResource("Info", "de"), DescriptionEN = ResourceUtils.getMenuResource("Info", "en"), Lang = "DEEN", Keywords = "", IconName = "Info", Sort = 4010, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = true, ViewModelName = "InfoViewModel" });
                        baseList.Add(new MenuItem { ToolID = "NewInVersion", TitleDE = "Neu in Version", TitleEN = "New in Version", SubTitleDE = "Was ist in dieser Version neu?", SubTitleEN = "What's new in this version?", DescriptionDE = ResourceUtils.getMenuResource("NewInVersion", "de"), DescriptionEN = ResourceUtils.getMenuResource("NewInVersion", "en"), Lang = "DEEN", Keywords = "", IconName = "New", Sort = 4030, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Info, IsNew = false, ViewModelName = "NewInVersionViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Software", TitleDE = "Software Tipps", TitleEN = "Software reviews", SubTitleDE = "Software von Brenntal", SubTitleEN = "Software from Brenntal", DescriptionDE = ResourceUtils.getMenuResource("Software", "de"), DescriptionEN = ResourceUtils.getMenuResource("Software", "en"), Lang = "DEEN", Keywords = "", IconName = "Software", Sort = 4040, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Info, IsNew = false, ViewModelName = "SoftwareViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Update", TitleDE = "Update-Check", TitleEN = "Update-Check", SubTitleDE = "Auf Update prüfen", SubTitleEN = "Check for a update", DescriptionDE = ResourceUtils.getMenuResource("Update", "de"), DescriptionEN = ResourceUtils.getMenuResource("Update", "en"), Lang = "DEEN", Keywords = "", IconName = "Download", Sort = 4050, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Info, IsNew = false, ViewModelName = "SettingsViewModel/2" });
                        // Unlike the purchase entries of the other two information builders, this
                        // one uses literal description strings instead of ResourceUtils.
                        if (GlobalAppData.isTrial == true)
                                baseList.Add(new MenuItem { ToolID = "Order", TitleDE = "BetrSichV Expert kaufen", SubTitleDE = "BetrSichV Expert bestellen", DescriptionDE = "BetrSichV Expert kaufen", DescriptionEN = "BetrSichV Expert bestellen", Lang = "DEEN", Keywords = "", IconName = "Order", Sort = 4070, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Info, IsNew = false, ViewModelName = "OrderViewModel" });
                }

                /// <summary>
                /// Returns the eight operational-safety provider entries ordered by Sort (5000 to
                /// 5070). The ViewModelName suffixes /0 to /7 follow the same order.
                /// </summary>
                public static List<MenuItem> getBSVTUEVItems()
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildBSVTUEVList(menuList);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// getMenuItemBetrSichV concatenates this list after the information list and
                /// before the checklists.
                /// </summary>
                private static void buildBSVTUEVList(List<MenuItem> baseList)
                {
                        baseList.Add(new MenuItem { ToolID = "TÜV", TitleDE = "Über Brenntal", TitleEN = "About Brenntal", SubTitleDE = "Brenntal Anlagenprüfung AG / Brenntal Lehrinstitut AG", SubTitleEN = "Brenntal Anlagenprüfung AG / Brenntal Lehrinstitut AG", DescriptionDE = ResourceUtils.getMenuResource("TÜV", "de"), DescriptionEN = ResourceUtils.getMenuResource("TÜV", "en"), Lang = "DEEN", Keywords = "", IconName = "PRIBEBEX", Sort = 5000, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.InfoPRIBEBEX, IsNew = false, IsFlowBreak = true, ViewModelName = "PRIBEBEXViewModel/0" });
                        baseList.Add(new MenuItem { ToolID = "TUEVDG", TitleDE = "Druckbehälter und Druckanlagen", SubTitleDE = "Prüfungen nach BetrSichV vor Inbetriebnahme und wiederkehrend", DescriptionDE = "Prüfungen nach BetrSichV vor Inbetriebnahme und wiederkehrend", Lang = "DEEN", Keywords = "", IconName = "Classification", Sort = 5010, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.InfoPRIBEBEX, IsNew = false, ViewModelName = "PRIBEBEXViewModel/1" });
                        baseList.Add(new MenuItem { ToolID = "PRIBEBEXSound", TitleDE = "Schallemissionsprüfung", SubTitleDE = "Schallemissionsprüfung an Druckgeräten", DescriptionDE = "Schallemissionsprüfung an Druckgeräten", Lang = "DEEN", Keywords = "", IconName = "Sound", Sort = 5020, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.InfoPRIBEBEX, IsNew = false, ViewModelName = "PRIBEBEXViewModel/2" });
                        baseList.Add(new MenuItem { ToolID = "PRIBEBEXAufzug", TitleDE = "Aufzugsprüfung", SubTitleDE = "vor erstmaliger Inbetriebnahme und wiederkehrende Prüfungen", DescriptionDE = "vor erstmaliger Inbetriebnahme und wiederkehrende Prüfungen", Lang = "DEEN", Keywords = "", IconName = "Aufzug", Sort = 5030, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.InfoPRIBEBEX, IsNew = false, ViewModelName = "PRIBEBEXViewModel/3" });
                        baseList.Add(new MenuItem { ToolID = "PRIBEBEXEx", TitleDE = "Ex-Schutz", SubTitleDE = "Explosionsschutz nach BetrSichV und GefStoffV", DescriptionDE = "Explosionsschutz nach BetrSichV und GefStoffV", Lang = "DEEN", Keywords = "", IconName = "EXGefahr", Sort = 5040, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.InfoPRIBEBEX, IsNew = false, ViewModelName = "PRIBEBEXViewModel/4" });
                        baseList.Add(new MenuItem { ToolID = "CyberInfo", TitleDE = "Cyber Sicherheit", SubTitleDE = "bei überwachungsbedürftigen Anlagen", DescriptionDE = "bei überwachungsbedürftigen Anlagen", Lang = "DEEN", Keywords = "", IconName = "Cyber", Sort = 5050, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.InfoPRIBEBEX, IsNew = false, ViewModelName = "PRIBEBEXViewModel/5" });
                        // The resource key "netDocX" equals the ToolID here. In buildPRIBEBEXList the
                        // same ToolID uses literal text instead, so each family's entry has its
                        // own description source.
                        baseList.Add(new MenuItem { ToolID = "netDocX", TitleDE = "netinform", TitleEN = "netinform", SubTitleDE = "Elektronisches Prüfbuch netinform", SubTitleEN = "Electronic log book netinform", DescriptionDE = ResourceUtils.getMenuResource("netDocX", "de"), DescriptionEN = ResourceUtils.getMenuResource("netDocX", "en"), Lang = "DEEN", Keywords = "", IconName = "Info", Sort = 5060, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.InfoPRIBEBEX, IsNew = false, ViewModelName = "PRIBEBEXViewModel/6" });
                        baseList.Add(new MenuItem { ToolID = "YouTube", TitleDE = "YouTube Channel", SubTitleDE = "Brenntal Anlagenprüfung AG / Brenntal Lehrinstitut AG", DescriptionDE = ResourceUtils.getMenuResource("YouTube", "de"), DescriptionEN = ResourceUtils.getMenuResource("YouTube", "en"), Lang = "DEEN", Keywords = "", IconName = "YouTube", Sort = 5070, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.InfoPRIBEBEX, IsNew = false, ViewModelName = "PRIBEBEXViewModel/7" });
                }

                /// <summary>
                /// Returns the operational-safety tools ordered by Sort. The overview and
                /// Categorization both have Sort 10, and the overview stays first by insertion. GHS
                /// (210) and Glossary (230) end the list after Symbole (70).
                /// </summary>
                public static List<MenuItem> getToolsItemsBetrSichV(bool includeOverview)
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildToolsListBetrSichV(menuList, includeOverview);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// getMenuItemBetrSichV concatenates this list fourth, after the three regulation
                /// lists. A tool id that matched an earlier regulation id would be hidden;
                /// currently none do.
                /// </summary>
                private static void buildToolsListBetrSichV(List<MenuItem> baseList, bool includeOverview)
                {
                        if (includeOverview == true)
                                baseList.Add(new MenuItem { ToolID = "Tools", TitleDE = "Hilfsmittel Übersicht", SubTitleDE = "Hilfsmittel rund um die Betriebssicherheitsverordnung BetrSichV", DescriptionDE = "Hilfsmittel rund um die Betriebssicherheitsverordnung BetrSichV", Lang = "DEEN", Keywords = "", IconName = "Tools", Sort = 10, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = true, ViewModelName = "ToolsViewModel" });
                        // ToolID "Categorization" and ViewModelName CategorizationViewModel also
                        // appear in buildToolsList with different titles. Each id is resolved only
                        // within its own family's lookup, so the two entries never compete.
                        baseList.Add(new MenuItem { ToolID = "Categorization", TitleDE = "Prüfzuständigkeiten/-fristen", SubTitleDE = "Prüfzuständigkeiten und maximale Prüffristen bei Druckgeräten", DescriptionDE = "Prüfzuständigkeiten und maximale Prüffristen bei Druckgeräten ermitteln", Lang = "DEEN", Keywords = "", IconName = "Classification", Sort = 10, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = true, ViewModelName = "CategorizationViewModel" });
                        baseList.Add(new MenuItem { ToolID = "EXGefahr", TitleDE = "Explosionsgefahren", SubTitleDE = "nach Leitfaden zur Richtlinie 1999/92/EG", DescriptionDE = "nach Leitfaden zur Richtlinie 1999/92/EG ermitteln", Lang = "DEEN", Keywords = "", IconName = "EXGefahr", Sort = 20, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "EXGefahrViewModel" });
                        baseList.Add(new MenuItem { ToolID = "ExChecklisten", TitleDE = "Ex-Checklisten", SubTitleDE = "Checklisten zum Explosionsschutz", DescriptionDE = "Checklisten zum Explosionsschutz ausfüllen", Lang = "DEEN", Keywords = "", IconName = "ExChecklisten", Sort = 30, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "ExChecklisteViewModel" });
                        baseList.Add(new MenuItem { ToolID = "ExKennzeichnung", TitleDE = "Ex-Kennzeichnung", SubTitleDE = "Kennzeichnung von Ex-Geräten", DescriptionDE = "Kennzeichnung von Ex-Geräten entschlüsseln", Lang = "DEEN", Keywords = "", IconName = "ExKennzeichnung", Sort = 40, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "ExKennzeichnungViewModel" });
                        baseList.Add(new MenuItem { ToolID = "CyberForm", TitleDE = "Dokumentation Cyberbedrohungen", SubTitleDE = "Dokumentation zur Behandlung von Cyberbedrohungen", DescriptionDE = "Dokumentation zur Behandlung von Cyberbedrohungen", Lang = "DEEN", Keywords = "", IconName = "Cyber", Sort = 50, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "CyberFormViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Meldeformulare", TitleDE = "Meldeformulare", SubTitleDE = "Meldeformulare für Neuanlagen", DescriptionDE = "Meldeformulare für Neuanlagen ausfüllen", Lang = "DEEN", Keywords = "", IconName = "Applications", Sort = 60, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "MeldeformulareViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Symbole", TitleDE = "Symbolbibliothek", SubTitleDE = "Sicherheitszeichen und Sicherheitsaussagen (mit DIN EN ISO 7010)", DescriptionDE = "Sicherheitszeichen und Sicherheitsaussagen (mit DIN EN ISO 7010) auswählen", Lang = "DEEN", Keywords = "", IconName = "Symbole", Sort = 70, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "SymboleViewModel" });
                        // GHS and Glossary use group ALRILINOld and an empty Lang, like their
                        // counterparts in buildEVNEVELToolsList. Their Sort values of 210 and 230 put
                        // them last.
                        baseList.Add(new MenuItem { ToolID = "GHS", TitleDE = "EU-GHS/CLP Gefahrstoffliste", SubTitleDE = "EU-GHS/CLP Gefahrstoffliste", DescriptionDE = "Gefahrstoffe - EU-GHS/CLP Stoffliste durchsuchen", Lang = "", Keywords = "", IconName = "GHS", Sort = 210, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILINOld, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "GHSViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Glossary", TitleDE = "BetrSichV-Glossar", SubTitleDE = "Glossar rund um die BetrSichV", DescriptionDE = "Glossar rund um die BetrSichV aufrufen", Lang = "", Keywords = "", IconName = "Glossary", Sort = 230, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILINOld, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "GlossaryViewModel" });
                }


                /// <summary>
                /// Returns the explosion-protection checklist entries ordered by Sort. All six
                /// share Sort 30, so the stable sort keeps the insertion order A31, A32, A33, A34,
                /// A35, A36.
                /// </summary>
                public static List<MenuItem> getCheckListItemsBetrSichV(bool includeOverview)
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildCheckListBetrSichV(menuList, includeOverview);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// Each checklist has its own ToolID and ViewModelName. Only the appended order
                /// decides their sequence, because Sort is identical across them.
                /// </summary>
                private static void buildCheckListBetrSichV(List<MenuItem> baseList, bool includeOverview)
                {
                        baseList.Add(new MenuItem { ToolID = "ExChecklistenA31", TitleDE = "Checkliste Explosionsschutzbeurteilung I", SubTitleDE = "- Schwerpunkt »Inneres von Apparaten« -", DescriptionDE = "- Schwerpunkt »Inneres von Apparaten« -", Lang = "DEEN", Keywords = "", IconName = "ExChecklisten", Sort = 30, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "ExChecklisteA31ViewModel" });
                        baseList.Add(new MenuItem { ToolID = "ExChecklistenA32", TitleDE = "Checkliste Explosionsschutzbeurteilung II", SubTitleDE = "- Schwerpunkt »Umgebung von Apparaten« -", DescriptionDE = "- Schwerpunkt »Umgebung von Apparaten« -", Lang = "DEEN", Keywords = "", IconName = "ExChecklisten", Sort = 30, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "ExChecklisteA32ViewModel" });
                        baseList.Add(new MenuItem { ToolID = "ExChecklistenA33", TitleDE = "Erlaubnisschein", SubTitleDE = "Für Arbeiten mit Zündquellen in Bereichen mit explosionsfähiger Atmosphäre", DescriptionDE = "Für Arbeiten mit Zündquellen in Bereichen mit explosionsfähiger Atmosphäre", Lang = "DEEN", Keywords = "", IconName = "ExChecklisten", Sort = 30, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "ExChecklisteA33ViewModel" });
                        baseList.Add(new MenuItem { ToolID = "ExChecklistenA34", TitleDE = "Checkliste Koordinierungsmaßnahmen", SubTitleDE = "- Schwerpunkt »Betrieblicher Explosionsschutz« - ", DescriptionDE = "- Schwerpunkt »Betrieblicher Explosionsschutz« - ", Lang = "DEEN", Keywords = "", IconName = "ExChecklisten", Sort = 30, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "ExChecklisteA34ViewModel" });
                        baseList.Add(new MenuItem { ToolID = "ExChecklistenA35", TitleDE = "Checkliste Koordinierungsaufgaben", SubTitleDE = "- Schwerpunkt »Betrieblicher Explosionsschutz« -", DescriptionDE = "- Schwerpunkt »Betrieblicher Explosionsschutz« - ", Lang = "DEEN", Keywords = "", IconName = "ExChecklisten", Sort = 30, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "ExChecklisteA35ViewModel" });
                        baseList.Add(new MenuItem { ToolID = "ExChecklistenA36", TitleDE = "Checkliste Explosionsschutzdokument", SubTitleDE = "- Prüfung auf Vollständigkeit -", DescriptionDE = "- Prüfung auf Vollständigkeit -", Lang = "DEEN", Keywords = "", IconName = "ExChecklisten", Sort = 30, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "ExChecklisteA36ViewModel" });
                }

                /// <summary>
                /// Returns the operational-safety regulation entries ordered by Sort: Regulations
                /// (15), Guide (20), BetrSichV (25), TRBS (30), Leitlinien (30), GuideCyber (35).
                /// Guide moves ahead of BetrSichV despite being appended later. TRBS precedes
                /// Leitlinien on the tie, and GuideCyber moves behind Leitlinien.
                /// </summary>
                public static List<MenuItem> getRegulationsItemsBetrSichV(bool includeOverview)
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildRegulationsListBetrSichV(menuList, includeOverview);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// getMenuItemBetrSichV builds this list first, so ToolID "Guide" resolves to the
                /// operational-safety guide within that lookup.
                /// </summary>
                private static void buildRegulationsListBetrSichV(List<MenuItem> baseList, bool includeOverview)
                {
                        // Sort 15 puts this overview after Tools (10) and before Info (4010) in
                        // getMainItemsBetrSichV.
                        if (includeOverview == true)
                                baseList.Add(new MenuItem { ToolID = "Regulations", TitleDE = "Regelwerke Übersicht", SubTitleDE = "Regelwerke: BetrSichV, Verordnungen, Richtlinien ...", DescriptionDE = "Regelwerke: BetrSichV, Verordnungen, Richtlinien ...", Lang = "DEEN", Keywords = "", IconName = "Regulations", Sort = 15, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Tool, IsNew = true, ViewModelName = "RegulationsViewModel" });
                        baseList.Add(new MenuItem { ToolID = "BetrSichV", TitleDE = "BetrSichV", SubTitleDE = "Betriebssicherheitsverordnung (BetrSichV)", DescriptionDE = "Betriebssicherheitsverordnung (BetrSichV)", IconName = "BetrSichV", Sort = 25, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILINOld, TheToolType = ToolType.Regulation, IsNew = true, ViewModelName = "BetrSichVViewModel" });
                        baseList.Add(new MenuItem { ToolID = "Guide", TitleDE = "Wegweiser durch die BetrSichV", SubTitleDE = "Die wichtigsten Fragen und ihre Antworten", DescriptionDE = "Die wichtigsten Fragen und ihre Antworten", IconName = "Guide", Sort = 20, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILINOld, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "GuideViewModel" });
                        baseList.Add(new MenuItem { ToolID = "TRBS", TitleDE = "TRBS", SubTitleDE = "Technische Regeln für Betriebssicherheit (TRBS)", DescriptionDE = "Technische Regeln für Betriebssicherheit (TRBS)", Lang = "DEEN", Keywords = "TRBS", IconName = "TRBS", Sort = 30, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = true, ViewModelName = "TRBSViewModel" });
                        baseList.Add(new MenuItem { ToolID = "GuideCyber", TitleDE = "Cybersicherheit für MSR-Anlagen", SubTitleDE = "TRBS 1115 Teil 1 - Cybersicherheit für sicherheitsrelevante Mess-, Steuer- und Regeleinrichtungen", DescriptionDE = "TRBS 1115 Teil 1 - Cybersicherheit für sicherheitsrelevante Mess-, Steuer- und Regeleinrichtungen", Lang = "DEEN", Keywords = "Cyber", IconName = "Cyber", Sort = 35, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = true, ViewModelName = "CyberViewModel" });
                        // "BetrSichVViewModel/1" shares its base with the BetrSichV entry's
                        // "BetrSichVViewModel". The suffix alone separates the guidelines target
                        // from the regulation text.
                        baseList.Add(new MenuItem { ToolID = "Leitlinien", TitleDE = "Leitlinien", SubTitleDE = "Leitlinien zur Betriebssicherheitsverordnung", DescriptionDE = "Leitlinien zur BetrSichV", Lang = "DEEN", Keywords = "Regulation", IconName = "Guidelines", Sort = 30, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = true, ViewModelName = "BetrSichVViewModel/1" });
                }

                /// <summary>
                /// Returns the national regulations ordered by Sort. UeAnlG and ProdSG both have
                /// Sort 15, so UeAnlG stays ahead by insertion. The full order is GefStoffV,
                /// UeAnlG, ProdSG, RFL, ArbSchG, DGV, VeD, ODV, MaschV, AufzugV, MUEG.
                /// </summary>
                public static List<MenuItem> getRegulationsItemsBetrSichVNational()
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildRegulationsListBetrSichVNational(menuList);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                /// <summary>
                /// The first entry carries IsFlowBreak true. The others leave it at MenuItem's
                /// default, except none set it explicitly to false here.
                /// </summary>
                private static void buildRegulationsListBetrSichVNational(List<MenuItem> baseList)
                {
                        baseList.Add(new MenuItem { ToolID = "GefStoffV", TitleDE = "Gefahrstoffverordnung - GefStoffV", SubTitleDE = "Verordnung zum Schutz vor gefährlichen Stoffen (Gefahrstoffverordnung - GefStoffV) - vom 23. Dezember 2004, einschl. Änderungen 2015", DescriptionDE = "Verordnung zum Schutz vor gefährlichen Stoffen", IconName = "GefStoffV", Sort = 10, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILINOld, TheToolType = ToolType.Regulation, IsFlowBreak = true, IsNew = false, ViewModelName = "GefStoffVViewModel" });
                        baseList.Add(new MenuItem { ToolID = "UeAnlG", TitleDE = "ÜAnlG", SubTitleDE = "Gesetz für überwachungsbedürftige Anlagen - ÜAnlG", DescriptionDE = "Gesetz für überwachungsbedürftige Anlagen - ÜAnlG", IconName = "UeAnlG", Sort = 15, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILINOld, TheToolType = ToolType.Tool, IsNew = true, ViewModelName = "UeAnlGViewModel" });
                        baseList.Add(new MenuItem { ToolID = "ProdSG", TitleDE = "Produktsicherheitsgesetz - ProdSG", SubTitleDE = "Gesetz über die Bereitstellung von Produkten auf dem Markt (Produktsicherheitsgesetz – ProdSG)", DescriptionDE = "Gesetz über die Bereitstellung von Produkten auf dem Markt ", IconName = "ProdSG", Sort = 15, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILINOld, TheToolType = ToolType.Tool, IsNew = false, ViewModelName = "ProdSGViewModel" });
                        baseList.Add(new MenuItem { ToolID = "RFL", TitleDE = "Rohrfernleitungsverordnung", SubTitleDE = "Verordnung über Rohrfernleitungsanlagen vom 27. September 2002 zuletzt geändert:  27.07.2017", DescriptionDE = "Verordnung über Rohrfernleitungsanlagen ", Lang = "", Keywords = "RFL", IconName = "RFL", Sort = 20, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "RFLViewModel" });
                        baseList.Add(new MenuItem { ToolID = "ArbSchG", TitleDE = "Arbeitsschutzgesetz- ArbSchG", SubTitleDE = "Gesetz über die Durchführung von Maßnahmen des Arbeitsschutzes zur Verbesserung der Sicherheit und des Gesundheitsschutzes der Beschäftigten bei der Arbeit", DescriptionDE = "Gesetz über die Durchführung von Maßnahmen des Arbeitsschutzes ...", Keywords = "ArbSchG", IconName = "ArbSchG", Sort = 25, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILINOld, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "ArbSchGViewModel" });
                        baseList.Add(new MenuItem { ToolID = "DGV", TitleDE = "Druckgeräteverodnung", SubTitleDE = "Vierzehnte Verordnung zum Produksicherheitsgesetz (Druckgeräteverodnung - 14. ProdSV) vom 13. Mai 2015", DescriptionDE = "Vierzehnte Verordnung zum Produksicherheitsgesetz (Druckgeräteverodnung - 14. ProdSV)", Lang = "DEEN", Keywords = "DGV", IconName = "DGV", Sort = 30, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "DGVViewModel" });
                        baseList.Add(new MenuItem { ToolID = "VeD", TitleDE = "Verordnung über einfache Druckbehälter", SubTitleDE = "Verordnung über einfache Druckbehälter - 6. ProdSV vom 06.04.2016", DescriptionDE = "Verordnung über einfache Druckbehälter - 6. ProdSV vom 06.04.2016", Lang = "DEEN", Keywords = "VeD", IconName = "VeD", Sort = 40, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "VeDViewModel" });
                        baseList.Add(new MenuItem { ToolID = "ODV", TitleDE = "Ortsbewegliche-Druckgeräte-Verordnung", SubTitleDE = "Ortsbewegliche-Druckgeräte-Verordnung (ODV) vom 29. November 2011", DescriptionDE = "Ortsbewegliche-Druckgeräte-Verordnung (ODV) vom 29. November 2011", Lang = "DEEN", Keywords = "ODV", IconName = "ODV", Sort = 50, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "ODVViewModel" });
                        // Sort 59 breaks the pattern of steps of ten, but it still places MaschV
                        // between ODV (50) and AufzugV (70).
                        baseList.Add(new MenuItem { ToolID = "MaschV", TitleDE = "Maschinenverordnung", SubTitleDE = "Maschinenverordnung - 9. ProdSV zuletzt geändert: 8.11.2011", DescriptionDE = "Maschinenverordnung - 9. ProdSV zuletzt geändert: 8.11.2011", Lang = "DEEN", Keywords = "MaschV", IconName = "MaschV", Sort = 59, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "MaschVViewModel" });
                        baseList.Add(new MenuItem { ToolID = "AufzugV", TitleDE = "Aufzugsverordnung", SubTitleDE = "Aufzugsverordnung - 12. ProdSV", DescriptionDE = "Aufzugsverordnung - 12. ProdSV", Lang = "DEEN", Keywords = "AufzugV", IconName = "Aufzug", Sort = 70, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "AufzugVViewModel" });
                        // IconName "MÜG" contains a non-ASCII letter, while ToolID and
                        // ViewModelName use "MUEG". Only the ToolID spelling matters for lookups.
                        baseList.Add(new MenuItem { ToolID = "MUEG", TitleDE = "Marktüberwachungsgesetz – MüG", SubTitleDE = "Gesetz zur Marktüberwachung und zur Sicherstellung der Konformität von Produkten", DescriptionDE = "Gesetz zur Marktüberwachung und zur Sicherstellung der Konformität von Produkten", Lang = "DEEN", Keywords = "MUEG", IconName = "MÜG", Sort = 80, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "MUEGViewModel" });
                }

                /// <summary>
                /// Returns the international directives ordered by Sort (5 to 35). The builder
                /// appends them in that order already.
                /// </summary>
                public static List<MenuItem> getRegulationsItemsBetrSichVInternational()
                {
                        List<MenuItem> menuList = new List<MenuItem>();
                        buildRegulationsListBetrSichVInternational(menuList);
                        return menuList.OrderBy(res => res.Sort).ToList();
                }

                private static void buildRegulationsListBetrSichVInternational(List<MenuItem> baseList)
                {
                        // ToolID "ALRILIN2014DE" also exists in buildRegulationList with Sort 2010 and
                        // English fields. This separate instance has Sort 5, IsFlowBreak true and
                        // German fields only. The two entries sit in different lookups.
                        baseList.Add(new MenuItem { ToolID = "ALRILIN2014DE", TitleDE = "Druckgeräterichtlinie", SubTitleDE = "Richtlinie 2014/68/EU", DescriptionDE = ResourceUtils.getMenuResource("ALRILIN2014DE", "de"), Lang = "DE", Keywords = "", IconName = "DGRL", Sort = 5, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = false, IsFlowBreak = true, ViewModelName = "ALRILIN2014DEViewModel" });
                        // The SPVDDE and TPEDDE entries here fill only German fields and take the
                        // German resource text. Their pressure-equipment counterparts also carry
                        // English text.
                        baseList.Add(new MenuItem { ToolID = "SPVDDE", TitleDE = "Einfache Druckbehälter", SubTitleDE = "Richtlinie 2014/29/EU", DescriptionDE = ResourceUtils.getMenuResource("SPVDDE", "de"), Lang = "DE", Keywords = "", IconName = "SPVD", Sort = 10, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "SPVDDEViewModel" });
                        baseList.Add(new MenuItem { ToolID = "TPEDDE", TitleDE = "Ortsbewegliche Druckgeräte", SubTitleDE = "Richtlinie 2010/35/EU ", DescriptionDE = ResourceUtils.getMenuResource("TPEDDE", "de"), Lang = "DE", Keywords = "", IconName = "TPED", Sort = 15, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.Other, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "TPEDDEViewModel" });
                        baseList.Add(new MenuItem { ToolID = "ARL", TitleDE = "Aufzugsrichtlinie 2014/33/EU", SubTitleDE = "Richtlinie über Aufzüge und Sicherheitsbauteile für Aufzüge", DescriptionDE = "Richtlinie über Aufzüge und Sicherheitsbauteile für Aufzüge", Lang = "", Keywords = "ARL", IconName = "ARL", Sort = 20, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "ARLViewModel" });
                        baseList.Add(new MenuItem { ToolID = "MRL", TitleDE = "Maschinenrichtlinie", SubTitleDE = "Richtlinie 2006/42/EU über Maschinen und zur Änderung der Richtlinie 95/16/EG", DescriptionDE = "Richtlinie 2006/42/EU über Maschinen", Lang = "", Keywords = "MRL", IconName = "MRL", Sort = 22, TheMenuSize = MenuSize.small, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "MRLViewModel" });
                        baseList.Add(new MenuItem { ToolID = "ATEX", TitleDE = "ATEX 2014/34/EU", SubTitleDE = "Richtlinie zur Harmonisierung der Rechtsvorschriften der Mitgliedstaaten für Geräte und Schutzsysteme zur bestimmungsgemäßen Verwendung in explosionsgefährdeten Bereichen", DescriptionDE = "Richtlinie ... für Geräte und Schutzsysteme ... in Ex-Bereichen", Keywords = "ATEX", IconName = "ATEX", Sort = 25, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILINOld, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "ATEXViewModel" });
                        baseList.Add(new MenuItem { ToolID = "RL1999_92", TitleDE = "Richtlinie 1999/92/EG  Ex Atmosphäre", SubTitleDE = "Richtlinie über Mindestvorschriften zur Verbesserung des Gesundheitsschutzes und der Sicherheit der Arbeitnehmer, die durch explosionsfähige Atmosphären gefährdet werden können", DescriptionDE = "Richtlinie ... zur Verbesserung des Gesundheitsschutzes und der Sicherheit ...", Lang = "DEEN", Keywords = "RL1999_92", IconName = "9992", Sort = 30, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "RL1999_92ViewModel" });
                        baseList.Add(new MenuItem { ToolID = "L1999_92", TitleDE = "Leitfaden 1999/92/EG  Ex Atmosphäre", SubTitleDE = "Leitfaden für bewährte Verfahren im Hinblick auf die Durchführung der Richtlinie 1999/92/EG", DescriptionDE = "Leitfaden für ... die Durchführung der Richtlinie 1999/92/EG", Lang = "DEEN", Keywords = "L1999_92", IconName = "L9992", Sort = 35, TheMenuSize = MenuSize.big, TheToolGroup = ToolGroup.ALRILIN, TheToolType = ToolType.Regulation, IsNew = false, ViewModelName = "L1999_92ViewModel" });
                }

                /// <summary>
                /// Finds an operational-safety entry by ToolID. It concatenates, in order:
                /// regulations, national regulations, international regulations, tools,
                /// information, provider pages and checklists, with overviews included. It returns
                /// the first ordinal, case-sensitive match, or null for unknown ids, and for
                /// "Order" outside trial mode.
                /// </summary>
                public static MenuItem getMenuItemBetrSichV(string ItemID)
                {
                        List<MenuItem> wholeList = new();
                        buildRegulationsListBetrSichV(wholeList, true);
                        List<MenuItem> additionalRegs = new();
                        buildRegulationsListBetrSichVNational(additionalRegs);
                        wholeList.AddRange(additionalRegs);
                        List<MenuItem> internationalRegs = new();
                        buildRegulationsListBetrSichVInternational(internationalRegs);
                        wholeList.AddRange(internationalRegs);
                        List<MenuItem> tools = new();
                        buildToolsListBetrSichV(tools, true);
                        wholeList.AddRange(tools);
                        List<MenuItem> infoList = new();
                        buildBSVInformationList(infoList, true);
                        wholeList.AddRange(infoList);
                        List<MenuItem> pribebexList = new();
                        buildBSVTUEVList(pribebexList);
                        wholeList.AddRange(pribebexList);
                        List<MenuItem> checkList = new();
                        // The includeOverview argument is passed for symmetry with the other
                        // builders. The checklist entries come out the same either way.
                        buildCheckListBetrSichV(checkList, true);
                        wholeList.AddRange(checkList);

                        // Returns a newly created entry, so a caller may change it without
                        // affecting other results.
                        return wholeList.Where(res => res.ToolID == ItemID).FirstOrDefault();
                }


                /// <summary>
                /// Called only by getMainItemsBetrSichV. Each lookup rebuilds all seven
                /// operational-safety lists, so this method builds them three times.
                /// </summary>
                private static void buildMainListBetrSichV(List<MenuItem> baseList)
                {
                        baseList.Add(getMenuItemBetrSichV("Tools"));
                        baseList.Add(getMenuItemBetrSichV("Regulations"));
                        baseList.Add(getMenuItemBetrSichV("Info"));
                }

                /// <summary>
                /// Returns the operational-safety main menu ordered by Sort: Tools (10),
                /// Regulations (15), Info (4010). A null from a failed lookup would make OrderBy
                /// throw a NullReferenceException, but all three ids exist whenever overviews are
                /// built.
                /// </summary>
                public static List<MenuItem> getMainItemsBetrSichV()
                {
                        List<MenuItem> menuList = new List<MenuItem>();

                        buildMainListBetrSichV(menuList);

                        return menuList.OrderBy(res => res.Sort).ToList();
                }
        }
}
