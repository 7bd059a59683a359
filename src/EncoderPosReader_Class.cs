/*
 * Samples the encoder position through Form1.JI820_IO and returns it as display strings. The
 * outputs are revolution, cycle and phase, a total quadrature pulse count with an overflow flag,
 * and the A, B and Z signal levels. A sample is taken first, then revolution, cycle and phase are
 * read from it. The displayed revolution is corrected for negative counts, while the pulse count
 * is built from the revolution as read. The method returns 0 on success or when USB is not
 * connected (outputs stay "X" and "0"), and -1 on any device error or unexpected phase value.
 */
using System;
using System.Linq;

namespace JI_820_AppRelease1
{
    //------------------------
    public class EncoderPosReader_Class
    {
        //---------------------------------

        public int encoderPosReader(out string EncoderRev, out string EncoderCycle, out string EncoderPhase,
                                     out string pulseCount, out bool pulseCountOVR, 
                                     out string SigAState, out string SigBState, out string SigZState)
        {
            // Placeholders stay on any output not reached before an early return; outputs read
            // before a failure keep their values.
            EncoderRev = "X";
            EncoderCycle = "X";
            EncoderPhase = "X";
            SigAState = "X";
            SigBState = "X";
            SigZState = "X";

            pulseCount = "0";
            pulseCountOVR = false;

            // Debug
            if(Form1.uSBConnectFlag == false) return 0;


            // Take a sample
            if (Form1.JI820_IO.SampleQuadPos() != 0) return -1;


            // Look at revolution
            string tempStr;

            // tempStr is reused for every device read that follows.
            if (Form1.JI820_IO.GetRevCount(out tempStr) != 0) return -1;
            EncoderRev = tempStr;


            // Look at Cycle
            if (Form1.JI820_IO.GetCycleCount(out tempStr) != 0) return -1;
            EncoderCycle = tempStr;


            // Look at Phase
            if (Form1.JI820_IO.GetPhase(out tempStr) != 0) return -1;
            EncoderPhase = tempStr;




            // Correct for Negative Revolution
            string EncoderRevCor = "";
            // Only the displayed revolution is corrected; the raw value is still needed by
            // pulseCountMethod below.
            adjustNegitiveRev(EncoderRev, EncoderCycle, EncoderPhase, out EncoderRevCor);



            // Look at pulse count, from the revolution as read (as Form1.pulseCountDispaly does)
            pulseCountMethod(EncoderRev, EncoderCycle, EncoderPhase, out pulseCount, out pulseCountOVR);
            // Replaced only after the pulse count has used the raw revolution.
            EncoderRev = EncoderRevCor;
           



            // Look at Phase
            if (Form1.JI820_IO.GetPhase(out tempStr) != 0) return -1;






            // Determine A for Q signals
            int phase;

            // Phases 1 to 4 map to A/B as 00, 10, 11, 01, so each step changes one signal; any
            // other value returns -1 with A and B still "X".
            switch (tempStr)
            {
                case "1":     // A = 0 B =0
                    SigAState = "0";
                    SigBState = "0";
                    break;

                case "2":     // A = 1 B =0
                    SigAState = "1";
                    SigBState = "0";
                    break;

                case "3":     // A = 1 B =1
                    SigAState = "1";
                    SigBState = "1";
                    break;

                case "4":     // A = 0 B =1
                    SigAState = "0";
                    SigBState = "1";
                    break;

                default:
                    return -1;
                    
            }

            

            // Look Z
            if (Form1.JI820_IO.GetZState(out tempStr) != 0) return -1;
            // Parsed as decimal; only 1 is high, and non-numeric text throws.
            phase = Convert.ToInt32(tempStr, 10);
            if (phase == 1)
            {
                SigZState = "1";
            }
            else
            {
                SigZState = "0";
            }
            
            return 0;

        }
     
        //-----------------------------------
        private void adjustNegitiveRev(string EncoderRev, string EncoderCycle, string EncoderPhase, out string newEncoderRev)
        {
            // Unchanged unless all three conditions below hold.
            newEncoderRev = EncoderRev;
            int cycle;

            // A negative revolution at cycle 1 and phase 1 is moved down by one, so "-3" becomes
            // "-4".
            if (EncoderRev.Contains("-"))
            {
                cycle = Convert.ToInt32(EncoderCycle, 10);

                if (cycle == 1)
                {
                    cycle = Convert.ToInt32(EncoderPhase, 10);

                    if (cycle == 1)
                    {
                        cycle = Convert.ToInt32(EncoderRev, 10);
                        cycle = cycle - 1;

                        newEncoderRev = cycle.ToString();

                    }
                }

            }

        }

        //------------------------------------
        // This keeps track of how many motor quad pulses have occurred
        // form this program.  It assumes that the dirction initialized in the
        // setup paramerters is correct.  The program also does not take into account
        // an external motor disturbance such as a stall.
        private void pulseCountMethod(string EncoderRev, string EncoderCycle, string EncoderPhase,
                                    out string pulseCount, out bool pulseCountOVR) 
        {
            // Positive count = (phase-1) + (cycle-1)*4 + rev*cyclesPerRev*4; with 100 cycles per
            // rev, rev "+2", cycle 3, phase 4 gives 3 + 8 + 800 = 811.
            long PhaseCnt = 0;
            long cycleCnt = 0;
            long revCnt = 0;

            if (EncoderRev.Contains("-"))
            {
                // Negative count counts back from the end of the revolution: with 100 cycles per
                // rev, rev "-1", cycle 100, phase 4 gives 1 + 0 + 400, shown as "-401".
                PhaseCnt = 5 - Convert.ToInt64(EncoderPhase, 10);
                cycleCnt = (Form1.cyclesPerRev_Global - Convert.ToInt64(EncoderCycle, 10)) * 4;
                // TrimStart removes every leading '-' so the magnitude parses as positive.
                string str3 = EncoderRev.TrimStart('-');
                revCnt = Convert.ToInt64(str3, 10) * Form1.cyclesPerRev_Global * 4;
                str3 = (PhaseCnt + cycleCnt + revCnt).ToString();
                pulseCount = "-" + str3;
            }
            else
            {
                PhaseCnt = Convert.ToInt64(EncoderPhase, 10) - 1;
                cycleCnt = (Convert.ToInt64(EncoderCycle, 10) - 1) * 4;

                // A leading '+' is stripped the same way; a revolution with no sign parses
                // directly.
                string str3 = EncoderRev.TrimStart('+');
                revCnt = Convert.ToInt64(str3, 10) * Form1.cyclesPerRev_Global * 4;

                pulseCount = (PhaseCnt + cycleCnt + revCnt).ToString();
            }


            // The flag is set when the magnitude's decimal text reaches 20 characters; the
            // positive range of a long needs at most 19 digits.
            string str2 = (PhaseCnt + cycleCnt + revCnt).ToString();

            if (str2.Length >= 20)
            {
                pulseCountOVR = true;
            }
            else
            {
                pulseCountOVR = false;
            }

            
        }   
    }
}
