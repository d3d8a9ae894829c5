using System.Globalization;
using ALRILIN.Lang;

namespace ALRILINGlobal.Diagramm
{
    /// <summary>
    /// Has no fields and only static members, so no result depends on setup or earlier calls. The
    /// ID passed in selects a hard-coded case. An ID without a case gets that method's own
    /// fallback, which is a single (0, 0) point, an empty list, null, an empty string or the first
    /// diagram's text, depending on the method.
    /// </summary>
    public class ALRILINDiagram
    {
       
        /// <summary>
        /// Gibt den kleinsten Wert auf der Y-Achse
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static double getMinY(int DiagrammID)
        {
            // Same floor of 0.1 for every ID; the parameter is not read. No handled area or
            // boundary point in this class goes below y = 0.5, so every shape stays clear of this
            // floor.
            return 0.1;
        }

        /// <summary>
        /// Gibt den größten Wert auf der Y-Achse
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static double getMaxY(int DiagrammID)
        {
            // Ceiling used as the top edge of every area that reaches the chart top, through the
            // getMaxY calls inside the shape methods. Example: diagram 1 gives 10000, so the
            // getFlaecheIV(1) band runs up to 10000, while diagram 10 gives 100.
            double Result = 10000;
            // Only diagram 10 gets the lower ceiling. Its BP and ZUES shapes are built from
            // literals that stay at or below 30, so they fit under 100.
            if (DiagrammID == 10)
                Result = 100;
            return Result;
        }

        /// <summary>
        /// Gibt den kleinsten Wert auf der X-Achse
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static double getMinX(int DiagrammID)
        {
            // Left edge is 0.1 for every ID. Several band lists write the literal 0.1 instead of
            // calling this method, for example getFlaecheI for diagram 4. Changing this value
            // alone therefore moves only the points that call it.
            return 0.1;
        }

        /// <summary>
        /// Right edge is 100000 for every ID. Areas that continue to the right end place their last
        /// corners or band points at this x, so raising it widens them.
        /// </summary>
        public static double getMaxX(int DiagrammID)
        {
            return 100000;
        }

        /// <summary>
        /// Gibt die Überschrift des Diagramms (Deutsch) zurück
        /// </summary>
        /// <param name="diagramm"></param>
        /// <returns></returns>
        public static string getDiagrammHeaderDE(int diagramm)
        {
            // Creates a neutral German culture on each call and passes it to the resource lookup,
            // so the German entry is requested explicitly rather than through whatever culture the
            // helper would otherwise pick.
            CultureInfo cDE = new CultureInfo("de");

            // IDs 1–9 each pick the key built from the same prefix and number, so for them this
            // switch gives the same result as concatenation. Every other value, including 0,
            // negative IDs and 10, falls back to the first title instead of building a new key.
            switch (diagramm)
            {
                case 1:
                    return GetResourceString.getDiagrammStringResource("Titel1", cDE);
                case 2:
                    return GetResourceString.getDiagrammStringResource("Titel2", cDE);
                case 3:
                    return GetResourceString.getDiagrammStringResource("Titel3", cDE);
                case 4:
                    return GetResourceString.getDiagrammStringResource("Titel4", cDE);
                case 5:
                    return GetResourceString.getDiagrammStringResource("Titel5", cDE);
                case 6:
                    return GetResourceString.getDiagrammStringResource("Titel6", cDE);
                case 7:
                    return GetResourceString.getDiagrammStringResource("Titel7", cDE);
                case 8:
                    return GetResourceString.getDiagrammStringResource("Titel8", cDE);
                case 9:
                    return GetResourceString.getDiagrammStringResource("Titel9", cDE);

                default:
                    return GetResourceString.getDiagrammStringResource("Titel1", cDE);
            }
        }

        /// <summary>
        /// Gibt die Überschrift des Diagramms (Englisch) zurück
        /// </summary>
        /// <param name="diagramm"></param>
        /// <returns></returns>
        public static string getDiagrammHeaderEN(int diagramm)
        {
            // English counterpart of the German header lookup. It uses the same 1–9 mapping and
            // the same fallback to the first title, with a neutral English culture.
            CultureInfo cEN = new CultureInfo("en");

            switch (diagramm)
            {
                case 1:
                    return GetResourceString.getDiagrammStringResource("Titel1", cEN);
                case 2:
                    return GetResourceString.getDiagrammStringResource("Titel2", cEN);
                case 3:
                    return GetResourceString.getDiagrammStringResource("Titel3", cEN);
                case 4:
                    return GetResourceString.getDiagrammStringResource("Titel4", cEN);
                case 5:
                    return GetResourceString.getDiagrammStringResource("Titel5", cEN);
                case 6:
                    return GetResourceString.getDiagrammStringResource("Titel6", cEN);
                case 7:
                    return GetResourceString.getDiagrammStringResource("Titel7", cEN);
                case 8:
                    return GetResourceString.getDiagrammStringResource("Titel8", cEN);
                case 9:
                    return GetResourceString.getDiagrammStringResource("Titel9", cEN);

                default:
                    return GetResourceString.getDiagrammStringResource("Titel1", cEN);
            }
        }

        /// <summary>
        /// Builds the key by concatenating the ID, with no range check and no fallback. ID 10
        /// therefore asks for a key ending in 10, where the DE and EN variants return the first
        /// title. No culture is passed, so the helper decides which language entry is returned.
        /// </summary>
        public static string getDiagrammHeader(int diagramm)
        {
            return GetResourceString.getDiagrammStringResource("Titel" + diagramm.ToString());
        }


        /// <summary>
        /// Gibt die Subüberschrift des Diagramms (Deutsch) zurück
        /// </summary>
        /// <param name="diagramm"></param>
        /// <returns></returns>
        public static string getDiagrammSubHeaderDE(int diagramm)
        {
            // German subtitle lookup. It has the same shape as the header lookup: IDs 1–9 select
            // their own entry, and any other ID, 10 included, falls back to the first subtitle.
            CultureInfo cDE = new CultureInfo("de");

            switch (diagramm)
            {
                case 1:
                    return GetResourceString.getDiagrammStringResource("Untertitel1", cDE);
                case 2:
                    return GetResourceString.getDiagrammStringResource("Untertitel2", cDE);
                case 3:
                    return GetResourceString.getDiagrammStringResource("Untertitel3", cDE);
                case 4:
                    return GetResourceString.getDiagrammStringResource("Untertitel4", cDE);
                case 5:
                    return GetResourceString.getDiagrammStringResource("Untertitel5", cDE);
                case 6:
                    return GetResourceString.getDiagrammStringResource("Untertitel6", cDE);
                case 7:
                    return GetResourceString.getDiagrammStringResource("Untertitel7", cDE);
                case 8:
                    return GetResourceString.getDiagrammStringResource("Untertitel8", cDE);
                case 9:
                    return GetResourceString.getDiagrammStringResource("Untertitel9", cDE);

                default:
                    return GetResourceString.getDiagrammStringResource("Untertitel1", cDE);
            }
        }

        /// <summary>
        /// Gibt die Subüberschrift des Diagramms (Englisch) zurück
        /// </summary>
        /// <param name="diagramm"></param>
        /// <returns></returns>
        public static string getDiagrammSubHeaderEN(int diagramm)
        {
            // English subtitle lookup with the same 1–9 mapping and the same fallback to the first
            // subtitle, using a neutral English culture.
            CultureInfo cEN = new CultureInfo("en");

            switch (diagramm)
            {
                case 1:
                    return GetResourceString.getDiagrammStringResource("Untertitel1", cEN);
                case 2:
                    return GetResourceString.getDiagrammStringResource("Untertitel2", cEN);
                case 3:
                    return GetResourceString.getDiagrammStringResource("Untertitel3", cEN);
                case 4:
                    return GetResourceString.getDiagrammStringResource("Untertitel4", cEN);
                case 5:
                    return GetResourceString.getDiagrammStringResource("Untertitel5", cEN);
                case 6:
                    return GetResourceString.getDiagrammStringResource("Untertitel6", cEN);
                case 7:
                    return GetResourceString.getDiagrammStringResource("Untertitel7", cEN);
                case 8:
                    return GetResourceString.getDiagrammStringResource("Untertitel8", cEN);
                case 9:
                    return GetResourceString.getDiagrammStringResource("Untertitel9", cEN);

                default:
                    return GetResourceString.getDiagrammStringResource("Untertitel1", cEN);
            }
        }


        /// <summary>
        /// Concatenates the ID into the key with no range check and no culture argument. This
        /// differs from the DE and EN variants, which fall back to the first subtitle for IDs
        /// outside 1–9.
        /// </summary>
        public static string getDiagrammSubHeader(int diagramm)
        {
            return GetResourceString.getDiagrammStringResource("Untertitel" + diagramm.ToString());
        }

        /// <summary>
        /// Returns the same resource entry for every diagram. It takes no ID and passes no culture.
        /// </summary>
        public static string geto5Label()
        {
            return GetResourceString.getDiagrammStringResource("p05bar");
        }

        /// <summary>
        /// Y-axis label without an explicit culture. The key is built by concatenation, so any ID,
        /// including 10, asks for its own key with no fallback.
        /// </summary>
        public static string getYLabel(int diagramm)
        {
            return GetResourceString.getDiagrammStringResource("YAchse" + diagramm.ToString());
        }

        /// <summary>
        /// German Y-axis label for IDs 1–9. Any other ID yields the first diagram's label instead
        /// of a key of its own.
        /// </summary>
        public static string getYLabelDE(int diagramm)
        {
            CultureInfo cDE = new CultureInfo("de");

            switch (diagramm)
            {
                case 1:
                    return GetResourceString.getDiagrammStringResource("YAchse1", cDE);
                case 2:
                    return GetResourceString.getDiagrammStringResource("YAchse2", cDE);
                case 3:
                    return GetResourceString.getDiagrammStringResource("YAchse3", cDE);
                case 4:
                    return GetResourceString.getDiagrammStringResource("YAchse4", cDE);
                case 5:
                    return GetResourceString.getDiagrammStringResource("YAchse5", cDE);
                case 6:
                    return GetResourceString.getDiagrammStringResource("YAchse6", cDE);
                case 7:
                    return GetResourceString.getDiagrammStringResource("YAchse7", cDE);
                case 8:
                    return GetResourceString.getDiagrammStringResource("YAchse8", cDE);
                case 9:
                    return GetResourceString.getDiagrammStringResource("YAchse9", cDE);
                default:
                    return GetResourceString.getDiagrammStringResource("YAchse1", cDE);
            }
        }

        /// <summary>
        /// English Y-axis label with the same 1–9 mapping and the same fallback to the first
        /// diagram's label.
        /// </summary>
        public static string getYLabelEN(int diagramm)
        {
            CultureInfo cEN = new CultureInfo("en");

            switch (diagramm)
            {
                case 1:
                    return GetResourceString.getDiagrammStringResource("YAchse1", cEN);
                case 2:
                    return GetResourceString.getDiagrammStringResource("YAchse2", cEN);
                case 3:
                    return GetResourceString.getDiagrammStringResource("YAchse3", cEN);
                case 4:
                    return GetResourceString.getDiagrammStringResource("YAchse4", cEN);
                case 5:
                    return GetResourceString.getDiagrammStringResource("YAchse5", cEN);
                case 6:
                    return GetResourceString.getDiagrammStringResource("YAchse6", cEN);
                case 7:
                    return GetResourceString.getDiagrammStringResource("YAchse7", cEN);
                case 8:
                    return GetResourceString.getDiagrammStringResource("YAchse8", cEN);
                case 9:
                    return GetResourceString.getDiagrammStringResource("YAchse9", cEN);
                default:
                    return GetResourceString.getDiagrammStringResource("YAchse1", cEN);
            }
        }


        /// <summary>
        /// German X-axis label for IDs 1–9, falling back to the first diagram's label for every
        /// other ID.
        /// </summary>
        public static string getXLabelDE(int diagramm)
        {
            CultureInfo cDE = new CultureInfo("de");

            switch (diagramm)
            {
                case 1:
                    return GetResourceString.getDiagrammStringResource("XAchse1", cDE);
                case 2:
                    return GetResourceString.getDiagrammStringResource("XAchse2", cDE);
                case 3:
                    return GetResourceString.getDiagrammStringResource("XAchse3", cDE);
                case 4:
                    return GetResourceString.getDiagrammStringResource("XAchse4", cDE);
                case 5:
                    return GetResourceString.getDiagrammStringResource("XAchse5", cDE);
                case 6:
                    return GetResourceString.getDiagrammStringResource("XAchse6", cDE);
                case 7:
                    return GetResourceString.getDiagrammStringResource("XAchse7", cDE);
                case 8:
                    return GetResourceString.getDiagrammStringResource("XAchse8", cDE);
                case 9:
                    return GetResourceString.getDiagrammStringResource("XAchse9", cDE);
                default:
                    return GetResourceString.getDiagrammStringResource("XAchse1", cDE);
            }
        }

