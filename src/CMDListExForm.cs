using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;


namespace JI_820_AppRelease1
{
    public partial class CMDListExForm : Form
    {
        // Command sheet, a global used by FormClosing in Form 1
        public static ArrayList encoderCommandExecList_Fsave = new ArrayList();
        
        // Command count !!! Not currently used !!!
        public static int CommandCount = 0;

        // State of Command List looping 
        public static bool CMD_ListLoopingState = false;

        // Timers Run Flags  
        public static bool runFlag;                               // True = Run Command Seq
        public static bool singleStepModeFlag;                    // True = Single Step Command Seq
        public static bool waitTimerRunningFlag;                  // Encoder Commands Delay Timer

        // No longer used, 9/25/13
        public static bool moveCMDNotDoneFlag;

        // Encoder Motion Run Flag
        public static bool encoderMotionRunFlag = false;   // Live indication of motion detection
         
        // Data Grid Vies
        private int SetDatGridRows = 100;               // Initially and Additional Rows to Add

        
        // Flag for Stopping CMD Exec
        private bool stopRequest = false;
        // Flag  for Command Complete
        private bool waitingForCommandToComplete = false;

        private string clickRowText = "";

        // Copy Buffer
        private List<string> CopyDataBuffer = new List<string>();

        public static int rowOffsetCNT = 0;

        public CommandDescConvert convertCMD_Desc = new CommandDescConvert();
        public CommandExecution CommandEx     = new CommandExecution();
        public FreqPeriodRPM FreqPeriodRPM1   = new FreqPeriodRPM();
        public EncoderPosReader_Class ReadEncoderPos = new EncoderPosReader_Class();

        public CMDListExForm()
        {
            InitializeComponent();
        }

        private void CMDListExForm_Load(object sender, EventArgs e)
        {
                      
            // Blank rows come first so every column 3 cell holds "" before loadCommandList counts
            // commands.
            addRowsBuffer(SetDatGridRows);
            loadCommandList();

            // initialize flags
            runFlag = false;
            encoderMotionRunFlag = false;
            singleStepModeFlag = false;
            stopRequest = false;
            // This button update runs after the run flags are cleared, so it reflects the idle
            // state.
            updateRunStopResetQbuttons();
            messageLoopCheckBox.Checked = false;
            waitTimerRunningFlag = false;
            waitingForCommandToComplete = false;
 
            updateEncoderRateDirDisplay();
            encoderStatusTextBox.Text = "Stopped";

            // No Connection, disable/enable Group Boxes
            processGroupBoxes();

            // Start Poling Encoder Position Data
            encoderPositionReadTimer.Enabled = true;

            // Extended Command List Tool State
            CMD_ListLoopingUpdate();
        }


        /// <summary>
        /// The list is copied to the static list so the next Load of this form restores it. The
        /// Stop result is not acted on.
        /// </summary>
        private void CMDListExForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //To save binary data, it must be converted to string
            saveCommandList();

            // Stop encoder motion
            if (CommandEx.Execution("Stop") < 0)
            {
            }

            // Turn OFF Poling time to UBS data
            CMDListTimer.Enabled = false;
            encoderPositionReadTimer.Enabled = false;

            // Extended Command List Tool State
            CMD_ListLoopingSave();
        }

        /// <summary>
        /// The looping state lives in a static, so it outlasts this form and is restored on each
        /// Load.
        /// </summary>
        public void CMD_ListLoopingUpdate()
        {
            if (CMD_ListLoopingState)
             {
                 messageLoopCheckBox.Checked = true;
             }

            else
             {
                 messageLoopCheckBox.Checked = false;
             }
        }

        public void CMD_ListLoopingSave()
        {
            if (messageLoopCheckBox.Checked)
             {
                 CMD_ListLoopingState = true;
             }

            else
             {
                 CMD_ListLoopingState = false;
             }
        }

        private void exitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        
       
        //
        //
        // DataGridView Methods
        //
        //
        public void addMessageNumbersAndColor()
        {
            // Covers every command pair plus the new-entry pair. With 3 commands this gives rows =
            // 8. Rows 0, 2 and 4 are numbered 1 to 3. Row 6 is only colored, because 6 + 2 < 8
            // fails.
            int rows = (getCommandCount() + 1) * 2;
            int rowCount;
            int columnCount = 0;
            int messageCnt = 1;

            rowCount = 0;
            for (; rowCount < rows; ++rowCount)
            {
                // on even rows
                if (rowCount % 2 == 0)
                {
                    // change row color
                    dataGridView1.Rows[rowCount].Cells[columnCount + 1].Style.BackColor = Color.Yellow;
                    dataGridView1.Rows[rowCount].Cells[columnCount + 2].Style.BackColor = Color.Yellow;
                    // Writing rowCount + 1 stays in range because rowCount is always even and
                    // below rows. The grid must already hold at least rows rows.
                    dataGridView1.Rows[rowCount + 1].Cells[columnCount].Style.BackColor = Color.WhiteSmoke;
                    dataGridView1.Rows[rowCount + 1].Cells[columnCount + 1].Style.BackColor = Color.WhiteSmoke;
                    dataGridView1.Rows[rowCount + 1].Cells[columnCount + 2].Style.BackColor = Color.WhiteSmoke;

                    // Add blank line at the end of the CMD list
                    if ((rowCount + 2) < rows)
                    {
                        dataGridView1.Rows[rowCount].Cells[columnCount].Value = messageCnt.ToString();
                    }
                    messageCnt++;
                }
            }

            // remove entire coloum row blue fill
            int currentRow = dataGridView1.CurrentCell.RowIndex;
            dataGridView1.Rows[currentRow].Selected = false;

            // Move the CMD pointer to the end of the datagrid by finding the index of the New Command
            dataGridView1.CurrentCell = dataGridView1[0, getNewCMDEntryRow()];

            // Add new buffer for extended length datagrid
            if ((getCommandCount() * 2 + 10) > dataGridView1.RowCount)
            {
                addAdditionalDGV_Rows(SetDatGridRows / 2);
            }

            // remove entire coloum row blue fill
            dataGridView1.ClearSelection();      
        }
        
