/*
 * Executes one command line on the device through Form1.JI820_IO and tracks when timed commands
 * finish. Execution checks the token count and routes by name to command methods that return 0 on
 * success or -1 when a device call fails. CommandComplete is polled afterwards: a Wait is timed
 * with a Stopwatch, and a Move is counted by polls. Flags in CMDListExForm record whether a wait
 * or move is pending and whether the encoder was running, so Dir and Reset can restart motion.
 * With Form1.TestMode_USBbypass set, device errors are ignored for Reset, Dir, Move and the Set
 * commands, but not for Run or Stop.
 */
using System;
using System.Text;

namespace JI_820_AppRelease1
{
    //--------------------------
    public class CommandExecution
    {

        System.Timers.Timer waitTimer = new System.Timers.Timer();

        /// <summary>
        /// Reset and started by startWaitTimer and read by checkWaitTimer; one instance serves one
        /// pending Wait at a time.
        /// </summary>
        System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();

        /// <summary>
        /// Static, so it is shared by all CommandExecution instances; it holds the last requested
        /// wait in milliseconds.
        /// </summary>
        static int waitTimerTime = 0;

        //----------------------------------
        public int Execution(string CMDstr1)
            // This routes the current execution command to the appropriate function
        {
            string[] CMDstrArr;             //(0) - CMD (1) - # 
            int comandError;

  
            // Parse the array with blanks 
            CMDstrArr = CMDstr1.Split(' ');


            // check for error ambiguity
            if ((CMDstrArr.Length < 1)||(CMDstrArr.Length > 2))
            {
                // Split never returns zero elements, so in practice only more than two tokens fail
                // here, for example "Move 10 20".
                return -1;
            }

            // Wait, Dir, Move and the Set commands need their argument
            string[] argumentCommands = { "Wait", "Dir", "Move", "SetFreq", "SetPer", "SetRPM" };
            // Rejects an argument command given without its argument, before CMDstrArr[1] is
            // indexed.
            if ((CMDstrArr.Length < 2) && (Array.IndexOf(argumentCommands, CMDstrArr[0]) >= 0)) return -1;

            // Matching is exact and case-sensitive, as in CommandDescConvert.
            switch (CMDstrArr[0])
            {
                case "Stop":
                    comandError = stopCommand();
                    break;

                case "Run":
                    comandError = runCommand();
                    break;

                case "Reset":
                    comandError = resetCommand();

                    // Debug
                    if(Form1.TestMode_USBbypass) comandError = 0;

                    break;

                case "Wait":
                    // Start WAIT timer
                    decimal timeMs = 1000m * (Convert.ToDecimal(CMDstrArr[1]));
                    // Seconds times 1000 gives milliseconds: "Wait 2.5" gives 2500, which is
                    // compared with ElapsedMilliseconds.
                    startWaitTimer((int)timeMs);
                    // Wait succeeds at once; completion is reported later through CommandComplete.
                    // A non-numeric time makes Convert.ToDecimal throw instead of returning -1.
                    comandError = 0;
                    break;

                case "Dir":
                    //Debug
                    comandError = directionCommand(CMDstrArr[1]);
                    // The bypass overwrites the result after the device call has already been
                    // made.
                    if (Form1.TestMode_USBbypass) comandError = 0;
                    break;

                case "Move":
                    //Debug
                    comandError = moveCommand(CMDstrArr[1]);
                    if (Form1.TestMode_USBbypass) comandError = 0;
                    break;

                case "SetFreq":
                    // SetFreq, SetPer and SetRPM all send the same hex multiplier; the name only
                    // changes how the command is described.
                    comandError = freqPerRPMCommand(CMDstrArr[1]);
                    if (Form1.TestMode_USBbypass) comandError = 0;
                    break;

                case "SetPer":
                    comandError = freqPerRPMCommand(CMDstrArr[1]);
                    if (Form1.TestMode_USBbypass) comandError = 0;
                    break;

                case "SetRPM":
                    comandError = freqPerRPMCommand(CMDstrArr[1]);
                    if (Form1.TestMode_USBbypass) comandError = 0;
                    break;

                case "Blank":
                    comandError = 0;
                    break;

                default:
                    return -1;

            }


            return comandError;

        }


        //----------------------------
        public bool CommandComplete()
            // This should be really be called "any motion command complete"
            // returns true when all complete
        {
            // The && short-circuits, so checkMoveCommand, which advances its poll counter on each
            // call, runs only once no wait is pending.
            if ((checkWaitTimer() == 0) && (checkMoveCommand() == 0))       // move Commmmand Complete
            {
                return true;
            }
            else
            {
                return false;
            }




        }

        //-----------------------------
        private void startWaitTimer(int time)
        {

            
            // The duration is stored before the flag is raised, so checkWaitTimer never sees the
            // flag with an old duration.
            waitTimerTime = time;

            // This shared flag is what checkWaitTimer and CommandComplete test; it stays true
            // until the time has elapsed.
            CMDListExForm.waitTimerRunningFlag = true;
            
            // Starts .NET Stopwatch Version;
            stopWatch.Reset();
            stopWatch.Start();
        }

