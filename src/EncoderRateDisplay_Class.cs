/*
 * Converts between user-entered period, frequency and RPM and the hardware's cycle time
 * multiplier, checks entries against range limits, and formats limit text. The period in
 * microseconds is (1/FPGA_CLK_FREQ_MHz) * (360/phaseResolution) * (multiplier+1); frequency and
 * RPM are derived from it. The limits scale with phaseResolution_Global relative to 90: period
 * runs from 0.2 to 100000.1 uS times 90/phaseRes, and frequency from 9.9999999 to 5,000,000 Hz
 * times phaseRes/90. RPM is checked by converting it to frequency through cyclesPerRev_Global.
 * Every value is read from the Form1 globals at call time.
 */
using System;

namespace JI_820_AppRelease1
{
    //---------------------
    public class EncoderRateDisplay_Class
    {
        int cyclePerioduS = (int)((1000d / Form1.FPGA_CLK_FREQ_MHz) * (360d / Form1.phaseResolution_Global) * 
                                    (Form1.cycleTimeMultiplier_Global + 1));

        /// <summary>
        /// The result is scaled by 40 and truncated to ulong, so it drops to a multiple of 0.025
        /// uS. For example, a 40 MHz clock, phase resolution 90 and multiplier 9 give 1 * 4 * 10 =
        /// 40, and 40/40 = 1.0 uS.
        /// </summary>
        private double getCyclePeriod(){

            ulong cyclePeriodX40 =  (ulong)((40d / Form1.FPGA_CLK_FREQ_MHz) * (360d / Form1.phaseResolution_Global) *
                                    (Form1.cycleTimeMultiplier_Global + 1));

             double cyclePeriod =  cyclePeriodX40/40d;

             return cyclePeriod;

        }


        //-------------------------------
        public string CalCyclePeriod()
        {

            // N2 uses the current culture's grouping: 12345.678 gives "12,345.68" in en-US.
            string retStr = String.Format("{0:N2}", getCyclePeriod());


            return retStr;

        }
        //----------------------
        public string CalCycleFrequency()
        {
            // Hz = 1/(period in seconds): 1.0 uS gives 1,000,000 Hz.
            double tempData = 1/ (getCyclePeriod() * 1e-06);

            string retStr = dataFormatter1(tempData);

            return retStr;          
        }

        //----------------------
        public string CalRPM()
        {

            double tempData = 1 / (getCyclePeriod() * 1e-06);

            // RPM = Hz * 60 / cyclesPerRev: 1,000,000 Hz with 1000 cycles per rev gives 60,000
            // RPM.
            tempData = (tempData * 60) / Form1.cyclesPerRev_Global;

            string retStr = dataFormatter1(tempData);

            return retStr;

        }

        //--------------------------
        string dataFormatter1(double fpData)
        {
            // Decimals are picked per decade, one decimal at 1,000,000 and above, adding one per
            // decade down to seven below 10. So 60000 gives "60,000.000"; negative values fall to
            // the seven-decimal branch.
            string tempData;

            if (fpData >= 1000000)
            {
                tempData =  fpData.ToString("N1");
                tempData = String.Format("{0:N1}", tempData);
            }
            else if (fpData >= 100000)
            {
                tempData = fpData.ToString("N2");
                tempData = String.Format("{0:N2}", tempData);
            }
            else if (fpData >= 10000)
            {
                tempData = fpData.ToString("N3");
                tempData = String.Format("{0:N3}", tempData);
            }
            else if (fpData >= 1000)
            {
                tempData = fpData.ToString("N4");
                tempData = String.Format("{0:N4}", tempData);
            }
            else if (fpData >= 100)
            {
                tempData = fpData.ToString("N5");
                tempData = String.Format("{0:N5}", tempData);
            }
            else if (fpData >= 10)
            {
                tempData = fpData.ToString("N6");
                tempData = String.Format("{0:N6}", tempData);
            }
            else
            {
                tempData = fpData.ToString("N7");
                tempData = String.Format("{0:N7}", tempData);
            }


            return tempData;

        }

