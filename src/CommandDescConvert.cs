/*
 * Turns one command line into a human-readable description, and maps a command name to an encoder
 * status word. convertCMD dispatches on the first space-separated token. Commands without an
 * argument get fixed text, and argument commands go to private helpers that need exactly two
 * tokens. The Set helpers decode a hex multiplier through FreqPeriodRPM into Hz, uS or RPM text.
 * convertCMD returns true on failure, while the helpers return true on success, so the sense flips
 * at that boundary.
 */
using System;
using System.Text;

namespace JI_820_AppRelease1
{
    //-----------------------------------------------
    public class CommandDescConvert
    {
        /// <summary>
        /// Shared by the three Set helpers to turn a hex multiplier into frequency, period or RPM
        /// text.
        /// </summary>
        public FreqPeriodRPM FreqPeriodRPM_OBJ2 = new FreqPeriodRPM();
        
        //-------------------------------------
        public bool convertCMD(string CMD, out string descString)
        {
            string CMDstr;
            bool convertError = false;

            string[] CMDarr;

            // An empty CMD splits into one empty token, which falls to the default case and
            // reports "Error".
            CMDarr = CMD.Split(' ');

            // Names match exactly and case-sensitively, so "stop" is an error.
            switch (CMDarr[0])
            {
                case "Stop":
                    descString = "Stop Encoder";
                    convertError = false;
                    break;
                case "Run":
                    descString = "Run Encoder";
                    convertError = false;
                    break;
                case "Reset":
                    descString = "Reset Encoder Position";
                    convertError = false;
                    break;
                case "Wait":
                    // When a helper fails, descString becomes empty rather than the helper's
                    // "Error"; only an unknown name leaves "Error".
                    if (convertWait(CMD, out CMDstr) == false)
                    {
                        descString = "";
                        convertError = true;
                    }
                    else
                    {
                        descString = CMDstr;
                        convertError = false;
                    }
                    break;
                case "Dir":
                    if (convertDir(CMD, out CMDstr) == false)
                    {
                        descString = "";
                        convertError = true;
                    }
                    else
                    {
                        descString = CMDstr;
                        convertError = false;
                    }
                    break;
                case "Move":
                    if (convertMove(CMD, out CMDstr) == false)
                    {
                        descString = "";
                        convertError = true;
                    }
                    else
                    {
                        descString = CMDstr;
                        convertError = false;
                    }
                    break;
                case "SetFreq":
                    if (convertSetFreq(CMD, out CMDstr) == false)
                    {
                        descString = "";
                        convertError = true;
                    }
                    else
                    {
                        descString = CMDstr;
                        convertError = false;
                    }
                    break;
                case "SetPer":
                    if (convertSetPeriod(CMD, out CMDstr) == false)
                    {
                        descString = "";
                        convertError = true;
                    }
                    else
                    {
                        descString = CMDstr;
                        convertError = false;
                    }
                    break;
                case "SetRPM":
                    if (convertSetRPM(CMD, out CMDstr) == false)
                    {
                        descString = "";
                        convertError = true;
                    }
                    else
                    {
                        descString = CMDstr;
                        convertError = false;
                    }
                    break;

                // "Blank" succeeds with an empty description, the same text a failed argument
                // command gives, so callers must check the return value to tell them apart.
                case "Blank":
                    descString = "";
                    convertError = false;
                    break;
                default:
                    descString = "Error";
                    convertError = true;
                    break;
            }

            return convertError;
        }

        //---------------------------------------------
        private bool convertWait(string waitCMD, out string waitDescStr)
        {
            // Preset so the out value is assigned before the early return; convertCMD replaces it
            // with an empty string on failure.
            waitDescStr = "Error";

            string waitTime;

            string[] waitArr;

            waitArr = waitCMD.Split(' ');

            if (waitArr.Length != 2) return false;

            waitTime = waitArr[1];

            // The argument is copied verbatim with no numeric check: "Wait abc" gives "Wait for
            // abc Seconds".
            waitDescStr = "Wait for " + waitTime + " Seconds";

            return true;
        }

