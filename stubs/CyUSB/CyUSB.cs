// Stand-in for Cypress's CyUSB.dll and, behind it, the ADRF6518 evaluation board (a Cypress FX2 USB chip):
// neither can be had on these machines. It holds only the members the program calls and keeps the board's
// state in memory. CYUSB_BOARDS sets how many boards are plugged in (1 when unset; 0 is no board).
// Every control transfer prints one line to standard error, so that a user sees what the board got.
using System;
using System.IO;

namespace CyUSB
{
    public static class CyConst
    {
        public const byte DEVICES_CYUSB = 0x01;
        public const byte TGT_DEVICE = 0x00;
        public const byte REQ_VENDOR = 0x40;
        public const byte DIR_TO_DEVICE = 0x00;
        public const byte DIR_FROM_DEVICE = 0x80;
    }

    public class USBDeviceList
    {
        const int BoardVID = 0x0456, BoardPID = 0x7050;
        readonly CyFX2Device[] devices;

        public USBDeviceList(byte deviceMask)
        {
            string boards = Environment.GetEnvironmentVariable("CYUSB_BOARDS");
            devices = new CyFX2Device[string.IsNullOrEmpty(boards) ? 1 : int.Parse(boards)];
            for (int i = 0; i < devices.Length; i++)
                devices[i] = new CyFX2Device();
        }

        public int Count { get { return devices.Length; } }

        public CyFX2Device this[int index] { get { return devices[index]; } }

        public CyFX2Device this[int VID, int PID]
        {
            get { return VID == BoardVID && PID == BoardPID && devices.Length > 0 ? devices[0] : null; }
        }
    }

    public class CyFX2Device
    {
        public CyControlEndPoint ControlEndPt = new CyControlEndPoint();

        public void Reset(int hold) { }

        // No firmware ships and nothing runs it: the board's behaviour lives in CyControlEndPoint.
        public bool LoadExternalRam(string file) { return File.Exists(file); }
    }

    public class CyControlEndPoint
    {
        public byte Target, ReqType, Direction, ReqCode;
        public ushort Value, Index;
        ushort register;
        byte[] idRecord = new byte[0];

        // 0xDD is the board's register: Value holds a constant 1 in bit 0 and the register above it;
        // a read gives the register's low byte in buf[0] and its high byte in buf[1].
        // 0xDE is the ID record: what is written is given back when read.
        public bool XferData(ref byte[] buf, ref int len)
        {
            bool toDevice = Direction == CyConst.DIR_TO_DEVICE;
            string line = string.Format("CyUSB: request 0x{0:X2} {1} device, Value 0x{2:X4}", ReqCode, toDevice ? "to" : "from", Value);
            if (ReqCode == 0xDD && toDevice)
                register = (ushort)(Value >> 1);
            else if (ReqCode == 0xDD)
            {
                buf[0] = (byte)register;
                buf[1] = (byte)(register >> 8);
                line += ", returns " + BitConverter.ToString(buf, 0, 2);
            }
            else if (toDevice)
            {
                idRecord = new byte[len];
                Array.Copy(buf, idRecord, len);
            }
            else
            {
                Array.Copy(idRecord, buf, idRecord.Length);
                line += ", returns " + BitConverter.ToString(idRecord);
            }
            Console.Error.WriteLine(line);
            return true;
        }
    }
}