        //----------------------------------
        private int checkWaitTimer()
            // This should provide real-time status of the execution command does
            // not represent accurate real-time motion status
        {
            // With no wait pending, the wait counts as complete.
            if (CMDListExForm.waitTimerRunningFlag == false) return 0;

            // Get Counter Value
            int ElapsedTime = (int)stopWatch.ElapsedMilliseconds;


            // The wait ends up to 10 ms early: for 2500 ms it reports done once more than 2490 ms
            // have passed. A wait of 0 ms finishes on the first poll.
            if (ElapsedTime <= waitTimerTime - 10)
                return 1;

            else
            {
                // Clearing the flag and stopping the watch makes later polls return 0 at once.
                CMDListExForm.waitTimerRunningFlag = false;
                stopWatch.Stop();
                return 0;
            }
        }

        //-------------------------------------
        // RUN
        private int runCommand()
        {
            // Free-run mode is set before Run(1). The run flag is set only after both calls
            // succeed, and Dir and Reset read it to decide whether to restart.
            if (setModeFreeRunCommand() != 0) return -1;
            if (Form1.JI820_IO.Run(1) != 0) return -1;
            CMDListExForm.encoderMotionRunFlag = true;
            return 0;
        }

        //-----------------------------------
        // STOP
        public int stopCommand()
        {
            // The run flag is cleared only if the device accepted the stop.
            if (Form1.JI820_IO.Run(0) != 0) return -1;
            CMDListExForm.encoderMotionRunFlag = false;
            return 0;
        }

        //---------------------------------
        // RESET
        public int resetCommand()
        {
            // Stop motion
            if (Form1.JI820_IO.Run(0) != 0) return -1;


            // Reset
            if (Form1.JI820_IO.ResetQuad() != 0) return -1;

            // Other Command 

            if (CMDListExForm.encoderMotionRunFlag)
                if (Form1.JI820_IO.Run(1) != 0) return -1;

            return 0;
        }

        /// <summary>
        /// Counts polls since the last Move started; moveCommand resets it and checkMoveCommand
        /// advances it.
        /// </summary>
        int moveCNTtest = 0;

        //-------------------------------
        //  Pulse Move
        private int moveCommand(string moveCNT)
        {
            // The not-done flag is raised before any device call, so even when a call fails and -1
            // is returned, completion still waits on the poll count.
            moveCNTtest = 0;

            // Start Move Timer
            CMDListExForm.moveCMDNotDoneFlag = true;

            // The count is decimal, unlike the hex Set arguments; a non-numeric count throws
            // FormatException.
            int move_CNT = Convert.ToInt32(moveCNT);

            // stop Encoder / Move
            if (Form1.JI820_IO.Run(0) != 0) return -1;

            // Send Count
            if (Form1.JI820_IO.SetPulseMoveCnt(move_CNT) != 0) return -1;               // 1 will only move 1 count

            // Move Mode
            if (Form1.JI820_IO.SetQuadMode(4) != 0) return -1;

            // Send Start
            if (Form1.JI820_IO.Run(1) != 0) return -1;

            // The order is stop, load count, select mode 4, start; each step returns -1 at the
            // first device failure.
            return 0;

        }

        //-----------------------------------------
        // Check for move complete
        private int checkMoveCommand()
            // returns 0 if no error
        {
            // With no move pending, the move counts as complete.
            if(CMDListExForm.moveCMDNotDoneFlag == false) return 0;




            // Completion depends on the poll count, not on the device: 51 polls return 1 and the
            // 52nd poll after the move starts returns 0.
            if (moveCNTtest > 50)
            {
                CMDListExForm.moveCMDNotDoneFlag = false;
                return 0;
            }
            else
            {
                
                moveCNTtest++;  //Debug
                return 1;
            }

        }



        //-----------------------------
        private int directionCommand(string dir)
        {
            int dirInt = 0;

            // Exactly "CW" sends direction 0; any other text sends 1.
            if (dir == "CW")
            {
                dirInt = 0;
            }
            else
            {
                dirInt = 1;
            }

            // stop Encoder / Move
            if (Form1.JI820_IO.Run(0) != 0) return -1;

            // Make Change        
            if (Form1.JI820_IO.SetQuadDir(dirInt) != 0) return -1;



            // Motion restarts only if Run had left the encoder running; the run flag itself is not
            // changed.
            if (CMDListExForm.encoderMotionRunFlag)
                if (Form1.JI820_IO.Run(1) != 0) return -1;


            return 0;
        }

        //---------------------------
        private int freqPerRPMCommand(string CTM)
        {
            // The argument is hex: "SetFreq 1F" sends 31.
            int CTM_INT = Convert.ToInt32(CTM, 16);

            if (Form1.JI820_IO.SetCycleTimeMult(CTM_INT) != 0) return -1;
            return 0;
        }
        //---------------------------
        // Set Free Run 
        public int setModeFreeRunCommand()
        {
            // Mode 1 is free run, used by runCommand; moveCommand selects mode 4 itself.
            if (Form1.JI820_IO.SetQuadMode(1) != 0) return -1;
            return 0;
        }

        //--------------------------
        // Set Pulse Move
        private int setModePulseMoveCommand()
        {
            if (Form1.JI820_IO.SetQuadMode(4) != 0) return -1;
            return 0;
        }




    }
}
