/*
 * Both public getters hand a WMI query and a property name to one shared reader, so every read
 * goes through the same search, trimming and error handling.
 */
using System;
using System.Management;

namespace Win32.FileStructureHelper
{
    /// <summary>
    /// Reads hardware identifiers through WMI for the machine code. A read that fails returns
    /// string.Empty.
    /// </summary>
    public class HardwareInfo
    {
        public static string GetCpuID()
        {
            return ReadWmiProperty("SELECT ProcessorId FROM Win32_Processor", "ProcessorId");
        }

        public static string GetHardDiskID()
        {
            return ReadWmiProperty("SELECT SerialNumber FROM Win32_PhysicalMedia", "SerialNumber");
        }

        /// <summary>
        /// Runs the query and walks the returned objects in order, returning the trimmed value of
        /// the first one whose property is not null; objects with a null property are skipped.
        /// </summary>
        private static string ReadWmiProperty(string sQuery, string sProperty)
        {
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(sQuery))
                {
                    foreach (ManagementObject mo in searcher.Get())
                    {
                        object value = mo[sProperty];
                        // A machine with several processors or disks yields several objects, and
                        // only the first non-null value is used.
                        if (value != null)
                        {
                            return value.ToString().Trim();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message goes to trace output under the HardwareInfo category and
                // is not rethrown, so the caller sees only the empty result.
                System.Diagnostics.Trace.WriteLine(ex.Message, "HardwareInfo");
            }
            return string.Empty;
        }
    }
}
