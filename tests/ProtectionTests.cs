/*
 * Checks that getProtectionID returns the board serial read from the DMI file, or 000001001 when
 * that file can't be read.
 */
using System.IO;
using Xunit;

namespace IXVOFEN.Tests
{
    public class ProtectionTests
    {
        [Fact]
        public void ProtectionIdIsTheBoardSerialOrTheFallback()
        {
            string strSerial = null;
            // A missing file or denied access leaves strSerial null, so the fallback is expected.
            try { strSerial = File.ReadAllText("/sys/class/dmi/id/board_serial").Trim(); } catch (IOException) { } catch (System.UnauthorizedAccessException) { }
            Assert.Equal(strSerial ?? "000001001", Protection.getProtectionID());
        }
    }
}
