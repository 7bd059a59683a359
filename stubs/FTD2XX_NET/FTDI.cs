// Stand-in for FTDI's D2XX .NET wrapper (FTD2XX_NET) and for the JI-820 encoder unit at its
// far end. Neither the native driver nor the unit can be had here, so this simulates one unit
// with the members JI820_USB_Class calls. It is not FTDI's code.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace FTD2XX_NET
{
    public class FTDI
    {
        /// <summary>
        /// Lists five status values, but the real FT_STATUS has more, FT_INVALID_HANDLE among them.
        /// The numbers behind the names after FT_OK therefore differ from the library's.
        /// </summary>
        public enum FT_STATUS
        {
            FT_OK,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED,
            FT_IO_ERROR,
            FT_INVALID_PARAMETER
        }

        /// <summary>
        /// Holds only three fields, whereas the real node also carries Flags, Type, ID and LocId.
        /// </summary>
        public class FT_DEVICE_INFO_NODE
        {
            public string Description;
            public string SerialNumber;
            public IntPtr ftHandle;
        }

        /// <summary>
        /// Units attached: 1 by default. A test sets 0 to attach none, or to unplug an open unit.
        /// </summary>
        public static uint DeviceCount = 1;

        /// <summary>
        /// Over-current flag that GetOVRIStatus reports; only a test sets it.
        /// </summary>
        public static bool OverCurrent = false;

        private const string Description = "JI-820 Encoder Emulator";
        private const string SerialNumber = "JI820SIM1";

        // The one simulated unit, shared by every FTDI instance like one USB device.
        private static FTDI owner;
        private static readonly Stopwatch clock = Stopwatch.StartNew();
        private static readonly StringBuilder rxQueue = new StringBuilder();
        private static string lineBuffer = "";

        private static int cyclesPerRev = 200, phaseResolution = 90, cycleTimeMult = 49999;
        private static int direction = 0, quadMode = 1, pulseMoveCnt = 1;
        private static int zEnabled = 1, zPolarity = 0;
        private static bool running;
        private static long position, latch, movesLeft;
        private static double runSince;

        // Number of integer arguments each accepted command takes; -1 means free text.
        private static readonly Dictionary<string, int> commands = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            { "GetHWVer", 0 }, { "GetSWVer", 0 }, { "GetVHDLVer", 0 }, { "GetQuadStatus", 0 },
            { "GetRevCount", 0 }, { "GetCycleCount", 0 }, { "GetPhase", 0 }, { "GetZState", 0 },
            { "GetOVRIStatus", 0 }, { "SampleQuadPos", 0 }, { "ResetQuad", 0 }, { "SingleStepCW", 0 },
            { "SingleStepCCW", 0 }, { "SetSPICLKHS", 0 }, { "HaltTxRx", 0 }, { "ClrTxMessBuff", 0 },
            { "LDTxBuffSingle", 0 }, { "RunTxBuff", 0 },
            { "LEDTest", 1 }, { "SetQuadDirection", 1 }, { "SetQuadMode", 1 }, { "SetCyclesPerRev", 1 },
            { "SetCycleTimeMult", 1 }, { "setvoltagesource", 1 }, { "run", 1 }, { "EnableZSS", 1 },
            { "SetPulseMoveCnt", 1 }, { "EnableZ", 1 }, { "SetZPolarity", 1 }, { "SetSigVoltage", 1 },
            { "EnableSignals", 1 }, { "SetDriveType", 1 }, { "EnableSigError", 1 }, { "SetSPICLKAuto", 1 },
            { "SetSPIMode", 1 }, { "SetSPIErrorMode", 1 }, { "SetByteDelay", 1 }, { "SetCSDisableTime", 1 },
            { "SetZModeTiming", 4 }, { "SetPhase", 5 },
            { "SetSignalError", -1 }, { "SetSPISignals", -1 }, { "LDTxMessBuff", -1 }
        };

        private bool IsOpen
        {
            get { return owner == this && DeviceCount > 0; }
        }

        public FT_STATUS GetNumberOfDevices(ref uint devcount)
        {
            devcount = DeviceCount;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            if (devicelist.Length < DeviceCount) return FT_STATUS.FT_INVALID_PARAMETER;
            for (int n = 0; n < DeviceCount; n++)
            {
                devicelist[n] = new FT_DEVICE_INFO_NODE();
                devicelist[n].Description = Description;
                devicelist[n].SerialNumber = SerialNumber;
                devicelist[n].ftHandle = (owner != null) ? new IntPtr(1) : IntPtr.Zero;
            }
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenBySerialNumber(string serialnumber)
        {
            if (DeviceCount == 0 || serialnumber != SerialNumber) return FT_STATUS.FT_DEVICE_NOT_FOUND;
            if (owner != null) return FT_STATUS.FT_DEVICE_NOT_OPENED;
            owner = this;
            rxQueue.Clear();
            lineBuffer = "";
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Close()
        {
            if (owner != this) return FT_STATUS.FT_DEVICE_NOT_OPENED;
            owner = null;
            return (DeviceCount > 0) ? FT_STATUS.FT_OK : FT_STATUS.FT_IO_ERROR;
        }

        public FT_STATUS GetRxBytesAvailable(ref uint RxQueue)
        {
            if (!IsOpen) return FT_STATUS.FT_IO_ERROR;
            RxQueue = (uint)rxQueue.Length;
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Returns at once with whatever is queued, which may be fewer bytes than asked or none.
        /// The real Read instead waits up to its read timeout for the requested count.
        /// </summary>
        public FT_STATUS Read(out string dataBuffer, uint numBytesToRead, ref uint numBytesRead)
        {
            dataBuffer = "";
            if (!IsOpen) return FT_STATUS.FT_IO_ERROR;
            int count = (int)Math.Min(numBytesToRead, (uint)rxQueue.Length);
            dataBuffer = rxQueue.ToString(0, count);
            rxQueue.Remove(0, count);
            numBytesRead = (uint)count;
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Sends nothing to a device, unlike the real Write: each carriage-return-ended line is
        /// answered here, and the reply is queued for Read and GetRxBytesAvailable.
        /// </summary>
        public FT_STATUS Write(string dataBuffer, int numBytesToWrite, ref uint numBytesWritten)
        {
            if (!IsOpen) return FT_STATUS.FT_IO_ERROR;
            lineBuffer += dataBuffer.Substring(0, numBytesToWrite);
            numBytesWritten = (uint)numBytesToWrite;
            int end;
            while ((end = lineBuffer.IndexOf('\r')) >= 0)
            {
                string line = lineBuffer.Substring(0, end).Trim().TrimStart('$');
                lineBuffer = lineBuffer.Substring(end + 1);
                if (line != "") rxQueue.Append(Execute(line));
            }
            return FT_STATUS.FT_OK;
        }

        //------------------------------------------------------
        // The unit: answers one command line.
        private static string Execute(string line)
        {
            string[] parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int argCount;
            if (!commands.TryGetValue(parts[0], out argCount)) return "?";
            int[] args = new int[Math.Max(argCount, 0)];
            if (argCount >= 0 && parts.Length != argCount + 1) return "?";
            for (int n = 0; n < argCount; n++)
            {
                if (!int.TryParse(parts[n + 1], out args[n])) return "?";
            }
            Advance();

            long cycles = 4L * cyclesPerRev;
            long rest = ((latch % cycles) + cycles) % cycles;
            switch (parts[0].ToLowerInvariant())
            {
                case "gethwver": return "HW-2.1!";
                case "getswver": return "6!";
                case "getvhdlver": return "VHDL-3.4!";
                case "getquadstatus": return (running ? "01" : "00") + "!";
                case "getovristatus": return (OverCurrent ? "1" : "0") + "!";
                case "getrevcount":
                    return ((latch >= 0) ? "+" + (latch / cycles) : "-" + ((-latch - 1) / cycles)) + "!";
                case "getcyclecount": return (rest / 4 + 1) + "!";
                case "getphase": return (rest % 4 + 1) + "!";
                case "getzstate":
                    bool zHigh = (zEnabled == 1) && ((rest / 4 == 0) != (zPolarity == 1));
                    return (zHigh ? "1" : "0") + "!";
                case "samplequadpos": latch = position; break;
                case "resetquad": position = 0; break;
                case "singlestepcw": position++; break;
                case "singlestepccw": position--; break;
                case "setcyclesperrev": cyclesPerRev = args[0]; break;
                case "setphase": phaseResolution = args[0]; break;
                case "setcycletimemult": cycleTimeMult = args[0]; break;
                case "setquaddirection": direction = args[0]; break;
                case "setquadmode": quadMode = args[0]; break;
                case "setpulsemovecnt": pulseMoveCnt = args[0]; break;
                case "enablez": zEnabled = args[0]; break;
                case "setzpolarity": zPolarity = args[0]; break;
                case "run":
                    running = (args[0] == 1);
                    runSince = clock.Elapsed.TotalSeconds;
                    movesLeft = pulseMoveCnt;
                    break;
                case "setsignalerror":
                    if (parts.Length != 4) return "?";
                    for (int n = 1; n < 4; n++)
                    {
                        if ("N01BZ".IndexOf(parts[n]) < 0 || parts[n].Length != 1) return "?";
                    }
                    break;
                case "setspisignals":
                case "ldtxmessbuff":
                    if (parts.Length < 2) return "?";
                    break;
            }
            return "!";
        }

        // Moves a running unit by the counts due since it was last asked: four counts a cycle,
        // at f = 40 MHz / ((CTM + 1) * (360 / phase resolution)) cycles a second.
        private static void Advance()
        {
            if (!running) return;
            double frequency = 4 * 40000000.0 / ((cycleTimeMult + 1) * (360.0 / phaseResolution));
            long due = (long)((clock.Elapsed.TotalSeconds - runSince) * frequency);
            if (quadMode == 4 && due >= movesLeft)
            {
                due = movesLeft;
                running = false;
            }
            movesLeft -= due;
            position += (direction == 0) ? due : -due;
            runSince += due / frequency;
        }
    }
}
