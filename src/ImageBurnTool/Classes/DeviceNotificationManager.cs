/*
 * Asks Windows to send the given window WM_DEVICECHANGE messages for devices of the USB device
 * interface class. It does this by marshalling a DEV_BROADCAST_DEVICEINTERFACE filter into
 * unmanaged memory and passing it to RegisterDeviceNotification.
 */
using System;
using System.Runtime.InteropServices;

namespace ImageBurnTool.Classes
{
    /// <summary>
    /// Registers the main window for USB device arrival and removal messages
    /// </summary>
    public class DeviceNotificationManager
    {
        /// <summary>
        /// DBT_DEVTYP_DEVICEINTERFACE makes the filter select device interfaces by class GUID.
        /// </summary>
        private const int DbtDevtypDeviceinterface = 5;
        /// <summary>
        /// Flag 0 (DEVICE_NOTIFY_WINDOW_HANDLE) means the recipient is a window handle.
        /// </summary>
        private const int DeviceNotifyWindowHandle = 0;
        private static readonly Guid GuidDevinterfaceUsbDevice = new Guid("A5DCBF10-6530-11D2-901F-00C04FB951ED");

        [StructLayout(LayoutKind.Sequential)]
        private struct DevBroadcastDeviceinterface
        {
            public int Size;
            public int DeviceType;
            public int Reserved;
            public Guid ClassGuid;
            public short Name;
        }

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr RegisterDeviceNotification(IntPtr recipient, IntPtr notificationFilter, int flags);

        /// <summary>
        /// Registers the window to receive WM_DEVICECHANGE messages of USB devices
        /// </summary>
        public void RegisterDevices(IntPtr windowHandle)
        {
            var filter = new DevBroadcastDeviceinterface { DeviceType = DbtDevtypDeviceinterface, ClassGuid = GuidDevinterfaceUsbDevice };
            // The size field must hold the struct's marshalled size, which is measured after the
            // other fields are set.
            filter.Size = Marshal.SizeOf(filter);
            IntPtr buffer = Marshal.AllocHGlobal(filter.Size);
            try
            {
                Marshal.StructureToPtr(filter, buffer, false);
                RegisterDeviceNotification(windowHandle, buffer, DeviceNotifyWindowHandle);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // Only a missing DLL or entry point is caught, and any other exception reaches the
                // caller; Logger.Current is null until a Logger has been constructed.
                Logger.Current?.Warning("USB device notifications are not available: " + ex.Message);
            }
            finally
            {
                // The unmanaged buffer is freed whether or not registration succeeded.
                Marshal.FreeHGlobal(buffer);
            }
        }
    }
}
