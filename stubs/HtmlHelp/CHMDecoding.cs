/*
 * Stand-in (see HtmlHelpSystem.cs): the dump settings the help viewers hand to OpenFile. Nothing is
 * dumped, as the stand-in decodes no CHM file.
 */
using System;

namespace welneNia.Wpf.HtmlHelp.CHMDecoding
{
    [Flags]
    public enum DumpingFlags
    {
        DumpTextTOC = 1,
        DumpBinaryTOC = 2,
        DumpTextIndex = 4,
        DumpBinaryIndex = 8,
        DumpStrings = 16,
        DumpUrlStr = 32
    }

    public enum DumpCompression
    {
        None,
        Minimum,
        Medium,
        Maximum
    }

    public class DumpingInfo
    {
        public DumpingInfo(DumpingFlags flags, string outputDir, DumpCompression compressionLevel)
        {
        }
    }
}