        public string getCommandCurrentRow()
        {
           // Column 3 holds the hidden device command. Every buffered row is filled with "", so
           // Value is never null for ToString.
           string cmdTemp = dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[3].Value.ToString();
           return cmdTemp;              //return string of the current datagridview row
        }

        public void addCMDDescriptions()
        {
            string command;   // command string from device command
            string convertedCommand;     // converted string to human readable
            int commandCount = getCommandCount();         // number of commands in command list

            int cmdCnt = 0;
            // Visits only the even rows 0 to 2(count - 1). With 3 commands that is 0, 2 and 4. A
            // count of 0 or -1 runs no pass.
            for (; cmdCnt < commandCount * 2 - 1; cmdCnt += 2)      // Descriptions are not written on odd numbers
            {
                command = dataGridView1.Rows[cmdCnt].Cells[3].Value.ToString();

                // converting function
                convertCMD_Desc.convertCMD(command, out convertedCommand);

                // write converted data to commandList
                dataGridView1.Rows[cmdCnt].Cells[1].Value = convertedCommand;
            }
        }

        public int getCommandCount()
        {
            string buffer;
            int rowCount = dataGridView1.RowCount;                 // number of data rows in datagridview1       
            int commandCNT = 0; 

            // Commands must sit on rows 0, 2, 4 and so on, with no gaps. Callers treat count * 2
            // as the end of the list. Every row is scanned, and a non-empty column 3 on any odd
            // row stops the count with a fatal error and a return of -1.
            for (int i = 0; i < rowCount; i++)
            {
                buffer = dataGridView1.Rows[i].Cells[3].Value.ToString();
                if (buffer != "")
                {
                    commandCNT++;
                    if (i % 2 != 0)
                    {
                        fatalErrorMessage("Method: Form1 getCommandCount!");
                        return -1;
                    }
                        
                }
            }
            return commandCNT;
        }

        public bool GV_IncludeBlank()
        {
            string buffer;
            int rowCount = dataGridView1.RowCount;                 // number of data rows in datagridview1       

            int i = 0;
            for (; i < rowCount; ++i)
            {
               buffer = dataGridView1.Rows[i].Cells[3].Value.ToString();
               // "Blank" is the placeholder written by InsertNewLine. Run and Single-Step refuse
               // to start while any remains.
               if (buffer == "Blank")
                    {
                        return true; // there is a blank entery
                    }                   
            }
            return false;
        }

        public int getNewCMDEntryRow()
        {
            int commandCNT = getCommandCount();
        
            if (commandCNT == 0)    // if there are no commands in CMD list, curser at top
            {
                return 0;
            }

            else
            return ((commandCNT - 1) * 2) + 2;
        }

         public int rowClick()
        {
           int currentRow = dataGridView1.CurrentCell.RowIndex;
           return currentRow;
        }

        public int CMDnumberClick()
        {
            // Both rows of a pair map to the same 1-based number; rows 4 and 5 both give 3.
            int rowNumber = rowClick() / 2 + 1;
            return rowNumber;
        }

        private void addRowsBuffer(int rowAdd)
        {
            // Every column 3 cell starts as "" so the counting and reading code never meets a null
            // Value.
            dataGridView1.RowCount = rowAdd;

            for (int i = 0; i < rowAdd; i++)
            {
                dataGridView1.Rows[i].Cells[3].Value = "";        // sets all buffered rows to empty
            }
        }

        private void addAdditionalDGV_Rows(int rowAdd)
        {
            int lastCommandRow = getNewCMDEntryRow();       // Find the index of the CMD after the last entry
            // New rows, and any stale rows below the last command, get "".
            dataGridView1.RowCount = dataGridView1.RowCount + rowAdd;   // Add buffer

            // fill buffer with blank spaces
            for (int i = lastCommandRow; i < dataGridView1.RowCount; i++)
            {
                dataGridView1.Rows[i].Cells[3].Value = "";        // sets all buffered rows to empty
            }
        }

        public void saveCommandList()
        {
            int i = 0;
            string commandStr = "";

            encoderCommandExecList_Fsave.Clear();           // Reset array

            // Only even rows are saved, so saved entry k belongs to grid row 2k.
            while (getCommandCount() * 2 > i)               // for the length of the commmad list, save all odd number commmands. 
            {
                commandStr = dataGridView1.Rows[i].Cells[3].Value.ToString();
                encoderCommandExecList_Fsave.Add(commandStr);
                i++;
                i++;
            }
        }

        public void loadCommandList()
        {

            // load file stided at the top of the que for easy access and to refill the current configuration
            int totalLength = dataGridView1.RowCount + 2 * encoderCommandExecList_Fsave.Count;
            addAdditionalDGV_Rows(totalLength);                     // Add necessary buffer to DGV commands

            int i = 0;
            while (encoderCommandExecList_Fsave.Count > i)          // for the length of the commmad list, write all odd row commands.
            {
                // This is the inverse of saveCommandList: entry k goes to row 2k.
                dataGridView1.Rows[i * 2].Cells[3].Value = encoderCommandExecList_Fsave[i];
                i++;
            }

            // Numbering runs first and also moves the cursor to the new-entry row. Descriptions
            // follow.
            addMessageNumbersAndColor();                           // Add command numers and color
            addCMDDescriptions();                                  // Add text description of the command
        }

        //
        //
        // Event Triggered Application Logic
        //
        //

        // Convert hex parameter to ASCII character

        private char hexStr_to_ASCIIChar(string hexStr)
        {
            // Convert A8 to byte type, 168
            Byte hexByte = byte.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);

            // Convert byte to int, 168
            int ASCII_int = System.Convert.ToInt32(hexByte.ToString());

            // Convert int to ASCII charactor, Phi
            char asciiChar = System.Convert.ToChar(ASCII_int);

