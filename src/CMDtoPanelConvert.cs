/*
 * Parses a two-token command line ("Name argument") into values for panel controls. Wait and Move
 * yield decimals, Dir yields a clockwise flag, and Freq, Period and RPM yield display strings
 * computed from a hex cycle-time-multiplier argument. Each method splits on single spaces and
 * falls back to a default (0.1, true, or an empty string) when there are not exactly two tokens.
 * The rate methods pass the parsed integer and Form1's phase resolution (plus cycles per
 * revolution for RPM) to one shared FreqPeriodRPM instance. The first token is never checked, so
 * any two-token line is accepted by any method.
 */
using System;

namespace JI_820_AppRelease1
{
    //-------------------------------------------------
    public class CMDtoPanelConvert
    {
        /// <summary>
        /// Used by Freq, Period and RPM; FreqPeriodRPM has no fields, so results depend only on the
        /// argument and the Form1 globals read at call time.
        /// </summary>
        public FreqPeriodRPM FreqPeriodRPM_OBJ2 = new FreqPeriodRPM();
        
        //-------------------------------------------------
        public decimal Wait(string CMDstr)
        {
            string[] CMDstrArr;

            // Split(' ') breaks on every single space, so "Wait  2" with two spaces gives three
            // tokens and takes the 0.1 default.
            CMDstrArr = CMDstr.Split(' ');

            if (CMDstrArr.Length != 2) return 0.1m;
            
            string waitTime;

            waitTime = CMDstrArr[1];

            // decimal.Parse throws on a non-numeric argument instead of falling back to the
            // default.
            return decimal.Parse(waitTime);
        }

        //--------------------------------------------------
        public bool DirCW(string CMDstr)
        {
            string[] CMDstrArr;

            CMDstrArr = CMDstr.Split(' ');

            if (CMDstrArr.Length != 2) return true;

            string dir;

            dir = CMDstrArr[1];

            // The match is exact and case-sensitive, so "CCW", "cw" or any other word gives false.
            if (dir == "CW")
            {
                return true;
            }
            else
                return false;
        }

        //--------------------------------------------------
        public string Freq(string CMDstr)
        {
            string[] CMDstrArr;

            CMDstrArr = CMDstr.Split(' ');

            
            if (CMDstrArr.Length != 2) return "";


            string str1;
            int CTMphase;

            str1 = CMDstrArr[1];

            // "Freq 1F" gives CTMphase 31; a non-hex argument makes Convert.ToInt32 throw
            // FormatException.
            CTMphase = Convert.ToInt32(str1, 16);           // Hex to Int conversion

            return FreqPeriodRPM_OBJ2.GetFreqFromCTMphase(CTMphase, Form1.phaseResolution_Global);
        }

        //--------------------------------------------------
        public string Period(string CMDstr)
        {
            string[] CMDstrArr;

            CMDstrArr = CMDstr.Split(' ');

         
            if (CMDstrArr.Length != 2) return "";

            string str1;
            int CTMphase;

            str1 = CMDstrArr[1];

            CTMphase = Convert.ToInt32(str1, 16);           // Hex to Int conversion

            return FreqPeriodRPM_OBJ2.GetPeriodFromCTMphase(CTMphase, Form1.phaseResolution_Global);
        }

        //--------------------------------------------------
        public string RPM(string CMDstr)
        {
            string[] CMDstrArr;

            CMDstrArr = CMDstr.Split(' ');

            
            if (CMDstrArr.Length != 2) return "";

            string str1;
            int CTMphase;

            str1 = CMDstrArr[1];

            CTMphase = Convert.ToInt32(str1, 16);           // Hex to Int conversion

            // RPM also depends on Form1.cyclesPerRev_Global.
            return FreqPeriodRPM_OBJ2.GetRPMFromCTMphasePPR(CTMphase, Form1.phaseResolution_Global, Form1.cyclesPerRev_Global);
        }

        //--------------------------------------------------
        public decimal Move(string CMDstr)
        {
            string[] CMDstrArr;

            CMDstrArr = CMDstr.Split(' ');


            // This uses the same two-token rule and 0.1 fallback as Wait; decimal.Parse also
            // accepts fractional values here.
            if (CMDstrArr.Length != 2) return 0.1m;

            string MoveTime;

            MoveTime = CMDstrArr[1];

            return decimal.Parse(MoveTime);
        }

    }
}
