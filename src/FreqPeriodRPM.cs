using System;

namespace JI_820_AppRelease1
{
    public class FreqPeriodRPM
    {
        //-----------------------------
        // Period Convertion
        public string GetPeriodFromCTMphase(int CTMphase, int phaseResulution)
        {
            double periodDouble;
            string periodString;

            // The period in µs is (CTM + offset)*0.1/(clock MHz*resolution/360); the 0.1 factor
            // means the value is in tenths.
            periodDouble = ((double)(CTMphase + LocalConstants.GUI_CTM_OFFSET) * (0.1)) / (Form1.FPGA_CLK_FREQ_MHz * (phaseResulution / (double)360));

            

                periodString = periodDouble.ToString("N2");

            
            // Formatting an already formatted string leaves it unchanged.
            periodString = String.Format("{0:N2}", periodString);

            

            return periodString;

            


        }

        //----------------------------
        // Freq Convertion
        public string GetFreqFromCTMphase(int CTMphase, int phaseResulution)
        {
            double periodDouble;
            double freqDouble;

            string freqString;


            periodDouble = ((double)(CTMphase + LocalConstants.GUI_CTM_OFFSET) * (0.1)) / (Form1.FPGA_CLK_FREQ_MHz * (phaseResulution / (double)360));

            

            // Hz = 1e6/period in µs, assuming SEC_TO_uSEC_DOUBLE holds 1e6.
            freqDouble = LocalConstants.SEC_TO_uSEC_DOUBLE / periodDouble;


            // The thresholds choose how many decimals to show, with fewer for larger values.
            if (freqDouble >= LocalConstants.GT_MAX)
            {
                freqString = freqDouble.ToString("N1");
            }
            else if (freqDouble >= LocalConstants.GT_MID1)
            {
                freqString = freqDouble.ToString("N2");
            }
            else if (freqDouble >= LocalConstants.GT_MID2)
            {
                freqString = freqDouble.ToString("N3");
            }
            else if (freqDouble >= LocalConstants.GT_MID3)
            {
                freqString = freqDouble.ToString("N4");
            }
            else if (freqDouble >= LocalConstants.GT_MID4)
            {
                freqString = freqDouble.ToString("N5");
            }
            else if (freqDouble >= LocalConstants.GT_MID5)
            {
                freqString = freqDouble.ToString("N6");
            }
            else
            {
                freqString = freqDouble.ToString("N7");
            }




            return freqString;

        }

        //-----------------------------
        // RPM Convertion
        public string GetRPMFromCTMphasePPR(int CTMphase, int phaseResulution, int cyclePerRev)
        {
            double periodDouble;
            double freqDouble;
            double rpmDouble;

            string rpmString;


            periodDouble = ((double)(CTMphase + LocalConstants.GUI_CTM_OFFSET) * (0.1)) / 
                           (Form1.FPGA_CLK_FREQ_MHz * (phaseResulution / (double)360));

            

            freqDouble = LocalConstants.SEC_TO_uSEC_DOUBLE / periodDouble;
            // RPM = Hz/cycles per revolution*SEC_TO_MIN; a cyclePerRev of 0 gives infinity rather
            // than an exception.
            rpmDouble = (freqDouble / cyclePerRev) * LocalConstants.SEC_TO_MIN;




            if (rpmDouble >= LocalConstants.GT_MAX)
            {
                rpmString = rpmDouble.ToString("N1");
            }
            else if (rpmDouble >= LocalConstants.GT_MID1)
            {
                rpmString = rpmDouble.ToString("N2");
            }
            else if (rpmDouble >= LocalConstants.GT_MID2)
            {
                rpmString = rpmDouble.ToString("N3");
            }
            else if (rpmDouble >= LocalConstants.GT_MID3)
            {
                rpmString = rpmDouble.ToString("N4");
            }
            else if (rpmDouble >= LocalConstants.GT_MID4)
            {
                rpmString = rpmDouble.ToString("N5");
            }
            else if (rpmDouble >= LocalConstants.GT_MID5)
            {
                rpmString = rpmDouble.ToString("N6");
            }
            else
            {
                rpmString = rpmDouble.ToString("N7");
            }


            return rpmString;

        }



    }
}
