using System;
using System.Linq;

namespace JI_820_AppRelease1
{
    /// <summary>
    /// Command layer over the USB link. Every method returns 0 on success and -1 on any failure.
    /// Almost all of them check Form1.uSBConnectFlag before touching the device.
    /// </summary>
    public class JI820_IO_Class
    {
        private JI820_USB_Class USB_JI820_IO = new JI820_USB_Class();

        public int ConnectUSB()
        {
            int RetVal = USB_JI820_IO.Open() ;
            // Any non-zero code from the USB layer is reduced to -1, so the specific error is lost
            // here.
            if (RetVal == 0) return 0;
            else return -1;
        }

        public int DisconnectUSB()
        {
            int RetVal = USB_JI820_IO.Close();
            if (RetVal == 0) return 0;
            else return -1;
        }

        /// <summary>
        /// Unlike the command methods, this does not check uSBConnectFlag, so it can run before a
        /// connection exists.
        /// </summary>
        public int GetJI640DeviceCNT(out int deviceCNT)
        {
            deviceCNT = 0;
            int RetVal = USB_JI820_IO.GetJI820DeviceCNT(out deviceCNT);
            if (RetVal != 0)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Reads three version strings in order and stops at the first failure. Values read before
        /// that failure are already set in their outputs. There is no uSBConnectFlag check.
        /// </summary>
        public int GetAboutData(out string HWVer, out string SWVer, out string VHDLVer)
        {
            string rtn_val;
            HWVer  = "";
            SWVer  = "";
            VHDLVer = "";
            int RetVal;

            RetVal = USB_JI820_IO.Read("GetHWVer", out rtn_val);
            if (RetVal == 0)
            {
                HWVer = rtn_val;
            }
            else
            {
                return -1;
            }
           RetVal = USB_JI820_IO.Read("GetSWVer", out rtn_val);
            if (RetVal == 0)
            {
                SWVer = rtn_val;
            }
            else
            {
                return -1;
            }
            RetVal = USB_JI820_IO.Read("GetVHDLVer", out rtn_val);
            {
                if (RetVal == 0)
                {
                    VHDLVer = rtn_val;
                }
                else
                {
                    return -1;
                }
            }

            return 0;
        }

        public int LED_On()
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("LEDTest 1");
            if (RetVal == 0) return 0;       // Send command success
            else return -1;                  // Send command returned error
        }

        public int LED_Off()
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("LEDTest 0");
            if (RetVal == 0) return 0;       // Send command success
            else return -1;                  // Send command returned error
        }

        public int SetQuadDir(int dir)
        {
            // Only 0 and 1 are sent. Any other value is rejected before the connection check.
            if ((dir > 1) || (dir < 0)) return -1;
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("SetQuadDirection " + dir.ToString());
            if (RetVal == 0) return 0;       // Send command success
            else return -1;                  // Send command returned error
        }

        public int SetQuadMode(int mode)
        {
            // Accepts 1, 2 and 4 only. Mode 3 is rejected explicitly.
            if ((mode > 4) || (mode < 1) || (mode == 3)) return -1;
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("SetQuadMode " + mode.ToString());
            if (RetVal == 0) return 0;       // Send command success
            else return -1;                  // Send command returned error
        }

