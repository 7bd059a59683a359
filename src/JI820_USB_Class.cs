using System;
using System.Threading;
using System.Linq;

namespace JI_820_AppRelease1 {
    class JI820_USB_Class {
        /// <summary>
        /// One driver object per instance, so this class talks to at most one open unit at a time.
        /// ftStatus keeps the last driver status.
        /// </summary>
        private FTD2XX_NET.FTDI FTDIDevice = new FTD2XX_NET.FTDI();
        private uint FTDIDeviceCount = 0;
        private FTD2XX_NET.FTDI.FT_STATUS ftStatus = FTD2XX_NET.FTDI.FT_STATUS.FT_OK;

        /// <summary>
        /// Opens the first free device whose description contains "JI-820". Returns 0 on success
        /// and -1 on a driver failure. Returns -2 when no device is attached or when none of them
        /// is a free JI-820.
        /// </summary>
        public int Open() {
            ftStatus = FTDIDevice.GetNumberOfDevices(ref FTDIDeviceCount); // 取得裝置數量
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                return -1;
            }
            if (FTDIDeviceCount == 0) {
                return -2;
            }

            FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[FTDIDeviceCount]; // 取得裝置清單
            ftStatus = FTDIDevice.GetDeviceList(ftdiDeviceList);
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                return -1;
            }