        /// <summary>
        /// English X-axis label, mapped and defaulted exactly like the German variant but with a
        /// neutral English culture.
        /// </summary>
        public static string getXLabelEN(int diagramm)
        {
            CultureInfo cEN = new CultureInfo("en");

            switch (diagramm)
            {
                case 1:
                    return GetResourceString.getDiagrammStringResource("XAchse1", cEN);
                case 2:
                    return GetResourceString.getDiagrammStringResource("XAchse2", cEN);
                case 3:
                    return GetResourceString.getDiagrammStringResource("XAchse3", cEN);
                case 4:
                    return GetResourceString.getDiagrammStringResource("XAchse4", cEN);
                case 5:
                    return GetResourceString.getDiagrammStringResource("XAchse5", cEN);
                case 6:
                    return GetResourceString.getDiagrammStringResource("XAchse6", cEN);
                case 7:
                    return GetResourceString.getDiagrammStringResource("XAchse7", cEN);
                case 8:
                    return GetResourceString.getDiagrammStringResource("XAchse8", cEN);
                case 9:
                    return GetResourceString.getDiagrammStringResource("XAchse9", cEN);
                default:
                    return GetResourceString.getDiagrammStringResource("XAchse1", cEN);
            }
        }

        /// <summary>
        /// X-axis label without an explicit culture. The key is concatenated from the ID with no
        /// fallback, unlike the DE and EN variants.
        /// </summary>
        public static string getXLabel(int diagramm)
        {
            return GetResourceString.getDiagrammStringResource("XAchse" + diagramm.ToString());
        }

        /// <summary>
        /// Gibt Punkte für Linie 1
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static XYPointList getLine1(int DiagrammID)
        {
            // Returns the first boundary polyline of a diagram, in drawing order. Each sloped
            // segment joins two points with the same product x·y: for diagram 1 both (1, 25) and
            // (50, 0.5) give 25. Points placed at getMinX, getMaxX or getMaxY make the line reach
            // the chart border.
            XYPointList XYAll = new XYPointList();
            switch (DiagrammID)
            {
                case 1:
                    XYAll.Add(getMinX(DiagrammID), 200);
                    XYAll.Add(1, 200);
                    XYAll.Add(1, 25);
                    XYAll.Add(50, 0.5);
                    break;

                case 2:
                    // Diagram 2 has the same stepped shape at 1000 and then slopes along x·y = 50
                    // from (1, 50) to (100, 0.5). getFlaecheI(2) uses this slope as its lower
                    // bound.
                    XYAll.Add(getMinX(DiagrammID), 1000);
                    XYAll.Add(1, 1000);
                    XYAll.Add(1, 50);
                    XYAll.Add(100, 0.5);
                    break;

                case 3:
                    XYAll.Add(getMinX(DiagrammID), 500);
                    XYAll.Add(1, 500);
                    XYAll.Add(1, 200);
                    XYAll.Add(400, 0.5);
                    break;

                case 4:
                    // Diagram 4 runs flat at 1000 to x = 10, slopes to (1000, 10) with product
                    // 10000 at both ends, and stays at 10 to the right edge. At x = 20 this slope
                    // gives 500, the lower value getFlaecheI(4) stores there.
                    XYAll.Add(getMinX(DiagrammID), 1000);
                    XYAll.Add(10, 1000);
                    XYAll.Add(1000, 10);
                    XYAll.Add(getMaxX(DiagrammID), 10);
                    break;

                case 5:
                    // Diagrams 5 and 6 start with a vertical line from the chart top down to y =
                    // 0.5, at x = 2 and x = 25. This gives a left cut-off instead of a sloped
                    // edge.
                    XYAll.Add(2, getMaxY(DiagrammID));
                    XYAll.Add(2, 0.5);
                    break;


                case 6:
                    XYAll.Add(25, getMaxY(DiagrammID));
                    XYAll.Add(25, 0.5);
                    break;

                case 7:
                    // Vertical from the top at x = 32 down to 31.25, then along x·y = 1000 to
                    // (2000, 0.5). Both 32 × 31.25 and 2000 × 0.5 give 1000.
                    XYAll.Add(32, getMaxY(DiagrammID));
                    XYAll.Add(32, 31.25);
                    XYAll.Add(2000, 0.5);
                    break;

                case 8:
                    // Diagram 8 is vertical at x = 25 down to 80, then runs along x·y = 2000 to
                    // (4000, 0.5).
                    XYAll.Add(25, getMaxY(DiagrammID));
                    XYAll.Add(25, 80);
                    XYAll.Add(4000, 0.5);
                    break;

                case 9:
                    // Diagram 9 is vertical at x = 200 down to 25, slopes to (500, 10) with
                    // product 5000 at both ends, and then stays flat at 10 to the right edge.
                    XYAll.Add(200, getMaxY(DiagrammID));
                    XYAll.Add(200, 25);
                    XYAll.Add(500, 10);
                    XYAll.Add(getMaxX(DiagrammID), 10);
                    break;

                default:
                    // Unhandled IDs, including 10, get one point at (0, 0) rather than an empty
                    // list or null. A caller therefore cannot tell an unhandled ID from a handled
                    // one by emptiness, and getLine4 returns null in the same situation.
                    XYAll.Add(0, 0);
                    break;
            }
            return XYAll;
        }

        /// <summary>
        /// Gibt Punkte für Linie 2
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static XYPointList getLine2(int DiagrammID)
        {
            XYPointList XYAll = new XYPointList();
            switch (DiagrammID)
            {
                case 1:
                    // Same flat start at 200, then along x·y = 50 from (1, 50) to (100, 0.5). At x
                    // = 50 this gives y = 1, the upper bound stored for that x in getFlaecheI(1).
                    XYAll.Add(getMinX(DiagrammID), 200);
                    XYAll.Add(1, 200);
                    XYAll.Add(1, 50);
                    XYAll.Add(100, 0.5);
                    break;

                case 2:
                    XYAll.Add(getMinX(DiagrammID), 1000);
                    XYAll.Add(1, 1000);
                    XYAll.Add(1, 200);
                    XYAll.Add(400, 0.5);
                    break;

                case 3:
                    // After the step at x = 1, diagram 3 slopes along x·y = 200 to (20, 10) and
                    // holds 10 to the right edge, so it ends flat instead of reaching the 0.5
                    // floor.
                    XYAll.Add(getMinX(DiagrammID), 500);
                    XYAll.Add(1, 500);
                    XYAll.Add(1, 200);
                    XYAll.Add(20, 10);
                    XYAll.Add(getMaxX(DiagrammID), 10);
                    break;

                case 4:
                    // Diagram 4 is vertical from the top at x = 10 down to 1000, has a short slope
                    // to (20, 500) on x·y = 10000, and then stays flat at 500.
                    XYAll.Add(10, getMaxY(DiagrammID));
                    XYAll.Add(10, 1000);
                    XYAll.Add(20, 500);
                    XYAll.Add(getMaxX(DiagrammID), 500);
                    break;

                case 5:
                    // Diagram 5 starts mid-chart at (2, 25), on the x = 2 vertical of the first
                    // line, and runs along x·y = 50 to (100, 0.5).
                    XYAll.Add(2, 25);
                    XYAll.Add(100, 0.5);
                    break;

                case 6:
                    // Diagram 6 goes from (25, 40) along x·y = 1000 to (100, 10), then straight
                    // down at x = 100 to the floor.
                    XYAll.Add(25, 40);
                    XYAll.Add(100, 10);
                    XYAll.Add(100, 0.5);
                    break;

                case 7:
                    // Diagram 7 is vertical at x = 100 down to 35, then follows x·y = 3500 to
                    // (7000, 0.5).
                    XYAll.Add(100, getMaxY(DiagrammID));
                    XYAll.Add(100, 35);
                    XYAll.Add(7000, 0.5);
                    break;

                case 8:
                    // Diagrams 8 and 9 get only a flat segment from x = 200 to the right edge, at
                    // 10 and at 500.
                    XYAll.Add(200, 10);
                    XYAll.Add(getMaxX(DiagrammID), 10);
                    break;

                case 9:
                    XYAll.Add(200, 500);
                    XYAll.Add(getMaxX(DiagrammID), 500);
                    break;

                default:
                    // Same one-point (0, 0) fallback as the first line, so diagram 10 and unknown
                    // IDs still yield a non-empty list.
                    XYAll.Add(0, 0);
                    break;
            }
            return XYAll;
        }

        /// <summary>
        /// Gibt Punkte für Linie 3
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static XYPointList getLine3(int DiagrammID)
        {
            // Third boundary polyline. Diagrams 4 and 9 have no case here and fall through to the
            // single (0, 0) point.
            XYPointList XYAll = new XYPointList();
            switch (DiagrammID)
            {
                case 1:
                    // Diagram 1 is flat at 200 to x = 1, then runs along x·y = 200 down to (400,
                    // 0.5). This is the upper bound of getFlaecheII(1) and the lower bound of
                    // getFlaecheIII(1); at x = 100 it gives 2.
                    XYAll.Add(getMinX(DiagrammID), 200);
                    XYAll.Add(1, 200);
                    XYAll.Add(400, 0.5);
                    break;

                case 2:
                    // Diagram 2 is flat at 1000 to x = 1, then runs along x·y = 1000 to (2000,
                    // 0.5). At x = 400 this gives 2.5, the upper value getFlaecheII(2) stores.
                    XYAll.Add(getMinX(DiagrammID), 1000);
                    XYAll.Add(1, 1000);
                    XYAll.Add(2000, 0.5);
                    break;

                case 3:
                    // Diagram 3 gets a horizontal line at 500 across the whole width.
                    XYAll.Add(getMinX(DiagrammID), 500);
                    XYAll.Add(getMaxX(DiagrammID), 500);
                    break;

                case 5:
                    // Diagram 5 is flat at 32 from x = 2 to 6.25, then runs along x·y = 200 to
                    // (400, 0.5); 6.25 × 32 = 200.
                    XYAll.Add(2, 32);
                    XYAll.Add(6.25, 32);
                    XYAll.Add(400, 0.5);
                    break;

                case 6:
                    // Diagram 6 is vertical at x = 100 from the top down to 35, runs along x·y =
                    // 3500 to (350, 10), and then drops vertically again to the floor.
                    XYAll.Add(100, getMaxY(DiagrammID));
                    XYAll.Add(100, 35);
                    XYAll.Add(350, 10);
                    XYAll.Add(350, 0.5);
                    break;

                case 7:
                    // Diagram 7 is vertical at x = 250 down to 20, then runs along x·y = 5000 to
                    // (10000, 0.5).
                    XYAll.Add(250, getMaxY(DiagrammID));
                    XYAll.Add(250, 20);
                    XYAll.Add(10000, 0.5);
                    break;
                case 8:
                    // Diagram 8 gets a flat line at 500 from x = 25 to the right edge.
                    XYAll.Add(25, 500);
                    XYAll.Add(getMaxX(DiagrammID), 500);
                    break;

                default:
                    XYAll.Add(0, 0);
                    break;
            }
            return XYAll;
        }

        /// <summary>
        /// Gibt Punkte für Linie 4
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static XYPointList getLine4(int DiagrammID)
        {
            // Fourth boundary polyline, defined only for diagrams 1, 2, 3 and 5. Its fallback for
            // other IDs differs from the other line methods.
            XYPointList XYAll = new XYPointList();
            switch (DiagrammID)
            {
                case 1:
                    // Diagram 1 is flat at 1000 to x = 1, then runs along x·y = 1000 to (2000,
                    // 0.5). getFlaecheIV(1) starts its band on this line.
                    XYAll.Add(getMinX(DiagrammID), 1000);
                    XYAll.Add(1, 1000);
                    XYAll.Add(2000, 0.5);
                    break;

                case 2:
                    // Diagram 2 is flat at 3000 to x = 1, runs along x·y = 3000 to (750, 4), then
                    // stays flat at 4 to the right edge.
                    XYAll.Add(getMinX(DiagrammID), 3000);
                    XYAll.Add(1, 3000);
                    XYAll.Add(750, 4);
                    XYAll.Add(getMaxX(DiagrammID), 4);
                    break;

                case 3:
                    // Diagram 3 gets only a vertical segment at x = 1 from the top down to 500. It
                    // bounds the upper-left patch that getFlaeche22(3) fills.
                    XYAll.Add(1, getMaxY(DiagrammID));
                    XYAll.Add(1, 500);
                    break;

                case 5:
                    // Diagram 5 is flat at 32 from x = 2 to 93.75, runs along x·y = 3000 to (1000,
                    // 3), then drops vertically to the floor; 93.75 × 32 = 3000.
                    XYAll.Add(2, 32);
                    XYAll.Add(93.75, 32);
                    XYAll.Add(1000, 3);
                    XYAll.Add(1000, 0.5);
                    break;

                default:
                    // Unhandled IDs get null here, unlike the first three line methods, which
                    // return a one-point list. Callers must check for null before iterating.
                    XYAll = null;
                    break;
            }
            
            return XYAll;
        }

        /// <summary>
        /// Gibt Punkte für Linien
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <param name="LineNo">Linien-Nummer</param>
        /// <returns></returns>
        public static XYPointList getLine(int DiagrammID, int LineNo)
        {
            // Dispatches on the line number. The list created here is replaced in every branch, so
            // the result comes only from the selected line method or is null.
            XYPointList XYAll = new XYPointList();
            switch (LineNo)
            {
                case 1:
                    XYAll = getLine1(DiagrammID);
                    break;
                case 2:
                    XYAll = getLine2(DiagrammID);
                    break;
                case 3:
                    XYAll = getLine3(DiagrammID);
                    break;
                case 4:
                    XYAll = getLine4(DiagrammID);
                    break;
                // Line numbers outside 1–4 return null. Even for a valid number, a diagram without
                // that line yields null from getLine4 or a single (0, 0) point from the other
                // three.
                default:
                    XYAll = null;
                    break;
            }
            return XYAll;
        }