        public int SetPhase(int PhaseRes, int Phase1, int Phase2, int Phase3, int Phase4)
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            // Sends the five integers separated by spaces in this fixed order. No range checks are
            // made here.
            int RetVal = USB_JI820_IO.Write("SetPhase " + PhaseRes.ToString() + " " + Phase1.ToString() + " " + Phase2.ToString() + " " + Phase3.ToString() + " " + Phase4.ToString());
            if (RetVal == 0) return 0;       // Send command success
            else return -1;                  // Send command returned error
        }

        public int SetCyclesPerRev(int cycles)
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("SetCyclesPerRev " + cycles.ToString());
            if (RetVal == 0) return 0;       // Send command success
            else return -1;                  // Send command returned error
        }

        public int SetCycleTimeMult(int multiplyer)
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("SetCycleTimeMult " + multiplyer.ToString());
            if (RetVal == 0) return 0;       // Send command success
            else return -1;                  // Send command returned error
        }

        public int ResetQuad()
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("ResetQuad");
            if (RetVal == 0) return 0;       // Send command success
            else return -1;                  // Send command returned error
        }

        public int SetVoltageSource(bool IntExt)
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            // true selects internal and sends 0, so the bool is the inverse of the wire value.
            if (IntExt) // Internal Voltage Source is selected
            {
                int RetVal = USB_JI820_IO.Write("setvoltagesource 0");
                if (RetVal == 0) return 0;       // Send command success
                else return -1;                  // Send command returned error
            }
            else        // External Voltage Source is selected
            {
                int RetVal = USB_JI820_IO.Write("setvoltagesource 1");
                if (RetVal == 0) return 0;       // Send command success
                return -1;
            }
        }

        public int Run(int go)
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("run " + go.ToString());
            if (RetVal == 0) return 0;       // Send command success
            return -1;
        }

        public int SS_CW()
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("SingleStepCW");
            if (RetVal == 0) return 0;       // Send command success
            return -1;
        }

        public int SS_CCW()
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("SingleStepCCW");
            if (RetVal == 0) return 0;       // Send command success
            return -1;
        }

        public int EnableZ_SS(bool EnableZ)
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            if (EnableZ)  // positive logic for Zposition = true -> high
            {
                int RetVal = USB_JI820_IO.Write("EnableZSS 1");
                if (RetVal == 0) return 0;       // Send command success
                return -1;
            }
            else
            {
                int RetVal = USB_JI820_IO.Write("EnableZSS 0");
                if (RetVal == 0) return 0;       // Send command success
                return -1;
            }
        }

        public int GetQuadStatus (out string QuadStatus)
        {
            string rtn_val;
            QuadStatus = "";
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Read("GetQuadStatus", out rtn_val);

            if (RetVal == 0)
            {
                QuadStatus = rtn_val;
            }
            else
            {
                return -1;
            }

            return 0;
        }

        public int SetPulseMoveCnt(int pulses)
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("SetPulseMoveCnt " + pulses.ToString());
            if (RetVal == 0) return 0;       // Send command success
            else return -1;                  // Send command returned error
        }


        /// <summary>
        /// SampleQuadPos has to be written before the count reads so that they return the sampled
        /// position.
        /// </summary>
        public int SampleQuadPos()    // Sample the current position into the buffer to be read back as PPR
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("SampleQuadPos");
            if (RetVal == 0) return 0;       // Send command success
            else return -1;                  // Send command returned error
        }

        public int GetRevCount(out string RevCount)
        {
            if (!Form1.uSBConnectFlag)  // USB not connected
            {
                RevCount = "";
                return -1;
            }
            // On failure the output is cleared again, so a partial reply is never passed on.
            int RetVal = USB_JI820_IO.Read("GetRevCount", out RevCount);
            if (RetVal != 0) 
            {
                RevCount = "";
                return -1;       // Send command failed
            }
            return 0;
        }
 
        public int GetCycleCount(out string CycleCount)
        {
            if (!Form1.uSBConnectFlag)  // USB not connected
            {
                CycleCount = "";
                return -1;
            }
            int RetVal = USB_JI820_IO.Read("GetCycleCount", out CycleCount);
            if (RetVal != 0) 
            {
                CycleCount = "";
                return -1;       // Send command failed
            }
            return 0;
        }


        public int GetPhase(out string Phase)
        {
            if (!Form1.uSBConnectFlag)  // USB not connected
            {
                Phase = "";
                return -1;
            }
            int RetVal = USB_JI820_IO.Read("GetPhase", out Phase);
            if (RetVal != 0)   
            {
                Phase = "";
                return -1;       // Send command failed                  
            }
            return 0;

        }

        public int GetZState(out string Phase)
        {
            if (!Form1.uSBConnectFlag)  // USB not connected
            {
                Phase = "";
                return -1;
            }
            int RetVal = USB_JI820_IO.Read("GetZState", out Phase);
            if (RetVal != 0)
            {
                Phase = "";
                return -1;       // Send command failed                  
            }
            return 0;

        }

        public int SetZModeTiming(int zMode, int phaseRes, int phaseStart, int phaseEnd)
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("SetZModeTiming " + zMode.ToString() +
                       " " + phaseRes.ToString() + " " + phaseStart.ToString() + " " + phaseEnd.ToString());
            if (RetVal == 0) return 0;       // Send command success
            else return -1;                  // Send command returned error
        }

        public int EnableZ(int z)
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("EnableZ " + z.ToString());
            if (RetVal == 0) return 0;       // Send command success
            else return -1;                // Send command returned error
        }

        public int SetZPolarity(int z)
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("SetZPolarity " + z.ToString());
            if (RetVal == 0) return 0;       // Send command success
            else return -1;                // Send command returned error
        }
    
        public int SetSignalVoltage(int voltage)    
        {
            if (!Form1.uSBConnectFlag)      //USB not connected
                return -1;  

            string sendstring;

            sendstring = "SetSigVoltage " + voltage.ToString();
            int RetVal = USB_JI820_IO.Write(sendstring); 
            if (RetVal == 0) 
                return 0;       // Send command success
            else 
                return -1;      // Send command returned error
        }

        public int GetOverIStatus(out string State)
        {
            if (!Form1.uSBConnectFlag)  // USB not connected
            {
                State = "";
                return -1;
            }
            int RetVal = USB_JI820_IO.Read("GetOVRIStatus", out State);
            if (RetVal != 0)
            {
                State = "";
                return -1;       // Send command failed          
            }
            return 0;
        }

        public int SetOutputSiganls(bool signalON)
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected

            if (signalON)
            {
                int RetVal = USB_JI820_IO.Write("EnableSignals 1");
                if (RetVal == 0) return 0;       // Send command success
                return -1;
            }
            else
            {
                int RetVal = USB_JI820_IO.Write("EnableSignals 0");
                if (RetVal == 0) return 0;       // Send command success
                return -1;
            }
        }

        public int SetOutputSignalDrive(bool pushPull)
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected

            // true sends 0, so push-pull is 0 and the other drive type is 1.
            if (pushPull)
            {
                int RetVal = USB_JI820_IO.Write("SetDriveType 0");
                if (RetVal == 0) return 0;       // Send command success
                return -1;
            }
            else
            {
                int RetVal = USB_JI820_IO.Write("SetDriveType 1");
                if (RetVal == 0) return 0;       // Send command success
                return -1;
            }
        }
        public int SetSignalError(string A_Sig, string B_Sig, string Z_Sig)    
        {
            if (!Form1.uSBConnectFlag)      //USB not connected
                return -1;

            // FPGA SW versions below 6 don't support the error signal trigger, report success without sending
            int FPGA_SW_Version = System.Int32.Parse(Form1.JI820_SW_Version);
            // Older firmware returns success without anything being sent, so callers cannot see
            // that the setting was skipped.
            if (FPGA_SW_Version < 6) return 0;



            int RetVal = USB_JI820_IO.Write("SetSignalError " 
                                              + A_Sig
                                              + " " + B_Sig
                                              + " " + Z_Sig); 
            if (RetVal == 0) 
                return 0;       // Send command success
            else 
                return -1;      // Send command returned error
        }

        public int EnableSignalError(int i)                      
        {
            if (!Form1.uSBConnectFlag)     //USB not connected
                return -1;

            int FPGA_SW_Version = System.Int32.Parse(Form1.JI820_SW_Version);
            // Same version check as SetSignalError: below 6 it reports success without sending.
            if (FPGA_SW_Version < 6) return 0;

            int RetVal = USB_JI820_IO.Write("EnableSigError " + i.ToString());
            if (RetVal == 0)
                return 0;       // Send command success
            else
                return -1;      // Send command returned error
        }

        public int SPI_OutputSignals_EN(string spi_signals)                      
        {
            if (!Form1.uSBConnectFlag)     //USB not connected
                return -1;

            int RetVal = USB_JI820_IO.Write("SetSPISignals " + spi_signals);
            if (RetVal == 0)
                return 0;       // Send command success
            else
                return -1;      // Send command returned error
        }


        public int SetSPICLKAuto(int periodNS)   // period in ns
        {    
            if (!Form1.uSBConnectFlag)      //USB not connected
            return -1;

            // The 50 ns to 1000000 ns limits are checked after the connection, so values out of
            // range still return -1 when disconnected.
            if (periodNS < 50)       return -1; // Limit from 50 ns to 1 ms
            if (periodNS > 1000000)  return -1;

            // Periods from 50 to 99 ns send the fixed high-speed command without a period. From
            // 100 ns the period is sent with the auto command.
            if (periodNS < 100)
            {   
                int RetVal = USB_JI820_IO.Write("SetSPICLKHS");       // High Speed is faster then auto 
        
                if (RetVal == 0) 
                    return 0;       // Send command success
                else 
                    return -1;      // Send command returned error
            }
        else 
            {
                int RetVal = USB_JI820_IO.Write("SetSPICLKAuto " + periodNS.ToString());
                if (RetVal == 0) 
                    return 0;       // Send command success
                else 
                    return -1;      // Send command returned error                
                }
        }
        
        public int HaltTxRx()
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("HaltTxRx");
            if (RetVal == 0) return 0;       // Send command success
            else return -1;                // Send command returned error
        }

        public int SetSPIMode(int sPIMode)
        {
            if (!Form1.uSBConnectFlag) 
            return -1;  //USB not connected
            
            int RetVal = USB_JI820_IO.Write("SetSPIMode " + sPIMode.ToString());
            
            if (RetVal == 0) 
                return 0;       // Send command success
            else 
                return -1;      // Send command returned error
        }
        
        public int SetSPIErrorMode(int sPIErrorMode)
        {
            if (!Form1.uSBConnectFlag) 
            return -1;  //USB not connected
            
            int RetVal = USB_JI820_IO.Write("SetSPIErrorMode " + sPIErrorMode.ToString());
            
            if (RetVal == 0) 
                return 0;       // Send command success
            else 
                return -1;      // Send command returned error
        }
                    
        public int SetByteDelay(int byteDelayNS)
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("SetByteDelay " + byteDelayNS.ToString());
            if (RetVal == 0) return 0;       // Send command success
            else return -1;                // Send command returned error
        }

        public int ClrTxMessBuff()
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("ClrTxMessBuff");
            if (RetVal == 0) return 0;       // Send command success
            else return -1;                // Send command returned error
        }

        /// <summary>
        /// The message is appended as-is after one space, so its format is entirely the caller's.
        /// </summary>
        public int LDTxMessBuff(string SPIMessage)
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("LDTxMessBuff " + SPIMessage );
            if (RetVal == 0) 
                return 0;       // Send command success
            else
                return -1;                // Send command returned error
        }

        public int LDTxBuffSingle()
        { 
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("LDTxBuffSingle");
            if (RetVal == 0) return 0;       // Send command success
            else return -1;                // Send command returned error
        }

        public int RunTxBuffer()
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("RunTxBuff");
            if (RetVal == 0) return 0;       // Send command success
            else return -1;                  // Send command returned error
        }

        /// <summary>
        /// Value is in nanoseconds and is sent without range checking.
        /// </summary>
        public int SetCSDisableTime(int byteDisableNS)   // Set delay before setting CS high in ns
        {
            if (!Form1.uSBConnectFlag) return -1;  //USB not connected
            int RetVal = USB_JI820_IO.Write("SetCSDisableTime " + byteDisableNS.ToString());
            if (RetVal == 0) return 0;       // Send command success
            else return -1;                  // Send command returned error
        }

    }
}