            return asciiChar;
        }

        private void updateEncoderRate(string command)
        {
            // check if commmand is a frequency command
            int cycleTimeMultiplier;    // return by function
            // A frequency, period or RPM command sets the global multiplier. Of the other
            // commands, only "Dir" changes state.
            bool cmdProcessStatus = FreqPeriodRPM1.convertFreqPerRPMCommandToCTM(command, out cycleTimeMultiplier);

            if (cmdProcessStatus)
            {
                Form1.cycleTimeMultiplier_Global = cycleTimeMultiplier;
                updateEncoderRateDirDisplay();
                return;
            }

            else
            {  
                // search for direction command and dispay
                // Extract state
                string[] cmdPara = command.Split(' ');
                string parameter = cmdPara[0];

                // Select command
                switch (parameter)
                {
                    case "Dir":
                        // Any second word other than "CW" sets counter-clockwise.
                        parameter = cmdPara[1];
                        if (parameter == "CW")
                        {
                            Form1.rotationDirCW_Global = true;
                        }
                        else
                        {
                            Form1.rotationDirCW_Global = false;
                        }
                        break;

                    default:
                        // default is motion related command, rate remain unchange
                        break;
                }
                updateEncoderRateDirDisplay();
            }
        }

        private void updateEncoderRateDirDisplay()
        {
            freqTextBox.Text   = FreqPeriodRPM1.GetFreq();
            PeriodtextBox.Text = FreqPeriodRPM1.GetPeriod();
            RPMtextBox.Text    = FreqPeriodRPM1.GetRPM();

            if (Form1.rotationDirCW_Global)
            {
                rotationDirTextBox.Text = "CW";
            }
            else
            {
                rotationDirTextBox.Text = "CCW";
            }            
        }

        private void updateEncoderStatusDisplay(string CMD)
        {
        }

        private void processGroupBoxes()
        {
            if ((Form1.uSBConnectFlag) || (Form1.uSBConnectFlag))
            {
                encoderPositionGroupBox.Enabled = true;
                signalStateGroupBox.Enabled = true;
                encoderRateGroupBox.Enabled = true;
                rotationDirectionGroupBox.Enabled = true;
                encoderStatusGroupBox.Enabled = true;
                encoderMotionGroupBox.Enabled = true;
            }
            else
            {
                encoderPositionGroupBox.Enabled = false;
                signalStateGroupBox.Enabled = false;
                encoderRateGroupBox.Enabled = false;
                rotationDirectionGroupBox.Enabled = false;
                encoderStatusGroupBox.Enabled = false;
                encoderMotionGroupBox.Enabled = false;
            }
        }

        private void displayEncoderPositionData()
        {
            string revStr, cycleStr, phaseStr, pulseCntStr, sigAState, sigBState, sigZState;
            bool overFlow;

            // A non-zero result means failure, and every display shows "X". The overflow label
            // still follows whatever the reader put in overFlow.
            if (ReadEncoderPos.encoderPosReader(out revStr, out cycleStr, out phaseStr, out pulseCntStr, out overFlow, out sigAState, out sigBState, out sigZState) != 0)
            {
                // error, write "X" to all displays 
                encoderRevTextBox.Text = "X";
                encoderCycleTextBox.Text = "X";
                encoderPhaseTextBox.Text = "X";
                pulseCNTtextBox.Text = "X";
                sigATextBox.Text = "X";
                sigBTextBox.Text = "X";
                sigZTextBox.Text = "X";
            }
            else
            {
                encoderRevTextBox.Text = revStr;
                encoderCycleTextBox.Text = cycleStr;
                encoderPhaseTextBox.Text = phaseStr;
                pulseCNTtextBox.Text = pulseCntStr;
                sigATextBox.Text = sigAState;
                sigBTextBox.Text = sigBState;
                sigZTextBox.Text = sigZState;
            }

            // Processs Overflow Error
            if (overFlow)
            {
                pulseCNTtextBoxLabel.Visible = true; 
            }
            else
            {
                pulseCNTtextBoxLabel.Visible = false; 
            }         
        }

        private bool runButtonCheck()
        {
            if (getCommandCount() == 0) return false;
            else if (!Form1.uSBConnectFlag) return false;
            else return true;
        }

        // Updates encoder position and status of encoder motion on every tick
        private void encoderPositionReadTimer_Tick(object sender, EventArgs e)
        {
            // This timer runs apart from the command timer. Only FormClosing and fatalErrorMessage
            // turn it off.
            displayEncoderPositionData();
            encoderMotionStopButtonCK_FlgSet();
        }

        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            int currentRow = dataGridView1.CurrentCell.RowIndex;  
            // A click on an odd row with nothing selected is ignored.
            if (currentRow % 2 != 0)                            // odd numbers wrap around, move down one
            {

                if (dataGridView1.Rows.GetRowCount(DataGridViewElementStates.Selected) < 1)     // if there are rows selected, return...
                {  
                     return;
                }
            }
          
            int totalRowSelected = dataGridView1.Rows.GetRowCount(DataGridViewElementStates.Selected);
            int lastSelected;
            int firstSelected;
            if (totalRowSelected == 0)
            {
                return;
            }
            else
            {
                // SelectedRows is not in row order, so these are only the two ends of the
                // collection, and both are range-checked.
                lastSelected = dataGridView1.SelectedRows[totalRowSelected - 1].Index;
                firstSelected = dataGridView1.SelectedRows[0].Index;
            }

            // Set limits
            int maxMsg;            
            // Both branches give the new-entry row, so a selection here may reach that row.
            if (getNewCMDEntryRow() == 0)           // if there are no commands in CMD list-curser at top
            {
                maxMsg = 0;
            }
            else
            {
                maxMsg = getNewCMDEntryRow();       // Get current max message number
            }

            // Check if the requested entry (any highlighted row) is within the Command Range
            if ((lastSelected) > maxMsg || (firstSelected) > maxMsg)        // out of range, reset highlighted entries
            {
                dataGridView1.ClearSelection();
                moveCursorLastEntryRow();
            }

            else if (e.Button == MouseButtons.Right)         // if there is a right click
            {

                // The enabling code addresses items by these indices: 0 Edit, 1 Delete, 2 Add
                // Command, 3 separator, 4 Cut, 5 Copy, 6 Paste, 7 Insert - New Line, 8 Insert -
                // Copy Buffer. Reordering the items means changing every index.
                ContextMenuStrip exMenu = new ContextMenuStrip();

                exMenu.Items.Add("Edit");
                exMenu.Items.Add("Delete"); 
                exMenu.Items.Add("Add Command");
                exMenu.Items.Add(new ToolStripSeparator());
                exMenu.Items.Add("Cut");
                exMenu.Items.Add("Copy");
                exMenu.Items.Add("Paste");
                exMenu.Items.Add("Insert - New Line");
                exMenu.Items.Add("Insert - Copy Buffer");

                exMenu.Items[0].Enabled = false;
                exMenu.Items[1].Enabled = false;
                exMenu.Items[2].Enabled = false;
                exMenu.Items[3].Enabled = true;
                exMenu.Items[4].Enabled = false;
                exMenu.Items[5].Enabled = false;
                exMenu.Items[6].Enabled = false;
                exMenu.Items[7].Enabled = false;
                exMenu.Items[8].Enabled = false;

                // make sure a command description is highlited during entry
                if (dataGridView1.Rows.GetRowCount(DataGridViewElementStates.Selected) > 1)     // if there are multiple row selected
                {
                    exMenu.Items[1].Enabled = true;
                    exMenu.Items[4].Enabled = true;
                    exMenu.Items[5].Enabled = true; 
                    if (CopyDataBuffer.Count > 0) exMenu.Items[6].Enabled = true; 
                }

                else        // single selected
                {
                    // Covers the new-entry row and the description row of the last command. Only
                    // Add Command is offered there.
                    if ((currentRow == getNewCMDEntryRow()) || (currentRow == getNewCMDEntryRow() - 1)) // if at new command-row or one row up..
                    {
                        exMenu.Items[2].Enabled = true;
                    }
                    else
                    {
                        exMenu.Items[0].Enabled = true;
                        exMenu.Items[1].Enabled = true;
                        exMenu.Items[4].Enabled = true;
                        exMenu.Items[5].Enabled = true;
                        exMenu.Items[7].Enabled = true;
                    if (CopyDataBuffer.Count > 0)
                        {
                            exMenu.Items[6].Enabled = true;
                        }
                    }

                    // pasting of multiple lines
                    if (CopyDataBuffer.Count > 0)
                    {
                        exMenu.Items[8].Enabled = true;
                    }
                }
              
                exMenu.Show(dataGridView1, new Point(e.X, e.Y));                // Load pop-up at location of click
                // A new menu, with its own handler, is built on every right click.
                exMenu.ItemClicked += new ToolStripItemClickedEventHandler(contextMenu_ItemClicked);   // Get event type when clicked
            }
        }

         private void dataGridView1_MouseClick_1(object sender, MouseEventArgs e)
         {
         
         }

         private void contextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
         {
             ToolStripItem item = e.ClickedItem;
             // ToolStripItem.ToString returns the item text, so each case must match a menu
             // caption exactly.
             string itemString = item.ToString();
             AddCommandForm myAddCommandForm = new AddCommandForm();

             switch (itemString)
             {
                case "Edit":
                    myAddCommandForm.ShowDialog();
                    break;

                case "Delete":
                    deleteMessage();
                    break;

                case "Add Command":
                    myAddCommandForm.ShowDialog();
                    break;

                case "Copy":
                    copyDataGV();
                    dataGridView1.ClearSelection();
                    break;

                case "Cut":
                    copyDataGV();
                    deleteMessage();
                    dataGridView1.ClearSelection();
                    break;

                case "Paste":
                    PasteDataGV();
                    addCMDDescriptions();
                    dataGridView1.ClearSelection();
                    break;

                case "Insert - New Line":
                    InsertNewLine();
                    addMessageNumbersAndColor();
                    addCMDDescriptions();
                    dataGridView1.ClearSelection();
                    break;

                case "Insert - Copy Buffer":
                    InsertDataGV();
                    addMessageNumbersAndColor();
                    addCMDDescriptions();
                    dataGridView1.ClearSelection();
                    break;
             }
             updateRunStopResetQbuttons();
         }

         private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
         {
            
             int currentRow = dataGridView1.CurrentCell.RowIndex;  
             if (currentRow % 2 != 0)                        // odd number follow commnad
             {
                 return;
             }
             else
             {     
                 int newMessageRow = dataGridView1.CurrentCell.RowIndex;

                // A double click past the new-entry row snaps back to it instead of opening the
                // dialog.
                if (newMessageRow > getNewCMDEntryRow())     // return to last valid entry
                {
                    moveCursorLastEntryRow();
                    return;
                }

                 AddCommandForm myAddCommandForm = new AddCommandForm();        // call Add Command Dialog
                 myAddCommandForm.ShowDialog();
                 updateRunStopResetQbuttons();
             }       
         }

        //          
        //
        // User Controled Event Call Backs
        //
        //

        // Update buttons and group boxes
        private void USBConnectCheckBox_CheckedChanged_1(object sender, EventArgs e)
        {
            updateRunStopResetQbuttons();
            processGroupBoxes();
        }

        private void runButton_Click_1(object sender, EventArgs e) // Run button, start the run cycle
        {
            if (GV_IncludeBlank())
            {
                warningMessage("Command List contains one or more blank entries! Delete blank entries prior to executing Command List.");
            }
            else
                RunLogic();    // Execute CMD list
        }

        private void stopButton_Click_1(object sender, EventArgs e)   // Stop button
        {
            // Only a flag is set here. The next timer tick sends Stop and calls stopLogic.
            stopRequest = true;
            waitingForCommandToComplete = false;
        }

        private void singleStepButton_Click_1(object sender, EventArgs e) // Run CMD List in single step mode
        {
            if (GV_IncludeBlank())
            {
                warningMessage("Command List contains one or more blank entries! Delete blank entries prior to executing Command List.");
            }
            else
            {
                // stopLogic clears this flag after one command has completed and the cursor has
                // advanced.
                singleStepModeFlag = true;
                RunLogic();    // Execute CMD list

            }
        }

        private void resetQueButton_Click_1(object sender, EventArgs e) // Run CMD List Interface Operations
        {
            // Stop at the begining of the que
            moveCursorTopRow();

            // Stop motion
            if (Form1.uSBConnectFlag)
            {
                // Stop is sent only when connected, but ResetQuad runs either way.
                if (CommandEx.Execution("Stop") < 0)
                {
                    fatalErrorMessage("Stop Error, resetQueButton_Click_1");
                }
            }

            // Stop cmd list operations 
            stopLogic();

            // Reset Quad
            if (Form1.JI820_IO.ResetQuad() != 0)
            {
                fatalErrorMessage("ResetQuad Method");
                return;
            }
        }

        //          
        //
        // CMD List Application Logic
        //
        //

        private void RunLogic()     //  Run Logic
        {

            // runFlag is set first so the button update disables Run and Single-Step and enables
            // Stop.
            runFlag = true;
            updateRunStopResetQbuttons();

            // If the command line is mid way thru the que, start the que at its current location, 
            // else start at the top of the que. 
            //
            int currentCMDrow = dataGridView1.CurrentCell.RowIndex;             // Get current CMD
            int lastCMDrow = getNewCMDEntryRow();                               // Get max command location

            // These menus stay disabled until updateRunStopResetQbuttons sees runFlag false.
            fileToolStripMenuItem.Enabled = false;
            helpToolStripMenuItem.Enabled = false;

            // Starting at or past the last command's odd row restarts from the top. With 3
            // commands, rows 5 and above restart, but row 4 runs the last command.
            if (currentCMDrow >= (lastCMDrow - 1))      // If there are no CMDs, or current CMD is at the last command or in the new CMD..
            {
                moveCursorTopRow();                         // Move curser to top of que
            }

            else if (currentCMDrow % 2 != 0)        // move down if an odd index, all odd indexes are command descriptions, i.e 0,2,5--0 and 2 are commands, 1=command description (not executable)
            {
                // An odd row is a description row, so the run starts at the command just below it.
                moveCursorDown(1);                    // Move cononad curser to where the "run" action will occure, skip command descriptions (odd index)
            }

            CMDListTimer.Enabled = true;                   // Start timer to excute Commands
        }

        /// <summary>
        /// Each tick polls the device. If the running command is not complete, the tick marks the
        /// wait and returns, leaving the cursor on that command. The first complete tick after a
        /// wait only advances the cursor, so the next command is sent one tick later.
        /// </summary>
        private void CMDListTimer_Tick_1(object sender, EventArgs e)     // CMD List timer that points to the the current CMD to execute in the gat array. 
        {
            // check stop request  
            if (stopRequest)
            {
                if (CommandEx.Execution("Stop") < 0)
                {
                    fatalErrorMessage("Method:Error 1, CMDListTimer_Tick_1");
                }
                stopLogic();
            }

            else
            {
                if (!CommandEx.CommandComplete())// check status command, send next command if complete,  if cmd not complete, returns false   
                {
                    waitingForCommandToComplete = true; 
                    return;    
                }
                
                // Get here after current command is complete...
                // if waitingForCommandToComplete is True from prior command...then:
                // move the cursor and clear the wait flag
               
                if (waitingForCommandToComplete == true)
                {   
                    moveCursor();
                    waitingForCommandToComplete = false;
                    if (singleStepModeFlag)
                    {
                        stopLogic();
                    }
                    return;
                }

                // Get here after the cursor has been moved and the command completion flags reset

                // get the new CMD message and execute
                string icCmdTemp = getCommandCurrentRow();                // Get next command from data gridview

                // A negative result means failure. stopLogic runs before the message box so the
                // timer does not fire again.
                if (CommandEx.Execution(icCmdTemp) < 0)           // send to stage motor
                {
                    stopLogic();
                    fatalErrorMessage("Method:Error 2, CMDListTimer_Tick_1");
                    return;
                }

                updateEncoderRate(icCmdTemp);        // Update frequency and direction
 
                updateEncoderStatusDisplay(icCmdTemp);
  
                encoderMotionStopButtonCK_FlgSet();             // Show motion yes/no

                // A command that completes at once advances the cursor in the same tick, without
                // the extra wait tick.
                if (!CommandEx.CommandComplete())// check status command, send next command if complete,  if cmd not complete, returns false   
                {
                    waitingForCommandToComplete = true; 
                    return;    
                }

                // we made it through all the checks.., so now move the cursor and get the next command.
                moveCursor();
                
                if (singleStepModeFlag)
                {
                    stopLogic();
                }
            }
        }

        /// <summary>
        /// Neither Stop nor a cursor move is sent, so a later Run resumes from the current row
        /// under RunLogic's rules.
        /// </summary>
        private void stopLogic()    // stop and reset logic
        {
            // reset flags
            runFlag = false;
            singleStepModeFlag = false;
            updateRunStopResetQbuttons();
            CMDListTimer.Enabled = false;
            stopRequest = false;
            waitTimerRunningFlag = false;	
        }

        private void encoderMotionStopButton_Click(object sender, EventArgs e)
        {
           if (CommandEx.Execution("Stop") < 0)            // Stop encoder motion
           {
               stopLogic();
               fatalErrorMessage("Method: encoderMotionStopButton_Click");
           }
        }

        private void updateRunStopResetQbuttons()
        {
             // Update Run/Stop/Reset Button Color
            if ((Form1.uSBConnectFlag) && (getCommandCount() > 0) && (dataGridView1.Rows.GetRowCount(DataGridViewElementStates.Selected) < 2) && (!runFlag))
            {
                runButton.Enabled = true;
                singleStepButton.Enabled = true;
                stopButton.Enabled = false;
            }
            else
            {
                runButton.Enabled = false;
                singleStepButton.Enabled = false;
                stopButton.Enabled = false;
            }

            // User can not reset the Motion Block when running unless the Reset button is clicked first
            if (runFlag)
            {
                resetQueButton.Enabled = false;
                stopButton.Enabled = true;
            }
            else
            {
                resetQueButton.Enabled = true;
                fileToolStripMenuItem.Enabled = true;
                helpToolStripMenuItem.Enabled = true;
            }
        }

        private void encoderMotionStopButtonCK_FlgSet()
        {
             // This only reflects encoderMotionRunFlag; nothing in this form sets that flag true.
             if (encoderMotionRunFlag)
             {
                 encoderMotionStopButton.Enabled = true;
                 encoderStatusTextBox.Text = "Running";
             }
            else
             {
                 encoderMotionStopButton.Enabled = false;
                 encoderStatusTextBox.Text = "Stopped";
             }
        }

        private void moveCursor()
        {
            int maxMsg = getNewCMDEntryRow();
            // The cursor steps by two until the last command row, maxMsg - 2, and then wraps to
            // the top. With 3 commands, maxMsg is 6: rows 0 and 2 step down and row 4 wraps.
            if ((dataGridView1.CurrentCell.RowIndex) < maxMsg - 2)
            {
                moveCursorDown(2);
            }
            else
            {
                moveCursorTopRow();
                // When looping is checked, runFlag and the timer are left on, so the list starts
                // again from row 0.
                if (messageLoopCheckBox.Checked)
                {
                    return;
                }

                // stops encoder motion
                if (CommandEx.Execution("Stop") < 0)
                {
                    fatalErrorMessage("Method: moveCursor()");
                }

                // resets flags on the end of que
                // reset flags
                runFlag = false;
                updateRunStopResetQbuttons();
                CMDListTimer.Enabled = false;
                stopRequest = false;
            }
        }
        
        private void moveCursorTopRow()
        {
            int currentRow = dataGridView1.CurrentCell.RowIndex;
            // On row 0 the method returns early and leaves any row highlight as it is.
            if (currentRow == 0)
            {
                return;
            }
            dataGridView1.Rows[currentRow].Selected = false;

            // Move the CMD pointer to the begining of the datagrid 
            dataGridView1.CurrentCell = dataGridView1[0, 0];

            // Update the Screen
            Refresh();
        }

        private void moveCursorDown(int downRows)
        {
            //  Move the CMD pointer down by one Row, but remove the highlighted row first
            int currentRow = dataGridView1.CurrentCell.RowIndex;
            dataGridView1.Rows[currentRow].Selected = false;

            // There is no bounds check. currentRow + downRows must be below RowCount.
            dataGridView1.CurrentCell = dataGridView1[0, currentRow + downRows];
        }

        private void moveCursorLastEntryRow()
        {
            int currentRow = dataGridView1.CurrentCell.RowIndex;
            dataGridView1.Rows[currentRow].Selected = false;

            // Move the CMD pointer to the end of the command list
            dataGridView1.CurrentCell = dataGridView1[0, getNewCMDEntryRow()];
        }

        private void deleteMessage()
        {
            int rowSelected = dataGridView1.Rows.GetRowCount(DataGridViewElementStates.Selected);
            int firstRow = dataGridView1.Rows.IndexOf(dataGridView1.SelectedRows[0]);
            int addToCount = 0;
          
            // If we have an even number of rows selected, just remove them 
            // else, determine if the last selected is a command (even index ei.. 0,2,4--0,2 commands 1-command description)
            // then add it to the number of rows you want to delete else, remove the penult row.

            if (rowSelected % 2 == 0)
            { 
                addToCount = 0;             // do nothing
            }
            else
            {
 
                // Find if the first row selected is odd, if so subtract one from the number selected
                if (firstRow % 2 == 0)
                {
                    addToCount = 1;
                }
                else
                {
                    addToCount = -1;
                }
            }

            // Remove the selected rows
            if (rowSelected > 0)
            {
                for (int i = 0; i < rowSelected + addToCount; i++)
                {
                    // Rows below shift up by the number removed. Only an even total keeps commands
                    // on even rows.
                    dataGridView1.Rows.RemoveAt(dataGridView1.SelectedRows[0].Index);
                }
            }

            // Add message numbers and reset message colors
            addMessageNumbersAndColor();

        }

        private void copyDataGV()
        {
            int rowSelected = dataGridView1.Rows.GetRowCount(DataGridViewElementStates.Selected);    // Get number of rows selected
            int firstSelected = dataGridView1.Rows.IndexOf(dataGridView1.SelectedRows[0]);           // Special rows: First, Last 
            string cmdTemp;                                                                          // string of one cmd
            int lastSelected = dataGridView1.SelectedRows[rowSelected - 1].Index;
            
            // Set limits
            int maxMsg;         
            if (getNewCMDEntryRow() == 0)           // if there are no commands in CMD list-curser at top
            {
                maxMsg = 0;
            }
            else
            {
                // The limit is the last command row, so the new-entry row can never be copied or
                // pasted over.
                maxMsg = getNewCMDEntryRow() - 2;      // Get current max message number
            }
 
            // Check if the requested entry (any highlighted row) is within the Command Range
            if ((lastSelected) > maxMsg || (firstSelected) > maxMsg)        // out of range..Maintain current location
            {
                return;
            }

            // Reset copy buffer and copy all of one command and put it in the buffer
            CopyDataBuffer.Clear();
            int j;

            // The order of SelectedRows is not row order. When the first entry is the lower row,
            // the collection is walked backwards, so the buffer always holds commands top to
            // bottom.
            if ((firstSelected - lastSelected) >= 0) // if paste needs to paste backwards (resort commands)...
            {
                for (j = (rowSelected - 1); j >= 0; j--)    // guaranteed order from selectedList, increment through cell index
                {
                    int selectedRowInd = dataGridView1.SelectedRows[j].Index;

                    // Only even rows hold commands. Selecting a command's odd row adds nothing to
                    // the buffer.
                    if (selectedRowInd % 2 == 0)    // clean list of command descriptions (odd numbers)
                    {
                        cmdTemp = dataGridView1.Rows[selectedRowInd].Cells[3].Value.ToString();
                        CopyDataBuffer.Add(cmdTemp); 
                    }
                }
            }
            else    // copy and paste the same order
            {
                for (j = 0; j < rowSelected; j++)
                {
                    int selectedRowInd = dataGridView1.SelectedRows[j].Index;

                    if (selectedRowInd % 2 == 0)    // clean list of command descriptions (odd numbers)
                    {
                        cmdTemp = dataGridView1.Rows[selectedRowInd].Cells[3].Value.ToString();
                        CopyDataBuffer.Add(cmdTemp);
                    }
                }
            }
        }

        private void PasteDataGV()
        {
            // determine the number of commands selected
            int rowSelected = dataGridView1.Rows.GetRowCount(DataGridViewElementStates.Selected);    // Get number of rows selected
            int firstSelected = dataGridView1.Rows.IndexOf(dataGridView1.SelectedRows[0]);           // Special rows: First, Last 
            string cmdTemp;                                                                          // string of one cmd
            int lastSelected = dataGridView1.SelectedRows[rowSelected - 1].Index;
            int curRow;
    
            // Set limits
            int maxMsg;            
            if (getNewCMDEntryRow() == 0)           // if there are no commands in CMD list-curser at top
            {
                maxMsg = 0;
            }
            else
            {
                maxMsg = getNewCMDEntryRow() - 2;       // Get current max message number
            }

            // Check if the requested entry (any highlighted row) is within the Command Range
            if ((lastSelected) > maxMsg || (firstSelected) > maxMsg)        // out of range..Maintain current location
            {
                return;
            }
          
           // Look ahead to source and target, can only copy if source == target.
           int numberToPaste = 0;
           // Overwrites in place. No rows are inserted or shifted. Nothing changes unless the
           // number of even target rows equals the buffer size.
           if ((firstSelected - lastSelected) >= 0) // if paste needs to paste backwards (resort commands)...
            { 
                for (int j = (rowSelected - 1); j >= 0; j--)    // guaranteed order from selectedList, increment through cell index
                {
                    curRow = dataGridView1.SelectedRows[j].Index;
                    if (curRow % 2 == 0)    // clean list of command descriptions (odd numbers)
                    {
                        numberToPaste++;
                    }
                }

                // Check if there is enough horizontal space
                if (CopyDataBuffer.Count != numberToPaste)
                {
                    MessageBox.Show("Source size does not match target size", "Warning");
                    return;
                }

                 numberToPaste = 0;
                 int j2 = 0;

                 for (int j = (rowSelected - 1); j >= 0; j--)
                 {
                     curRow = dataGridView1.SelectedRows[j].Index;

                     if (curRow % 2 == 0)
                     {
                         cmdTemp = CopyDataBuffer[j2];
                         dataGridView1.Rows[curRow].Cells[3].Value = cmdTemp;
                         j2++;
                     }
                 }
           }

            // resort to default behavior
            else
            {
                for (int j = 0; j < rowSelected; j++)
                {
                    curRow = dataGridView1.SelectedRows[j].Index;
                    if (curRow % 2 == 0)    // clean list of command descriptions (odd numbers)
                    {
                        numberToPaste++;
                    }
                }

                // Check if there is enough horizontal space
                if (CopyDataBuffer.Count != numberToPaste)
                {
                    MessageBox.Show("Source size does not match target size", "Warning");
                    return;
                }

                 numberToPaste = 0;
                 int j2 = 0;
                 for (int j = 0; j < rowSelected; j++)
                 {
                    curRow = dataGridView1.SelectedRows[j].Index;
                    if (curRow % 2 == 0)
                    {
                        curRow = dataGridView1.SelectedRows[j].Index;
                        if (curRow % 2 == 0)
                        {
                            cmdTemp = CopyDataBuffer[j2];
                            dataGridView1.Rows[curRow].Cells[3].Value = cmdTemp;
                            j2++;
                        }
                    }
                 }
            }
        }

        private void InsertNewLine()
        {
            int rowSelected = dataGridView1.Rows.GetRowCount(DataGridViewElementStates.Selected);    // Get number of rows selected

            // Only a single selected row is accepted.
            if (rowSelected > 1)
            {
                MessageBox.Show("Error: InsertNewLine()");
                dataGridView1.ClearSelection();
                return;
            }

            int firstRow = dataGridView1.Rows.IndexOf(dataGridView1.SelectedRows[0]);       // row where new space is to created
            
            CopyDataBuffer.Clear();

            int i;
            string cmdTemp; 

            if (firstRow % 2 == 0)
            {
                i = firstRow; // starting point for copy
            }
            else
            {
                i = firstRow + 1;
            }

            // Create a backward copy, insert "Blank" as first entry in the command buffer
            CopyDataBuffer.Add("Blank");

            //  copy down to buffer
            for (; i <= getNewCMDEntryRow() - 2; i += 2)    // from first row to last command
            {
                cmdTemp = dataGridView1.Rows[i].Cells[3].Value.ToString();
                CopyDataBuffer.Add(cmdTemp);
            }

            // update datagridview with blank entry
            i = 0;
            int j;

            // backward paste from bottom to the specified "firstRow"
            for (j = firstRow; i < CopyDataBuffer.Count; j += 2)    // from first row to last command 
            {
                cmdTemp = CopyDataBuffer[i];
                dataGridView1.Rows[j].Cells[3].Value = cmdTemp;
                i++;
            }

            // clear copy buffer
            CopyDataBuffer.Clear();

        }


        private void InsertDataGV()
        {
            int rowSelected = dataGridView1.Rows.GetRowCount(DataGridViewElementStates.Selected);    // Get number of rows selected

            if ((rowSelected > 1) || (CopyDataBuffer.Count == 0))
            {
                MessageBox.Show("Error: private void InsertDataGV()");
                dataGridView1.ClearSelection();
                return;
            }

            // Two rows are added per buffered command before the tail is shifted down, so the last
            // shifted command still has a row.
            addAdditionalDGV_Rows(2*CopyDataBuffer.Count);                          // add buffer for buffer length to be copied
            // The count is kept because the buffer grows with the displaced tail. With X, Y
            // buffered, A, B, C on the grid and row 2 selected, the buffer becomes X, Y, B, C and
            // is written to rows 2, 4, 6 and 8.
            int copyCount = CopyDataBuffer.Count;                                   // length of the copy itself

            int firstRow = dataGridView1.Rows.IndexOf(dataGridView1.SelectedRows[0]);       // row where new space is to created

            string cmdTemp;

            int i;
            if (firstRow % 2 == 0)
            {
                i = firstRow; // starting point for copy
            }
            else
            {
                i = 1 + firstRow; // starting point for copy
            }


            //  copy down to buffer
            for (; i <= getNewCMDEntryRow()-2; i += 2)     // from first row to last command
            {
                cmdTemp = dataGridView1.Rows[i].Cells[3].Value.ToString();
                CopyDataBuffer.Add(cmdTemp);
            }

            // update datagridview with blank entry
            i = 0;
            int j;

            for (j = firstRow; i < CopyDataBuffer.Count; j += 2)    // from first row to last command 
            {
                cmdTemp = CopyDataBuffer[i];
                dataGridView1.Rows[j].Cells[3].Value = cmdTemp;
                i++;
            }

            // the copy buffer keeps only the copied commands
            CopyDataBuffer.RemoveRange(copyCount, CopyDataBuffer.Count - copyCount);
        }

        private void saveAsFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Set filter options and filter index.
            saveFileDialog1.Filter = "SEC files (*.sec)|*.sec";
            saveFileDialog1.FilterIndex = 1;

            DialogResult result = saveFileDialog1.ShowDialog();

            if (result.Equals(DialogResult.OK))
            {
                // The static list is refreshed from the grid before the file object is created and
                // written.
                saveCommandList();

                FileSaveClass1 Fdata1 = new FileSaveClass1();
                Stream stream = saveFileDialog1.OpenFile();
                BinaryFormatter bformatter = new BinaryFormatter();
                bformatter.Serialize(stream, Fdata1);
                stream.Close();
            }

        }

        private void openFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Set filter options and filter index.
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "SEC files (*.sec)|*.sec|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;


            DialogResult result = openFileDialog1.ShowDialog();

            if (result.Equals(DialogResult.OK))
            {

                FileSaveClass1 Fdata1 = new FileSaveClass1();
                Stream stream = openFileDialog1.OpenFile();
                BinaryFormatter bformatter = new BinaryFormatter();
                bformatter.Binder = new FileSaveBinder();

                // try to open file with binary format, if fails, output error message
                try
                {
                    Fdata1 = (FileSaveClass1)bformatter.Deserialize(stream);
                }

                catch (Exception)
                {
                    stream.Close();
                    warningMessage("Incompatable File Format! No paratemers have been loaded!");
                    return;
                }
                stream.Close();
                
                  // Check file version
                  if (Fdata1.fileSaveVersion != "JI820V1.1")
                  {
                       warningMessage("Older File Version! Some parameters may not be set!");
                  }

                  // Update global data from file
                  Form1.cyclesPerRev_Global = Fdata1.cyclesPerRev_Global;
                  Form1.phaseResolution_Global = Fdata1.phaseResolution_Global;
                  Form1.phase1_Global = Fdata1.phase1_Global;
                  Form1.phase2_Global = Fdata1.phase2_Global;
                  Form1.phase3_Global =  Fdata1.phase3_Global;
                  Form1.phase4_Global = Fdata1.phase4_Global;
                  Form1.rotationDirCW_Global = Fdata1.rotationDirCW_Global;
                  Form1.zSignalEnabled_Global =Fdata1.zSignalEnabled_Global;
                  Form1.zSignalPolarity_Global =Fdata1.zSignalPolarity_Global;
                  Form1.zRisingEdgePhase_Global= Fdata1.zRisingEdgePhase_Global;
                  Form1.zFallingEdgePhase_Global= Fdata1.zFallingEdgePhase_Global;
                  Form1.zMode_Global = Fdata1.zMode_Global;
                  Form1.voltageSourceInternal_Global = Fdata1.voltageSourceInternal_Global;
                  Form1.signalVoltage_Global = Fdata1.signalVoltage_Global;
                  Form1.signalVoltUpdate_Global =Fdata1.signalVoltUpdate_Global;
                  Form1.signalOutputDrivePush_Global = Fdata1.signalOutputDrivePush_Global;
                  Form1.cycleTimeMultiplier_Global = Fdata1.cycleTimeMultiplier_Global;
                  Form1.encoderMode_Global = Fdata1.encoderMode_Global;
                  Form1.pulseMoveCount_Global = Fdata1.pulseMoveCount_Global;
                  Form1.enableZSS_Global = Fdata1.enableZSS_Global;
                  Form1.sigFaultEnable_Global = Fdata1.sigFaultEnable_Global;
                  Form1.sigAFault_Global = Fdata1.sigAFault_Global;
                  Form1.sigBFault_Global = Fdata1.sigBFault_Global;
                  Form1.sigZFault_Global = Fdata1.sigZFault_Global;

            
                // The grid is reset to 100 blank rows before the loaded commands are written.
                dataGridView1.Rows.Clear();                 // clear current loade DGV
                addRowsBuffer(SetDatGridRows);              // Add data grid rows

                // The static list now refers to the loaded object, which later saves clear and
                // refill.
                encoderCommandExecList_Fsave = Fdata1.encoderCommandExecList_Fsave;    // read file into file save class
                loadCommandList();                                   // write files from file save class to buffer

                updateRunStopResetQbuttons();
              
              
             }
             
        }


        private void fatalErrorMessage(string message)
        {
            // Both timers stop and the USB link is dropped before the box is shown, so no tick
            // runs behind it.
            CMDListTimer.Enabled = false;            // Stop Cmd list from updating DGV1
            encoderPositionReadTimer.Enabled = false; 
            Form1.JI820_IO.DisconnectUSB();          // Disconnect USBlink
            MessageBox.Show("Error: " + message + " USB Connection Lost!!", "Fatal Error!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);	
        }

        private void warningMessage(string message)
        {
            MessageBox.Show("Warning: " + message, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);	
        }
        

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About myAbout = new About();
            myAbout.ShowDialog();
        }
    }
}