        public static XYPointList getFlaeche1(int DiagrammID)
        {
            XYPoint[] XYAll = {};
            switch (DiagrammID)
            {
                case 1:
                    // Goes down the x = 1 edge from 50 to 25, along x·y = 25 to (50, 0.5), and
                    // across the floor to (100, 0.5). That point shares x·y = 50 with the first
                    // corner (1, 50), so the area lies between the first two boundary lines.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(1, 50),
                        new XYPoint(1, 25),
                        new XYPoint(50, 0.5),
                        new XYPoint(100, 0.5),
                    };
                    break;

                case 2:
                    // Same pattern for diagram 2, between x·y = 50 and x·y = 200. (1, 200) and
                    // (400, 0.5) both lie on the upper boundary.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(1, 200),
                        new XYPoint(1, 50),
                        new XYPoint(100, 0.5),
                        new XYPoint(400, 0.5),

                    };
                    break;

                case 3:
                    // Diagram 3 gives a right-hand area under the flat 10 level. It is bounded by
                    // the x·y = 200 segment from (20, 10) to (400, 0.5) and by the right chart
                    // edge.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(20, 10),
                        new XYPoint(400, 0.5),
                        new XYPoint((float)getMaxX(DiagrammID), 0.5),
                        new XYPoint((float)getMaxX(DiagrammID), 10),
                    };
                    break;

