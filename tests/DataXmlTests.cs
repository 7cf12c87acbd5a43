/*
 * Checks DataXML on a small file that Load writes to a temp folder. The file holds a
 * Data_SPACE_Base node with two elements, an empty Leer node, and three Anlage entries, one of
 * them hidden. One test traces value lookups and element and attribute counts. The other checks
 * the false result, the cleared value and the LastError text for a missing file, node, element or
 * parameter set.
 */
using System.Collections;
using System.IO;
using Xunit;

namespace IXVOFEN.Tests
{
    public class DataXmlTests
    {
        private static DataXML Load()
        {
            string strFolder = Path.Combine(Path.GetTempPath(), "ixvofen-xml");
            Directory.CreateDirectory(strFolder);
            File.WriteAllText(Path.Combine(strFolder, "daten.xml"),
                "<Daten><Data_SPACE_Base><Provider name=\"Jet\"/><Datei name=\"a.mdb\" pfad=\"db\"/></Data_SPACE_Base><Leer/>" +
                "<Anlage anzeigen=\"1\" name=\"A\" datei=\"a.xml\"/><Anlage anzeigen=\"0\" name=\"B\" datei=\"b.xml\"/>" +
                "<Anlage anzeigen=\"1\" name=\"C\" datei=\"c.xml\"/></Daten>");
            DataXML xml = new DataXML();
            Assert.True(xml.LoadXml("daten.xml", strFolder), xml.LastError);
            return xml;
        }

        [Fact]
        public void ReadsStoredData()
        {
            DataXML xml = Load();
            string strValue = null;
            // The node is asked for as "Data Base" but is stored as Data_SPACE_Base, so the lookup
            // finds it with the space written as _SPACE_.
            Assert.True(xml.getXmlData("Data Base", "Datei", "name", ref strValue));
            Assert.Equal("a.mdb", strValue);

            SortedList slName = new SortedList(), slDatei = new SortedList();
            // Only Anlage entries with anzeigen 1 are listed, so A and C appear but not B.
            Assert.True(xml.getXmlDataAnlage("", "Anlage", ref slName, ref slDatei));
            Assert.Equal(new object[] { "A", "C" }, slName.GetValueList());
            Assert.Equal(new object[] { "a.xml", "c.xml" }, slDatei.GetValueList());

            // Data_SPACE_Base has two children, Provider and Datei; Datei has two attributes, name
            // and pfad; the root has five children, Data_SPACE_Base, Leer and three Anlage.
            Assert.Equal(2, xml.getElementCount("Data_SPACE_Base"));
            Assert.Equal(2, xml.getAttributCount("Data_SPACE_Base", "Datei"));
            Assert.Equal(5, xml.getRootCount());
        }

        [Fact]
        public void MissingFileNodeOrElementGivesFalse()
        {
            DataXML missing = new DataXML();
            Assert.False(missing.LoadXml("fehlt.xml", Path.GetTempPath()));
            Assert.Equal("Keine gespeicherten Daten vorhanden.", missing.LastError);

            DataXML xml = Load();
            string strValue = "alt";
            Assert.False(xml.getXmlData("Fehlt", "Datei", "name", ref strValue));
            // A failed lookup sets the ref value to empty, so "alt" does not survive.
            Assert.Equal("", strValue);
            Assert.Equal("Node nicht vorhanden", xml.LastError);
            Assert.False(xml.getXmlData("Data Base", "Fehlt", "name", ref strValue));
            Assert.Equal("Element Fehlt nicht vorhanden.", xml.LastError);
            // Leer exists but holds no elements.
            Assert.False(xml.getXmlData("Leer", "Datei", "name", ref strValue));
            Assert.Equal("Keine Parameter vorhanden.", xml.LastError);
        }
    }
}