        //---------------------
        public bool CheckValidNumStr(string str1)
        {
            // see if str1 can be converted to a double;
            try
            {
                double d = Convert.ToDouble(str1);
            }
            catch (Exception)
            {
                return false;
            }
            return true;


        }

        //--------------------
        public int convertPeriod(string str1)
        {
            double PeriodDouble;

            PeriodDouble = Convert.ToDouble(str1);

            // The multiplier is period * clkMHz * phaseRes/360 - 1, computed in tenths.
            double tempData = ((PeriodDouble *
                              Form1.FPGA_CLK_FREQ_MHz *
                              (Form1.phaseResolution_Global / 360d)
                              - 1) * 10) + 0.5;

            // Adding 0.5 tenth before truncating rounds up only fractional parts of 0.95 or more:
            // 9.96 gives 10 and 9.9 gives 9. With a 40 MHz clock and phase resolution 90, 1.0 uS
            // gives 10 - 1 = 9, the inverse of getCyclePeriod.
            int retInt = (int)tempData;


            retInt = retInt /10;


            return retInt;


        }

        //--------------------
        public int convertFreq(string str1)
        {
            double FreqDouble;
            double PeriodDouble;

            FreqDouble = Convert.ToDouble(str1);

            // The frequency is first turned into a period in microseconds (1,000,000 Hz gives 1
            // uS), then the same rounding as convertPeriod applies.
            PeriodDouble = 1000000.0 / FreqDouble;

            double tempData = ((PeriodDouble *
                              Form1.FPGA_CLK_FREQ_MHz *
                              (Form1.phaseResolution_Global / 360d)
                              - 1) * 10) + 0.5;

            int retInt = (int)tempData;


            retInt = retInt / 10;
            

            return retInt;
             

        }
        //-------------------
        public int convertRPM(string str1)
        {
            double RpmDouble;
            double FreqDouble;
            double PeriodDouble;

            RpmDouble = Convert.ToDouble(str1);

            // RPM becomes Hz through cycles per revolution: 60,000 RPM at 1000 cycles gives
            // 1,000,000 Hz, then 1 uS.
            FreqDouble = (RpmDouble / 60) * Form1.cyclesPerRev_Global;

            PeriodDouble = 1000000.0 / FreqDouble;

            double tempData = ((PeriodDouble *
                              Form1.FPGA_CLK_FREQ_MHz *
                              (Form1.phaseResolution_Global / 360d)
                              - 1) * 10) + 0.5;                                      

            int retInt = (int)tempData;


            retInt = retInt / 10;


            return retInt;


        }

        //---------------------
        public bool CheckPeriodLimits(string str1)
        {
            double periodDouble;

            periodDouble = Convert.ToDouble(str1);

            // Both bounds are inclusive. At phase resolution 90 the range is 0.2 to 100000.1 uS,
            // and at 45 it doubles to 0.4 to 200000.2.
            if ((periodDouble >= 0.2 * (90d / Form1.phaseResolution_Global)) &&
                (periodDouble <= 100000.1 * (90d / Form1.phaseResolution_Global)))
            {
                return true;
            }

            return false;
                         

        }
        //------------------
        public bool CheckFrequencyLimits(string str1)
        {
            double freqDouble;

            freqDouble = Convert.ToDouble(str1);

            // Frequency limits scale the other way from period limits: at 180 they double to about
            // 20 to 10,000,000 Hz.
            if ((freqDouble >= 9.9999999 * (Form1.phaseResolution_Global / 90d)) &&
                (freqDouble <= 5000000 * (Form1.phaseResolution_Global / 90d)))
            {
                return true;
            }

            return false;
        }

        //------------------
        public bool CheckRPMLimits(string str1)
        {
            double rpmDouble;

            rpmDouble = Convert.ToDouble(str1);

            double freqDouble = (rpmDouble / 60) * Form1.cyclesPerRev_Global;

            // RPM has no limits of its own; its range moves with cyclesPerRev_Global because it is
            // checked as frequency.
            if ((freqDouble >= 9.9999999 * (Form1.phaseResolution_Global / 90d)) &&
                (freqDouble <= 5000000 * (Form1.phaseResolution_Global / 90d)))
            {
                return true;
            }

            return false;          
        }

