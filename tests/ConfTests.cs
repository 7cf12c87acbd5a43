/*
 * Checks ConfApp, which reads program settings from a folder and writes the language choice into
 * an XML config file. Also checks ConfLanguage, which loads texts from a folder and translates
 * interface texts by key. The read tests use the data folder beside the test binaries. The save
 * test writes its own config into a temp folder and checks that saving fails when the Language key
 * or the whole file is missing.
 */
using System;
using System.IO;
using System.Xml;
using Xunit;

namespace IXVOFEN.Tests
{
    public class ConfTests
    {
        /// <summary>
        /// The folder next to the test binaries; the settings and text tests depend on its files.
        /// </summary>
        private static readonly string DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        [Fact]
        public void ReadsSettingsOfTheRunningProgram()
        {
            ConfApp conf = new ConfApp(DataPath);
            // LastError is passed as the assertion message, so a failed read shows why.
            Assert.True(conf.readParameter(), conf.LastError);
            Assert.Equal("Microsoft.Jet.OLEDB.4.0", conf.ConfDbProvider);
            Assert.Equal("AquaAeroAggregate.mdb", conf.ConfDbNameAggregate);
            Assert.Equal("englisch", conf.Sprachauswahl);
            Assert.Equal("hilfe.chm", conf.HelpFile);
            Assert.Equal("help.chm", conf.HelpFile_English);
        }

        [Fact]
        public void SavesLanguageChoice()
        {
            string strPath = Path.Combine(Path.GetTempPath(), "ixvofen-conf");
            Directory.CreateDirectory(strPath);
            string strFile = Path.Combine(strPath, "Aqua Aero.exe.config");
            // A minimal config with one Language entry in appSettings; saving must rewrite that
            // entry's value attribute.
            File.WriteAllText(strFile, "<configuration><appSettings><add key=\"Language\" value=\"deutsch\" /></appSettings></configuration>");

            ConfApp conf = new ConfApp(strPath);
            conf.Sprachauswahl = "chinesisch";
            Assert.True(conf.saveSprachauswahl(), conf.LastError);
            XmlDocument doc = new XmlDocument();
            doc.Load(strFile);
            Assert.Equal("chinesisch", doc.SelectSingleNode("configuration/appSettings/add[@key='Language']/@value").Value);

            // Without a Language entry the save fails and sets LastError; once the file is
            // deleted, a fresh ConfApp fails as well.
            File.WriteAllText(strFile, "<configuration><appSettings /></configuration>");
            Assert.False(conf.saveSprachauswahl());
            Assert.NotNull(conf.LastError);
            File.Delete(strFile);
            Assert.False(new ConfApp(strPath).saveSprachauswahl());
        }

        [Fact]
        public void TranslatesInterfaceTexts()
        {
            ConfLanguage lang = new ConfLanguage();
            // In every case here, a read with an empty or null name comes before the named
            // language is read.
            Assert.True(lang.readLanguage(DataPath, ""));
            Assert.True(lang.readLanguage(DataPath, "englisch"));
            Assert.Equal("Size", lang.getLocalText("Größe"));
            Assert.Equal("Volume", lang.getLocalText("volumen"));
            // Key 7C with 2 and the default text Becken||Zeile comes back as two translated parts
            // joined by the given separator.
            Assert.Equal("Basin\nLine", lang.getLocalText("7C", 2, "Becken||Zeile", "\n"));
            // An unknown text comes back as it is. The index has four lines: the fifth line of the
            // language file is dropped, so the lookup walks only entries that have a default text.
            Assert.Equal("Extra", lang.getLocalText("Extra"));
            // A missing language file still returns true.
            Assert.True(lang.readLanguage(DataPath, "fehlt"));

            // Each language is checked on a fresh ConfLanguage, so texts loaded earlier can't
            // answer its lookups.
            ConfLanguage chinese = new ConfLanguage();
            chinese.readLanguage(DataPath, null);
            chinese.readLanguage(DataPath, "chinesisch");
            Assert.Equal("\u5927\u5C0F", chinese.getLocalText("Groesse"));
            // Without its language file, Chinese falls back to the default text.
            ConfLanguage noFile = new ConfLanguage();
            noFile.readLanguage(DataPath, null);
            // The default read uses DataPath, but chinesisch is read from a folder that doesn't
            // exist, so only the language file is missing.
            noFile.readLanguage(Path.Combine(DataPath, "fehlt"), "chinesisch");
            Assert.Equal("Luft", noFile.getLocalText("Luft"));
        }
    }
}
