/*
 * Checks Logfile with AppPath set to a fresh temp folder. Each line goes to Daten/AquaAero.log
 * with a timestamp. Once the log is large, the next write moves it into Daten/Log under a
 * timestamped name, and a new log starts on the write after that.
 */
using System.IO;
using Xunit;

namespace IXVOFEN.Tests
{
    // Logfile.AppPath is shared: the tests that log run one after another.
    [Collection("Logfile")]
    public class LogfileTests
    {
        [Fact]
        public void WritesLinesAndMovesALargeLogToHistory()
        {
            string strAppPath = Path.Combine(Path.GetTempPath(), "ixvofen-log");
            if (Directory.Exists(strAppPath)) Directory.Delete(strAppPath, true);
            Logfile.AppPath = strAppPath;

            Logfile.DocumentInLogFile("erste Zeile");
            string strLog = Path.Combine(strAppPath, "Daten", "AquaAero.log");
            string[] lines = File.ReadAllLines(strLog);
            Assert.Single(lines);
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d erste Zeile$", lines[0]);

            // Appending 1048576 characters of x makes the log large enough that the next write
            // moves it. The moved file ends with zweite Zeile, and the log itself is gone.
            File.AppendAllText(strLog, new string('x', 1048576));
            Logfile.DocumentInLogFile("zweite Zeile");
            string[] history = Directory.GetFiles(Path.Combine(strAppPath, "Daten", "Log"));
            Assert.Single(history);
            Assert.Matches(@"\d{4}-\d\d-\d\d_\d\d-\d\d-\d\d_Logfile\.txt$", history[0]);
            Assert.EndsWith("zweite Zeile", File.ReadAllText(history[0]).TrimEnd());
            Assert.False(File.Exists(strLog));

            Logfile.DocumentInLogFile("dritte Zeile");
            // The new log's first line holds only the newest entry.
            Assert.EndsWith("dritte Zeile", File.ReadAllLines(strLog)[0]);
        }
    }
}
