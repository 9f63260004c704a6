// Stand-in for the maker's native Kermit modules (KermitModule, KermitModule_SPL), which can't be had:
// sends one file with the Kermit protocol over an open serial port, as U-Boot's loadb receives it.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;

namespace Kermit
{
    /// <summary>
    /// Kermit sender with long packets (send-init, file header, data, end of file, break; type-1 checksums, ACK/NAK and retries)
    /// </summary>
    public class KermitModule
    {
        /// <summary>
        /// Encoded data bytes in a packet; more than 91 makes long packets
        /// </summary>
        protected virtual int PacketData => 1000;

        /// <summary>
        /// Times a packet is sent before the transfer fails
        /// </summary>
        private const int Retries = 10;

        /// <summary>
        /// Milliseconds to wait for the receiver's answer to a packet
        /// </summary>
        private const int Timeout = 3000;

        private int sequence;

        /// <summary>
        /// Sends the file over the port and reports the percentage sent; false when the receiver fails it
        /// </summary>
        public bool SendFile(SerialPort port, string filePath, Action<int> progress)
        {
            try
            {
                byte[] file = File.ReadAllBytes(filePath);
                sequence = 0;
                byte[] sendInit = { ToChar(94), ToChar(Timeout / 1000), ToChar(0), 64, ToChar(13), (byte)'#', (byte)'N', (byte)'1', (byte)' ',
                                    ToChar(PacketData > 91 ? 2 : 0), ToChar(0), ToChar(PacketData / 95), ToChar(PacketData % 95) };
                if (!Send(port, 'S', sendInit) || !Send(port, 'F', Encode(Encoding.ASCII.GetBytes(Path.GetFileName(filePath)), 0, out _)))
                {
                    return false;
                }
                int sent = 0;
                int percent = -1;
                while (sent < file.Length)
                {
                    byte[] data = Encode(file, sent, out int used);
                    if (!Send(port, 'D', data))
                    {
                        return false;
                    }
                    sent += used;
                    if ((int)(sent * 100L / file.Length) != percent)
                    {
                        percent = (int)(sent * 100L / file.Length);
                        progress(percent);
                    }
                }
                return Send(port, 'Z', new byte[0]) && Send(port, 'B', new byte[0]);
            }
            catch (Exception)
            {
                return false;
            }
        }

        // Control-prefixes the bytes from offset on until the packet's data is full
        private byte[] Encode(byte[] bytes, int offset, out int used)
        {
            List<byte> data = new List<byte>();
            used = 0;
            while (offset + used < bytes.Length && data.Count + 2 <= PacketData)
            {
                byte b = bytes[offset + used++];
                int low = b & 0x7F;
                if (low < 32 || low == 127)
                {
                    data.Add((byte)'#');
                    data.Add((byte)(b ^ 64));
                }
                else
                {
                    if (low == '#')
                    {
                        data.Add((byte)'#');
                    }
                    data.Add(b);
                }
            }
            return data.ToArray();
        }

        // Sends one packet until the receiver acknowledges it
        private bool Send(SerialPort port, char type, byte[] data)
        {
            List<byte> packet = new List<byte> { 1 };
            if (data.Length + 3 <= 94)
            {
                packet.AddRange(new[] { ToChar(data.Length + 3), ToChar(sequence), (byte)type });
            }
            else
            {
                packet.AddRange(new[] { ToChar(0), ToChar(sequence), (byte)type, ToChar((data.Length + 1) / 95), ToChar((data.Length + 1) % 95) });
                packet.Add(Check(packet));
            }
            packet.AddRange(data);
            packet.Add(Check(packet));
            packet.Add(13);
            port.ReadTimeout = Timeout;
            for (int retry = 0; retry < Retries; retry++)
            {
                port.Write(packet.ToArray(), 0, packet.Count);
                try
                {
                    byte[] answer = ReadAnswer(port);
                    if (answer != null && answer[1] == 'E')
                    {
                        return false;
                    }
                    if (answer != null && answer[1] == 'Y' && answer[0] == ToChar(sequence))
                    {
                        sequence = (sequence + 1) % 64;
                        return true;
                    }
                }
                catch (TimeoutException)
                {
                }
            }
            return false;
        }

        // Reads the receiver's short packet: sequence, type, data; null when its checksum is wrong
        private byte[] ReadAnswer(SerialPort port)
        {
            while (port.ReadByte() != 1)
            {
            }
            List<byte> packet = new List<byte> { 1, (byte)port.ReadByte() };
            for (int i = 0; i < packet[1] - 32; i++)
            {
                packet.Add((byte)port.ReadByte());
            }
            byte check = packet[packet.Count - 1];
            packet.RemoveAt(packet.Count - 1);
            return Check(packet) == check ? packet.GetRange(2, packet.Count - 2).ToArray() : null;
        }

        // Type-1 checksum of the packet after its mark
        private static byte Check(List<byte> packet)
        {
            int sum = 0;
            for (int i = 1; i < packet.Count; i++)
            {
                sum += packet[i];
            }
            return ToChar((sum + ((sum & 192) >> 6)) & 63);
        }

        private static byte ToChar(int value)
        {
            return (byte)(value + 32);
        }
    }

    /// <summary>
    /// Kermit sender with short packets, for the device's SPL
    /// </summary>
    public class KermitModule_SPL : KermitModule
    {
        protected override int PacketData => 91;
    }
}
