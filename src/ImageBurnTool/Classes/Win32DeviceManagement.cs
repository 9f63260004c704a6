/*
 * Finds the machine's COM ports through a WMI query on Plug and Play entities whose caption
 * contains "(COM". Each port's name is taken from its caption, and its first location path comes
 * from a per-device GetDeviceProperties call. Any error ends the scan and is logged as a warning,
 * and the ports gathered up to that point are returned.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Text.RegularExpressions;

namespace ImageBurnTool.Classes
{
    /// <summary>
    /// Lists the machine's COM ports with their USB location paths (WMI).
    /// </summary>
    public static class Win32DeviceManagement
    {
        /// <summary>
        /// A COM port: its name ("COMn") and the location path of its USB device.
        /// </summary>
        public class DeviceInfo
        {
            public string name;
            public string pathLocation;
        }

        //------------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns every COM port WMI knows of; an empty list where WMI doesn't answer.
        /// </summary>
        public static List<DeviceInfo> GetAllCOMPorts()
        {
            List<DeviceInfo> ports = new List<DeviceInfo>();

            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPEntity WHERE Caption LIKE '%(COM%'"))
                {
                    foreach (ManagementObject device in searcher.Get())
                    {
                        // For example, a caption ending in "(COM7)" gives the name "COM7"; a
                        // caption with no digits after "COM" is skipped.
                        Match match = Regex.Match(device["Caption"].ToString(), @"\((COM\d+)\)");
                        if (!match.Success)
                            continue;

                        // pathLocation stays empty when the device reports no location paths.
                        DeviceInfo info = new DeviceInfo { name = match.Groups[1].Value, pathLocation = string.Empty };
                        string[] paths = GetLocationPaths(device);
                        if (paths != null && paths.Length > 0)
                            info.pathLocation = paths[0];
                        ports.Add(info);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Current?.Warning("Could not list the COM ports (WMI): " + ex.Message);
            }

            return ports;
        }

        //------------------------------------------------------------------------------------------------
        private static string[] GetLocationPaths(ManagementObject device)
        {
            ManagementBaseObject inParams = device.GetMethodParameters("GetDeviceProperties");
            // Only the location-paths key is requested, so at most one property is expected back.
            inParams["devicePropertyKeys"] = new string[] { "DEVPKEY_Device_LocationPaths" };
            ManagementBaseObject outParams = device.InvokeMethod("GetDeviceProperties", inParams, null);

            // Only the first returned property is read, and its Data gives null when it is not a
            // string array; null is also returned when no property comes back.
            foreach (ManagementBaseObject property in (ManagementBaseObject[])outParams["deviceProperties"])
            {
                return property["Data"] as string[];
            }
            return null;
        }
    }
}