            string device_name;
            for (uint n = 0; n < FTDIDeviceCount; n++) { // 取得裝置名稱
                try { device_name = ftdiDeviceList[n].Description.ToString(); }
                catch (Exception) { 
                    return -1; 
                }
                if (device_name.Contains("JI-820")) {
                    // A zero handle in the list entry marks a unit that is not yet opened. Only
                    // the first such JI-820 is opened.
                    if (ftdiDeviceList[n].ftHandle == IntPtr.Zero) {
                        device_name = ftdiDeviceList[n].SerialNumber; // 使用 Serial Number 開啟指定設備
                        ftStatus = FTDIDevice.OpenBySerialNumber(device_name);
                        if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) { 
                            return -1; 
                        }
                        else { return 0; }
                    }
                }
            }
            return -2;
        }
        /// <summary>
        /// Returns 0 when the unit is opened, and -1 when no device is attached or the open fails.
        /// </summary>
        public int OpenBySerialNumber(string serialNumber) {
            ftStatus = FTDIDevice.GetNumberOfDevices(ref FTDIDeviceCount); // 取得裝置數量
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                return -1;
            }
            if (FTDIDeviceCount == 0) {
                return -1;
            }
            ftStatus = FTDIDevice.OpenBySerialNumber(serialNumber); // 使用 Serial Number 開啟指定設備
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                return -1;
            } else { return 0; }
        }
        //*******************************************************************************************************
        public int GetJI820DeviceCNT(out int deviceCount) {
            deviceCount = 0;
            ftStatus = FTDIDevice.GetNumberOfDevices(ref FTDIDeviceCount);
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                return -1;
            }
            if (FTDIDeviceCount == 0) {
                return 0;
            }

            FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[FTDIDeviceCount];
            ftStatus = FTDIDevice.GetDeviceList(ftdiDeviceList);
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                return -1;
            }
            int JI820Count = 0;
            string device_name;
            for (uint n = 0; n < FTDIDeviceCount; n++) { // 取得裝置名稱
                try { device_name = ftdiDeviceList[n].Description.ToString(); }
                catch (Exception) { 
                    return -1; 
                }
                if (device_name.Contains("JI-820")) {
                    JI820Count++;
                }
            }
            deviceCount = JI820Count;
            return 0;
        }

        public int GetJI820Location(out int USBLocation) {
            USBLocation = 0;
            ftStatus = FTDIDevice.GetNumberOfDevices(ref FTDIDeviceCount); // 取得裝置數量
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                return -1;
            }
            if (FTDIDeviceCount == 0) {
                return 0;
            }
            FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[FTDIDeviceCount];
            ftStatus = FTDIDevice.GetDeviceList(ftdiDeviceList);
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                return -1;
            }
            // Builds a bitmask of list positions: bit n is set when entry n in the driver's device
            // list is a JI-820. Units at positions 0 and 2 give 0b101 = 5. Positions past 31 set
            // no bit, because the shifted bit leaves the int.
            int total_location = 0, loc_temp = 1;
            string device_name;
            for (int n = 0; n < FTDIDeviceCount; n++) { // 取得裝置名稱
                device_name = ftdiDeviceList[n].Description.ToString();
                if (device_name.Contains("JI-820")) {
                    total_location |= loc_temp;
                }
                loc_temp <<= 1;
            }
            USBLocation = total_location;
            return 0;
        }
        public int GetJI820DeviceSerialNumber(int deviceNumber, out string serialNumber) {
            serialNumber = "";
            ftStatus = FTDIDevice.GetNumberOfDevices(ref FTDIDeviceCount); // 取得裝置數量
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                return -1;
            }
            if (FTDIDeviceCount == 0 || deviceNumber >= FTDIDeviceCount) {
                return -1;
            }

            FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[FTDIDeviceCount];
            ftStatus = FTDIDevice.GetDeviceList(ftdiDeviceList);
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                return -1;
            }
            // deviceNumber indexes the whole driver list, not just the JI-820 units. An entry that
            // is not a JI-820, or is already opened, yields -1 with serialNumber left empty.
            string device_name = ftdiDeviceList[deviceNumber].Description.ToString();
            if (!device_name.Contains("JI-820")) {
                return -1;
            }
            if (ftdiDeviceList[deviceNumber].ftHandle == IntPtr.Zero) {
                serialNumber = ftdiDeviceList[deviceNumber].SerialNumber.ToString();
                return 0;
            } else {
                return -1;
            }
        }
        //------------------------------------------------------------------------
        public int GetJI820DeviceCNTandSerialNumbers(out int deviceCount, out string[] deviceSN) {
            deviceCount = 0;
            deviceSN = new string[6];
            ftStatus = FTDIDevice.GetNumberOfDevices(ref FTDIDeviceCount);
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                return -1;
            }
            if (FTDIDeviceCount == 0) {
                return 0;
            }

            FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[FTDIDeviceCount];
            ftStatus = FTDIDevice.GetDeviceList(ftdiDeviceList);
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                return -1;
            }
            int JI820Count = 0;
            string device_name;
            for (uint n = 0; n < FTDIDeviceCount; n++) { // 取得裝置名稱
                try { device_name = ftdiDeviceList[n].Description.ToString(); }
                catch (Exception) { 
                    return -1; 
                }
                if (device_name.Contains("JI-820")) {
                    if (JI820Count < deviceSN.Length) deviceSN[JI820Count] = ftdiDeviceList[n].SerialNumber;
                    JI820Count++;
                }
            }
            deviceCount = JI820Count;
            return 0;
        }
        //------------------------------------------------------------------------
        public int Close() {
            ftStatus = FTDIDevice.Close();
            if (ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                return 0;
            } else {
                return -1;
            }
        }
        /// <summary>
        /// Returns true with an empty string when nothing is queued, and false only when the read
        /// itself fails.
        /// </summary>
        private bool readUSBRx(out string recDataStr) {
            uint RxCnt = 0, nRead = 0;
            string strbf = "";
            recDataStr = "";

            FTDIDevice.GetRxBytesAvailable(ref RxCnt); //Get the number of bytes in the device receive queue
            if (RxCnt != 0) { //If there is data in the buffer...
                ftStatus = FTDIDevice.Read(out strbf, RxCnt, ref nRead); //Read all available data into the buffer
                if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                    return false;                 //exit if read fails
                }
            }
            recDataStr = strbf;
            return true;
        }
        private bool writeUSBtest(string str1) {
            string tmpStr_wr = '$' + str1 + '\r';
            uint wrlen = 0;

            ftStatus = FTDIDevice.Write(tmpStr_wr, tmpStr_wr.Length, ref wrlen);//send character to other USB device
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {//for error code, see Programmer's Guide
                return false;
            }
            return true;
        }
        /// <summary>
        /// Appends a carriage return and waits for the reply without returning it. Returns 0 on
        /// '!', -1 on a driver failure, -2 on '?', and -3 on timeout.
        /// </summary>
        public int Write(string str1) {
            string tmpStr_wr = str1 + '\r';
            uint wrlen = 0, RxCnt = 0, nRead = 0;
            string strbf = "";

            ftStatus = FTDIDevice.Write(tmpStr_wr, tmpStr_wr.Length, ref wrlen);//send character to other USB device
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {//for error code, see Programmer's Guide
                return -1;
            }
            // Polls up to 100 times with a 1 ms sleep each. The timeout is at least 100 ms and
            // often longer, depending on the system timer.
            for (int n = 0; n < 100; n++) {
                Thread.Sleep(1);
                FTDIDevice.GetRxBytesAvailable(ref RxCnt); //Get the number of bytes in the device receive queue
                if (RxCnt != 0) { //If there is data in the buffer...
                    ftStatus = FTDIDevice.Read(out strbf, RxCnt, ref nRead); //Read all available data into the buffer
                    if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                        return -1;                 //exit if read fails
                    }
                    // Each read replaces strbf, so only the latest chunk is searched for the '!'
                    // acknowledgement or the '?' error.
                    if (Enumerable.Contains(strbf, '!')) {
                        return 0;                 //exit if buffer contains an !
                    }
                    if (Enumerable.Contains(strbf, '?')) {
                        return -2;  //if device responds with ?
                    }
                }
            }
            return -3;
        }
        /// <summary>
        /// Sends the '$'-prefixed command and returns as soon as the driver accepts it. Any reply
        /// stays queued for the next read.
        /// </summary>
        public int WriteWO(string str1) { //Write without read
            string tmpStr_wr = '$' + str1 + '\r';
            uint wrlen = 0;

            ftStatus = FTDIDevice.Write(tmpStr_wr, tmpStr_wr.Length, ref wrlen);//send character to other USB device
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {//for error code, see Programmer's Guide
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// Sends the command with a trailing carriage return and collects the reply. Returns 0 on
        /// '!', -1 on a write failure, -2 on a read failure, -3 on '?', and -4 when no
        /// acknowledgement arrives in time. On -3, recDataStr keeps the reply.
        /// </summary>
        public int Read(string CMDstr1, out string recDataStr) {
            recDataStr = "";
            string tmpStr_wr = CMDstr1 + '\r';
            uint wrlen = 0, RxCnt = 0, nRead = 0;
            string tmp_strbf = "";

            ftStatus = FTDIDevice.Write(tmpStr_wr, tmpStr_wr.Length, ref wrlen);//send character to other USB device
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {//for error code, see Programmer's Guide
                return -1;
            }
            for (int n = 0; n < 100; n++) {
                Thread.Sleep(1);
                FTDIDevice.GetRxBytesAvailable(ref RxCnt); //Get the number of bytes in the device receive queue
                if (RxCnt != 0) { //If there is data in the buffer...
                    ftStatus = FTDIDevice.Read(out tmp_strbf, RxCnt, ref nRead); //Read all available data into the buffer
                    if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                        return -2;                 //exit if read fails
                    }
                    recDataStr += tmp_strbf;
                    // Replies accumulate across reads, so a '!' that arrives in a later chunk
                    // still ends the wait. '!' is tested before '?', so a reply holding both
                    // counts as success.
                    if (Enumerable.Contains(recDataStr, '!')) {
                        // TrimEnd drops only trailing '!' characters: "12.5!" becomes "12.5", but
                        // "12.5!\r" keeps its '!'.
                        recDataStr = recDataStr.TrimEnd(new Char[] { '!' }); //Strip the !
                        return 0;                 //exit if buffer contains an !
                    }
                    if (Enumerable.Contains(recDataStr, '?')) {
                        return -3;  //if device responds with ?
                    }
                }
            }
            return -4;
        }

        /// <summary>
        /// Same exchange as Read, but the command is prefixed with '$' and the '!' is left in
        /// recDataStr.
        /// </summary>
        public int ReadTest(string CMDstr1, out string recDataStr) {
            recDataStr = "";
            string tmpStr_wr = '$' + CMDstr1 + '\r';
            uint wrlen = 0, RxCnt = 0, nRead = 0;
            string tmp_strbf = "";

            ftStatus = FTDIDevice.Write(tmpStr_wr, tmpStr_wr.Length, ref wrlen);//send character to other USB device
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {//for error code, see Programmer's Guide
                return -1;
            }
            for (int n = 0; n < 100; n++) {
                Thread.Sleep(1);
                FTDIDevice.GetRxBytesAvailable(ref RxCnt); //Get the number of bytes in the device receive queue
                if (RxCnt != 0) { //If there is data in the buffer...
                    ftStatus = FTDIDevice.Read(out tmp_strbf, RxCnt, ref nRead); //Read all available data into the buffer
                    if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                        return -2;                 //exit if read fails
                    }
                    recDataStr += tmp_strbf;
                    if (Enumerable.Contains(recDataStr, '!')) {
                        return 0;                 //exit if buffer contains an !
                    }
                    if (Enumerable.Contains(recDataStr, '?')) {
                        return -3;  //if device responds with ?
                    }
                }
            }
            return -4;
        }
        //--------------------------
        public int ClrUARTRx() {
            string tmpStr_wr = "\r"; //for clear buffer
            uint wrlen = 0, RxCnt = 0, nRead = 0;
            string tmp_strbf = "";

            // Sends two bare carriage returns, then reads and discards every byte that arrives
            // over the next 100 polls. The full loop always runs, so this takes at least 100 ms
            // and returns 0 even when nothing arrives.
            ftStatus = FTDIDevice.Write(tmpStr_wr, tmpStr_wr.Length, ref wrlen);//send character to other USB device
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {//for error code, see Programmer's Guide
                return -1;
            }
            ftStatus = FTDIDevice.Write(tmpStr_wr, tmpStr_wr.Length, ref wrlen);//send character to other USB device
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {//for error code, see Programmer's Guide
                return -1;
            }
            for (int n = 0; n < 100; n++) {
                Thread.Sleep(1);
                FTDIDevice.GetRxBytesAvailable(ref RxCnt); //Get the number of bytes in the device receive queue
                if (RxCnt != 0) { //If there is data in the buffer...
                    ftStatus = FTDIDevice.Read(out tmp_strbf, RxCnt, ref nRead); //Read all available data into the buffer
                    if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                        return -1;                 //exit if read fails
                    }
                }
            }
            return 0;
        }
    }
}
