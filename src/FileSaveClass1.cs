using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using System.Collections;



namespace JI_820_AppRelease1
{
    //--------------------------------------------------------------------
    // This is where the data file setup needs to go
    

    //Note: x.y = xyz
    //      x - Major Revision - significant file change here
    //      y - Minor Revision - maybe file changes here


    [Serializable()]
    class FileSaveClass1
    {
        // This string identifies what "FileSaveClass" that the "Load Parameters" function
        // should use for error testing and conversion processing.  This should be changed
        // for every change made to this class.
        public string fileSaveVersion = "JI820V1.1";

        // ***********  Global Parameters  **************************

        //Signal Paramaters
        public int cyclesPerRev_Global = Form1.cyclesPerRev_Global;     //Number
        /// <summary>
        /// Each field takes the live global value when the object is created, so create it only at
        /// save time.
        /// </summary>
        public int phaseResolution_Global = Form1.phaseResolution_Global;    //#in degrees
        public int phase1_Global = Form1.phase1_Global;              //State a=1,b=2,c=3,d=4
        public int phase2_Global = Form1.phase2_Global;
        public int phase3_Global = Form1.phase3_Global;
        public int phase4_Global = Form1.phase4_Global;

        

        public bool rotationDirCW_Global = Form1.rotationDirCW_Global;         // Set to CW when checked

        // Z Signal
        public bool zSignalEnabled_Global = Form1.zSignalEnabled_Global;
        public int zSignalPolarity_Global = Form1.zSignalPolarity_Global;       //Note1st column is 1
        public int zRisingEdgePhase_Global = Form1.zRisingEdgePhase_Global;      // Dimesionless
        public int zFallingEdgePhase_Global = Form1.zFallingEdgePhase_Global;
        public int zMode_Global = Form1.zMode_Global;     //1. Edge   2. Start

        //Voltage
        public bool voltageSourceInternal_Global = Form1.voltageSourceInternal_Global;  //true is internal
        public int signalVoltage_Global = Form1.signalVoltage_Global;
        public bool signalVoltUpdate_Global = Form1.signalVoltUpdate_Global;
        public bool signalOutputDrivePush_Global = Form1.signalOutputDrivePush_Global;

        //Pulse/Motion Generation:
        public int cycleTimeMultiplier_Global = Form1.cycleTimeMultiplier_Global;
        public int encoderMode_Global = Form1.encoderMode_Global;                // 0 is move 1 is run 2 is ready
        public int pulseMoveCount_Global = Form1.pulseMoveCount_Global;
       


        // Hyst/ Filt
        // Not Used

        // ZSS:
        public bool enableZSS_Global = Form1.enableZSS_Global;       // true if enabled     #ZSSEnableCB    
     

        // Signal Faults
        public bool sigFaultEnable_Global = Form1.sigFaultEnable_Global;
        public string sigAFault_Global = Form1.sigAFault_Global;  //#1 = fault  0 = no fault, asString Value
        public string sigBFault_Global = Form1.sigBFault_Global;
        public string sigZFault_Global = Form1.sigZFault_Global;

        /// <summary>
        /// The command list is referenced rather than copied, so it is serialized in whatever state
        /// it has when the save runs.
        /// </summary>
        public ArrayList encoderCommandExecList_Fsave = CMDListExForm.encoderCommandExecList_Fsave;

    }

    /// <summary>
    /// Lets a file being opened hold only the types that FileSaveClass1 saves, so that no other
    /// object is built from it; any other type fails the open.
    /// </summary>
    class FileSaveBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            if (typeName == typeof(FileSaveClass1).FullName) return typeof(FileSaveClass1);
            if (typeName == typeof(ArrayList).FullName) return typeof(ArrayList);
            throw new SerializationException("Unexpected type in file: " + typeName);
        }
    }
}
