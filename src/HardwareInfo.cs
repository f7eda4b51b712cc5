/*
 * Runs a one-property WMI query through System.Management and returns the first instance's value
 * as text. GetBoardID and GetBIOSSerialNumber differ only in the WMI class they name.
 */
using System;
using System.Management;

namespace MyProject
{
    /// <summary>
    /// Hardware serial numbers from WMI; "" where WMI cannot answer.
    /// </summary>
    public class HardwareInfo
    {
        public static string GetBoardID()
        {
            return Query("Win32_BaseBoard", "SerialNumber");
        }

        public static string GetBIOSSerialNumber()
        {
            return Query("Win32_BIOS", "SerialNumber");
        }

        static string Query(string wmiClass, string property)
        {
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("select " + property + " from " + wmiClass))
                {
                    // Returning inside the loop takes the first instance only; an empty result, or
                    // an exception from the query, falls through to the final return of "".
                    foreach (ManagementObject mo in searcher.Get())
                    {
                        return Convert.ToString(mo[property]) ?? "";
                    }
                }
            }
            catch (Exception)
            {
            }
            return "";
        }
    }
}
