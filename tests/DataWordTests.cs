/*
 * Checks DataWORD's report output by capturing the console. Report runs Word_Open, then the test's
 * writes, then Word_Activate and Word_Close, and returns everything written to the console
 * meanwhile. The tests then look in that text for the title, body text, table cells, raised and
 * lowered suffixes, formulas, pictures and the demo mark, and check their order.
 */
using System;
using System.IO;
using Xunit;

namespace IXVOFEN.Tests
{
    /// <summary>
    /// Shares the Logfile collection with the log tests, because a missing picture here is written
    /// to the log.
    /// </summary>
    [Collection("Logfile")]
    public class DataWordTests
    {
        /// <summary>Runs a report and returns what Word_Activate shows.</summary>
        internal static string Report(Action<DataWORD> write)
        {
            StringWriter shown = new StringWriter();
            // The previous console writer is kept and restored in finally, so a failing report
            // can't leave later tests writing into this buffer.
            TextWriter stdout = Console.Out;
            Console.SetOut(shown);
            try
            {
                DataWORD word = new DataWORD();
                word.Word_Open();
                write(word);
                word.Word_Activate("Report");
                word.Word_Close(true);
            }
            finally
            {
                Console.SetOut(stdout);
            }
            return shown.ToString();
        }

        [Fact]
        public void ReportShowsTitleTextAndTableInOrder()
        {
            string shown = Report(word =>
            {
                word.Word_Title("Belüftung");
                word.Word_Text("Becken 1");
                word.Word_Tabelle(2, 2);
                word.Word_Tabelle_Text(1, 1, "Fläche");
                word.Word_Tabelle_Text(1, 2, "200 m²");
                word.Word_Tabelle_Text(2, 1, "Volumen");
                word.Word_Tabelle_Text(2, 2, "1000 m³");
                word.Word_SeitenumbruchTitel();
                word.Word_Text("Seite 2");
            });

            int iTitle = shown.IndexOf("Belüftung");
            int iText = shown.IndexOf("Becken 1");
            Assert.True(iTitle >= 0 && iText > iTitle, shown);
            // Cells in a row are joined by tabs and rows by newlines: Fläche and 200 m², then
            // Volumen and 1000 m³.
            Assert.Contains("Fläche\t200 m²\nVolumen\t1000 m³", shown);
            Assert.True(shown.IndexOf("Fläche") > iText, shown);
            // The page break goes on the last line, after the table.
            Assert.Contains("Volumen\t1000 m³\n\fSeite 2", shown);
        }
    
        [Fact]
        public void CellSuffixIsRaisedOrLoweredAloneAndAFormulaStaysInItsCell()
        {
            string shown = Report(word =>
            {
                word.Word_Tabelle(2, 2);
                // The second text is a suffix: true raises it, shown as ^3, and false in the next
                // cell lowers it, shown as _2.
                word.Word_Tabelle_Text(1, 1, "Volumen m", "3", false, -1, true);
                word.Word_Tabelle_Text(1, 2, "O", "2", false, -1, false);
                // The formula lands in cell 2,2 inside braces; cell 2,1 stays empty, which is why
                // the second row starts with a tab.
                word.Word_Formula(false, "\\F(1;2)", true, 2, 2);
            });

            Assert.Contains("Volumen m^3\tO_2\n\t{\\F(1;2)}", shown);
        }

        [Fact]
        public void DemoReportCarriesItsMarkAboveAndBelowAndShowsPictures()
        {
            string strPicture = Path.Combine(Path.GetTempPath(), "ixvofen-bild.png");
            // The picture file only has to exist; the report shows its file name in brackets.
            File.WriteAllBytes(strPicture, new byte[] { 137, 80, 78, 71 });
            string shown = Report(word =>
            {
                word._setReport_Demo(true);
                word.Word_Text("Becken 1");
                word.Word_Picture(strPicture, true);
                // A picture file that does not exist is logged, and the report goes on.
                word.Word_Picture(strPicture + ".fehlt", false);
                word.Word_Text("Ende");
            });

            // With demo on, DEMO stands above and below the content, and the missing picture adds
            // no line. Carriage returns are removed and trailing newlines trimmed, so line-ending
            // style doesn't affect the comparison.
            Assert.Equal("DEMO\nBecken 1\n[ixvofen-bild.png]\nEnde\nDEMO", shown.Replace("\r", "").TrimEnd('\n'));
        }
    }
}