        //---------------------
        public string GetPeriodLimitErrorMess(string str1)
        {
            double X;


            X = Convert.ToDouble(str1);

            // Only a value below the minimum gets the minimum message; any other value, even one
            // inside the range, gets the maximum message, so this is meant for input that has
            // already failed CheckPeriodLimits.
            if (X < 0.2 * (90d / Form1.phaseResolution_Global))
            {
                str1 = ((0.2 * (90d / Form1.phaseResolution_Global)).ToString("N2"));
                str1 = String.Format("{0:N2}", str1);

                return "Minimim Period is " + str1 + " uS";
            }
            else
            {
                str1 = ((100000.1 * (90d / Form1.phaseResolution_Global)).ToString("N2"));
                str1 = String.Format("{0:N2}", str1);
                return "Maximum Period is " + str1 + " uS";
            }



        }

        //------------------
        public string GetFreqLimitErrorMess(string str1)
        {
            double X;


            X = Convert.ToDouble(str1);

            // The same rule applies here: below the minimum gives the minimum text, and anything
            // else gives the maximum text.
            if (X < 9.9999999 * (Form1.phaseResolution_Global / 90d))
            {
                str1 = ((9.9999999 * (Form1.phaseResolution_Global / 90d)).ToString("N2"));
                str1 = String.Format("{0:N2}", str1);

                return "Minimim Frequency is " + str1 + " Hz";
            }
            else
            {
                str1 = ((5000000 * (Form1.phaseResolution_Global / 90d)).ToString("N2"));
                str1 = String.Format("{0:N2}", str1);
                return "Maximum Frequency is " + str1 + " Hz";
            }

        }

        //---------------------
        public string GetRPMLimitErrorMess(string str1)
        {
            double X;

            X = Convert.ToDouble(str1);

            // The RPM minimum is the frequency minimum * 60 / cyclesPerRev. At phase resolution 90
            // and 1000 cycles this is about 0.6, shown with N4 as "0.6000".
            if (X < (9.9999999 * (Form1.phaseResolution_Global / 90d) * 60 / Form1.cyclesPerRev_Global))
            {
                double tmp = 9.9999999 * (Form1.phaseResolution_Global / 90d);
                tmp = tmp * 60 / Form1.cyclesPerRev_Global;

                string retStr = tmp.ToString("N4");
                retStr = String.Format("{0:N4}", retStr);

                return "Min RPM is: " + retStr + " RPM";
            }
            else
            {
                double tmp = 5000000 * (Form1.phaseResolution_Global / 90d);
                tmp = tmp * 60 / Form1.cyclesPerRev_Global;
                string retStr = tmp.ToString("N2");
                retStr = String.Format("{0:N2}", retStr);

                return "Max RPM is: " + retStr + " RPM";
            }

        }

        //----------------
        public string GetPeriodLimitHiLo(string str1)
        {
            double X;


            X = Convert.ToDouble(str1);

            // Same selection as GetPeriodLimitErrorMess but returns only the number text, such as
            // "0.20" at phase resolution 90.
            if (X < 0.2 * (90d / Form1.phaseResolution_Global))
            {
                str1 = ((0.2 * (90d / Form1.phaseResolution_Global)).ToString("N2"));
                str1 = String.Format("{0:N2}", str1);

                return str1;
            }
            else
            {
                str1 = ((100000.1 * (90d / Form1.phaseResolution_Global)).ToString("N2"));
                str1 = String.Format("{0:N2}", str1);
                return str1;
            }



        }
        //------------------
        public string GetFreqLimitHiLo(string str1)
        {
            double X;


            X = Convert.ToDouble(str1);

            // Returns the bound's number alone, chosen by the same below-minimum test as
            // GetFreqLimitErrorMess.
            if (X < 9.9999999 * (Form1.phaseResolution_Global / 90d))
            {
                str1 = ((9.9999999 * (Form1.phaseResolution_Global / 90d)).ToString("N2"));
                str1 = String.Format("{0:N2}", str1);

                return str1;
            }
            else
            {
                str1 = ((5000000 * (Form1.phaseResolution_Global / 90d)).ToString("N2"));
                str1 = String.Format("{0:N2}", str1);
                return str1;
            }


        }

