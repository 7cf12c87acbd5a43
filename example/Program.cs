/*
 * Reads the application and language configuration, parses six numbers from the command line,
 * derives the figures with AeroFunction, writes them as a four-row Word table and logs a summary
 * line. It exits with 1 when the configuration cannot be read, 2 on bad arguments and 0 after the
 * report.
 */
using System;
using System.Globalization;
using IXVOFEN;

namespace IXVOFEN.Example
{
    /// <summary>
    /// Computes a basin's area, volume, air demand and air pipe, and writes them as a Word report.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Passed as the second argument to Freier_Rohrdurchmesser_DN.
        /// </summary>
        private const double c_dvLuft = 10.0;   // Geschwindigkeit der Blasluft in m/s

        public static int Main(string[] args)
        {
            // A trailing separator is removed, so a base directory ending in a backslash is handed
            // on without one.
            string strAppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            Logfile.AppPath = strAppPath;

            ConfApp oConfApp = new ConfApp(strAppPath);
            if (!oConfApp.readParameter())
            {
                Console.Error.WriteLine(oConfApp.LastError);
                return 1;
            }

            ConfLanguage oLanguage = new ConfLanguage();
            oLanguage.readLanguage(strAppPath, "");
            // The language texts are read twice: first with an empty selection, then with the
            // configured one.
            oLanguage.readLanguage(strAppPath, oConfApp.Sprachauswahl);

            double[] dWerte = new double[6];
            for (int i = 0; i < dWerte.Length; i++)
            {
                // The count test comes first, so a wrong count fails at the first index before
                // args is indexed out of range. Invariant parsing accepts "2.5" and "1e3", but
                // rejects "2,5" because NumberStyles.Float does not allow group separators.
                if (args.Length != dWerte.Length || !double.TryParse(args[i], NumberStyles.Float, CultureInfo.InvariantCulture, out dWerte[i]))
                {
                    Console.Error.WriteLine("Usage: mono example.exe <length m> <width m> <water depth m> <diffuser height mm> <SOTR kg/h> <SSOTE g/(Nm3*m)>");
                    return 2;
                }
            }
            double dLaenge = dWerte[0], dBreite = dWerte[1], dWassertiefe = dWerte[2];
            // Convert.ToInt32 rounds a midpoint to the even number, so 2.5 becomes 2 and 3.5
            // becomes 4.
            int iBauhoehe = Convert.ToInt32(dWerte[3]);
            double dSOTR = dWerte[4], dSSOTE = dWerte[5];

            double dFlaeche = AeroFunction.BeckenFlaecheRechteck(dLaenge, dBreite);
            double dVolumen = AeroFunction.BeckenVolumenRechteck(dLaenge, dBreite, dWassertiefe);
            double dQL = AeroFunction.QL(dSOTR, dSSOTE, dWassertiefe, iBauhoehe);
            double dDN = AeroFunction.Freier_Rohrdurchmesser_DN(dQL, c_dvLuft);

            string strTitel = oLanguage.getLocalText("Belüftungsbecken");
            DataWORD oWord = new DataWORD();
            oWord.Word_Open();
            oWord.Word_Title(strTitel);
            // The four rows by two columns match the four Zeile calls below, which fill rows 1 to
            // 4 in columns 1 and 2.
            oWord.Word_Tabelle(4, 2);
            Zeile(oWord, 1, oLanguage.getLocalText("Fläche"), dFlaeche.ToString("0.0", CultureInfo.InvariantCulture) + " m²");
            Zeile(oWord, 2, oLanguage.getLocalText("Volumen"), dVolumen.ToString("0.0", CultureInfo.InvariantCulture) + " m³");
            Zeile(oWord, 3, oLanguage.getLocalText("Luftbedarf QL"), dQL.ToString("0.0", CultureInfo.InvariantCulture) + " Nm³/h");
            Zeile(oWord, 4, oLanguage.getLocalText("Nennweite der Luftleitung"), "DN " + dDN.ToString("0", CultureInfo.InvariantCulture));
            oWord.Word_Activate(strTitel);
            oWord.Word_Close(true);

            // Here dDN is joined with its default ToString, so the log uses the current culture
            // and full precision, while the table shows it rounded to a whole number.
            Logfile.DocumentInLogFile("Report " + strTitel + ": QL " + dQL.ToString("0.0", CultureInfo.InvariantCulture) + " Nm³/h, DN " + dDN);
            return 0;
        }

        private static void Zeile(DataWORD oWord, int iRow, string strText, string strWert)
        {
            oWord.Word_Tabelle_Text(iRow, 1, strText);
            oWord.Word_Tabelle_Text(iRow, 2, strWert);
        }
    }
}
