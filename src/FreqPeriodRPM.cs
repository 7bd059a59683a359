using System;
using System.Linq;

namespace JI_820_AppRelease1
{
    /// <summary>
    /// Converts between the cycle time multiplier (CTM) held in Form1 and the frequency, period and
    /// RPM shown to the user. All results use the same base: one cycle takes (CTM + 1) * (360 /
    /// phaseResolution) clock ticks.
    /// </summary>
    public class FreqPeriodRPM
    {
        /// <summary>
        /// Frequency falls as CTM rises, so raising frequency means lowering CTM. Returns false and
        /// leaves CTM unchanged once it reaches 1 or goes out of range.
        /// </summary>
        public bool FreqInc()
        {
            // Raise frequency by decrementing cycleTimeMultiplier if it is above its min value of 1
            if ((Form1.cycleTimeMultiplier_Global > 1) && (Form1.cycleTimeMultiplier_Global <= 999999))
            {
                Form1.cycleTimeMultiplier_Global--;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Stops at 999999 and also refuses a CTM of 0 or less, so an unset value never gets
        /// stepped.
        /// </summary>
        public bool FreqDec()
        {
            // Lower frequency by incrementing cycleTimeMultiplier_Global if it is below its max value of 999999
            if ((Form1.cycleTimeMultiplier_Global > 0) && (Form1.cycleTimeMultiplier_Global < 999999))
            {
                Form1.cycleTimeMultiplier_Global++;
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Period rises with CTM, so this steps the same way as FreqDec and RPMDec.
        /// </summary>
        public bool PeriodInc()
        {
            // Increment if cycleTimeMultiplier_Global is NOT at its max value of 999999
            if ((Form1.cycleTimeMultiplier_Global > 0) && (Form1.cycleTimeMultiplier_Global < 999999))
            {
                Form1.cycleTimeMultiplier_Global++;
                return true;
            }
            else
                return false;
        }

        public bool PeriodDec()
        {
            // Decrement if cycleTimeMultiplier_Global is NOT at its valid min value of 1
            if ((Form1.cycleTimeMultiplier_Global > 1) && (Form1.cycleTimeMultiplier_Global <= 999999))
            {
                Form1.cycleTimeMultiplier_Global--;
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// RPM is proportional to frequency, so this has the same bounds and direction as FreqInc.
        /// </summary>
        public bool RPMInc()
        {
            // Raise RPM by decrementing cycleTimeMultiplier if it is above its min value of 1
            if ((Form1.cycleTimeMultiplier_Global > 1) && (Form1.cycleTimeMultiplier_Global <= 999999))
            {
                Form1.cycleTimeMultiplier_Global--;
                return true;
            }
            else
                return false;
        }

        public bool RPMDec()
        {
            // Lower RPM by incrementing cycleTimeMultiplier_Global if it is below its max value of 999999
            if ((Form1.cycleTimeMultiplier_Global > 0) && (Form1.cycleTimeMultiplier_Global < 999999))
            {
                Form1.cycleTimeMultiplier_Global++;
                return true;
            }
            else
                return false;
        }

        public string GetFreq()
        {
            // The +1 matches the tick count used everywhere else in this class. The 360.0 literal
            // makes the division floating point, so a phaseResolution that does not divide 360
            // keeps its fraction.
            Double Frequency = Form1.FPGA_CLK_FREQ / ((Form1.cycleTimeMultiplier_Global + 1) * (360.0 / Form1.phaseResolution_Global));
            // Need to format "freq" else whole value displayed as exp format I.E. "3.634920E+004"
            string FrequencyfloatString = String.Format("{0:f9}", Frequency);
            // Keeps the first 9 characters, so the digits after the point shrink as the integer
            // part grows. For example, 36349.206349206 becomes "36349.206". This throws if the
            // formatted text is shorter than 9 characters, which cannot happen with f9.
            FrequencyfloatString = FrequencyfloatString.Substring(0, 9);
            return FrequencyfloatString;
        }

        public string GetPeriod()
        {
            // Period in Microseconds = 1000000*(1/Fclk)*(CTM+1)*(360/phaseResolution)
            Double Period  = 1000000.0 * (1.0 / Form1.FPGA_CLK_FREQ) * (Form1.cycleTimeMultiplier_Global + 1) * (360.0 / Form1.phaseResolution_Global);
            // Need to format "freq" else whole value displayed as exp format I.E. "3.634920E+004"
            string PeriodfloatString = String.Format("{0:f2}", Period);
            // Period is in microseconds with 2 decimals and is not truncated, unlike frequency and
            // RPM.
            return PeriodfloatString;
        }

        public string GetRPM()
        {
            // RPM = (Hz*60sec/min)/(cyclesPerRev int)
            Double Frequency =  Form1.FPGA_CLK_FREQ / ((Form1.cycleTimeMultiplier_Global + 1) * (360.0 / Form1.phaseResolution_Global));
            // cyclesPerRev_Global of 0 gives Infinity here instead of an exception, because the
            // division is double.
            Double RPM = Frequency * (60.0 / Form1.cyclesPerRev_Global);

            // Need to format "freq" else whole value displayed as exp format I.E. "3.634920E+004"
            string RPMfloatString = String.Format("{0:f9}", RPM);
            RPMfloatString = RPMfloatString.Substring(0, 9);

            return RPMfloatString;
        }

        /// <summary>
        /// Same formula as GetFreq, but the CTM and phase are passed in instead of read from Form1.
        /// A phase of 0 makes 360.0 / phase Infinity, and the frequency becomes 0.
        /// </summary>
        public string GetFreqFromCTMphase(int CTM, int phase)
        {
            Double Frequency = Form1.FPGA_CLK_FREQ / ((CTM + 1) * (360.0 / phase));
            string FrequencyfloatString = String.Format("{0:f9}", Frequency); 
            FrequencyfloatString = FrequencyfloatString.Substring(0, 9);

            return FrequencyfloatString;
        }

        public string GetPeriodFromCTMphase(int CTM, int phase)
        {
            Double Period = 1000000.0 * (1.0 / Form1.FPGA_CLK_FREQ) * (CTM + 1) * (360.0 / phase);
            // Need to format "freq" else whole value displayed as exp format I.E. "3.634920E+004"
            string PeriodfloatString = String.Format("{0:f2}", Period);

            return PeriodfloatString;
        }

        public string GetRPMFromCTMphasePPR(int CTM, int phase, int PPR)
        {
            // RPM = (Hz*60sec/min)/(cyclesPerRev int)
            Double Frequency = Form1.FPGA_CLK_FREQ / ((CTM + 1) * (360.0 / phase));
            Double RPM = Frequency * (60.0 / PPR);

            // Need to format "freq" else whole value displayed as exp format I.E. "3.634920E+004"
            string RPMfloatString = String.Format("{0:f9}", RPM);
            RPMfloatString = RPMfloatString.Substring(0, 9);
     
            return RPMfloatString;
        }

        /// <summary>
        /// The argument is a period in microseconds. 360000000.0 is 360 * 1e6, which turns
        /// microseconds into seconds and applies the 360/phase factor in one step. The cast to int
        /// truncates toward zero before the 1 is taken off.
        /// </summary>
        public int PeriodDecimalToCTM(Double PeriodFloat)
        {
            Double dCTM = Form1.FPGA_CLK_FREQ * PeriodFloat / ((360000000.0) / Form1.phaseResolution_Global);
            int CTM = ((int)dCTM) - 1;

            // Returns 0 as the out-of-range marker for anything above 24 bits (0xFFFFFF) or below
            // 1. Callers cannot tell this apart from a real CTM, but 0 itself is never valid here.
            if ((CTM > 0xFFFFFF) || (CTM < 1))
                return 0;
            else
                return CTM;
        }

        /// <summary>
        /// Inverse of GetFreq: CTM = Fclk / (f * 360 / phaseRes) - 1. A frequency of 0 gives
        /// Infinity, and its int cast is not reliable. The range check only catches it if the cast
        /// result falls outside 1..0xFFFFFF.
        /// </summary>
        public int FreqDecimalToCTM(Double FreqFloat)
        {
            Double dCTM = Form1.FPGA_CLK_FREQ / (FreqFloat * 360.0 / (Form1.phaseResolution_Global));
            int CTM = ((int)dCTM) - 1;

            if ((CTM > 0xFFFFFF) || (CTM < 1))
                return 0;
            else
                return CTM;
        }

        public int RPMDecimalToCTM(Double RPMFloat)
        {
            // Inverse of GetRPM. The 60.0 turns RPM into revolutions per second, and cyclesPerRev
            // scales that to cycles per second.
            Double dCTM = Form1.FPGA_CLK_FREQ * 60.0 / (RPMFloat * ((360.0 / Form1.phaseResolution_Global) * Form1.cyclesPerRev_Global));
            int CTM = ((int)dCTM) - 1;

            if ((CTM > 0xFFFFFF) || (CTM < 1))
                return 0;
            else
                return CTM;
        }

        /// <summary>
        /// Recovers the display values from a stored command such as "SetFreq 1F3". The second
        /// token is always parsed as hex, whichever of the three types is given. Any other first
        /// token returns false with all three outputs empty.
        /// </summary>
        public bool convertToFreqPerRPM(string Command, out string Frequency, out string Period, out string RPM)
        {
            int Parameter;
            bool Valid = false;
            Frequency = "";
            Period = "";
            RPM = "";
            string[] lines = Command.Split(' ');  // Get command type from SetFreq, SetPer, SetRPM
            string Type = lines[0];

            switch (Type)
            {
                case "SetFreq":
                case "SetPer":
                case "SetRPM":
                    // Throws if there is no second token or it is not valid hex. Only the first
                    // token is checked by the switch.
                    Parameter = Convert.ToInt32(lines[1], 16);
                    Frequency = GetFreqFromCTMphase(Parameter, Form1.phaseResolution_Global);
                    Period = GetPeriodFromCTMphase(Parameter, Form1.phaseResolution_Global);
                    RPM = GetRPMFromCTMphasePPR(Parameter, Form1.phaseResolution_Global, Form1.cyclesPerRev_Global);
                    Valid = true;
                    break;
                default:
                    Valid = false;
                    break;
            }
            return Valid;
        }

        /// <summary>
        /// Same parsing as convertToFreqPerRPM, but it returns only the raw CTM. CTM stays 0 when
        /// the type is not recognised.
        /// </summary>
        public bool convertFreqPerRPMCommandToCTM(string Command, out int CTM)
        {
            bool Valid = false;
            CTM = 0;
            string[] lines = Command.Split(' ');  // Get command type from SetFreq, SetPer, SetRPM
            string Type = lines[0];

            switch (Type)
            {
                case "SetFreq":
                case "SetPer":
                case "SetRPM":
                        CTM = Convert.ToInt32(lines[1], 16);
                        Valid = true;
                    break;
                default:
                    Valid = false;
                    break;
            }
            return Valid;
        }

        public bool xxFrequencyLimitError(string freq)
        {
            Double frequency;
            // Uses the current culture's decimal separator and throws on text that is not numeric.
            frequency = Convert.ToDouble(freq);
            
            // Both limits scale with phaseResolution / 90. Returns true when the frequency is
            // outside them, meaning an error.
            if (frequency < ( 9.9999999 * (Form1.phaseResolution_Global / 90.0)))  
                return true;
            else if (frequency > (5000000.0 * (Form1.phaseResolution_Global / 90.0)))   
                return true;
            else
                return false;
        }


    }

}
