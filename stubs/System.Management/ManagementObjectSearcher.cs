// Stand-in for WMI (System.Management), a Windows service that Mono does not implement: it
// answers a WQL query for Win32_OperatingSystem with one row whose Caption is this machine's OS
// name, and any other class with no row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> m_properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            m_properties = properties;
        }

        public object GetPropertyValue(string propertyName)
        {
            return m_properties[propertyName];
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly ManagementObject[] m_rows;

        internal ManagementObjectCollection(params ManagementObject[] rows)
        {
            m_rows = rows;
        }

        public IEnumerator GetEnumerator()
        {
            return m_rows.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string m_className;
        private readonly string[] m_properties;

        /// <summary>
        /// Reads the class and the properties from a query of the form SELECT a, b FROM Class.
        /// </summary>
        public ManagementObjectSearcher(string queryString)
        {
            Match match = Regex.Match(queryString, @"^\s*SELECT\s+(.+?)\s+FROM\s+(\w+)", RegexOptions.IgnoreCase);
            m_properties = match.Groups[1].Value.Split(',').Select(p => p.Trim()).ToArray();
            m_className = match.Groups[2].Value;
        }

        public ManagementObjectCollection Get()
        {
            if (!m_className.Equals("Win32_OperatingSystem", StringComparison.OrdinalIgnoreCase))
            {
                return new ManagementObjectCollection();
            }
            var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            if (m_properties.Contains("*") || m_properties.Contains("Caption", StringComparer.OrdinalIgnoreCase))
            {
                row["Caption"] = OSName();
            }
            return new ManagementObjectCollection(new ManagementObject(row));
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// PRETTY_NAME of /etc/os-release, else Environment.OSVersion.
        /// </summary>
        private static string OSName()
        {
            const string osRelease = "/etc/os-release";
            string line = File.Exists(osRelease)
                ? File.ReadAllLines(osRelease).FirstOrDefault(l => l.StartsWith("PRETTY_NAME="))
                : null;
            return line != null ? line.Substring("PRETTY_NAME=".Length).Trim('"') : Environment.OSVersion.ToString();
        }
    }
}
