// Stand-in for the I-8120W card driver (a device): a plain simulation of one card and the power
// meters on its bus, with every call that Power_Meter makes. Not the real driver.
//
// The bus comes from the text file named by the environment variable I8120PM_BUS, read afresh when
// a slot is activated. Its first line is the card's slot (1 to 8). Each further line is one meter,
// fields separated by blanks: ID (hex), status, firmware version (hex), Meter, PT and CT ratios,
// then up to 36 readings (4 channels by V, I, kW, kvar, kVA, PF, kWh, kvarh, kVAh).
// Every call returns 0 on success and a nonzero code on failure.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace I8120PM_DotNET
{
    public class I8120PM
    {
        const uint NotActive = 1;
        const uint NoSuchMeter = 2;
        const uint NoCommandSent = 3;
        const uint AutoRespStopped = 4;

        const uint FirmwareVersion = 0x123;
        const uint DLLVersion = 0x101;

        class Meter
        {
            public byte Id;
            public byte Status;
            public ushort FirmwareVersion;
            public ushort MeterRatio, PTRatio, CTRatio;
            public float[] Readings = new float[36];
        }

        static byte ActiveSlot;
        static List<Meter> Bus = new List<Meter>();
        static List<byte> PMIDs = new List<byte>();
        static byte BaudRate;
        static uint AutoRespTime;
        static bool AutoResp;
        // Commands that went to a meter, waiting for their response or value call.
        static HashSet<string> SentCommands = new HashSet<string>();

        public static uint I8120PM_ActiveModule(byte Slot)
        {
            string[] Lines;
            List<Meter> NewBus = new List<Meter>();
            try
            {
                Lines = File.ReadAllLines(Environment.GetEnvironmentVariable("I8120PM_BUS") ?? "");
                if (byte.Parse(Lines[0].Trim()) != Slot)
                    return NotActive;
                foreach (string Line in Lines.Skip(1).Where(l => l.Trim().Length > 0))
                {
                    string[] f = Line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    Meter m = new Meter
                    {
                        Id = Convert.ToByte(f[0], 16),
                        Status = byte.Parse(f[1]),
                        FirmwareVersion = Convert.ToUInt16(f[2], 16),
                        MeterRatio = ushort.Parse(f[3]),
                        PTRatio = ushort.Parse(f[4]),
                        CTRatio = ushort.Parse(f[5]),
                    };
                    for (int i = 6; i < f.Length && i < 42; i++)
                        m.Readings[i - 6] = float.Parse(f[i], CultureInfo.InvariantCulture);
                    NewBus.Add(m);
                }
            }
            catch (Exception)
            {
                return NotActive;
            }

            ActiveSlot = Slot;
            Bus = NewBus;
            PMIDs = NewBus.Select(m => m.Id).ToList();
            BaudRate = 0;
            AutoRespTime = 1000;
            AutoResp = false;
            SentCommands.Clear();
            return 0;
        }

        public static uint I8120PM_CloseModule(byte Slot)
        {
            if (Slot != ActiveSlot)
                return NotActive;
            ActiveSlot = 0;
            return 0;
        }

        public static uint I8120PM_ResetFirmware(byte Slot)
        {
            return Check(Slot);
        }

        public static uint I8120PM_GetFirmwareVersion(byte Slot)
        {
            return Check(Slot) == 0 ? FirmwareVersion : 0;
        }

        public static uint I8120PM_GetDLLVersion()
        {
            return DLLVersion;
        }

        public static uint I8120PM_GetCANStatus(byte Slot, ref byte Status)
        {
            if (Check(Slot) != 0)
                return NotActive;
            Status = 0;
            return 0;
        }

        public static uint I8120PM_GetPMIDs(byte Slot, ref byte Count, byte[] IDs)
        {
            if (Check(Slot) != 0)
                return NotActive;
            PMIDs.CopyTo(IDs);
            Count = (byte)PMIDs.Count;
            return 0;
        }

        public static uint I8120PM_SetPMIDs(byte Slot, byte Count, byte[] IDs)
        {
            if (Check(Slot) != 0)
                return NotActive;
            PMIDs = IDs.Take(Count).ToList();
            return 0;
        }

        public static uint I8120PM_GetBaudRate(byte Slot, ref byte Code)
        {
            if (Check(Slot) != 0)
                return NotActive;
            Code = BaudRate;
            return 0;
        }

        public static uint I8120PM_SetBaudRate(byte Slot, byte Code)
        {
            if (Check(Slot) != 0)
                return NotActive;
            BaudRate = Code;
            return 0;
        }

        public static uint I8120PM_GetAutoRespTime(byte Slot, ref uint Time)
        {
            if (Check(Slot) != 0)
                return NotActive;
            Time = AutoRespTime;
            return 0;
        }

        public static uint I8120PM_SetAutoRespTime(byte Slot, uint Time)
        {
            if (Check(Slot) != 0)
                return NotActive;
            AutoRespTime = Time;
            return 0;
        }

        public static uint I8120PM_StartAutoResp(byte Slot)
        {
            if (Check(Slot) != 0)
                return NotActive;
            AutoResp = true;
            return 0;
        }

        public static uint I8120PM_StopAutoResp(byte Slot)
        {
            if (Check(Slot) != 0)
                return NotActive;
            AutoResp = false;
            return 0;
        }

        public static uint I8120PM_GetPowerMeterStatus(byte Slot, byte ID, ref byte Status)
        {
            Meter m;
            uint Ret = Find(Slot, ID, out m);
            if (Ret == 0)
                Status = m.Status;
            return Ret;
        }

        public static uint I8120PM_ReadAllData_FLOAT(byte Slot, byte ID, ref ushort FaultStatus, float[] Data)
        {
            Meter m;
            uint Ret = Find(Slot, ID, out m);
            if (Ret != 0)
                return Ret;
            if (!AutoResp)
                return AutoRespStopped;
            m.Readings.CopyTo(Data, 0);
            return 0;
        }

        public static uint I8120PM_GetPMFirmVerCMD(byte Slot, byte ID)
        {
            return Command(Slot, ID, "FirmVer");
        }

        public static uint I8120PM_GetPMFirmVerValue(byte Slot, byte ID, ref ushort Version)
        {
            Meter m;
            uint Ret = Response(Slot, ID, "FirmVer", out m);
            if (Ret == 0)
                Version = m.FirmwareVersion;
            return Ret;
        }

        public static uint I8120PM_GetRatioCMD(byte Slot, byte ID)
        {
            return Command(Slot, ID, "GetRatio");
        }

        public static uint I8120PM_GetRatioValue(byte Slot, byte ID, ref ushort MeterRatio, ref ushort PTRatio, ref ushort CTRatio)
        {
            Meter m;
            uint Ret = Response(Slot, ID, "GetRatio", out m);
            if (Ret == 0)
            {
                MeterRatio = m.MeterRatio;
                PTRatio = m.PTRatio;
                CTRatio = m.CTRatio;
            }
            return Ret;
        }

        public static uint I8120PM_SetRatioCMD(byte Slot, byte ID, ushort MeterRatio, ushort PTRatio, ushort CTRatio)
        {
            Meter m;
            uint Ret = Find(Slot, ID, out m);
            if (Ret != 0)
                return Ret;
            m.MeterRatio = MeterRatio;
            m.PTRatio = PTRatio;
            m.CTRatio = CTRatio;
            return Command(Slot, ID, "SetRatio");
        }

        public static uint I8120PM_SetRatioResp(byte Slot, byte ID, ref ulong Response)
        {
            Meter m;
            return I8120PM.Response(Slot, ID, "SetRatio", out m);
        }

        /// <summary>
        /// The meter at OldID answers under NewID from now on; its response comes under NewID.
        /// </summary>
        public static uint I8120PM_SetNewPMIDCMD(byte Slot, byte OldID, byte NewID)
        {
            Meter m;
            uint Ret = Find(Slot, OldID, out m);
            if (Ret != 0)
                return Ret;
            m.Id = NewID;
            return Command(Slot, NewID, "NewID");
        }

        public static uint I8120PM_SetNewPMIDResp(byte Slot, byte NewID, ref ulong Response)
        {
            Meter m;
            return I8120PM.Response(Slot, NewID, "NewID", out m);
        }

        static uint Check(byte Slot)
        {
            return ActiveSlot != 0 && Slot == ActiveSlot ? 0 : NotActive;
        }

        static uint Find(byte Slot, byte ID, out Meter m)
        {
            m = Bus.FirstOrDefault(b => b.Id == ID);
            if (Check(Slot) != 0)
                return NotActive;
            return m == null ? NoSuchMeter : 0;
        }

        static uint Command(byte Slot, byte ID, string Kind)
        {
            Meter m;
            uint Ret = Find(Slot, ID, out m);
            if (Ret == 0)
                SentCommands.Add(Kind + ID);
            return Ret;
        }

        static uint Response(byte Slot, byte ID, string Kind, out Meter m)
        {
            uint Ret = Find(Slot, ID, out m);
            if (Ret != 0)
                return Ret;
            return SentCommands.Remove(Kind + ID) ? 0 : NoCommandSent;
        }
    }
}