        //------------------------
        public string GetRPMLimitHiLo(string str1)
        {
            double X;

            X = Convert.ToDouble(str1);

            // The minimum uses four decimals because it is small, and the maximum uses two,
            // matching GetRPMLimitErrorMess.
            if (X < (9.9999999 * (Form1.phaseResolution_Global / 90d) * 60 / Form1.cyclesPerRev_Global))
            {
                double tmp = 9.9999999 * (Form1.phaseResolution_Global / 90d);
                tmp = tmp * 60 / Form1.cyclesPerRev_Global;

                string retStr = tmp.ToString("N4");
                retStr = String.Format("{0:N4}", retStr);

                return retStr;
            }
            else
            {
                double tmp = 5000000 * (Form1.phaseResolution_Global / 90d);
                tmp = tmp * 60 / Form1.cyclesPerRev_Global;
                string retStr = tmp.ToString("N2");
                retStr = String.Format("{0:N2}", retStr);

                return retStr;
            }



        }

        //------------------------
        public string GetPeriodMax()
        {
            string maxString;

            // At phase resolution 90 this gives "Max: 100,000.10 uS" in en-US.
            maxString  = ((100000.1 * (90d / 
                               Form1.phaseResolution_Global)).ToString("N2"));



            maxString = String.Format("{0:N2}", maxString);

            return "Max: " + maxString + " uS";


        }
        //------------------------
        public string GetPeriodMin()
        {
            string minString;

            // At phase resolution 90 this gives "Min: 0.20 uS".
            minString = ((0.2 * (90d /
                               Form1.phaseResolution_Global)).ToString("N2"));



            minString = String.Format("{0:N2}", minString);

            return "Min: " + minString + " uS";


        }
        //------------------------
        public string GetFreqMax()
        {
            string maxString;

            // At phase resolution 90 this gives "Max: 5,000,000.00 Hz".
            maxString = ((5000000 * (Form1.phaseResolution_Global /
                                90d)).ToString("N2"));

            maxString = String.Format("{0:N2}", maxString);

            return "Max: " + maxString + " Hz";
        }

        //------------------------
        public string GetFreqMin()
        {
            string minString;

            // N4 rounds 9.9999999 to "10.0000" at phase resolution 90.
            minString = ((9.9999999 * (Form1.phaseResolution_Global /
                                90d)).ToString("N4"));

            minString = String.Format("{0:N4}", minString);

            return "Min: " + minString + " Hz";
        }

        //-------------------------
        public string GetRPMMax()
        {
            // With phase resolution 90 and 1000 cycles per rev: 5,000,000 * 60 / 1000 gives "Max:
            // 300,000.00 RPM".
            double maxRPM = 5000000 * (Form1.phaseResolution_Global / 90d);

            maxRPM = maxRPM * 60 / Form1.cyclesPerRev_Global;

            string maxRPMstring = maxRPM.ToString("N2");

            maxRPMstring = String.Format("{0:N2}", maxRPMstring);

            return "Max: " + maxRPMstring + " RPM";


        }

        //--------------
        public string GetRPMMin()
        {
            // With phase resolution 90 and 1000 cycles per rev, the result is about 0.6, shown as
            // "Min: 0.6000 RPM".
            double minRPM = 9.9999999 * (Form1.phaseResolution_Global / 90d);

            minRPM = minRPM * 60 / Form1.cyclesPerRev_Global;

            string minRPMstring = minRPM.ToString("N4");

            minRPMstring = String.Format("{0:N4}", minRPMstring);

            return "Min: " + minRPMstring + " RPM";
        
        }




        //---------------------------
        public bool CheckforRevOverflow(string encoderRev_Old, string encoderRev_New)
        {

            encoderRev_Old = encoderRev_Old.TrimStart('-');
            encoderRev_Old = encoderRev_Old.TrimStart('+');

            encoderRev_New = encoderRev_New.TrimStart('-');
            encoderRev_New = encoderRev_New.TrimStart('+');


            uint oldData, newData;

            oldData = Convert.ToUInt32(encoderRev_Old, 10);
            newData = Convert.ToUInt32(encoderRev_New, 10);


            return false;

        }

    }







}
