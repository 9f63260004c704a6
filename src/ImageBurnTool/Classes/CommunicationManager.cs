using ImageBurnTool.Forms;
using Kermit;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Text.RegularExpressions;
using System.Threading;

namespace ImageBurnTool.Classes
{
    /// <summary>
    /// This class is responsible for the communication with the device over its serial port (UART or USB)
    /// </summary>
    public class CommunicationManager
    {
        /// <summary>
        /// Baud rates of the device's U-Boot
        /// </summary>
        public enum BaudRate
        {
            BaudRate115200 = 115200,
            BaudRate230400 = 230400,
            BaudRate460800 = 460800,
            BaudRate921600 = 921600,
            BaudRate3000000 = 3000000
        }

        /// <summary>
        /// Baud rates of the 1350 FTDI device
        /// </summary>
        public enum BaudRate1350
        {
            BaudRate115200 = 115200,
            BaudRate230400 = 230400,
            BaudRate460800 = 460800,
            BaudRate921600 = 921600,
            BaudRate3000000 = 3000000,
            BaudRate6000000 = 6000000
        }

        /// <summary>
        /// Flow controls of the UART
        /// </summary>
        public enum FlowControl
        {
            None,
            RTS_CTS
        }

        /// <summary>
        /// The device's UARTs
        /// </summary>
        public enum UartType
        {
            Uart0,
            Uart1
        }

        // The open port of the device
        private static SerialPort Port;

        private MainForm mainForm;

        public CommunicationManager(MainForm mainForm)
        {
            this.mainForm = mainForm;
        }

        /// <summary>
        /// This method is responsible to get the names of the machine's communication ports, true when there are any
        /// </summary>
        public static bool GetCommunicationPortsNames(ref List<string> portsNames)
        {
            portsNames.AddRange(SerialPort.GetPortNames().Distinct().OrderBy(name => name));
            return portsNames.Count > 0;
        }