        //---------------------------------------------
        private bool convertDir(string dirCMD, out string dirDescStr)
        {
            dirDescStr = "Error";

            string dir;

            string[] dirArr;

            dirArr = dirCMD.Split(' ');

            if (dirArr.Length != 2) return false;

            dir = dirArr[1];

            // Any word is accepted: "Dir CW" gives "Set direction CW".
            dirDescStr = "Set direction " + dir;

            return true;
        }

        //---------------------------------------------
        private bool convertMove(string moveCMD, out string moveDescStr)
        {
            moveDescStr = "Error";

            string moveCNT;

            string[] moveArr;

            moveArr = moveCMD.Split(' ');

            if (moveArr.Length != 2) return false;

            moveCNT = moveArr[1];

            // "Move 100" gives "Move 100 Pulses"; the count is not validated.
            moveDescStr = "Move " + moveCNT + " Pulses";

            return true;
        }

        //---------------------------------------------
        private bool convertSetFreq(string SetFreq, out string SetFreqDescStr)
        {
            SetFreqDescStr = "Error";

            string[] SetFreqArr;

            int fpgaCTMphase;
            string freqStr;

            SetFreqArr = SetFreq.Split(' ');

            if (SetFreqArr.Length != 2) return false;

            // A non-hex argument throws FormatException out of convertCMD instead of returning the
            // error flag.
            fpgaCTMphase = Convert.ToInt32(SetFreqArr[1], 16);

            


            // GetFreqFromCTMphase formats with nine decimals and then keeps only the first nine
            // characters of the text.
            freqStr = FreqPeriodRPM_OBJ2.GetFreqFromCTMphase(fpgaCTMphase, Form1.phaseResolution_Global);
            SetFreqDescStr = "Set Frequency = " + freqStr + " Hz";



            return true;
        }

        //---------------------------------------------
        private bool convertSetPeriod(string SetPeriod, out string SetPeriodDescStr)
        {
            SetPeriodDescStr = "Error";

            string[] SetPeriodArr;

            int fpgaCTMphase;
            string freqStr;

            SetPeriodArr = SetPeriod.Split(' ');

            if (SetPeriodArr.Length != 2) return false;

            fpgaCTMphase = Convert.ToInt32(SetPeriodArr[1], 16);

            // The period text has two decimals, in microseconds.
            freqStr = FreqPeriodRPM_OBJ2.GetPeriodFromCTMphase(fpgaCTMphase, Form1.phaseResolution_Global);
            SetPeriodDescStr = "Set Period = " + freqStr + " uS";



            return true;
        }

        //---------------------------------------------
        private bool convertSetRPM(string SetRPM, out string SetRPMDescStr)
        {
            SetRPMDescStr = "Error";

            string[] SetRPMArr;

            int fpgaCTMphase;
            string rpmStr;

            SetRPMArr = SetRPM.Split(' ');

            if (SetRPMArr.Length != 2) return false;

            fpgaCTMphase = Convert.ToInt32(SetRPMArr[1], 16);

            // RPM also divides by Form1.cyclesPerRev_Global, so the same hex value describes
            // differently when that setting changes.
            rpmStr = FreqPeriodRPM_OBJ2.GetRPMFromCTMphasePPR(fpgaCTMphase, Form1.phaseResolution_Global, Form1.cyclesPerRev_Global);
            SetRPMDescStr = "Set RPM = " + rpmStr + " RPM";


            return true;
        }

        //---------------------------------------------
        public string EncoderStatus(string CMD)
        {
            string statusString = "";

            string CMDanalysis;
            string[] CMDanalysisArry;

            CMDanalysisArry = CMD.Split(' ');

            CMDanalysis = CMDanalysisArry[0];

            switch (CMDanalysis)
            {
                case "Stop":
                    statusString = "Stopped";
                    break;
                case "Run":
                    statusString = "Running";
                    break;
                case "Reset":
                    statusString = "Running";
                    break;
                case "Move":
                    statusString = "Running";
                    break;

                default:
                    statusString = "";
                    break;
            }

            return statusString;
        }
    }

}