                case 4:
                    // Diagram 4 gives the area between the x·y = 10000 slope from (20, 500) to
                    // (1000, 10) and the 500 level, out to the right edge. The last corner, (500,
                    // 500), lies on the top edge.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(20, 500),
                        new XYPoint(1000, 10),
                        new XYPoint((float)getMaxX(DiagrammID), 10),
                        new XYPoint((float)getMaxX(DiagrammID), 500),
                        new XYPoint(500, 500),
                    };
                    break;

                case 5:
                    // Diagram 5 gives the triangle under x·y = 50, bounded by x = 2 and the floor;
                    // (2, 25) and (100, 0.5) both give 50.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(2, 25),
                        new XYPoint(2, 0.5),
                        new XYPoint(100, 0.5),
                    };
                    break;

                case 6:
                    // Diagram 6 gives the area between x = 25 and x = 100 under the x·y = 1000
                    // slope, from 40 down to 10.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(25, 40),
                        new XYPoint(25, 0.5),
                        new XYPoint(100, 0.5),
                        new XYPoint(100, 10),
                    };
                    break;

                case 7:
                    // Diagram 7 gives the area between the vertical edges at x = 32 and x = 100
                    // under the chart top. It lies above x·y = 1000 and below x·y = 3500, with the
                    // floor part from 2000 to 7000.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(32, (float)getMaxY(DiagrammID)),
                        new XYPoint(32, 31.25),
                        new XYPoint(2000, 0.5),
                        new XYPoint(7000, 0.5),
                        new XYPoint(100, 35),
                        new XYPoint(100, (float)getMaxY(DiagrammID)),
                    };
                    break;

                case 8:
                    // Diagram 8 gives the right-hand area between the x·y = 2000 slope from (200,
                    // 10) to (4000, 0.5) and the 10 level.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(200, 10),
                        new XYPoint(4000, 0.5),
                        new XYPoint((float)getMaxX(DiagrammID), 0.5),
                        new XYPoint((float)getMaxX(DiagrammID), 10),
                    };
                    break;

                case 9:
                    // Diagram 9 gives the area right of x = 200, between the stepped 25/10
                    // boundary and the 500 level.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(200, 500),
                        new XYPoint(200, 25),
                        new XYPoint(500, 10),
                        new XYPoint((float)getMaxX(DiagrammID), 10),
                        new XYPoint((float)getMaxX(DiagrammID), 500),
                    };
                    break;
                default:
                    // Diagrams without a case, including 10, return null here, not an empty list.
                    return null;
            }

            // Copies each corner into a new XYPointList in the same order. The points are created
            // anew on every call, so no two calls return the same instances.
            XYPointList XYAll2 = new XYPointList();
            foreach (XYPoint xy in XYAll)
            {
                XYAll2.Add(new XYPoint(xy.XValue, xy.YValue));
            }

            return XYAll2;
        }

       

        /// <summary>
        /// Gibt Punkte für Fläche 1
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static XYOffsetPointList getFlaecheI(int DiagrammID)
        {
            XYOffsetPoint[] XYAll = { };
            switch (DiagrammID)
            {
                case 1:
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(1, 25, 50),
                        new XYOffsetPoint(50, 0.5, 1),
                        new XYOffsetPoint(100, 0.5, 0.5)
                    };
                    break;

                case 2:
                    // For diagram 2, the lower bound follows x·y = 50 and the upper bound x·y =
                    // 200. At x = 100 that gives 0.5 and 2, and the band closes at x = 400.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(1, 50, 200),
                        new XYOffsetPoint(100, 0.5, 2),
                        new XYOffsetPoint(400, 0.5, 0.5),

                    };
                    break;

                case 3:   
                    // For diagram 3, the band runs from the x·y = 200 line or the 0.5 floor up to
                    // a constant 10, from x = 20 to the right edge.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(20, 10, 10),
                        new XYOffsetPoint(400, 0.5, 10),
                        new XYOffsetPoint(getMaxX(DiagrammID), 0.5, 10),
                       
                    };
                    break;

                case 4:
                    // Holds two pieces in one list. From x = 0.1 to 10 the band spans 1000 to the
                    // chart top. The repeated x = 10 then lowers the upper bound to 1000, so the
                    // band pinches shut, and it reopens after x = 20 between the x·y = 10000 line
                    // and 500. The upper-left piece is the same patch getFlaeche11(4) outlines.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(0.1, 1000, getMaxY(DiagrammID)),
                        new XYOffsetPoint(10, 1000, getMaxY(DiagrammID)),
                        new XYOffsetPoint(10, 1000, 1000),
                        new XYOffsetPoint(20, 500, 500),
                        new XYOffsetPoint(1000, 10, 500),
                        new XYOffsetPoint(getMaxX(DiagrammID), 10, 500),
                    };
                    break;

                case 5:
                    // For diagram 5, the band goes from the floor up to 25 at x = 2 and closes at
                    // (100, 0.5); both upper values lie on x·y = 50.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(2, 0.5, 25),
                        new XYOffsetPoint(100, 0.5,0.5),
                     };
                    break;

                case 6:
                    // For diagram 6, the band goes from the floor up to 40 at x = 25 and to 10 at
                    // x = 100, following x·y = 1000. It ends at x = 100 with non-zero height,
                    // where the second line drops vertically.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(25, 0.5, 40),
                        new XYOffsetPoint(100, 0.5, 10),
                    };
                    break;

                case 7:
                    // For diagram 7, repeated x values make vertical steps. At x = 100 the upper
                    // bound falls from the chart top to 31.25, and the band then narrows until it
                    // has zero height at x = 7000.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(32, 31.25, getMaxY(DiagrammID)),
                        new XYOffsetPoint(100, 10, getMaxY(DiagrammID)),
                        new XYOffsetPoint(100, 10, 31.25),
                        new XYOffsetPoint(2000, 0.5, 1.575),
                        new XYOffsetPoint(7000, 0.5, 0.5),
                    };
                    break;

                case 8:
                    // For diagram 8, the band runs from the x·y = 2000 slope or the floor up to a
                    // constant 10, from x = 200 to the right edge.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(200, 10, 10),
                        new XYOffsetPoint(4000, 0.5, 10),
                        new XYOffsetPoint(getMaxX(DiagrammID), 0.5, 10)
                    };
                    break;

                case 9:
                    // For diagram 9, the band runs from the stepped 25/10 boundary up to 500,
                    // starting at x = 200.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(200, 25, 500),
                        new XYOffsetPoint(500, 10, 500),
                        new XYOffsetPoint(getMaxX(DiagrammID), 10, 500),
                       
                    };
                    break;
                default:
                    // IDs without a band, including 10, return null rather than an empty list.
                    return null;
            }

            // Rebuilds each point into an XYOffsetPointList with the same x, lower and upper
            // values, keeping the listed order that the steps at repeated x values depend on.
            XYOffsetPointList XYAll2 = new XYOffsetPointList();
            foreach (XYOffsetPoint xy in XYAll)
            {
                XYAll2.Add(new XYOffsetPoint(xy.XValue, xy.YValue, xy.Offset));
            }

            return XYAll2;
        }

        /// <summary>
        /// Gibt Punkte für Fläche 2
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static XYOffsetPointList getFlaecheII(int DiagrammID)
        {
            // Category II bands in the same x, lower, upper format. For diagram 1 the band lies
            // between x·y = 50 and x·y = 200: (100, 0.5, 2) takes 2 from 200 / 100, and the band
            // closes at 400.
            XYOffsetPoint[] XYAll = { };
            switch (DiagrammID)
            {
                case 1:
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(1, 50, 200),
                        new XYOffsetPoint(100, 0.5, 2),
                        new XYOffsetPoint(400, 0.5, 0.5),                       
                    };
                    break;

                case 2:
                    // For diagram 2, the band lies between x·y = 200 and x·y = 1000. (400, 0.5,
                    // 2.5) takes 2.5 from 1000 / 400, and the band closes at (2000, 0.5, 0.5),
                    // where the upper line meets the floor.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(1, 200, 1000),
                        new XYOffsetPoint(400, 0.5,2.5),
                        new XYOffsetPoint(2000, 0.5,0.5), 
                    };
                    break;

                case 3:
                    // For diagram 3, the band spans 500 to the chart top from x = 0.1 to 1. At the
                    // repeated x = 1 it becomes 200–500, follows x·y = 200 down to 10 at x = 20,
                    // and stays 10–500 to the right edge.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(0.1, 500, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1, 500, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1, 200 , 500),
                        new XYOffsetPoint(20, 10 , 500),
                        new XYOffsetPoint(getMaxX(DiagrammID), 10 , 500),
                    };
                    break;

                case 4:
                    // For diagram 4, the band runs from the 1000/500 boundary of the second line
                    // up to the chart top, right of x = 10.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(10, 1000, getMaxY(DiagrammID)), 
                        new XYOffsetPoint(20, 500, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 500, getMaxY(DiagrammID)),
                    };
                    break;

                case 5:
                    // For diagram 5, the lower bound follows x·y = 50: 25 at 2, 8 at 6.25 and 0.5
                    // at 100. The upper bound holds 32 until 6.25, then follows x·y = 200, giving
                    // 2 at 100, until the band closes at 400.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(2, 25, 32),
                        new XYOffsetPoint(6.25, 8, 32),
                        new XYOffsetPoint(100, 0.5,2),
                        new XYOffsetPoint(400, 0.5, 0.5),
                        
                    };
                    break;

                case 6:
                    // For diagram 6, a tall band reaches the chart top between x = 25 and 100. At
                    // the repeated x = 100 the lower bound drops to 0.5 and the upper bound to 35,
                    // and the upper bound then follows x·y = 3500 down to 10 at x = 350.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(25, 40, getMaxY(DiagrammID)),
                        new XYOffsetPoint(100, 10, getMaxY(DiagrammID)),
                        new XYOffsetPoint(100, 0.5, 35),
                        new XYOffsetPoint(350, 0.5, 10)
                    };
                    break;

                case 7:
                    // For diagram 7, the repeated x = 250 steps the upper bound from the top to
                    // 20. The band then narrows between x·y = 3500 below, 14 at x = 250, and x·y =
                    // 5000 above, 0.71 at x = 7000, and closes at x = 10000.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(100, 35, getMaxY(DiagrammID)),
                        new XYOffsetPoint(250, 14, getMaxY(DiagrammID)),
                        new XYOffsetPoint(250, 14, 20),
                        new XYOffsetPoint(7000, 0.5, 0.71),
                        new XYOffsetPoint(10000, 0.5, 0.5),
                        
                    };
                    break;

                case 8:
                    // For diagram 8, the band runs from the first line, 80 at x = 25 falling along
                    // x·y = 2000 to 10 at x = 200, up to the 500 level.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(25, 80, 500),
                        new XYOffsetPoint(200, 10, 500),
                        new XYOffsetPoint(getMaxX(DiagrammID), 10, 500),
                        
                    };
                    break;

                case 9:
                    // For diagram 9, the band runs from 500 up to the chart top, right of x = 200.
                    XYAll = new XYOffsetPoint[]
                    {
                      
                        new XYOffsetPoint(200, 500, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 500, getMaxY(DiagrammID)),
                     };
                    break;
                default:
                    // Unhandled IDs, including 10, return null.
                    return null;
            }

            XYOffsetPointList XYAll2 = new XYOffsetPointList();
            foreach (XYOffsetPoint xy in XYAll)
            {
                XYAll2.Add(new XYOffsetPoint(xy.XValue, xy.YValue, xy.Offset));
            }

            return XYAll2;
        }

        /// <summary>
        /// Gibt Punkte für Fläche 3
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static XYOffsetPointList getFlaecheIII(int DiagrammID)
        {
            // Category III bands. For diagram 1 the lower bound follows x·y = 200 and the upper
            // bound x·y = 1000, with a flat 200–1000 strip left of x = 1. At x = 400 the bounds
            // are 0.5 and 2.5, and at 2000 both reach 0.5.
            XYOffsetPoint[] XYAll = { };
            switch (DiagrammID)
            {
                case 1:
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(0.1, 200, 1000),
                        new XYOffsetPoint(1, 200, 1000),
                        new XYOffsetPoint(400, 0.5, 2.5),
                        new XYOffsetPoint(2000, 0.5, 0.5)
                    };
                    break;

                case 2:
                    // For diagram 2, the lower bound follows x·y = 1000, 1.33 at x = 750. The
                    // upper bound follows the fourth line, which reaches 4 at x = 750 and stays
                    // there, so the remaining points keep the band between the floor and 4 out to
                    // the right edge.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(0.1, 1000, 3000),
                        new XYOffsetPoint(1, 1000, 3000),
                        new XYOffsetPoint(750, 1.33, 4),
                        new XYOffsetPoint(2000, 0.5, 4),
                        new XYOffsetPoint(3000, 0.5, 4),
                        new XYOffsetPoint(getMaxX(DiagrammID), 0.5, 4)
                    };
                    break;

                case 3:
                    // For diagram 3, the band covers everything above 500 right of x = 1, up to
                    // the chart top.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(1, 500, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 500, getMaxY(DiagrammID))                     
                    };
                    break;

                case 4:
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(10, 1000, getMaxY(DiagrammID)), 
                        new XYOffsetPoint(20, 500, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 500, getMaxY(DiagrammID)),
                    };
                    break;

                case 5:
                    // For diagram 5, the lower bound follows x·y = 200, giving 2 at x = 100. The
                    // upper bound stays at 32 and then follows the fourth line's x·y = 3000,
                    // giving 7.5 at 400 and 3 at 1000.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(6.25, 32, 32),
                        new XYOffsetPoint(100, 2, 32),
                        new XYOffsetPoint(400, 0.5, 7.5),
                        new XYOffsetPoint(1000, 0.5, 3),
                        
                    };
                    break;

                case 6:
                    // For diagram 6, the band runs from the third line up to the top. The repeated
                    // x = 350 drops the lower bound from 10 to the floor for the rest of the
                    // width.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(100, 35, getMaxY(DiagrammID)),
                        new XYOffsetPoint(350, 10, getMaxY(DiagrammID)),
                        new XYOffsetPoint(350, 0.5, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 0.5, getMaxY(DiagrammID)),
                    };
                    break;

                case 7:
                    // For diagram 7, the band lies above x·y = 5000 from (250, 20) to (10000,
                    // 0.5), then from the floor to the top out to the right edge.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(250, 20, getMaxY(DiagrammID)),
                        new XYOffsetPoint(10000, 0.5, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 0.5, getMaxY(DiagrammID)),
                        
                    };
                    break;
                case 8:
                    // For diagram 8, the band covers everything above 500 right of x = 25.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(25, 500, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 500, getMaxY(DiagrammID)),                       
                    };
                    break;
                    
                default:
                    // Diagram 9, diagram 10 and unknown IDs return null; diagram 9 has no category
                    // III band.
                    return null;
            }

            XYOffsetPointList XYAll2 = new XYOffsetPointList();
            foreach (XYOffsetPoint xy in XYAll)
            {
                XYAll2.Add(new XYOffsetPoint(xy.XValue, xy.YValue, xy.Offset));
            }

            return XYAll2;
        }

        /// <summary>
        /// Gibt Punkte für Fläche 4
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static XYOffsetPointList getFlaecheIV(int DiagrammID)
        {
            // Category IV bands reach the chart top and exist only for diagrams 1, 2 and 5; every
            // other ID returns null. For diagram 1 the lower bound follows the fourth line: 1000
            // at x = 1, down to 0.5 at 2000, then the floor to the right edge.
            XYOffsetPoint[] XYAll = { };
            switch (DiagrammID)
            {
                case 1:
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(0.1, 1000, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1, 1000, getMaxY(DiagrammID)),
                        new XYOffsetPoint(2000, 0.5, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 0.5, getMaxY(DiagrammID)),
                    };
                    break;

                case 2:
                    // For diagram 2, the lower bound follows the fourth line: 3000 at x = 1, 4 at
                    // 750, then flat 4 to the right edge.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(0.1, 3000, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1, 3000, getMaxY(DiagrammID)),
                        new XYOffsetPoint(750, 4, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 4, getMaxY(DiagrammID))
                    };
                    break;

                case 5:
                    // For diagram 5, the lower bound is 32 from x = 2 to 100 and falls to 3 at
                    // 1000. A vertical step at the repeated x = 1000 then takes it to the floor.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(2, 32, getMaxY(DiagrammID)),
                        new XYOffsetPoint(100, 32, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1000, 3, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1000, 0.5, getMaxY(DiagrammID)),  
                        new XYOffsetPoint(getMaxX(DiagrammID), 0.5, getMaxY(DiagrammID)), 
                       
                    };
                    break;


                default:
                   return null;
            }

            XYOffsetPointList XYAll2 = new XYOffsetPointList();
            foreach (XYOffsetPoint xy in XYAll)
            {
                XYAll2.Add(new XYOffsetPoint(xy.XValue, xy.YValue, xy.Offset));
            }

            return XYAll2;
        }


        /// <summary>
        /// Gibt Punkte für Fläche 11
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static XYPointList getFlaeche11(int DiagrammID)
        {
            XYPoint[] XYAll = { };
            switch (DiagrammID)
            {
                case 4:
                    XYAll = new XYPoint[] {
                        new XYPoint(10, 1000),
                        new XYPoint(10, (float)getMaxY(DiagrammID)),
                        new XYPoint((float)getMinX(DiagrammID), (float)getMaxY(DiagrammID)),
                        new XYPoint((float)getMinX(DiagrammID), 1000),
                    };
                    break;
                case 5:
                    break;
            }

            // Copies the corners into a new list; for IDs without a patch the loop does nothing
            // and an empty list is returned.
            XYPointList XYAll2 = new XYPointList();
            foreach (XYPoint xy in XYAll)
            {
                XYAll2.Add(new XYPoint(xy.XValue, xy.YValue));
            }

            return XYAll2;
        }


        /// <summary>
        /// Gibt Punkte für Fläche 2
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static XYPointList getFlaeche2(int DiagrammID)
        {
            // Category II outlines with corners in tracing order. Unhandled IDs return null.
            XYPoint[] XYAll = { };
            switch (DiagrammID)
            {
                case 1:
                    // For diagram 1, the outline runs down the x = 1 edge from 200 to 50, along
                    // x·y = 50 to (100, 0.5) and across the floor to (400, 0.5). That point shares
                    // x·y = 200 with the first corner.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(1, 200),
                        new XYPoint(1, 50),
                        new XYPoint(100, 0.5),
                        new XYPoint(400, 0.5),

                    };
                    break;

                case 2:
                    // For diagram 2, the outline lies between x·y = 200 and x·y = 1000, from the x
                    // = 1 edge to the floor between 400 and 2000.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(1, 1000),
                        new XYPoint(1, 200),
                        new XYPoint(400, 0.5),
                        new XYPoint(2000, 0.5),
                      
                    };
                    break;

                case 3:
                    // For diagram 3, the outline lies between the second line and the 500 level,
                    // from x = 1 to the right edge.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(1, 500),
                        new XYPoint(1, 200),
                        new XYPoint(20, 10),
                        new XYPoint((float)getMaxX(DiagrammID), 10),
                        new XYPoint((float)getMaxX(DiagrammID), 500),
                    };
                    break;

                case 4:
                    // For diagram 4, the outline covers the area above the second line's 1000/500
                    // boundary, from x = 10 to the right edge and up to the top.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(10, (float)getMaxY(DiagrammID)),
                        new XYPoint(10, 1000),
                        new XYPoint(20, 500),
                        new XYPoint((float)getMaxX(DiagrammID), 500),
                        new XYPoint((float)getMaxX(DiagrammID), (float)getMaxY(DiagrammID)),
                    };
                    break;

                case 5:
                    // For diagram 5, the outline runs down from (2, 32) to 25, along x·y = 50 to
                    // (100, 0.5) and along the floor to 400. It ends at (6.25, 32), which shares
                    // x·y = 200 with (400, 0.5).
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(2, 32),
                        new XYPoint(2, 25),
                        new XYPoint(100, 0.5),
                        new XYPoint(400, 0.5),
                        new XYPoint(6.25, 32),
                    };
                    break;

                case 6:
                    // For diagram 6, one outline with a notch. It goes down the x = 25 edge, along
                    // x·y = 1000 to x = 100, down to the floor and across to x = 350. It then
                    // rises to 10 and returns along x·y = 3500 to (100, 35) and up to the top,
                    // matching the stepped band of getFlaecheII(6).
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(25, (float)getMaxY(DiagrammID)),
                        new XYPoint(25, 40),
                        new XYPoint(100, 10),
                        new XYPoint(100, 0.5),                       
                        new XYPoint(350, 0.5),
                        new XYPoint(350, 10),
                        new XYPoint(100, 35),
                        new XYPoint(100, (float)getMaxY(DiagrammID)),

                       

                    };
                    break;

                case 7:
                    // For diagram 7, the outline runs between x·y = 3500 from (100, 35) and x·y =
                    // 5000 from (250, 20), with vertical edges at x = 100 and x = 250 up to the
                    // top.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(100, (float)getMaxY(DiagrammID)),
                        new XYPoint(100, 35),
                        new XYPoint(7000, 0.5),
                        new XYPoint(10000, 0.5),
                        new XYPoint(250, 20),
                        new XYPoint(250, (float)getMaxY(DiagrammID)),
                       
                    };
                    break;

                case 8:
                    // For diagram 8, the outline lies between the first line's x·y = 2000 slope
                    // and the 500 level, right of x = 25.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(25, 500),
                        new XYPoint(25, 80),
                        new XYPoint(200, 10),
                        new XYPoint((float)getMaxX(DiagrammID), 10),
                        new XYPoint((float)getMaxX(DiagrammID), 500),
                       
                    };
                    break;

                case 9:
                    // For diagram 9, the outline covers the area above 500 right of x = 200.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(200, (float)getMaxY(DiagrammID)),
                        new XYPoint(200, 500),
                        new XYPoint((float)getMaxX(DiagrammID), 500),
                        new XYPoint((float)getMaxX(DiagrammID), (float)getMaxY(DiagrammID)),

                    };
                    break;
                default:
                    return null;
            }

            XYPointList XYAll2 = new XYPointList();
            foreach (XYPoint xy in XYAll)
            {
                XYAll2.Add(new XYPoint(xy.XValue, xy.YValue));
            }

            return XYAll2;
        }

        /// <summary>
        /// Oberer Teil der TEmperaturfläche bei Fläche 22 (Tmin -18 Grad)
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static XYPointList getFlaeche22(int DiagrammID)
        {
            // Second category II patch, category number 6, defined only for diagram 3: the
            // rectangle x 0.1–1, y 500–top, left of the fourth line's vertical. Other IDs take the
            // empty default and return an empty list, not null. The label anchor for this patch
            // comes from getTextPosKatII2(3).
            XYPoint[] XYAll = { };
          

            switch (DiagrammID)
            {
                case 3:
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint((float)getMinX(DiagrammID),(float)getMaxY(DiagrammID)),
                        new XYPoint((float)getMinX(DiagrammID), 500),
                        new XYPoint(1, 500),
                        new XYPoint(1, (float)getMaxY(DiagrammID)),


                    };
                    break;

               

                default:
                  break;
            }

            XYPointList XYAll2 = new XYPointList();
            foreach (XYPoint xy in XYAll)
            {
                XYAll2.Add(new XYPoint(xy.XValue, xy.YValue));
            }

            return XYAll2;
        }

        /// <summary>
        /// Gibt Punkte für Fläche 3
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static XYPointList getFlaeche3(int DiagrammID)
        {
            // Category III outlines. Unhandled IDs, including 4, 9 and 10, return null.
            XYPoint[] XYAll = { };
            switch (DiagrammID)
            {
                case 1:
                    // For diagram 1, the outline covers the area between x·y = 200 below and x·y =
                    // 1000 above, plus the strip x 0.1–1 between 200 and 1000. (400, 0.5) and
                    // (2000, 0.5) are where the two lines meet the floor.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint((float)getMinX(DiagrammID), 1000),
                        new XYPoint((float)getMinX(DiagrammID), 200),
                        new XYPoint(1, 200),    
                        new XYPoint(400, 0.5),
                        new XYPoint(2000, 0.5),
                        new XYPoint(1, 1000),
                    };
                    break;

                case 2:
                    // For diagram 2, the outline covers the area between x·y = 1000 and the fourth
                    // line, 3000 at x = 1 and 4 from x = 750 on, plus the left strip between 1000
                    // and 3000.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint((float)getMinX(DiagrammID), 1000),
                        new XYPoint(1, 1000),
                        new XYPoint(2000, 0.5),
                        new XYPoint((float)getMaxX(DiagrammID), 0.5),
                        new XYPoint((float)getMaxX(DiagrammID), 4),
                        new XYPoint(750, 4),
                        new XYPoint(1, 3000),
                        new XYPoint((float)getMinX(DiagrammID), 3000),
                    };
                    break;

                case 3:
                    // For diagram 3, the outline covers the area above 500 right of x = 1.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(1, (float)getMaxY(DiagrammID)),
                        new XYPoint(1, 500),
                        new XYPoint((float)getMaxX(DiagrammID), 500),
                        new XYPoint((float)getMaxX(DiagrammID), (float)getMaxY(DiagrammID)),
                                              
                    };
                    break;

                case 5:
                    // For diagram 5, the outline lies between x·y = 200 from (6.25, 32) to (400,
                    // 0.5) and x·y = 3000 from (93.75, 32) to (1000, 3), closed by the floor and
                    // the x = 1000 edge.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(6.25, 32),
                        new XYPoint(400, 0.5),
                        new XYPoint(1000, 0.5),
                        new XYPoint(1000, 3),
                        new XYPoint(93.75, 32),
                    };
                    break;

                case 6:
                    // For diagram 6, the outline covers the area right of the third line, with the
                    // vertical at x = 100, the x·y = 3500 slope and the vertical at x = 350.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(100, (float)getMaxY(DiagrammID)),
                        new XYPoint(100, 35),
                        new XYPoint(350, 10),                       
                        new XYPoint(350, 0.5),
                        new XYPoint((float)getMaxX(DiagrammID), 0.5),
                        new XYPoint((float)getMaxX(DiagrammID), (float)getMaxY(DiagrammID)),
                    };
                    break;

                case 7:
                    // For diagram 7, the outline covers the area right of x = 250 above x·y =
                    // 5000.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(250, (float)getMaxY(DiagrammID)),
                        new XYPoint(250, 20),
                        new XYPoint(10000, 0.5),
                        new XYPoint((float)getMaxX(DiagrammID), 0.5),
                        new XYPoint((float)getMaxX(DiagrammID), (float)getMaxY(DiagrammID)),
                    };
                    break;

                case 8:
                    // For diagram 8, the outline covers the area above 500 right of x = 25.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(25, (float)getMaxY(DiagrammID)),
                        new XYPoint(25, 500),
                        new XYPoint((float)getMaxX(DiagrammID), 500),
                        new XYPoint((float)getMaxX(DiagrammID), (float)getMaxY(DiagrammID)),
                    };
                    break;
                    
                default:
                    return null;
            }
            XYPointList XYAll2 = new XYPointList();
            foreach (XYPoint xy in XYAll)
            {
                XYAll2.Add(new XYPoint(xy.XValue, xy.YValue));
            }

            return XYAll2;
        }

        /// <summary>
        /// Gibt Punkte für Fläche 4
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static XYPointList getFlaeche4(int DiagrammID)
        {
            // Category IV outlines, only for diagrams 1, 2 and 5; other IDs return null.
            XYPoint[] XYAll = { };
            switch (DiagrammID)
            {
                case 1:
                    // For diagram 1, the outline covers everything above the fourth line. It runs
                    // from the top-left corner down to 1000, along x·y = 1000 to the floor at
                    // 2000, along the floor to the right edge and up to the top-right corner.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint((float)getMinX(DiagrammID), (float)getMaxY(DiagrammID)),
                        new XYPoint((float)getMinX(DiagrammID), 1000),
                        new XYPoint(1, 1000),
                        new XYPoint(2000, 0.5),
                        new XYPoint((float)getMaxX(DiagrammID), 0.5),
                        new XYPoint((float)getMaxX(DiagrammID), (float)getMaxY(DiagrammID)),
                    };
                    break;

                case 2:
                    // For diagram 2, the outline covers everything above the fourth line: 3000 at
                    // x = 1, along x·y = 3000 to (750, 4), then flat 4 to the right edge.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint((float)getMinX(DiagrammID), 3000),
                        new XYPoint(1, 3000),
                        new XYPoint(750, 4),
                        new XYPoint((float)getMaxX(DiagrammID), 4),
                        new XYPoint((float)getMaxX(DiagrammID), (float)getMaxY(DiagrammID)),
                        new XYPoint((float)getMinX(DiagrammID), (float)getMaxY(DiagrammID)),
                    };
                    break;

                case 5:
                    // For diagram 5, the outline covers the area right of x = 2 above the fourth
                    // line: 32 up to 93.75, x·y = 3000 down to (1000, 3), then the vertical at x =
                    // 1000 to the floor.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(2, (float)getMaxY(DiagrammID)),
                        new XYPoint(2, 32),
                        new XYPoint(93.75, 32),
                        new XYPoint(1000, 3),
                        new XYPoint(1000, 0.5),
                        new XYPoint((float)getMaxX(DiagrammID), 0.5),
                        new XYPoint((float)getMaxX(DiagrammID), (float)getMaxY(DiagrammID)),
                      
                    };
                    break;

               
                default:
                    return null;
            }

            XYPointList XYAll2 = new XYPointList();
            foreach (XYPoint xy in XYAll)
            {
                XYAll2.Add(new XYPoint(xy.XValue, xy.YValue));
            }

            return XYAll2;
        }

        /// <summary>
        /// Gibt Punkte für Flächen
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <param name="cat">Gefahrstoffkategorie</param>
        /// <returns></returns>
        public static XYPointList getFlaeche(int DiagrammID, int cat)
        {
            switch (cat)
            {
                case 1:
                    return getFlaeche1(DiagrammID);
                case 2:
                    return getFlaeche2(DiagrammID);
                case 3:
                    return getFlaeche3(DiagrammID);
                case 4:
                    return getFlaeche4(DiagrammID);
                case 5:
                    return getFlaeche11(DiagrammID);
                case 6:
                    return getFlaeche22(DiagrammID);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gibt die Koordinaten des Textes auf der Fläche für die Kategorie I zurück
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static XYPoint getTextPosKatI(int DiagrammID)
        {
            float X = 50, Y = 0.5f;

            switch (DiagrammID)
            {
                case 1:
                    X = 35f;
                    Y = 1;
                    break;

                case 2:
                    X = 100;
                    Y = 1;
                    break;

                case 3:
                    X = 1000;
                    Y = 1;
                    break;

                case 4:
                    // For diagram 4, the band at x = 2000 spans 10000/2000 = 5 up to 500, so y =
                    // 100 falls inside.
                    X = 2000;
                    Y = 100;
                    break;
                case 5:
                    X = 5;
                    Y = 2;
                    break;

                case 6:
                    X = 50;
                    Y = 2;
                    break;

                case 7:
                    X = 50;
                    Y = 100;
                    break;

                case 8:
                    X = 3000;
                    Y = 2;
                    break;
                case 9:
                    X = 3000;
                    Y = 100;
                    break;

                default:
                    X = 0;
                    Y = 0;
                    break;

            }

            return new XYPoint(X, Y);
        }

        /// <summary>
        /// Gibt die Koordinaten des zweitenTextes auf der Fläche für die Kategorie I zurück
        /// doppelter GSW bei Diagramm 4 (Oxidierende Schiessel)
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static XYPoint getTextPosKatI2(int DiagrammID)
        {
            float X = 0, Y = 0;

            if (DiagrammID == 4)
            {
                X = 0.7f;
                Y = 2000;
            }

            else
            {
                X = 0;
                Y = 0;
            }
           

            return new XYPoint(X, Y);
        }


        /// <summary>
        /// Gibt die Koordinaten des Textes auf der Fläche für die Kategorie 2 zurück
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static XYPoint getTextPosKatII(int DiagrammID)
        {
            // Anchor for the category II label. For diagram 2, at x = 470 the area spans 200/470 ≈
            // 0.43 to 1000/470 ≈ 2.13, so y = 1 is inside. Unknown IDs return (0, 0).
            float X = 100, Y = 0.5f;

            switch (DiagrammID)
            {
                case 1:
                    X = 100;
                    Y = 1;
                    break;

                case 2:
                    X = 470;
                    Y = 1;
                    break;

                case 3:
                    X = 1000;
                    Y = 20;
                    break;

                case 4:
                    X = 2000;
                    Y = 2000;
                    break;

                case 5:
                    X = 55;
                    Y = 2;
                    break;

                case 6:
                    X = 170;
                    Y = 2;
                    break;

                case 7:
                    X = 150;
                    Y =  100;
                    break;

                case 8:
                    X = 3000;
                    Y =  80;
                    break;

                case 9:
                    X = 3000;
                    Y =  2000;
                    break;

                default:
                    X = 0;
                    Y = 0;
                    break;

            }

            return new XYPoint(X, Y);
        }

        /// <summary>
        /// Gibt die Koordinaten des zweitenTextes auf der Fläche für die Kategorie II zurück
        /// doppelter GSW bei Diagramm 22 (Temperatur bei Flüssigkeiten)
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static XYPoint getTextPosKatII2(int DiagrammID)
        {
            // Anchor for the second category II label, category number 6. Only diagram 3 has one,
            // at (0.25, 1000), inside the x 0.1–1, y 500–top rectangle from getFlaeche22(3). Every
            // other ID returns (0, 0).
            float X = 0, Y = 0;

            if (DiagrammID == 3)
            {
                X = 0.25f;
                Y = 1000;
            }

            else
            {
                X = 0;
                Y = 0;
            }


            return new XYPoint(X, Y);
        }
        /// <summary>
        /// Gibt die Koordinaten des Textes auf der Fläche für die Kategorie III zurück
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static XYPoint getTextKatPosIII(int DiagrammID)
        {
            // Anchor for the category III label. Diagrams 4 and 9 and unknown IDs get (0, 0). For
            // diagram 1, (480, 1) lies between 200/480 ≈ 0.42 and 1000/480 ≈ 2.08.
            float X = 500, Y = 0.5f;

            switch (DiagrammID)
            {
                case 1:
                    X = 480;
                    Y = 1;
                    break;

                case 2:
                    X = 3000;
                    Y = 1;
                    break;

                case 3:
                    X = 1000;
                    Y = 1000;
                    break;

                case 4:
                    X = 0;
                    Y = 0;
                    break;

                case 5:
                    X = 330;
                    Y = 2;
                    break;

                case 6:
                    X = 1000;
                    Y = 2;
                    break;

                case 7:
                    X = 1000;
                    Y = 100;
                    break;

                case 8:
                    X = 3000;
                    Y = 1800;
                    break;

                case 9:
                    X = 0;
                    Y = 0;
                    break;

                default:
                    X = 0;
                    Y = 0;
                    break;

            }

            return new XYPoint(X, Y);
        }

        /// <summary>
        /// Gibt die Koordinaten des Textes auf der Fläche für die Kategorie IV zurück
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <returns></returns>
        public static XYPoint getTextKatPosIV(int DiagrammID)
        {
            // Anchor for the category IV label. Only diagrams 1, 2 and 5 get a non-zero anchor,
            // the same set the category IV area methods handle. Diagram 1's (4000, 1) lies above
            // the fourth line, which has reached the floor at x = 2000.
            float X = 0, Y = 0;

            switch (DiagrammID)
            {
                case 1:
                    X = 4000;
                    Y = 1;
                    break;

                case 2:
                    X = 3000;
                    Y = 10;
                    break;

                case 3:
                    X = 0;
                    Y = 0;
                    break;

                case 4:
                    X = 0;
                    Y = 0;
                    break;

                case 5:
                    X = 2000;
                    Y = 2;
                    break;

                case 6:
                    X = 0;
                    Y = 0;
                    break;

                case 7:
                    X = 0;
                    Y = 0;
                    break;

                case 8:
                    X = 0;
                    Y = 0;
                    break;

                case 9:
                    X = 0;
                    Y = 0;
                    break;

                default:
                    X = 0;
                    Y = 0;
                    break;

            }

            return new XYPoint(X, Y);
        }

        /// <summary>
        /// Gibt die Koordinaten der Kategoriebezeichnung auf der Fläche für die angegebenen Kategorie zurück
        /// </summary>
        /// <param name="DiagrammID">ID des Gefahrstoffes</param>
        /// <param name="cat">Gefahrstoffkategorie</param>
        /// <returns></returns>
        public static XYPoint getTextKatPos(int DiagrammID, int cat)
        {
            // Dispatches on the same category numbers as getFlaeche. Numbers outside 1–6 return
            // (0, 0), the value the per-category methods also return for diagrams without a label
            // there.
            switch (cat)
            {
                case 1:
                    return getTextPosKatI(DiagrammID);
                case 2:
                    return getTextPosKatII(DiagrammID);
                case 3:
                    return getTextKatPosIII(DiagrammID);
                case 4:
                    return getTextKatPosIV(DiagrammID);
                case 5:
                    return getTextPosKatI2(DiagrammID);
                case 6:
                    return getTextPosKatII2(DiagrammID);
                default: return new XYPoint(0, 0);
            }
        }

        public static string getTextKat(int cat)
        { 
            switch (cat)
            {
                case 1:
                    return "I";
                case 2:
                    return  "II";
                case 3:
                    return "III";
                case 4:
                    return "IV";
                case 5:
                    return "I";
                case 6:
                    return "II";
                default:
                    return "";
            }
        }

        //Ausnahmen für Ableitung

        public static double getAusnahme(int DiagrammID,double druck)
        {
            // The result depends on the diagram and, for diagrams 1 and 2, on druck: 500/druck or
            // 1800/druck, so druck 10 gives 50 or 180. Diagrams 6 and 7 return fixed 1000 and
            // 10000, and every other ID returns 0. druck is a double, so druck = 0 gives positive
            // infinity instead of throwing, and a negative druck gives a negative result.
            double SGP = 0;

            if (DiagrammID == 1)
                SGP = 500 / druck;

            if (DiagrammID == 2)
                SGP = 1800 / druck;

            if (DiagrammID == 6)
                SGP = 1000;

            if (DiagrammID == 7)
                SGP = 10000;

            return SGP;
        }

        #region Offset-Typen
       
        /// <summary>
        /// Band version of the BP region; its upper bound is the lower bound of
        /// getFlaecheZUESOffset for the same diagram. Diagrams without a case, and diagram 6 when
        /// sehrgiftig is true, return an empty list, never null.
        /// </summary>
        public static XYOffsetPointList getFlaecheBPOffset(int DiagrammID, bool sehrgiftig)
        {
            XYOffsetPoint[] XYAll = { };
            switch (DiagrammID)
            {
                case 1:
                    // For diagram 1, the lower bound follows x·y = 25 from (1, 25) and the upper
                    // bound follows x·y = 200, giving 4 at x = 50 and 1 at 200. The band then
                    // continues as a 0.5–1 strip to the right edge.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(1, 25, 200),
                        new XYOffsetPoint(50, 0.5, 4),
                        new XYOffsetPoint(200, 0.5, 1),
                        new XYOffsetPoint(getMaxX(DiagrammID), 0.5, 1),
                     
                    };
                    break;

                case 2:
                    // For diagram 2, the lower bound follows x·y = 50 and the upper bound x·y =
                    // 200, giving 2 at x = 100. The band then continues as the same 0.5–1 strip.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(1, 50, 200),
                        new XYOffsetPoint(100, 0.5, 2),
                        new XYOffsetPoint(200, 0.5, 1),
                        new XYOffsetPoint(getMaxX(DiagrammID), 0.5, 1),
                        
                    };
                    break;

                case 3:
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(0.1, 500, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1, 500, 1000),
                        new XYOffsetPoint(1, 10, 10),
                        new XYOffsetPoint(20, 10, 10),
                        new XYOffsetPoint(400, 0.5, 10),
                        new XYOffsetPoint(getMaxX(DiagrammID), 0.5, 10),
                        
                    };
                    break;


                case 4:
                    // For diagram 4, only the narrow piece from x = 0.1 to 1 is given, tapering
                    // from the chart top to 1000.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(0.1, 1000, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1, 1000, 1000),
                    };
                    break;

                case 5:
                    // For diagram 5, the band runs from the floor up to 32 until x = 6.25, then
                    // follows x·y = 200 down to 0.5 at x = 400; 6.25 × 32 = 200.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(2, 0.5, 32),
                        new XYOffsetPoint(6.25, 0.5, 32),
                        new XYOffsetPoint(400, 0.5, 0.5)
                    };
                    break;

                case 6:
                    // For diagram 6, a band exists only when sehrgiftig is false: from the floor
                    // up to x·y = 2000, 80 at x = 25 and 0.5 at x = 4000. When sehrgiftig is true
                    // the list stays empty, and getFlaecheZUES covers everything right of x = 25.
                    if (!sehrgiftig)
                    {
                        XYAll = new XYOffsetPoint[] 
                    {
                        new XYOffsetPoint(25, 0.5, 80),
                        new XYOffsetPoint(4000, 0.5, 0.5),
                    };
                    }
                    break;

                case 7:
                    // For diagram 7, the band lies between x·y = 1000 below, 31.25 at x = 32, and
                    // x·y = 2000 above, 62.5 at x = 32 and 1 at 2000.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(32, 31.25, 62.5),
                        new XYOffsetPoint(2000, 0.5, 1),
                        new XYOffsetPoint(4000, 0.5, 0.5),
                    };
                    break;

                case 10:
                    // For diagram 10, the band is capped at 30 under its ceiling of 100. The lower
                    // bound follows x·y ≈ 50, with 1.666 × 30 ≈ 50, and the upper bound reaches
                    // x·y ≈ 200 at x = 6.666, giving 2 at 100 and 1 at 200. A 0.5–1 strip runs to
                    // x = 10000, and the band closes at 20000.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(1.666, 30, 30),
                        new XYOffsetPoint(6.666, 7.666, 30),
                        new XYOffsetPoint(100, 0.5, 2),
                        new XYOffsetPoint(200, 0.5, 1),
                        new XYOffsetPoint(10000, 0.5, 1),
                        new XYOffsetPoint(20000, 0.5, 0.5)
                    };
                    break;

                default:
                    break;
            }

            // Copies the points into a new list. For IDs without a case, and diagram 6 with
            // sehrgiftig, the array is still empty, so the result is an empty list.
            XYOffsetPointList XYAll2 = new XYOffsetPointList();
            foreach (XYOffsetPoint xy in XYAll)
            {
                XYAll2.Add(new XYOffsetPoint(xy.XValue, xy.YValue, xy.Offset));
            }

            return XYAll2;
        }

        /// <summary>
        /// Band version of the ZUES region, from the shared boundary up to getMaxY. For diagram 1
        /// the lower bound is 200 up to x = 1, then x·y = 200 down to 1 at x = 200, then flat 1,
        /// which is exactly the upper bound of getFlaecheBPOffset(1).
        /// </summary>
        public static XYOffsetPointList getFlaecheZUESOffset(int DiagrammID, bool sehrgiftig)
        {
            XYOffsetPoint[] XYAll = { };
            switch (DiagrammID)
            {
                case 1:
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(0.1, 200, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1, 200, getMaxY(DiagrammID)),
                        new XYOffsetPoint(200, 1, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 1, getMaxY(DiagrammID)),
                    };
                    break;

                case 2:
                    // For diagram 2, the lower bound steps at x = 1 from 1000 to 200, then follows
                    // x·y = 200 to 1 at x = 200, matching the BP upper bound.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(0.1, 1000, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1, 1000,getMaxY(DiagrammID)),
                        new XYOffsetPoint(1, 200 ,getMaxY(DiagrammID)),
                        new XYOffsetPoint(200, 1, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 1, getMaxY(DiagrammID)),
                    };
                    break;
                case 3:
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(0.1, getMaxY(DiagrammID) , getMaxY(DiagrammID)),
                        new XYOffsetPoint(1, 1000, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1, 200, getMaxY(DiagrammID)),
                        new XYOffsetPoint(20, 10, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 10, getMaxY(DiagrammID)),
                    };
                    break;

                case 4:
                    // For diagram 4, the lower bound follows the first line: 1000 from x = 1 to
                    // 10, x·y = 10000 to (1000, 10), then flat 10.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(0.1, getMaxY(DiagrammID), getMaxY(DiagrammID)), 
                        new XYOffsetPoint(1, 1000, getMaxY(DiagrammID)),
                        new XYOffsetPoint(10, 1000, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1000, 10, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 10, getMaxY(DiagrammID)),
                    };
                    break;

                case 5:
                    // For diagram 5, the lower bound is 32 until x = 6.25, then x·y = 200 down to
                    // the floor at 400, matching the top of the BP band.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(2, 32, getMaxY(DiagrammID)),
                        new XYOffsetPoint(6.25, 32, getMaxY(DiagrammID)),
                        new XYOffsetPoint(400, 0.5, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 0.5, getMaxY(DiagrammID)),
                       
                    };
                    break;


                case 6:
                    // For diagram 6, a band exists only when sehrgiftig is false, running from x·y
                    // = 2000 up to the top. With sehrgiftig true the list is empty here, while the
                    // outline method getFlaecheZUES returns the whole area right of x = 25.
                    if (!sehrgiftig)
                    {
                        XYAll = new XYOffsetPoint[]
                        {
                            new XYOffsetPoint(25, 80, getMaxY(DiagrammID)),
                            new XYOffsetPoint(4000, 0.5, getMaxY(DiagrammID)),                           
                            new XYOffsetPoint(getMaxX(DiagrammID), 0.5, getMaxY(DiagrammID)),
                        };
                    }
                    break;

                case 7:
                    // For diagram 7, the band starts at 62.5 at x = 32 and follows x·y = 2000 to
                    // the floor at 4000, so the BP band for diagram 7 lies directly below it.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(32, 62.5, getMaxY(DiagrammID)),
                        new XYOffsetPoint(4000, 0.5, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 0.5, getMaxY(DiagrammID)),
                    };
                    break;

                case 8:
                    // Diagrams 8 and 9 have no BP band, so their ZUES bands start at the diagram's
                    // stepped boundary and reach the top.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(25, 80, getMaxY(DiagrammID)),
                        new XYOffsetPoint(4000, 0.5, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 0.5, getMaxY(DiagrammID)),
                    };
                    break;

                case 9:
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(200, 25, getMaxY(DiagrammID)),
                        new XYOffsetPoint(500, 10, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 10, getMaxY(DiagrammID)),
                    };
                    break;

                case 10:
                    // For diagram 10, the band stays under the cap of 30. The lower bound starts
                    // at 30 at x = 6.666, on x·y ≈ 200, and is 1 at x = 200; the last point sets
                    // both values to 1 at x = 10000.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(6.666, 30, 30),
                        new XYOffsetPoint(200, 1, 30),
                        new XYOffsetPoint(400, 1, 30),
                        new XYOffsetPoint(10000, 1, 1)
                    };
                    break;

                default:
                    break;
            }

            XYOffsetPointList XYAll2 = new XYOffsetPointList();
            foreach (XYOffsetPoint xy in XYAll)
            {
                XYAll2.Add(new XYOffsetPoint(xy.XValue, xy.YValue, xy.Offset));
            }

            return XYAll2;
        }

        /// <summary>
        /// Outline version of the BP region, with corners in tracing order. Diagrams without a
        /// case, and diagram 6 when sehrgiftig is true, return an empty list.
        /// </summary>
        public static XYPointList getFlaecheBP(int DiagrammID, bool sehrgiftig)
        {
            XYPoint[] XYAll = { };
            switch (DiagrammID)
            {
                case 1:
                    // For diagram 1, the outline runs down the x = 1 edge to 25, along x·y = 25 to
                    // the floor, along the floor to the right edge and up to 1. It then goes back
                    // to (200, 1), which shares x·y = 200 with the first corner.
                    XYAll = new XYPoint[]
                    {
                        new XYPoint(1, 200),
                        new XYPoint(1, 25),
                        new XYPoint(50, 0.5),
                        new XYPoint(100, 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), 1),
                        new XYPoint(200, 1),
                    };
                    break;

                case 2:
                    // For diagram 2, the outline follows the same pattern, with the lower boundary
                    // on x·y = 50 from (1, 50) to (100, 0.5).
                    XYAll = new XYPoint[]
                    {
                        new XYPoint(1, 200),
                        new XYPoint(1, 50),
                        new XYPoint(100, 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), 1),
                        new XYPoint(200, 1),
                    };
                    break;

                case 3:
                    XYAll = new XYPoint[]
                    {
                        new XYPoint(1, 500),
                        new XYPoint(1, 1000),
                        new XYPoint((float) getMinX(DiagrammID), 10000),
                        new XYPoint((float) getMinX(DiagrammID), 500),
                        new XYPoint(1, 500),
                        new XYPoint(1, 200),
                        new XYPoint(400, 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), 10),
                        new XYPoint(20, 10),
                        new XYPoint(1, 200),
                    };
                    break;

                case 4:
                    XYAll = new XYPoint[]
                    {
                        new XYPoint(1, 1000),
                        new XYPoint((float) getMinX(DiagrammID), 10000),
                        new XYPoint((float) getMinX(DiagrammID), 1000),
                    };
                    break;

                case 5:
                    // For diagram 5, the outline covers the area below 32 and below x·y = 200
                    // right of x = 2; (6.25, 32) and (400, 0.5) both give 200.
                    XYAll = new XYPoint[]
                    {
                        new XYPoint(2, 32),
                        new XYPoint(2, 0.5),
                        new XYPoint(400, 0.5),
                        new XYPoint(6.25, 32),
                    };
                    break;

                case 6:
                    // For diagram 6, only when sehrgiftig is false, the outline is the triangle
                    // right of x = 25 under x·y = 2000, with (25, 80) and (4000, 0.5) both giving
                    // 2000.
                    if (!sehrgiftig)
                    {
                        XYAll = new XYPoint[] 
                        {
                            new XYPoint(25, 80),
                            new XYPoint(25, 0.5),
                            new XYPoint(4000, 0.5),

                        };
                    }
                    break;

                case 7:
                    // For diagram 7, the outline lies between x·y = 1000 and x·y = 2000 from x =
                    // 32: 31.25 and 62.5 at x = 32, and the floor from 2000 to 4000.
                    XYAll = new XYPoint[]
                    {
                        new XYPoint(32, 62.5),
                        new XYPoint(32, 31.25),
                        new XYPoint(2000, 0.5),
                        new XYPoint(4000, 0.5),
                    };
                    break;

                case 10:
                    // For diagram 10, the outline lies between x·y ≈ 50 and x·y ≈ 200 under a cap
                    // of 30: 1.666 × 30 ≈ 50, 6.666 × 30 ≈ 200, 400 × 0.5 = 200 and 100 × 0.5 =
                    // 50.
                    XYAll = new XYPoint[]
                    {
                        new XYPoint(1.666f, 30),
                        new XYPoint(6.666f, 30),
                        new XYPoint(400, 0.5),
                        new XYPoint(100, 0.5),
                    };
                    break;

                default:
                    break;
            }

            XYPointList XYAll2 = new XYPointList();
            foreach (XYPoint xy in XYAll)
            {
                XYAll2.Add(new XYPoint(xy.XValue, xy.YValue));
            }

            return XYAll2;
        }



        /// <summary>
        /// Outline of the ZUES region, above the boundary it shares with the BP outline, up to
        /// getMaxY. Unhandled IDs, including 10, give an empty list.
        /// </summary>
        public static XYPointList getFlaecheZUES(int DiagrammID, bool sehrgiftig)
        {
            XYPoint[] XYAll = { };
            switch (DiagrammID)
            {
                case 1:
                    // For diagram 1, the outline runs from the top-left corner down to 200, along
                    // x·y = 200 to (200, 1), flat at 1 to the right edge and up to the top. These
                    // are the same boundary points the BP outline ends on.
                    XYAll = new XYPoint[]
                    {
                        new XYPoint((float)getMinX(DiagrammID), (float)getMaxY(DiagrammID)),
                        new XYPoint((float)getMinX(DiagrammID), 200),
                        new XYPoint(1, 200),
                        new XYPoint(200, 1),
                        new XYPoint((float)getMaxX(DiagrammID), 1),
                        new XYPoint((float)getMaxX(DiagrammID), (float)getMaxY(DiagrammID)),
                    };
                    break;

                case 2:
                    XYAll = new XYPoint[]
                    {
                        new XYPoint((float) getMinX(DiagrammID), (float) getMaxY(DiagrammID)),
                        new XYPoint((float) getMinX(DiagrammID), 1000),
                        new XYPoint(1, 1000),
                        new XYPoint(1, 200),
                        new XYPoint(200, 1),
                        new XYPoint((float) getMaxX(DiagrammID), 1),
                        new XYPoint((float) getMaxX(DiagrammID), (float) getMaxY(DiagrammID)),
                    };
                    break;

                case 3:
                    XYAll = new XYPoint[]
                    {
                        new XYPoint((float) getMinX(DiagrammID), (float) getMaxY(DiagrammID)),
                        new XYPoint((float) getMinX(DiagrammID), 10000),
                        new XYPoint(1, 1000),
                        new XYPoint(1, 200),
                        new XYPoint(20, 10),
                        new XYPoint((float) getMaxX(DiagrammID), 10),
                        new XYPoint((float) getMaxX(DiagrammID), (float) getMaxY(DiagrammID)),
                    };
                    break;

                case 4:
                    XYAll = new XYPoint[]
                    {
                        new XYPoint((float) getMinX(DiagrammID), (float) getMaxY(DiagrammID)),
                        new XYPoint((float) getMinX(DiagrammID), 10000),
                        new XYPoint(1, 1000),
                        new XYPoint(10, 1000),
                        new XYPoint(1000, 10),
                        new XYPoint((float) getMaxX(DiagrammID), 10),
                        new XYPoint((float) getMaxX(DiagrammID), (float) getMaxY(DiagrammID)),
                    };
                    break;

                case 5:
                    // For diagram 5, the outline covers the area right of x = 2 above 32 and above
                    // x·y = 200, down to the floor from 400 on.
                    XYAll = new XYPoint[]
                    {
                        new XYPoint(2, (float) getMaxY(DiagrammID)),
                        new XYPoint(2, 32),
                        new XYPoint(6.25, 32),
                        new XYPoint(400, 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), (float) getMaxY(DiagrammID)),
                    };
                    break;

                case 6:
                    // When sehrgiftig is true, the whole area right of x = 25 belongs here,
                    // matching the empty BP result. Otherwise only the part above x·y = 2000 does,
                    // and the BP triangle fills the rest.
                    if (sehrgiftig)
                    {
                        XYAll = new XYPoint[]
                        {
                            new XYPoint(25, (float) getMaxY(DiagrammID)),
                            new XYPoint(25, 0.5),
                            new XYPoint((float) getMaxX(DiagrammID), 0.5),
                            new XYPoint((float) getMaxX(DiagrammID), (float)getMaxY(DiagrammID)),
                        };
                    }
                    else
                    {
                        XYAll = new XYPoint[]
                        {
                            new XYPoint(25, (float) getMaxY(DiagrammID)),
                            new XYPoint(25, 80),
                            new XYPoint(4000, 0.5),
                            new XYPoint((float) getMaxX(DiagrammID), 0.5),
                            new XYPoint((float) getMaxX(DiagrammID), (float) getMaxY(DiagrammID)),
                        };
                    }
                    break;

                case 7:
                    // For diagram 7, the outline covers the area right of x = 32 above x·y = 2000,
                    // from 62.5 down to the floor at 4000.
                    XYAll = new XYPoint[]
                    {
                        new XYPoint(32, (float) getMaxY(DiagrammID)),
                        new XYPoint(32, 62.5),
                        new XYPoint(4000, 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), (float) getMaxY(DiagrammID)),
                    };
                    break;

                case 8:
                    // Diagrams 8 and 9 have no BP outline, so these ZUES outlines cover the whole
                    // area right of their vertical edges above the stepped boundary.
                    XYAll = new XYPoint[]
                    {
                        new XYPoint(25, (float) getMaxY(DiagrammID)),
                        new XYPoint(25, 80),
                        new XYPoint(4000, 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), (float) getMaxY(DiagrammID)),
                    };
                    break;

                case 9:
                    XYAll = new XYPoint[]
                    {
                        new XYPoint(200, (float)getMaxY(DiagrammID)),
                        new XYPoint(200, 25),
                        new XYPoint(500, 10),
                        new XYPoint((float)getMaxX(DiagrammID), 10),
                        new XYPoint((float)getMaxX(DiagrammID), (float)getMaxY(DiagrammID)),
                    };
                    break;

                default:
                    break;
            }

            XYPointList XYAll2 = new XYPointList();
            foreach (XYPoint xy in XYAll)
            {
                XYAll2.Add(new XYPoint(xy.XValue, xy.YValue));
            }

            return XYAll2;
        }
        #endregion

        #region WP-Typen

        /// <summary>
        /// WP variant of the BP bands. For diagrams 1 and 2 the boundary shared with ZUES moves
        /// from x·y = 200 to x·y = 1000, so the band is taller: for diagram 1 at x = 50 the upper
        /// bound is 1000/50 = 20 instead of 4. The result is an empty list for unhandled IDs and
        /// for diagram 6 when sehrgiftig is true.
        /// </summary>
        public static XYOffsetPointList getFlaecheBPWPOffset(int DiagrammID, bool sehrgiftig, bool pruefprogramm)
        {
            XYOffsetPoint[] XYAll = { };
            switch (DiagrammID)
            {
                case 1:
                    // For diagram 1, the band runs from 200 to 1000 left of x = 1, then from x·y =
                    // 25 up to x·y = 1000, with 20 at x = 50 and 1 at 1000. After that a 0.5–1
                    // strip runs to the right edge.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(0.1, 200, 1000),
                        new XYOffsetPoint(1, 200, 1000),
                        new XYOffsetPoint(1, 25, 1000),
                        new XYOffsetPoint(50, 0.5, 20),
                        new XYOffsetPoint(1000, 0.5, 1),
                        new XYOffsetPoint(getMaxX(DiagrammID), 0.5, 1),
                     
                    };
                    break;

                case 2:
                    // For diagram 2, the lower bound follows x·y = 50 and the upper bound x·y =
                    // 1000, giving 10 at x = 100 and 1 at 1000.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(1, 50, 1000),
                        new XYOffsetPoint(100, 0.5, 10),
                        new XYOffsetPoint(1000, 0.5, 1),
                        new XYOffsetPoint(getMaxX(DiagrammID), 0.5, 1),
                    };
                    break;

                case 3:
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(0.1, 500, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1, 500, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1, 200, getMaxY(DiagrammID)),
                        new XYOffsetPoint(20, 10, 500),
                        new XYOffsetPoint(400, 0.5, 500),
                        new XYOffsetPoint(getMaxX(DiagrammID), 0.5, 500),
                        
                    };
                    break;

                case 4:
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(0.1, 1000, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1, 1000, getMaxY(DiagrammID)),
                        new XYOffsetPoint(10, 1000, 1000),
                        new XYOffsetPoint(10, 500, 1000),
                        new XYOffsetPoint(20, 500, 500),
                        new XYOffsetPoint(1000, 10, 500),
                        new XYOffsetPoint(getMaxX(DiagrammID), 10, 500),
                     };
                    break;

                case 5:
                    XYAll = new XYOffsetPoint[] 
                    {
                        new XYOffsetPoint(2, 0.5, 32),
                        new XYOffsetPoint(20, 0.5, 32),
                        new XYOffsetPoint(1000, 0.5, 1),

                    };
                    break;

                case 6:
                    if (!sehrgiftig)
                    {
                        XYAll = new XYOffsetPoint[] 
                        {
                            new XYOffsetPoint(25, 0.5, 80),
                            new XYOffsetPoint(4000, 0.5, 0.5),
                        };
                    }
                    break;

                case 7:
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(32, 31.25, 62.5),
                        new XYOffsetPoint(2000, 0.5, 1),
                        new XYOffsetPoint(4000, 0.5, 0.5),
                    };
                    break;

                case 10:
                    // For diagram 10, the band is capped at 30 from x = 1.666. The upper bound
                    // follows x·y = 1000, giving 10 at x = 100 and 1 at 1000, and a 0.5–1 strip
                    // runs to 10000 before the band closes at 20000.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(1.666, 30, 30),
                        new XYOffsetPoint(33.333, 1.333, 30),
                        new XYOffsetPoint(100, 0.5, 10),
                        new XYOffsetPoint(1000, 0.5, 1),
                        new XYOffsetPoint(10000, 0.5, 1),
                        new XYOffsetPoint(20000, 0.5, 0.5)
                    };
                    break;
                
                default:
                    break;
            }

            XYOffsetPointList XYAll2 = new XYOffsetPointList();
            foreach (XYOffsetPoint xy in XYAll)
            {
                XYAll2.Add(new XYOffsetPoint(xy.XValue, xy.YValue, xy.Offset));
            }

            return XYAll2;
        }

        /// <summary>
        /// Complement of getFlaecheBPWPOffset, from the WP boundary to the top. For diagrams 1 and
        /// 2 the lower bound follows x·y = 1000 from (1, 1000) to (1000, 1), where the WP BP band
        /// narrows to its 0.5–1 strip.
        /// </summary>
        public static XYOffsetPointList getFlaecheZUESWPOffset(int DiagrammID, bool sehrgiftig, bool pruefprogramm)
        {
            XYOffsetPoint[] XYAll = { };
            switch (DiagrammID)
            {
                case 1:
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(0.1, 1000, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1, 1000, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1000, 1, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 1, getMaxY(DiagrammID)),
                    };
                    break;

                case 2:
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(0.1, 1000, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1, 1000, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1000, 1, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 1, getMaxY(DiagrammID)),
                    };
                    break;
                case 3:
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(1, getMaxY(DiagrammID) , getMaxY(DiagrammID)),
                        new XYOffsetPoint(20, 500, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 500, getMaxY(DiagrammID)),
                    };
                    break;

                case 4:
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(1, getMaxY(DiagrammID), getMaxY(DiagrammID)),
                        new XYOffsetPoint(10, 1000, getMaxY(DiagrammID)),
                        new XYOffsetPoint(20, 500, getMaxY(DiagrammID)), 
                        new XYOffsetPoint(getMaxX(DiagrammID), 500, getMaxY(DiagrammID)),
                    };
                    break;

                case 5:
                    // For diagram 5, the lower bound is 32 until x = 20, falls to 1 at x = 1000,
                    // and then steps down to the floor at the repeated x = 1000.
                    XYAll = new XYOffsetPoint[] 
                    {
                        new XYOffsetPoint(2, 32, getMaxY(DiagrammID)),
                        new XYOffsetPoint(20, 32, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1000, 1, getMaxY(DiagrammID)),
                        new XYOffsetPoint(1000, 0.5, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 0.5, getMaxY(DiagrammID)),

                    };
                    break;

                case 6:
                    if (!sehrgiftig)
                    {
                        // For diagram 6, a band exists only when sehrgiftig is false, running from
                        // x·y = 2000 up to the top, with 80 at x = 25 and 0.5 at 4000.
                        XYAll = new XYOffsetPoint[] 
                    {
                        new XYOffsetPoint(25, 80, getMaxY(DiagrammID)),
                        new XYOffsetPoint(4000, 0.5, getMaxY(DiagrammID)),
                           new XYOffsetPoint(getMaxX(DiagrammID), 0.5, getMaxY(DiagrammID)),
                    };
                    }
                    break;

                case 7:
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(32, 62.5, getMaxY(DiagrammID)),
                        new XYOffsetPoint(4000, 0.5, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 0.5, getMaxY(DiagrammID)),
                    };
                    break;

                case 8:
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(25, 80, getMaxY(DiagrammID)),
                        new XYOffsetPoint(4000, 0.5, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 0.5, getMaxY(DiagrammID)),
                    };
                    break;

                case 9:
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(200, 25, getMaxY(DiagrammID)),
                        new XYOffsetPoint(500, 10, getMaxY(DiagrammID)),
                        new XYOffsetPoint(getMaxX(DiagrammID), 10, getMaxY(DiagrammID)),
                    };
                    break;

                case 10:
                    // For diagram 10, the band sits under the cap of 30 from x = 33.333, where
                    // 33.333 × 30 ≈ 1000. It narrows to both values at 1 at x = 10000.
                    XYAll = new XYOffsetPoint[]
                    {
                        new XYOffsetPoint(33.333, 30, 30),
                        new XYOffsetPoint(333.333, 3.333, 30),
                        new XYOffsetPoint(1000, 1, 10),
                        new XYOffsetPoint(10000, 1, 1)
                    };
                    break;

                default:
                    break;
            }

            XYOffsetPointList XYAll2 = new XYOffsetPointList();
            foreach (XYOffsetPoint xy in XYAll)
            {
                XYAll2.Add(new XYOffsetPoint(xy.XValue, xy.YValue, xy.Offset));
            }

            return XYAll2;
        }

        /// <summary>
        /// Outline version of the WP BP region. For diagrams 6–9, pruefprogramm decides whether the
        /// area right of the vertical edge belongs here or to getFlaecheZUESWP.
        /// </summary>
        public static XYPointList getFlaecheBPWP(int DiagrammID, bool sehrgiftig, bool pruefprogramm)
        {
            XYPoint[] XYAll = { };
            switch (DiagrammID)
            {
                case 1:
                    // For diagram 1, the outline covers the area between x·y = 25 and x·y = 1000,
                    // including the strip x 0.1–1 between 200 and 1000. It runs along the floor
                    // and the 1 level to the right edge and ends back at (1, 1000) via (1000, 1).
                    XYAll = new XYPoint[]
                    {
                        new XYPoint((float) getMinX(DiagrammID), 1000),
                        new XYPoint((float) getMinX(DiagrammID), 200),
                        new XYPoint(1, 200),
                        new XYPoint(1, 25),
                        new XYPoint(50, 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), 1),
                        new XYPoint(1000, 1),
                        new XYPoint(1, 1000),
                    };
                    break;

                case 2:
                    XYAll = new XYPoint[]
                    {
                        new XYPoint(1, 1000),
                        new XYPoint(1, 50),
                        new XYPoint(100, 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), 1),
                        new XYPoint(1000, 1),
                    };
                    break;

                case 3:
                    XYAll = new XYPoint[]
                    {
                        new XYPoint(20, 500),
                        new XYPoint((float) getMinX(DiagrammID), 100000),
                        new XYPoint((float) getMinX(DiagrammID), 500),
                        new XYPoint(1, 500),
                        new XYPoint(1, 200),
                        new XYPoint(400, 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), 500),
                    };
                    break;

                case 4:
                    XYAll = new XYPoint[]
                    {
                        new XYPoint(10, 1000),
                        new XYPoint((float) getMinX(DiagrammID), 100000),
                        new XYPoint((float) getMinX(DiagrammID), 1000),
                        new XYPoint(10, 1000),
                        new XYPoint(20, 500),
                        new XYPoint(1000, 10),
                        new XYPoint((float) getMaxX(DiagrammID), 10),
                        new XYPoint((float) getMaxX(DiagrammID), 500),
                        new XYPoint(20, 500),
                        new XYPoint(10, 1000),
                    };
                    break;

                case 5:
                    // For diagram 5, the outline runs from x = 2 along the floor to x = 1000, up
                    // to 1, and back along x·y = 1000 to (31.25, 32); 31.25 × 32 = 1000.
                    XYAll = new XYPoint[] 
                    {
                        new XYPoint(2, 32),
                        new XYPoint(2, 0.5),
                        new XYPoint(1000, 0.5),
                        new XYPoint(1000, 1),
                        new XYPoint(31.25, 32),
                    };
                    break;

                case 6:
                    // Without pruefprogramm, the outline is the x·y = 2000 triangle from x = 25,
                    // and only when sehrgiftig is false. With pruefprogramm it is the whole region
                    // right of x = 25, whatever sehrgiftig is.
                    if (!pruefprogramm)
                    {
                        if (!sehrgiftig)
                        {
                            XYAll = new XYPoint[] 
                            {
                                new XYPoint(25, 80),
                                new XYPoint(25, 0.5),
                                new XYPoint(4000, 0.5),
                            };
                        }
                    }
                    else
                    {
                        XYAll = new XYPoint[]
                        {
                            new XYPoint(25, (float) getMaxY(DiagrammID)),
                            new XYPoint(25, 0.5),
                            new XYPoint((float) getMaxX(DiagrammID), 0.5),
                            new XYPoint((float) getMaxX(DiagrammID), (float)getMaxY(DiagrammID)),
                        };
                    }
                    break;

                case 7:
                    // Without pruefprogramm, the outline is the band between x·y = 1000 and x·y =
                    // 2000 from x = 32. With pruefprogramm it covers everything right of x = 32
                    // above x·y = 1000, up to the top and out to the right edge.
                    if (!pruefprogramm)
                    {
                        XYAll = new XYPoint[]
                        {
                            new XYPoint(32, 62.5),
                            new XYPoint(32, 31.25),
                            new XYPoint(2000, 0.5),
                            new XYPoint(4000, 0.5),
                        };
                    }
                    else
                    {
                        XYAll = new XYPoint[]
                        {
                            new XYPoint(32, (float) getMaxY(DiagrammID)),
                            new XYPoint(32, 31.25),
                            new XYPoint(2000, 0.5),
                            new XYPoint((float) getMaxX(DiagrammID), 0.5),
                            new XYPoint((float) getMaxX(DiagrammID), (float) getMaxY(DiagrammID)),
                        };
                    }

                    break;

                case 8:
                    // For diagrams 8 and 9 the outline exists only with pruefprogramm; without it
                    // the list stays empty, and getFlaecheZUESWP returns the same area instead.
                    if (pruefprogramm)
                    {
                        XYAll = new XYPoint[]
                        {
                            new XYPoint(25, (float) getMaxY(DiagrammID)),
                            new XYPoint(25, 80),
                            new XYPoint(4000, 0.5),
                            new XYPoint((float) getMaxX(DiagrammID), 0.5),
                            new XYPoint((float) getMaxX(DiagrammID), (float) getMaxY(DiagrammID)),
                        };

                    }

                    break;

                case 9:
                    if (pruefprogramm)
                    {
                        XYAll = new XYPoint[]
                        {
                            new XYPoint(200, (float)getMaxY(DiagrammID)),
                            new XYPoint(200, 25),
                            new XYPoint(500, 10),
                            new XYPoint((float)getMaxX(DiagrammID), 10),
                            new XYPoint((float)getMaxX(DiagrammID), (float)getMaxY(DiagrammID)),
                        };

                    }

                    break;

                default:
                    break;
            }

            XYPointList XYAll2 = new XYPointList();
            foreach (XYPoint xy in XYAll)
            {
                XYAll2.Add(new XYPoint(xy.XValue, xy.YValue));
            }

            return XYAll2;
        }
        #endregion

        /// <summary>
        /// Complement of getFlaecheBPWP. For diagrams 6–9 it holds a shape only when pruefprogramm
        /// is false, so with pruefprogramm true those diagrams return an empty list here and their
        /// area comes from the BP side. Unhandled IDs, including 10, also give an empty list.
        /// </summary>
        public static XYPointList getFlaecheZUESWP(int DiagrammID, bool sehrgiftig, bool pruefprogramm)
        {
            XYPoint[] XYAll = { };
            switch (DiagrammID)
            {
                case 1:
                    // For diagram 1, the outline covers everything above x·y = 1000: 1000 at x = 1
                    // down to 1 at x = 1000, then flat 1 to the right edge.
                    XYAll = new XYPoint[]
                    {
                        new XYPoint((float)getMinX(DiagrammID), (float) getMaxY(1)),
                        new XYPoint((float)getMinX(DiagrammID), 1000),
                        new XYPoint(1, 1000),
                        new XYPoint(1000, 1),
                        new XYPoint((float)getMaxX(DiagrammID), 1),
                        new XYPoint((float)getMaxX(DiagrammID), (float)getMaxY(DiagrammID)),
                    };
                    break;
                case 2:
                    XYAll = new XYPoint[]
                    {
                        new XYPoint((float)getMinX(DiagrammID), (float) getMaxY(DiagrammID)),
                        new XYPoint((float)getMinX(DiagrammID), 1000),
                        new XYPoint(1, 1000),
                        new XYPoint(1000, 1),
                        new XYPoint((float)getMaxX(DiagrammID), 1),
                        new XYPoint((float)getMaxX(DiagrammID), (float)getMaxY(DiagrammID)),
                    };
                    break;
                case 3:
                    XYAll = new XYPoint[]
                    {
                        new XYPoint((float) getMinX(DiagrammID), (float) getMaxY(DiagrammID)),
                        new XYPoint((float) getMinX(DiagrammID), 100000),
                        new XYPoint(20, 500),
                        new XYPoint((float) getMaxX(DiagrammID), 500),
                        new XYPoint((float) getMaxX(DiagrammID), (float) getMaxY(DiagrammID)),
                    };
                    break;

                case 4:
                    XYAll = new XYPoint[]
                    {
                        new XYPoint((float) getMinX(DiagrammID), (float) getMaxY(DiagrammID)),
                        new XYPoint((float) getMinX(DiagrammID), 100000),
                        new XYPoint(20, 500),
                        new XYPoint((float) getMaxX(DiagrammID), 500),
                        new XYPoint((float) getMaxX(DiagrammID), (float) getMaxY(DiagrammID)),
                    };
                    break;

                case 5:
                    // For diagram 5, the outline covers the area above 32 from x = 2, above x·y =
                    // 1000 from (31.25, 32) to (1000, 1), and right of x = 1000 down to the floor.
                    XYAll = new XYPoint[]
                    {
                        new XYPoint(2, (float) getMaxY(DiagrammID)),
                        new XYPoint(2, 32),
                        new XYPoint(31.25, 32),
                        new XYPoint(1000, 1),
                        new XYPoint(1000, 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), 0.5),
                        new XYPoint((float) getMaxX(DiagrammID), (float) getMaxY(DiagrammID)),
                    };
                    break;

                case 6:
                    // Only without pruefprogramm: with sehrgiftig the whole area right of x = 25,
                    // otherwise the part above x·y = 2000, leaving the triangle to getFlaecheBPWP.
                    if (!pruefprogramm)
                    {
                        if (sehrgiftig)
                        {
                            XYAll = new XYPoint[]
                            {
                                new XYPoint(25, (float) getMaxY(DiagrammID)),
                                new XYPoint(25, 0.5),
                                new XYPoint((float) getMaxX(DiagrammID), 0.5),
                                new XYPoint((float) getMaxX(DiagrammID), (float) getMaxY(DiagrammID)),
                            };
                        }
                        else
                        {
                            XYAll = new XYPoint[]
                            {
                                new XYPoint(25, (float) getMaxY(DiagrammID)),
                                new XYPoint(25, 80),
                                new XYPoint(4000, 0.5),
                                new XYPoint((float) getMaxX(DiagrammID), 0.5),
                                new XYPoint((float) getMaxX(DiagrammID), (float) getMaxY(DiagrammID)),
                            };
                        }

                    }

                    break;

                case 7:
                    // Without pruefprogramm, the outline covers the area above x·y = 2000 from x =
                    // 32, leaving the band between x·y = 1000 and 2000 to getFlaecheBPWP. With
                    // pruefprogramm the list stays empty.
                    if (!pruefprogramm)
                    {
                        XYAll = new XYPoint[]
                        {
                            new XYPoint(32, (float) getMaxY(DiagrammID)),
                            new XYPoint(32, 62.5),
                            new XYPoint(4000, 0.5),
                            new XYPoint((float) getMaxX(DiagrammID), 0.5),
                            new XYPoint((float) getMaxX(DiagrammID), (float) getMaxY(DiagrammID)),
                        };
                    }

                    break;

                case 8:
                    // For diagrams 8 and 9, the same outlines getFlaecheBPWP gives with
                    // pruefprogramm belong here only without it, so exactly one of the two methods
                    // returns each area.
                    if (!pruefprogramm)
                    {
                        XYAll = new XYPoint[]
                        {
                            new XYPoint(25, (float) getMaxY(DiagrammID)),
                            new XYPoint(25, 80),
                            new XYPoint(4000, 0.5),
                            new XYPoint((float) getMaxX(DiagrammID), 0.5),
                            new XYPoint((float) getMaxX(DiagrammID), (float) getMaxY(DiagrammID)),
                        };

                    }

                    break;

                case 9:
                    if (!pruefprogramm)
                    {
                        XYAll = new XYPoint[]
                        {
                            new XYPoint(200, (float)getMaxY(DiagrammID)),
                            new XYPoint(200, 25),
                            new XYPoint(500, 10),
                            new XYPoint((float)getMaxX(DiagrammID), 10),
                            new XYPoint((float)getMaxX(DiagrammID), (float)getMaxY(DiagrammID)),
                        };

                    }

                    break;

                default:
                    break;
            }

            // Copies the corners into a new list. Cases skipped by the pruefprogramm or sehrgiftig
            // checks leave the array empty and yield an empty list.
            XYPointList XYAll2 = new XYPointList();
            foreach (XYPoint xy in XYAll)
            {
                XYAll2.Add(new XYPoint(xy.XValue, xy.YValue));
            }

            return XYAll2;
        }
    }
}