        /// <summary>
        /// This method is responsible to get the description of a port (WMI), empty where there is none
        /// </summary>
        public static string GetPortsDescription(string portName)
        {
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPEntity WHERE Caption LIKE '%(" + portName + ")%'"))
                {
                    foreach (ManagementObject queryObj in searcher.Get())
                    {
                        return queryObj["Caption"].ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// This method is responsible to change the baud rate of the open port
        /// </summary>
        public static bool SetComBaudrate(int baudRate)
        {
            try
            {
                Port.BaudRate = baudRate;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// This method is responsible to change the flow control of the open port
        /// </summary>
        public static bool SetComFlowControl(string flowControl)
        {
            try
            {
                Port.Handshake = flowControl.Equals(FlowControl.RTS_CTS.ToString()) ? Handshake.RequestToSend : Handshake.None;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// This method is responsible to open the device's port
        /// </summary>
        public bool OpenDevice(string portName, BaudRate baudRate, bool dtrEnable, bool rtsEnable)
        {
            return Open(portName, (int)baudRate, Handshake.None, dtrEnable, rtsEnable);
        }

        /// <summary>
        /// This method is responsible to open the device's port in the given baud rate
        /// </summary>
        public bool OpenDevice(string portName, int baudRate)
        {
            return Open(portName, baudRate, Handshake.None, false, false);
        }

        /// <summary>
        /// This method is responsible to open the device's UART port
        /// </summary>
        public bool OpenDevice_Uart(string portName, int baudRate, string flowControl)
        {
            Handshake handshake = FlowControl.RTS_CTS.ToString().Equals(flowControl) ? Handshake.RequestToSend : Handshake.None;
            return Open(portName, baudRate, handshake, false, false);
        }

        private bool Open(string portName, int baudRate, Handshake handshake, bool dtrEnable, bool rtsEnable)
        {
            CloseDevice();
            try
            {
                Port = new SerialPort(portName, baudRate, Parity.None, 8, StopBits.One);
                Port.Handshake = handshake;
                Port.DtrEnable = dtrEnable;
                Port.RtsEnable = rtsEnable && handshake == Handshake.None;
                Port.Open();
                return true;
            }
            catch (Exception ex)
            {
                Log("Could not open port " + portName, ex);
                Port = null;
                return false;
            }
        }

        /// <summary>
        /// This method is responsible to close the device's port
        /// </summary>
        public void CloseDevice()
        {
            try
            {
                Port?.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This method is responsible to write to the device and wait the given delay
        /// </summary>
        public bool WriteToDevice(string data, int delay = 0)
        {
            try
            {
                Port.Write(data);
                Thread.Sleep(delay);
                return true;
            }
            catch (Exception ex)
            {
                Log("Could not write to the device", ex);
                return false;
            }
        }

        /// <summary>
        /// This method is responsible to read from the device until the pattern (any output if empty) is received
        /// and the device is quiet for the given interval, or the timeout passes. The output is returned in the pattern.
        /// </summary>
        public bool ReadDevice(ref string pattern, int timeout, int interval = 100)
        {
            string output = string.Empty;
            bool found = false;
            Stopwatch total = Stopwatch.StartNew();
            Stopwatch quiet = Stopwatch.StartNew();
            try
            {
                while (total.ElapsedMilliseconds < timeout && !(found && quiet.ElapsedMilliseconds >= interval))
                {
                    if (Port.BytesToRead > 0)
                    {
                        output += Port.ReadExisting();
                        found = pattern.Length == 0 || output.Contains(pattern);
                        quiet.Restart();
                    }
                    Thread.Sleep(10);
                }
            }
            catch (Exception ex)
            {
                Log("Could not read from the device", ex);
            }
            pattern = output;
            return found;
        }

        /// <summary>
        /// This method is responsible to wake the device with Enter
        /// </summary>
        public bool WakeDevice()
        {
            try
            {
                Port.DiscardInBuffer();
            }
            catch (Exception)
            {
            }
            return WriteToDevice("\r\r", 0);
        }

        /// <summary>
        /// This method is responsible to write to the device and verify its response contains the expected string
        /// </summary>
        public bool WriteReadPort(string write, string expected, bool displayResponse)
        {
            string response = expected;
            bool result = WriteToDevice(write, 0) && ReadDevice(ref response, 1000);
            if (displayResponse)
            {
                mainForm.DisplayProgressData(response + Environment.NewLine, Color.White);
            }
            return result;
        }

        /// <summary>
        /// This method is responsible to get the names of the device's ports by the physical USB address (location path)
        /// </summary>
        public void GetDeviceCommunicationPortsNames(ref List<string> portsNames)
        {
            foreach (Win32DeviceManagement.DeviceInfo port in Win32DeviceManagement.GetAllCOMPorts())
            {
                if (port.pathLocation.Equals(ApplicationSettings.PhysicalUSBAddress, StringComparison.OrdinalIgnoreCase))
                {
                    portsNames.Add(port.name);
                }
            }
        }

        /// <summary>
        /// This method is responsible to get the names of the device's ports by its VID/PID string
        /// </summary>
        public void GetDeviceCommunicationPortsNames(ref List<string> portsNames, string deviceString)
        {
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPEntity WHERE DeviceID LIKE '%" + deviceString + "%'"))
                {
                    foreach (ManagementObject queryObj in searcher.Get())
                    {
                        Match match = Regex.Match(queryObj["Caption"].ToString(), @"\((COM\d+)\)");
                        if (match.Success)
                        {
                            portsNames.Add(match.Groups[1].Value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log("Could not search the ports of " + deviceString, ex);
            }
        }

        /// <summary>
        /// This method is responsible to reset the device and close its port
        /// </summary>
        public void ResetDevice()
        {
            WriteToDevice("reset\r", 100);
            CloseDevice();
        }

        /// <summary>
        /// This method is responsible to send a file to the device with the Kermit module in use
        /// </summary>
        public bool SendFileToDevice(string file, string deviceName)
        {
            KermitModule kermit = ApplicationSettings.KermitDllInUse == ApplicationSettings.KermitDll.KermitModule_SPL ? new KermitModule_SPL() : new KermitModule();
            bool result = kermit.SendFile(Port, file, percent => ShowKermitProgress(percent.ToString()));
            if (!result)
            {
                Log("Kermit could not send " + file + " to " + deviceName, null);
            }
            return result;
        }

        private void ShowKermitProgress(string percent)
        {
            if (Program.BatchMode)
            {
                mainForm.CliManager.WriteKermitProgressToConsole(percent + "% Completed");
                return;
            }
            if (mainForm.InvokeRequired)
            {
                mainForm.Invoke(new Action(() => mainForm.progressOutput.UpdateKermitProgressStatus(percent, Color.GreenYellow)));
            }
            else
            {
                mainForm.progressOutput.UpdateKermitProgressStatus(percent, Color.GreenYellow);
            }
        }

        private void Log(string message, Exception ex)
        {
            mainForm?.controller?.AppSettings?.Logger.Error(message, ex);
        }
    }
}
