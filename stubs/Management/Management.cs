// Stand-in for System.Management (WMI), outside code that Mono doesn't implement. It holds only the
// members that Protection calls and answers a query for Win32_BaseBoard from this machine's board
// data in /sys/class/dmi/id; a query for any other class finds nothing. It is compiled into the part
// that holds Protection, instead of the framework's System.Management.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private const string c_strBoardSerial = "/sys/class/dmi/id/board_serial";
        private readonly string m_strClass;

        public ManagementObjectSearcher(string scope, string queryString)
        {
            m_strClass = Regex.Match(queryString, @"\bFROM\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
        }

        public ManagementObjectCollection Get()
        {
            List<ManagementObject> found = new List<ManagementObject>();
            if (string.Equals(m_strClass, "Win32_BaseBoard", StringComparison.OrdinalIgnoreCase))
            {
                ManagementObject board = new ManagementObject();
                board.Properties["SerialNumber"] = ReadBoardSerial();
                found.Add(board);
            }
            return new ManagementObjectCollection(found);
        }

        /// <summary>The board's serial number, or null where the file is missing or can't be read.</summary>
        private static string ReadBoardSerial()
        {
            try
            {
                return File.ReadAllText(c_strBoardSerial).Trim();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> m_Objects;

        internal ManagementObjectCollection(List<ManagementObject> objects) { m_Objects = objects; }

        public IEnumerator GetEnumerator() { return m_Objects.GetEnumerator(); }
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object GetPropertyValue(string propertyName)
        {
            return Properties[propertyName];
        }
    }
}
