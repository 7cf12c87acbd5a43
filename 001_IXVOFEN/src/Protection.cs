/*
 * Provides a protection check that always reports success and a machine identifier read from the
 * mainboard serial number through WMI.
 */
using System.Management;

namespace IXVOFEN
{
    public static class Protection
    {
        public static bool getProtection()
        {
            return true;
        }

        public static string getProtectionID()
        {
             return getBoardSerNo();
        }

        private static string getBoardSerNo()
        {
            ManagementObjectSearcher boardSearcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_BaseBoard");

            // we only want the first and only board serial number
            foreach (ManagementObject queryObj in boardSearcher.Get())
            {
                // A board whose serial number cannot be read is skipped. If no board yields one, a
                // fixed fallback string is returned.
                try
                {
                    return queryObj.GetPropertyValue("SerialNumber").ToString();
                }
                catch
                {
                }
            }

            return "000001001";
        }

    }
}
