/*
 * Finds units on serial ports, reads each one's ESN, firmware, hardware and ADC values, and adds
 * one row per unit to firmwareESNListView. Port names come from a WMI query filtered by a USB
 * vendor/product pair, or from SerialPort.GetPortNames when that yields nothing. Each step writes
 * a command and reads the reply byte by byte into RXBuffer until the length in byte 1 is reached,
 * then checks the length, the CRC and the echoed command byte. Failed ports go to
 * sCOMSError.sErrorCOMsArray and are retried esnRetry times without the ADC step, and _shouldStop
 * is polled between steps.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Linq;
using System.Threading;
using ns;
using System.Management;

namespace SMARTONEB
{
    public partial class geminiConfigToolForm : Form
    {

        /// <summary>
        /// Runs entirely on the calling thread with Thread.Sleep pauses of up to 1.5 s per step, so
        /// each port takes several seconds. Every stop-triggered return and the normal end call
        /// talkToDeviceEnable(true) and zero the progress bar.
        /// </summary>
        private void queryESN()
        {
            // This single byte is sent alone before the full ESN command, in the first pass only.
            byte[] get_esn = new byte[] { 0xAA };
            // Byte 2 of each command array is compared with byte 2 of its reply. A reply with a
            // good CRC but a different command byte still counts as a failure.
            byte[] get_esn_cp = new byte[] { 0xAA, 0x05, 0x01, 0x50, 0xD5 };//get ESN 

            byte[] get_FW_version = new byte[] { 0xAA, 0x05, 0x05, 0x74, 0x93 }; //get Firmware Version. Needs updating when FW version is updated.
            byte[] get_HW_version = new byte[] { 0xAA, 0x05, 0x02, 0xCB, 0xE7 }; //get Hardware Version

            // This array is six bytes long and its byte 1 is 0x06, so all six bytes are written.
            byte[] get_ADC_version = new byte[] { 0xAA, 0x06, 0xfd, 0x10, 0x65, 0x88 }; //get ADC Version

            byte[] get_FW_version_old = new byte[] { 0xAA, 0x05, 0x02, 0x74, 0x93 }; //get OLD Firmware Version

            // index first counts WMI matches written into thisCOMSArray, then the names kept after
            // filtering, and later the names copied into the retry list.
            var index = 0;


            // thisCOMSArray gets one slot per port name that Windows reports. WMI matches fill it
            // from slot 0, and unused slots stay null.
            var totalPorts = SerialPort.GetPortNames().Length;
            var thisCOMSArray = new String[totalPorts];
            var useOldCOMSArray = false;
            logWrite.generalLogWriting("queryESN ports: " + totalPorts);

            // With no port names at all, the method shows a box and returns before it touches the
            // list view or the progress bar.
            if (!(thisCOMSArray.Length > 0))
            {
                MessageBox.Show("Windows is not registering any SMARTONE Configuration Cables", "Error");
                return;
            }

            #region windows_specific_stuff
            try
            {
                //this should work for Windows 7.
                using ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\WMI", "SELECT * FROM MSSerial_PortName");
                using ManagementObjectCollection portNames = searcher.Get();

                // Each WMI row describes one serial port. A row with no InstanceName or Active
                // value makes ToString throw, and the catch below then switches to the
                // GetPortNames list.
                foreach (ManagementObject queryObj in portNames)
                {
                    var instanceName = queryObj["InstanceName"].ToString();
                    var active = queryObj["Active"].ToString();

                    // Only active ports whose instance name carries this USB vendor/product pair
                    // are kept. Any other serial port on the machine is ignored.
                    if (instanceName.Contains("Vid_067b&Pid_2303") && active.Contains("True")) //It's possible to add .Contains("Vid_067b&Pid_2303&MI_00") for additional filtering.
                    {
                        // PortName holds the COM name that SerialPort later opens.
                        thisCOMSArray[index] = queryObj["PortName"].ToString();
                        index++;
                    }

                }
                // Slots never filled stay null. This walk counts the entries that do not hold a
                // COM name and nulls them. After the loop, index is the number of usable names.
                if (!(index == 0))
                {
                    index = 0;
                    Array.ForEach(thisCOMSArray, s =>
                    {
                        if (thisCOMSArray[index] == null || !thisCOMSArray[index].Contains("COM"))
                        {
                            thisCOMSArray[index] = null;
                            index--;
                        }
                        index++;
                    });

                    Array.Sort(thisCOMSArray, StringLogicalComparer.Default);

                    // Resizing to the remaining index trims the array. It relies on the sort
                    // having moved the nulled slots to the end.
                    if (index > 0)
                    {
                        // Resize keeps the first index entries and drops the rest.
                        Array.Resize(ref thisCOMSArray, index);
                    }
                }
                else
                {
                    // When WMI finds no matching cable, or the query throws, the plain list from
                    // SerialPort.GetPortNames is used instead.
                    useOldCOMSArray = true;
                }
            }
            catch
            {
                // Any failure of the WMI query lands here, and the plain port list is used.
                useOldCOMSArray = true;
            }
            #endregion
            // The plain list is always read. Under the fallback it is probed as it is, including
            // ports that do not match the cable filter.
            var thesePorts = System.IO.Ports.SerialPort.GetPortNames();

            if (!useOldCOMSArray)
            {
                // thesePorts is replaced by the filtered cable list, so only matching ports are
                // probed.
                Array.Resize(ref thesePorts, thisCOMSArray.Length);
                // thesePorts now has exactly the length and contents of thisCOMSArray.
                Array.Copy(thisCOMSArray, thesePorts, thisCOMSArray.Length);
            }



            // A single name needs no sort. An empty list returns before any error state or
            // progress is set.
            if (thesePorts.Length > 1)
            {
                Array.Sort(thesePorts, StringLogicalComparer.Default);
            }
            else if (thesePorts.Length == 0)
            {
                return;
            }
            // errorCount is the write position in sCOMSError.sErrorCOMsArray. It is a byte and is
            // shared by both passes, so it is never reset between them.
            var i = 0;
            var duplicateCount = 0;
            byte errorCount = 0;

            //find any repeated entries and then sort/remove them

            for (; i < thesePorts.Length; i++)
            {
                // Duplicates are found only between neighbours, which works because the list was
                // just sorted. Example: COM3, COM3, COM4 marks the second COM3 and sets
                // duplicateCount to 1, and after the sort and resize the list is COM3, COM4.
                if (i > 0)
                {
                    if (thesePorts[i] == thesePorts[i - 1])
                    {
                        thesePorts[i] = "DDDDDD";
                        duplicateCount++;
                    }
                }
            }
            if (duplicateCount > 0)
            {
                Array.Sort(thesePorts, StringLogicalComparer.Default);
                Array.Resize(ref thesePorts, thesePorts.Length - duplicateCount);
            }
            // setArraySize receives the number of ports to probe. It is called again after Clear
            // below with the same count.
            sCOMSError.setArraySize(thesePorts.Length);
            // A stop requested before probing returns here, with the controls re-enabled and
            // progress at 0.
            if (_shouldStop)
            {
                talkToDeviceEnable(true);
                progressBarValue(0);
                return;
            }



            // CP indexes the current name in thesePorts, while p counts loop passes. They diverge
            // once a good port is removed from the list.
            var p = 0;
            var CP = 0;
            // Holds the decoded ESN of the current port. It is set back to 0 only at the start of
            // each retry round.
            uint tempESN = 0;
            // Describes the current port only and is cleared at the start of each probe.
            // _areAnySmartOneB and _areAnySmartOneC collect results across ports.
            var _isSmartOneC = false;
            // The next write position in RXBuffer during a read. It is a byte.
            byte readBufferIndex = 0;
            // The reply length minus 5, taken when the length byte arrives.
            var variableBytes = 0;
            // Ends each read loop. Later it also flags whether the error list holds any name.
            var nextpass = false;



            // The first pass loop bound. It is lowered when a good port is removed.
            var thisLength = thesePorts.Length;
            // All probes run at 9600 baud with 8 data bits, no parity and one stop bit. The rate
            // also fills the last column of each row.
            var baud_rate = 9600;


            // The error state is cleared before the first pass, so only this query's failures are
            // retried and reported.
            sCOMSError.Clear();
            sCOMSError.setArraySize(thisLength);
            errorCount = 0;


            // Progress budget is 3 units per port. Example: 4 ports give 12 units and a ratio of
            // 100/12 ≈ 8.33.
            decimal progressBarIncrementer = 3 * thisLength;
            decimal progressBarIncrementerRatio = 100 / progressBarIncrementer;
            // progressBarHolder keeps the original budget and is the second argument to every
            // progressBarIncrement call. progressBarIncrementer shrinks by 3 for each unit found.
            var progressBarHolder = progressBarIncrementer;
            // Counts found units in the first pass. The final message depends on whether it is
            // still 0.
            decimal progressBarCounter = 0;
            // One SerialPort object is reused for every port by changing PortName between probes.
            // PortName can only be changed while the port is closed.
            SerialPort esnSerialPort = new SerialPort(thesePorts[CP], baud_rate, Parity.None, 8, StopBits.One);
            #region First_Pass

            // The finally below disposes esnSerialPort on every exit, including the stop returns
            // inside the loop.
            try
            {
                for (; p < thisLength; p++)
                {
                    // The flags are per port. Any failed step sets the error flag, and every later
                    // step for that port is skipped.
                    sCOMSError.sCRCErrorFlag = false;
                    _isSmartOneC = false;
                    // The inner try turns any exception on one port, such as a failed Open or a
                    // read timeout, into a recorded failure, so the loop goes on to the next port.
                    try
                    {
                        // A port left open by the previous probe is closed before PortName
                        // changes.
                        if (esnSerialPort.IsOpen)
                        {
                            esnSerialPort.Close();
                            logWrite.generalLogWriting("esnSerialPort.Close");
                        }
                        // DTR is dropped, then raised just before Open. This toggles the line for
                        // the device on each probe.
                        esnSerialPort.DtrEnable = false;


                        // The guard keeps CP inside the list, which shrinks as good ports are
                        // removed.
                        if (CP < thesePorts.Length)
                        {
                            esnSerialPort.PortName = thesePorts[CP];

                            // Stop is checked after the name is set but before the port opens.
                            if (_shouldStop)
                            {
                                talkToDeviceEnable(true);
                                progressBarValue(0);
                                return;
                            }


                            esnSerialPort.DtrEnable = true;
                            // Open throws when the port is missing or in use, and the catch then
                            // records the name as failed.
                            esnSerialPort.Open();

                            // The device gets 1.5 s after Open before the first byte is sent.
                            System.Threading.Thread.Sleep(1500);




                            // Each read starts writing at RXBuffer[0].
                            readBufferIndex = 0;
                            // A lone 0xAA is sent first, then the full command after a 50 ms gap.
                            // The second pass sends only the full command.
                            esnSerialPort.Write(get_esn, 0, 1); //send one 0xAA for "ESN attention"
                            System.Threading.Thread.Sleep(50);
                            // The second byte of each command array is its own length, so the
                            // write count follows the array's contents.
                            esnSerialPort.Write(get_esn_cp, 0, get_esn_cp[1]); //send 5 byte command|*CP|* to get ESN
                            // The 3000 ms timeout applies to every single-byte Read. If no byte
                            // arrives in time, Read throws TimeoutException and the per-port catch
                            // records the port.
                            esnSerialPort.ReadTimeout = 3000;

                            // Bytes are read one at a time. While RXBuffer[0] is not 0xAA the
                            // index resets, so leading bytes are overwritten until a 0xAA lands at
                            // position 0, and from then on bytes append. Example: a 9-byte ESN
                            // reply ends the loop when readBufferIndex reaches 9.
                            while (!nextpass)
                            {
                                esnSerialPort.Read(RXBuffer, readBufferIndex++, 1);

                                if ((RXBuffer[0]) == 0xAA)
                                {
                                    if (readBufferIndex >= 2)
                                    {
                                        if (readBufferIndex == 2)
                                        {
                                            // Taken once, when the second byte has been read.
                                            // Example: a length of 9 gives 4, and a length of 5
                                            // gives 0.
                                            variableBytes = RXBuffer[1] - 5;
                                        }

                                        // A length byte above 50 (variableBytes > 45) ends the read at
                                        // once. This keeps a corrupt length from driving reads
                                        // past the end of RXBuffer.
                                        if (variableBytes > 45)
                                        {
                                            readBufferIndex = 0;
                                            nextpass = true;
                                        }
                                        else
                                        {


                                            // A length byte of 0 never satisfies this test. The
                                            // loop then runs until the 3000 ms ReadTimeout throws,
                                            // and the outer catch records the port as failed.
                                            if ((RXBuffer[1] > 0) && (readBufferIndex >= RXBuffer[1]))
                                            {
                                                readBufferIndex = 0;
                                                nextpass = true;
                                            }
                                        }
                                    }



                                }
                                else
                                {
                                    // A byte at position 0 that is not 0xAA is dropped, because
                                    // the next byte is written over it.
                                    readBufferIndex = 0;
                                }
                            }



                            // An ESN reply must be exactly 9 bytes. Any other length is logged as
                            // a command error.
                            if (RXBuffer[1] == 0x09)
                            {
                                // ESN is bytes 3 to 6 in big-endian order. Example: 00 12 34 56
                                // gives 0x123456 = 1193046.
                                tempESN = Convert.ToUInt32((RXBuffer[3] << 24) + (RXBuffer[4] << 16) + (RXBuffer[5] << 8) + RXBuffer[6]);
                                // Check16CRC is given the whole RXBuffer. The ESN is accepted only
                                // when it returns true and the echoed command byte matches.
                                if (CRCFunctions.Check16CRC(RXBuffer))
                                {
                                    // A good CRC with a different command byte means the reply
                                    // answers another command, so the port is recorded as failed.
                                    if (RXBuffer[2] != get_esn_cp[2])
                                    {
                                        // errorCount indexes sErrorCOMsArray. Each failure appends
                                        // the port name, so a port can appear there more than
                                        // once.
                                        sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                        sCOMSError.sCRCErrorFlag = true;
                                        // errorLogWrite gets the message and the port name. The
                                        // byte logged is the command byte sent, not the one
                                        // received.
                                        errorLogWrite("|ESN| Response Error -> 0x" + get_esn_cp[2].ToString("X"), thesePorts[CP]);
                                    }

                                }
                                else
                                {

                                    // A CRC failure is recorded the same way: the name is
                                    // appended, and the flag stops the later steps.
                                    sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                    sCOMSError.sCRCErrorFlag = true;
                                    errorLogWrite("CRC Error -> 0x" + get_esn_cp[2].ToString("X"), thesePorts[CP]);
                                }

                            }
                            else
                            {
                                // Any reply length other than 9 is a command error. This includes
                                // a frame cut short by the 45-byte guard, whose length byte is
                                // above 50.
                                sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                sCOMSError.sCRCErrorFlag = true;
                                errorLogWrite("*Command Error -> 0x" + get_esn_cp[2].ToString("X"), thesePorts[CP]);
                            }


                            // Stop is checked again after the ESN step with the port still open.
                            // The inner finally still closes it on the way out.
                            if (_shouldStop)
                            {
                                talkToDeviceEnable(true);
                                progressBarValue(0);
                                return;
                            }

                            // Each later step runs only while the error flag is still clear, so
                            // the first failure skips the firmware, hardware and ADC steps for
                            // this port.
                            if (!sCOMSError.sCRCErrorFlag)
                            {
                                // The ESN is decoded again here from the same buffer, before
                                // RXBuffer is cleared.
                                tempESN = Convert.ToUInt32((RXBuffer[3] << 24) + (RXBuffer[4] << 16) + (RXBuffer[5] << 8) + RXBuffer[6]);

                                // hexBytes holds two-digit hex strings for logging. Only the first
                                // eight slots are ever used.
                                var hexBytes = new String[18];


                                for (var j = 0; j < 8; j++)
                                {
                                    hexBytes[j] = RXBuffer[j].ToString("X2");
                                }
                                // With engrVersion set, the first eight reply bytes are logged as
                                // one hex string.
                                if (engrVersion) logWrite.generalLogWriting(" :: " + hexBytes[0] + hexBytes[1] + hexBytes[2] + hexBytes[3] + hexBytes[4] + hexBytes[5] + hexBytes[6] + hexBytes[7]);

                                // The buffer is cleared before the firmware query, so stale ESN
                                // bytes cannot satisfy the 0xAA check of the next frame.
                                Array.Clear(RXBuffer, 0, RXBuffer.Length);
                                for (var j = 0; j < 8; j++)
                                {
                                    hexBytes[j] = RXBuffer[j].ToString("X2");
                                }
                                while (RXBuffer[0] == 0xAA)
                                {
                                    Array.Clear(RXBuffer, 0, RXBuffer.Length);
                                }

                                //FW
                                if ((tempESN > 0) && (tempESN <= 536870911)) //we're only able to use ESNs between these two numbers
                                {
                                    // myESNVariable is set only for an ESN in range. An ESN of 0
                                    // or above 536870911 goes to the FW Invalid Error branch, and
                                    // the port fails.
                                    myESNVariable = tempESN;
                                    nextpass = false;

                                    // The device gets 1.5 s between the ESN reply and the firmware
                                    // command.
                                    System.Threading.Thread.Sleep(1500);



                                    esnSerialPort.ReadTimeout = 3000;
                                    readBufferIndex = 0;


                                    // Only the full firmware command is sent, with no lone leading
                                    // byte.
                                    esnSerialPort.Write(get_FW_version, 0, get_FW_version[1]);

                                    // This is the same frame reader as in the ESN step, reading
                                    // into the cleared buffer.
                                    while (!nextpass)
                                    {
                                        esnSerialPort.Read(RXBuffer, readBufferIndex++, 1);
                                        if ((RXBuffer[0]) == 0xAA)
                                        {
                                            if (readBufferIndex >= 2)
                                            {
                                                if (readBufferIndex == 2)
                                                {
                                                    variableBytes = RXBuffer[1] - 5;
                                                }

                                                if (variableBytes > 45)
                                                {
                                                    readBufferIndex = 0;
                                                    nextpass = true;
                                                }
                                                else
                                                {

                                                    if ((RXBuffer[1] > 0) && (readBufferIndex >= RXBuffer[1]))
                                                    {
                                                        readBufferIndex = 0;
                                                        nextpass = true;
                                                    }
                                                }
                                            }


                                        }
                                        else readBufferIndex = 0;
                                    }

                                    for (var j = 0; j < 8; j++)
                                    {
                                        hexBytes[j] = RXBuffer[j].ToString("X2");
                                    }

                                    // Three firmware reply lengths are accepted. 9 bytes carries
                                    // two major/minor pairs. 8 bytes carries major, minor and RC.
                                    // 7 bytes carries major and minor, with RC forced to 0.
                                    if (RXBuffer[1] == 0x09)
                                    {//new FW command response returned with proper string length.
                                        // The 9-byte form is checked for its CRC and command byte
                                        // in the same way as the ESN reply.
                                        if (CRCFunctions.Check16CRC(RXBuffer))
                                        {
                                            if (RXBuffer[2] != get_FW_version[2])
                                            {
                                                sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                sCOMSError.sCRCErrorFlag = true;
                                                errorLogWrite("|FW|9| Response Error -> 0x" + get_FW_version[2].ToString("X"), thesePorts[CP]);
                                            }
                                            else if ((RXBuffer[3] != 0) && (RXBuffer[5] != 0))
                                            {
                                                // Versions are stored only when bytes 3 and 5 are
                                                // both nonzero. Otherwise the reply still passes,
                                                // and no version field is written in this step.
                                                TI_FW_Ver_Major = RXBuffer[3];
                                                TI_FW_Ver_Minor = RXBuffer[4];

                                                ARM_FW_Ver_Major = RXBuffer[5];
                                                ARM_FW_Ver_Minor = RXBuffer[6];

                                            }
                                        }
                                        else
                                        {
                                            sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                            sCOMSError.sCRCErrorFlag = true;
                                            errorLogWrite("|FW| CRC Error -> 0x" + get_FW_version[2].ToString("X"), thesePorts[CP]);
                                        }
                                    }
                                    else if (RXBuffer[1] == 0x08)
                                    {//new FW command response returned with the old FW string length.
                                        if (CRCFunctions.Check16CRC(RXBuffer))
                                        {
                                            if (RXBuffer[2] != get_FW_version[2])
                                            {
                                                sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                sCOMSError.sCRCErrorFlag = true;
                                                errorLogWrite("|FW|| Response Error -> 0x" + get_FW_version[2].ToString("X"), thesePorts[CP]);
                                            }
                                            else if ((RXBuffer[3] != 0))
                                            {
                                                // The 8-byte form stores the TI major, minor and RC
                                                // numbers. The ARM fields are not written.
                                                TI_FW_Ver_Major = RXBuffer[3];
                                                TI_FW_Ver_Minor = RXBuffer[4];

                                                TI_FW_Ver_RC = RXBuffer[5];
                                            }
                                        }
                                        else
                                        {
                                            sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                            sCOMSError.sCRCErrorFlag = true;
                                            errorLogWrite("||FW| CRC Error -> 0x" + get_FW_version[2].ToString("X"), thesePorts[CP]);
                                        }
                                    }
                                    else if (RXBuffer[1] == 0x07)
                                    {//90th Drive Command Returned
                                        if (CRCFunctions.Check16CRC(RXBuffer))
                                        {
                                            if (RXBuffer[2] != get_FW_version[2])
                                            {
                                                sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                sCOMSError.sCRCErrorFlag = true;
                                                errorLogWrite("|FW| Response Error -> 0x" + get_FW_version[2].ToString("X"), thesePorts[CP]);
                                            }
                                            else if ((RXBuffer[3] != 0))
                                            {
                                                // The 7-byte form stores the TI major and minor
                                                // numbers and sets RC to 0.
                                                TI_FW_Ver_Major = RXBuffer[3];
                                                TI_FW_Ver_Minor = RXBuffer[4];

                                                TI_FW_Ver_RC = 0;
                                            }
                                        }
                                        else
                                        {
                                            sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                            sCOMSError.sCRCErrorFlag = true;
                                            errorLogWrite("||FW| CRC Error -> 0x" + get_FW_version[2].ToString("X"), thesePorts[CP]);
                                        }
                                    }
                                    else
                                    {
                                        // Any other firmware reply length fails the port.
                                        sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                        sCOMSError.sCRCErrorFlag = true;
                                        errorLogWrite("|FW| Command Error -> 0x" + get_FW_version[2].ToString("X"), thesePorts[CP]);
                                    }
                                }
                                else
                                {
                                    // Reached when the decoded ESN is out of range.
                                    sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                    sCOMSError.sCRCErrorFlag = true;
                                    errorLogWrite("*FW Invalid Error -> 0x" + get_FW_version[2].ToString("X"), thesePorts[CP]);
                                }
                                // A 100 ms pause and a cleared buffer separate the firmware step
                                // from the hardware step.
                                System.Threading.Thread.Sleep(100);
                                Array.Clear(RXBuffer, 0, RXBuffer.Length);
                                nextpass = false;
                            }

                            //HW

                            if (!sCOMSError.sCRCErrorFlag)
                            {
                                // The buffer is cleared again, so the hardware reply is read into
                                // an empty buffer.
                                Array.Clear(RXBuffer, 0, RXBuffer.Length);

                                // The range test repeats on the same tempESN, so an ESN that
                                // passed the firmware step passes here too.
                                if ((tempESN > 0) && (tempESN <= 536870911))
                                {
                                    myESNVariable = tempESN;
                                    nextpass = false;

                                    // One second separates the firmware reply from the hardware
                                    // command.
                                    System.Threading.Thread.Sleep(1000);

                                    esnSerialPort.ReadTimeout = 3000;
                                    readBufferIndex = 0;

                                    // The hardware command is five bytes long, as its byte 1 says.
                                    esnSerialPort.Write(get_HW_version, 0, get_HW_version[1]);

                                    while (!nextpass)
                                    {
                                        esnSerialPort.Read(RXBuffer, readBufferIndex++, 1);
                                        if ((RXBuffer[0]) == 0xAA)
                                        {
                                            if (readBufferIndex >= 2)
                                            {
                                                if (readBufferIndex == 2)
                                                {
                                                    variableBytes = RXBuffer[1] - 5;
                                                }

                                                if (variableBytes > 45)
                                                {
                                                    readBufferIndex = 0;
                                                    nextpass = true;
                                                }
                                                else
                                                {

                                                    if ((RXBuffer[1] > 0) && (readBufferIndex >= RXBuffer[1]))
                                                    {
                                                        readBufferIndex = 0;
                                                        nextpass = true;
                                                    }
                                                }
                                            }


                                        }
                                        else readBufferIndex = 0;

                                    }
                                    // A 6-byte ACK carries the hardware version in byte 3. Version
                                    // 3 marks the unit as SmartOne C.
                                    if (RXBuffer[1] == 0x06)
                                    {//ACK
                                        // A 6-byte reply is checked for its CRC and command byte
                                        // before byte 3 is read.
                                        if (CRCFunctions.Check16CRC(RXBuffer))
                                        {
                                            if (RXBuffer[2] != get_HW_version[2])
                                            {
                                                sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                sCOMSError.sCRCErrorFlag = true;
                                                errorLogWrite("|HW| Response Error -> 0x" + get_HW_version[2].ToString("X"), thesePorts[CP]);
                                            }
                                            else if ((RXBuffer[3] != 0))
                                            {
                                                // HW_Version is written only when byte 3 is nonzero.
                                                // A value of 3 marks the port as a C unit and also
                                                // sets _areAnySmartOneC, which nothing in this
                                                // method clears.
                                                HW_Version = RXBuffer[3];
                                                if (HW_Version == 3)
                                                {
                                                    _isSmartOneC = true;
                                                    _areAnySmartOneC = true;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                            sCOMSError.sCRCErrorFlag = true;
                                            errorLogWrite("|HW| CRC Error -> 0x" + get_HW_version[2].ToString("X"), thesePorts[CP]);
                                        }

                                    }
                                    else if (RXBuffer[1] == 0x05)
                                    {//NAK
                                        // A 5-byte NAK is not a failure. HW_Version becomes 0, and
                                        // the port goes on to the ADC step.
                                        HW_Version = 0;
                                        // _isSmartOneC is cleared for each port and set to true
                                        // on the ACK path; this NAK path sets it from the ESN.
                                        _isSmartOneC = isSmartOneC(myESNVariable);
                                        logWrite.generalLogWriting("Nak'd _isSmartOneC " + _isSmartOneC);



                                        if (!_isSmartOneC)
                                        {
                                            // Set once any unit that answered with a NAK is judged
                                            // not to be a C unit. Nothing in this method clears
                                            // it.
                                            _areAnySmartOneB = true;
                                            logWrite.generalLogWriting("_areAnySmartOneB " + _areAnySmartOneB);

                                        }
                                        else logWrite.generalLogWriting("why isn't this working??????");
                                    }
                                    else
                                    {
                                        // Any other hardware reply length fails the port. The log
                                        // shows the ESN command byte.
                                        sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                        sCOMSError.sCRCErrorFlag = true;
                                        errorLogWrite("|HW| Command Error -> 0x" + get_esn_cp[2].ToString("X"), thesePorts[CP]);
                                    }

                                }
                                else
                                {
                                    sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                    sCOMSError.sCRCErrorFlag = true;
                                    errorLogWrite("|HW| ESN Invalid Error -> 0x" + get_esn_cp[2].ToString("X"), thesePorts[CP]);
                                }

                                // A 100 ms pause and a cleared buffer separate the hardware step
                                // from the ADC step.
                                System.Threading.Thread.Sleep(100);
                                Array.Clear(RXBuffer, 0, RXBuffer.Length);
                                nextpass = false;
                            }


                            // The ADC step runs only in the first pass.
                            if (!sCOMSError.sCRCErrorFlag)
                            {
                                Array.Clear(RXBuffer, 0, RXBuffer.Length);

                                if ((tempESN > 0) && (tempESN <= 536870911))
                                {
                                    myESNVariable = tempESN;
                                    nextpass = false;

                                    // One second passes before the ADC command, as before the
                                    // hardware command.
                                    System.Threading.Thread.Sleep(1000);

                                    esnSerialPort.ReadTimeout = 3000;
                                    readBufferIndex = 0;

                                    // All six bytes of the ADC command are written.
                                    esnSerialPort.Write(get_ADC_version, 0, get_ADC_version[1]);

                                    while (!nextpass)
                                    {
                                        esnSerialPort.Read(RXBuffer, readBufferIndex++, 1);
                                        if ((RXBuffer[0]) == 0xAA)
                                        {
                                            if (readBufferIndex >= 2)
                                            {
                                                if (readBufferIndex == 2)
                                                {
                                                    variableBytes = RXBuffer[1] - 5;
                                                }

                                                if (variableBytes > 45)
                                                {
                                                    readBufferIndex = 0;
                                                    nextpass = true;
                                                }
                                                else
                                                {

                                                    if ((RXBuffer[1] > 0) && (readBufferIndex >= RXBuffer[1]))
                                                    {
                                                        readBufferIndex = 0;
                                                        nextpass = true;
                                                    }
                                                }
                                            }


                                        }
                                        else readBufferIndex = 0;

                                    }
                                    // The ADC reply must be 8 bytes. The reading is bytes 4 (high)
                                    // and 5 (low).
                                    if (RXBuffer[1] == 0x08)
                                    {//ADC(8)
                                        // The 8-byte ADC reply is checked for its CRC and echoed
                                        // command byte like the others.
                                        if (CRCFunctions.Check16CRC(RXBuffer))
                                        {
                                            if (RXBuffer[2] != get_ADC_version[2])
                                            {
                                                sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                sCOMSError.sCRCErrorFlag = true;
                                                errorLogWrite("Response Error -> 0x" + get_esn_cp[2].ToString("X"), thesePorts[CP]);
                                            }
                                            else if ((RXBuffer[4] != 0))
                                            {
                                                // Bytes 4 and 5 are stored only when byte 4 is
                                                // nonzero. A reply with a zero high byte passes
                                                // without a reading being logged.
                                                ADC_Response_High = RXBuffer[4];
                                                ADC_Response_Low = RXBuffer[5];
                                                // The two bytes form a 16-bit value. Example: a high
                                                // byte of 0x12 and a low byte of 0x34 give 0x1234 =
                                                // 4660.
                                                ADC_Response = Convert.ToDouble((ADC_Response_High << 8) + ADC_Response_Low);

                                                // The logged value is ((raw / 65536) - 0.45) * 30.
                                                // Example: raw 0x8000 = 32768 gives (0.5 - 0.45) *
                                                // 30 = 1.5.
                                                logWrite.generalLogWriting(myESNVariable + " ADC " + (((ADC_Response / 65536.0) - 0.45) * 30.0));
                                            }
                                        }
                                        else
                                        {
                                            sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                            sCOMSError.sCRCErrorFlag = true;
                                            errorLogWrite("|adc| CRC Error -> 0x" + get_esn_cp[2].ToString("X"), thesePorts[CP]);
                                        }
                                    }
                                    else
                                    {
                                        // Any length other than 8 fails the port even though the
                                        // ESN, firmware and hardware steps succeeded, so no row is
                                        // added for it.
                                        sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                        sCOMSError.sCRCErrorFlag = true;
                                        errorLogWrite("|adc| Command Error -> 0x" + get_esn_cp[2].ToString("X"), thesePorts[CP]);
                                    }

                                }
                                else
                                {
                                    sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                    sCOMSError.sCRCErrorFlag = true;
                                    errorLogWrite("|adc| ESN Invalid Error -> 0x" + get_esn_cp[2].ToString("X"), thesePorts[CP]);
                                }

                                // The buffer and nextpass are reset so the row building below
                                // starts from a clean state.
                                System.Threading.Thread.Sleep(100);
                                Array.Clear(RXBuffer, 0, RXBuffer.Length);
                                nextpass = false;
                            }



                            // A row is added only when all four steps left the error flag clear.
                            if (!sCOMSError.sCRCErrorFlag)
                            {

                                var addItem = new String[4];
                                // The first column is the ESN in decimal.
                                addItem[0] = myESNVariable.ToString();
                                // For B units the firmware column joins all four version numbers
                                // with no separator. Example: 1, 2, 3, 4 shows as "1234".
                                addItem[1] = TI_FW_Ver_Major.ToString() + TI_FW_Ver_Minor.ToString() + ARM_FW_Ver_Major.ToString() + ARM_FW_Ver_Minor.ToString();
                                // PortName is the port this probe opened.
                                addItem[2] = esnSerialPort.PortName;
                                addItem[3] = baud_rate.ToString();
                                // This default row is kept for B units. C units replace it below.
                                var itemD = new ListViewItem(addItem);
                                // C units show only the TI version, with the RC number appended
                                // when it is nonzero.
                                if (_isSmartOneC)
                                {
                                    // Example: TI 2 and 5 with RC 0 shows 25, and with RC 1 it
                                    // shows 251.
                                    if (TI_FW_Ver_RC == 0)
                                    {
                                        addItem = new String[4];
                                        addItem[0] = myESNVariable.ToString();
                                        addItem[1] = TI_FW_Ver_Major.ToString() + TI_FW_Ver_Minor.ToString();
                                        addItem[2] = esnSerialPort.PortName;
                                        addItem[3] = baud_rate.ToString();
                                        itemD = new ListViewItem(addItem);
                                    }
                                    else
                                    {
                                        addItem = new String[4];
                                        addItem[0] = myESNVariable.ToString();
                                        addItem[1] = TI_FW_Ver_Major.ToString() + TI_FW_Ver_Minor.ToString() + TI_FW_Ver_RC.ToString();
                                        addItem[2] = esnSerialPort.PortName;
                                        addItem[3] = baud_rate.ToString();
                                        itemD = new ListViewItem(addItem);
                                    }
                                }
                                // The row is handed to listViewAdd, and the found unit then uses 3
                                // units of the progress budget.
                                listViewAdd(itemD);
                                // progressBarIncrementer is floored at 1, so it never reaches 0 or
                                // below. Example: a single port starts at 3, drops to 0 after a
                                // find, and is set back to 1.
                                progressBarIncrementer -= 3;

                                if (progressBarIncrementer <= 0)
                                {
                                    progressBarIncrementer = 1;
                                }
                                // Counts found units. The final message checks whether it is still
                                // 0.
                                progressBarCounter++;

                                // The log shows versions separated by dots, unlike the list
                                // column.
                                logWrite.generalLogWriting("ListViewItem 7877| " + myESNVariable.ToString() + " :: " + TI_FW_Ver_Major.ToString() + "." + TI_FW_Ver_Minor.ToString() + "." + TI_FW_Ver_RC.ToString() + " - " + esnSerialPort.PortName + " -- " + baud_rate.ToString());
                                // A good port advances progress by 3 units and a failed port by 1.
                                // The total reaches the budget only if every port succeeds.
                                progressBarIncrement(3, Convert.ToInt32(progressBarHolder));

                            }
                            else
                            {
                                progressBarIncrement(1, Convert.ToInt32(progressBarHolder));
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        // An exception appends the port name and sets the flag, the same record a
                        // failed step leaves, and adds 1 unit of progress.
                        sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                        sCOMSError.sCRCErrorFlag = true;
                        errorLogWrite("|7915| Exception -> " + ex.Message, thesePorts[CP]);
                        progressBarIncrement(1, Convert.ToInt32(progressBarHolder));
                    }
                    finally
                    {
                        // The finally block always closes the port and resets buffer state. The
                        // next PortName assignment needs the port closed.
                        esnSerialPort.DtrEnable = false; //setting both DtrEnable / RTSEnable to false allows communication to occur instantly again.
                        // The port is closed only if it is open, because Open may have failed.
                        if (esnSerialPort.IsOpen) //this is needed since closing the port would then leave it UTOH...
                        {
                            esnSerialPort.Close();
                        }
                        // RXBuffer is cleared so the next port never sees this port's bytes.
                        Array.Clear(RXBuffer, 0, RXBuffer.Length);
                        nextpass = false;
                    }
                    // Stop is checked after each port, once it is closed.
                    if (_shouldStop)
                    {
                        talkToDeviceEnable(true);
                        progressBarValue(0);
                        return;
                    }
                    // report bad unit with ERROR
                    if (!sCOMSError.sCRCErrorFlag)
                    {
                        // A successful port is removed from thesePorts: it is overwritten with a
                        // marker, sorted to the end and trimmed. CP-- and p-- cancel the coming
                        // increments. Example: with ports COM3, COM4, COM5 and COM3 good, the list
                        // becomes COM4, COM5 and the loop probes index 0 again.
                        if (thesePorts.Length > 0)
                        {
                            thesePorts[CP] = "DDDDDDD";
                            Array.Sort(thesePorts, StringLogicalComparer.Default);
                            Array.Resize(ref thesePorts, thesePorts.Length - 1);
                            CP--;
                        }
                        // At p == 0 the counters are not decremented. Since CP was already
                        // decremented, the loop continues at index 0 with one fewer pass left.
                        if (p > 0)
                        {
                            p--;
                            thisLength--;
                        }
                    }
                    // The flag is cleared for the next port. CP then moves past a failed port, or
                    // back to the same index after a removal.
                    sCOMSError.sCRCErrorFlag = false;
                    CP++;
                } //first pass done
            }

            finally
            {
                // Disposal here also covers the stop returns inside the loop.
                if (esnSerialPort != null) ((IDisposable)esnSerialPort).Dispose();
            }

            #endregion
            #region Second_Pass


            // nextpass is reused below as the flag for any failed name.
            nextpass = false;
            // thesePorts keeps its trimmed length, and the failed names are copied into it from
            // the error list. Every name that failed in the first pass is retried.
            Array.Clear(thesePorts, 0, thesePorts.Length);
            // index restarts at 0 as the write position in thesePorts.
            index = 0;
            // Only non-null entries are copied. nextpass records whether any failure exists, and
            // so whether a retry pass runs at all.
            foreach (var errorCOM in sCOMSError.sErrorCOMsArray)
            {

                // The as-cast yields null for empty slots, and those are skipped.
                var s = errorCOM as String;
                if (s != null)
                {
                    // Names are written in the order they were recorded. thesePorts keeps its
                    // trimmed length, so slots past the last name stay null after the clear.
                    thesePorts[index] = s;
                    nextpass = true;
                    index++;
                }
            }
            // setArraySize gets the retry list length before the retries start.
            sCOMSError.setArraySize(thesePorts.Length);
            // Sorting puts the retry names in logical order before the first round.
            Array.Sort(thesePorts, StringLogicalComparer.Default);
            if (_shouldStop)
            {
                talkToDeviceEnable(true);
                progressBarValue(0);
                return;
            }
            // When no name failed, the whole retry section is skipped.
            if (nextpass)
            {

                nextpass = false;
                // Each retry pass re-probes the same thesePorts list. Ports that succeed are
                // removed from it, so later retries only see ports that still fail.
                for (var retry = 0; retry < esnRetry; retry++)
                {
                    // Stop is checked at the start of each retry round.
                    if (_shouldStop)
                    {
                        talkToDeviceEnable(true);
                        progressBarValue(0);
                        return;
                    }
                    // Adjacent repeats in the error list are nulled so that each failing port is
                    // counted once.
                    for (i = 0; i < sCOMSError.sErrorCOMsArray.Length; i++)
                    {
                        if (i > 0)
                        {
                            if (sCOMSError.sErrorCOMsArray[i] == sCOMSError.sErrorCOMsArray[i - 1])
                                sCOMSError.sErrorCOMsArray[i] = null;
                        }
                    }


                    // A round runs only while names remain. Once every port has succeeded, later
                    // rounds do nothing but pause-free loop checks.
                    if (thesePorts.Length > 0)
                    {
                        // A 500 ms pause comes before each round.
                        System.Threading.Thread.Sleep(500);

                        // Each round starts again at index 0 of what is left in thesePorts.
                        p = 0;
                        CP = 0;
                        tempESN = 0;

                        readBufferIndex = 0;
                        variableBytes = 0;

                        nextpass = false;

                        // Bounds this round and drops by one for each port removed after a
                        // success.
                        var tempLength = thesePorts.Length;


                        // A new SerialPort is created for each round and disposed in the finally
                        // at the end of that round.
                        var serialPort = new SerialPort(thesePorts[CP], baud_rate, Parity.None, 8, StopBits.One);

                        try
                        {
                            for (; p < tempLength; p++)
                            {
                                // DTR is dropped at the start of every probe, before the port is
                                // opened.
                                serialPort.DtrEnable = false; //setting both DtrEnable / RTSEnable to false allows communication to occur instantly again. 

                                // Per-port state is cleared as in the first pass.
                                sCOMSError.sCRCErrorFlag = false;
                                _isSmartOneC = false;
                                try
                                {
                                    // The port is closed before PortName is set, as in the first
                                    // pass.
                                    if (!serialPort.IsOpen) //this is needed since closing the port would then leave it UTOH...
                                    {
                                        serialPort.Close();
                                    }

                                    // When the guard fails, the else branch sets the error flag
                                    // without appending a name or writing a log entry.
                                    if (thesePorts.Length > 0 && CP < thesePorts.Length)
                                    {
                                            // The port is closed here, because each probe's
                                            // finally closes it, and PortName can be set.
                                            serialPort.PortName = thesePorts[CP];

                                            if (_shouldStop)
                                            {
                                                talkToDeviceEnable(true);
                                                progressBarValue(0);
                                                return;
                                            }

                                            serialPort.DtrEnable = true;
                                            serialPort.Open();


                                            // The device gets 1.5 s after Open, as in the first
                                            // pass.
                                            System.Threading.Thread.Sleep(1500);



                                            readBufferIndex = 0;
                                            // The write count comes from byte 1 of the command,
                                            // and the timeout is set just after the write.
                                            serialPort.Write(get_esn_cp, 0, get_esn_cp[1]);
                                            serialPort.ReadTimeout = 3000;

                                            // This is the same frame reader as in the first pass.
                                            while (!nextpass)
                                            {
                                                serialPort.Read(RXBuffer, readBufferIndex++, 1);
                                                if ((RXBuffer[0]) == 0xAA)
                                                {
                                                    if (readBufferIndex >= 2)
                                                    {
                                                        if (readBufferIndex == 2)
                                                        {
                                                            variableBytes = RXBuffer[1] - 5;
                                                        }

                                                        if (variableBytes > 45)
                                                        {
                                                            readBufferIndex = 0;
                                                            nextpass = true;
                                                        }
                                                        else
                                                        {

                                                            if ((RXBuffer[1] > 0) && (readBufferIndex >= RXBuffer[1]))
                                                            {
                                                                readBufferIndex = 0;
                                                                nextpass = true;
                                                            }
                                                        }
                                                    }
                                                }
                                                else readBufferIndex = 0;
                                            }

                                            // The retry pass checks ESN, firmware and hardware
                                            // only. The ADC query is skipped.
                                            if (RXBuffer[1] == 0x09)
                                            {
                                                if (CRCFunctions.Check16CRC(RXBuffer))
                                                {
                                                    if (RXBuffer[2] != get_esn_cp[2])
                                                    {
                                                        sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                        sCOMSError.sCRCErrorFlag = true;
                                                        // Retry log entries show byte 2 of the received
                                                        // reply, not the byte that was sent.
                                                        errorLogWrite("Response Error -> 0x" + RXBuffer[2].ToString("X"), thesePorts[CP]);
                                                    }

                                                }
                                                else
                                                {

                                                    sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                    sCOMSError.sCRCErrorFlag = true;
                                                    errorLogWrite("CRC Error -> 0x" + RXBuffer[2].ToString("X"), thesePorts[CP]);
                                                }

                                            }
                                            else
                                            {

                                                // A wrong ESN reply length fails the port in the
                                                // retry as well.
                                                sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                errorLogWrite("|ESN| Command Error ---> 0x" + RXBuffer[2].ToString("X"), thesePorts[CP]);
                                                sCOMSError.sCRCErrorFlag = true;
                                            }

                                            if (_shouldStop)
                                            {
                                                talkToDeviceEnable(true);
                                                progressBarValue(0);
                                                return;
                                            }


                                            // In the retry pass the ESN is decoded only here,
                                            // after the length, CRC and command byte have passed.
                                            if (!sCOMSError.sCRCErrorFlag)
                                            {
                                                tempESN = Convert.ToUInt32((RXBuffer[3] << 24) + (RXBuffer[4] << 16) + (RXBuffer[5] << 8) + RXBuffer[6]);


                                                // The buffer is cleared straight after decoding,
                                                // before the firmware command is sent.
                                                Array.Clear(RXBuffer, 0, RXBuffer.Length);
                                                // An out-of-range ESN fails through the ESN Invalid
                                                // branch below.
                                                if ((tempESN > 0) && (tempESN <= 536870911))
                                                {
                                                    myESNVariable = tempESN;
                                                    nextpass = false;

                                                    // The pause before the firmware command is 1 s here,
                                                    // against 1.5 s in the first pass.
                                                    System.Threading.Thread.Sleep(1000);

                                                    serialPort.ReadTimeout = 3000;

                                                    readBufferIndex = 0;



                                                    serialPort.Write(get_FW_version, 0, get_FW_version[1]);
                                                    while (!nextpass)
                                                    {
                                                        serialPort.Read(RXBuffer, readBufferIndex++, 1);
                                                        if ((RXBuffer[0]) == 0xAA)
                                                        {
                                                            if (readBufferIndex >= 2)
                                                            {
                                                                if (readBufferIndex == 2)
                                                                {
                                                                    variableBytes = RXBuffer[1] - 5;
                                                                }

                                                                if (variableBytes > 45)
                                                                {
                                                                    readBufferIndex = 0;
                                                                    nextpass = true;
                                                                }
                                                                else
                                                                {
                                                                    if ((RXBuffer[1] > 0) && (readBufferIndex >= RXBuffer[1]))
                                                                    {
                                                                        readBufferIndex = 0;
                                                                        nextpass = true;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else readBufferIndex = 0;
                                                    }

                                                    // Only the first eight slots of hexBytes are filled.
                                                    var hexBytes = new String[18];

                                                    for (var j = 0; j < 8; j++)
                                                    {
                                                        hexBytes[j] = RXBuffer[j].ToString("X2");
                                                    }

                                                    // engrVersion gates a hex dump of the firmware
                                                    // reply.
                                                    if (engrVersion) logWrite.generalLogWriting("|8178| FW " + hexBytes[0] + hexBytes[1] + hexBytes[2] + hexBytes[3] + hexBytes[4] + hexBytes[5] + hexBytes[6] + hexBytes[7]);

                                                    // The same three firmware reply lengths as in the
                                                    // first pass are accepted, and the same fields are
                                                    // written.
                                                    if (RXBuffer[1] == 0x09)
                                                    {
                                                        if (CRCFunctions.Check16CRC(RXBuffer))
                                                        {
                                                            //Bytes are "equal"
                                                            if (RXBuffer[2] != get_FW_version[2])
                                                            {
                                                                sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                                sCOMSError.sCRCErrorFlag = true;
                                                                errorLogWrite("Response Error -> 0x" + RXBuffer[2].ToString("X"), thesePorts[CP]);
                                                            }
                                                            else if ((RXBuffer[3] != 0) && (RXBuffer[5] != 0))
                                                            {//now we actually have 8 bytes to read. Check if FW (3 and 5) bytes returned as 0. Fail FW if true.
                                                                TI_FW_Ver_Major = RXBuffer[3];
                                                                TI_FW_Ver_Minor = RXBuffer[4];

                                                                ARM_FW_Ver_Major = RXBuffer[5];
                                                                ARM_FW_Ver_Minor = RXBuffer[6];
                                                            }

                                                        }
                                                        else
                                                        {
                                                            sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                            sCOMSError.sCRCErrorFlag = true;
                                                            errorLogWrite("CRC Error -> 0x" + RXBuffer[2].ToString("X"), thesePorts[CP]);
                                                        }
                                                    }
                                                    else if (RXBuffer[1] == 0x08)
                                                    {
                                                        if (CRCFunctions.Check16CRC(RXBuffer))
                                                        {
                                                            //Bytes are "equal"
                                                            if (RXBuffer[2] != get_FW_version[2])
                                                            {
                                                                sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                                sCOMSError.sCRCErrorFlag = true;
                                                                errorLogWrite("|FW8| Response Error -> 0x" + get_FW_version[2].ToString("X"), thesePorts[CP]);
                                                            }
                                                            else if ((RXBuffer[3] != 0))
                                                            {
                                                                TI_FW_Ver_Major = RXBuffer[3];
                                                                TI_FW_Ver_Minor = RXBuffer[4];

                                                                TI_FW_Ver_RC = RXBuffer[5];
                                                            }

                                                        }
                                                        else
                                                        {
                                                            sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                            sCOMSError.sCRCErrorFlag = true;
                                                            errorLogWrite("||FW| CRC Error -> 0x" + get_FW_version[2].ToString("X"), thesePorts[CP]);
                                                        }
                                                    }
                                                    else if (RXBuffer[1] == 0x07)
                                                    {
                                                        if (CRCFunctions.Check16CRC(RXBuffer))
                                                        {
                                                            //Bytes are "equal"
                                                            if (RXBuffer[2] != get_FW_version[2])
                                                            {
                                                                sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                                sCOMSError.sCRCErrorFlag = true;
                                                                errorLogWrite("|FW8| Response Error -> 0x" + get_FW_version[2].ToString("X"), thesePorts[CP]);
                                                            }
                                                            else if ((RXBuffer[3] != 0))
                                                            {
                                                                TI_FW_Ver_Major = RXBuffer[3];
                                                                TI_FW_Ver_Minor = RXBuffer[4];

                                                                TI_FW_Ver_RC = 0;



                                                            }

                                                        }
                                                        else
                                                        {
                                                            sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                            sCOMSError.sCRCErrorFlag = true;
                                                            errorLogWrite("||FW| CRC Error -> 0x" + get_FW_version[2].ToString("X"), thesePorts[CP]);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Other lengths fail, and the log shows the received
                                                        // byte 2.
                                                        sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                        sCOMSError.sCRCErrorFlag = true;
                                                        errorLogWrite("/FW/ Command Error x-> 0x" + RXBuffer[2].ToString("X"), thesePorts[CP]);
                                                    }
                                                }
                                                else
                                                {
                                                    // Reached when the decoded ESN is 0 or above
                                                    // 536870911.
                                                    sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                    sCOMSError.sCRCErrorFlag = true;
                                                    errorLogWrite("/FW/ ESN Invalid Error -> 0x" + RXBuffer[2].ToString("X"), thesePorts[CP]);

                                                }
                                                // A pause and a cleared buffer come before the
                                                // hardware step.
                                                System.Threading.Thread.Sleep(100);
                                                Array.Clear(RXBuffer, 0, RXBuffer.Length);
                                                nextpass = false;
                                            }

                                            if (!sCOMSError.sCRCErrorFlag)
                                            {
                                                Array.Clear(RXBuffer, 0, RXBuffer.Length);

                                                // The same tempESN is range-checked again.
                                                if ((tempESN > 0) && (tempESN <= 536870911))
                                                {
                                                    myESNVariable = tempESN;
                                                    nextpass = false;

                                                    // One second passes before the hardware command.
                                                    System.Threading.Thread.Sleep(1000);

                                                    serialPort.ReadTimeout = 3000;
                                                    readBufferIndex = 0;


                                                    serialPort.Write(get_HW_version, 0, get_HW_version[1]);


                                                    while (!nextpass)
                                                    {
                                                        serialPort.Read(RXBuffer, readBufferIndex++, 1);
                                                        if ((RXBuffer[0]) == 0xAA)
                                                        {
                                                            if (readBufferIndex >= 2)
                                                            {
                                                                if (readBufferIndex == 2)
                                                                {
                                                                    variableBytes = RXBuffer[1] - 5;
                                                                }
                                                                if (variableBytes > 45)
                                                                {
                                                                    readBufferIndex = 0;
                                                                    nextpass = true;
                                                                }
                                                                else
                                                                {

                                                                    if ((RXBuffer[1] > 0) && (readBufferIndex >= RXBuffer[1]))
                                                                    {
                                                                        readBufferIndex = 0;
                                                                        nextpass = true;
                                                                    }
                                                                }
                                                            }


                                                        }
                                                        else readBufferIndex = 0;

                                                    }
                                                    // ACK and NAK are handled as in the first pass, and
                                                    // they set HW_Version and the C and B flags the same
                                                    // way.
                                                    if (RXBuffer[1] == 0x06)
                                                    {//ACK
                                                        if (CRCFunctions.Check16CRC(RXBuffer))
                                                        {
                                                            if (RXBuffer[2] != get_HW_version[2])
                                                            {
                                                                sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                                sCOMSError.sCRCErrorFlag = true;
                                                                errorLogWrite("|HW| Response Error -> 0x" + get_HW_version[2].ToString("X"), thesePorts[CP]);
                                                            }
                                                            else if ((RXBuffer[3] != 0))
                                                            {
                                                                HW_Version = RXBuffer[3];
                                                                if (HW_Version == 3)
                                                                {
                                                                    _isSmartOneC = true;
                                                                    _areAnySmartOneC = true;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                            sCOMSError.sCRCErrorFlag = true;
                                                            errorLogWrite("|HW| CRC Error -> 0x" + get_HW_version[2].ToString("X"), thesePorts[CP]);
                                                        }
                                                    }
                                                    else if (RXBuffer[1] == 0x05)
                                                    {//NAK
                                                        // A NAK sets HW_Version to 0, and the unit type is
                                                        // then decided from the ESN.
                                                        HW_Version = 0;
                                                        _isSmartOneC = isSmartOneC(myESNVariable);

                                                        if (!_isSmartOneC)
                                                        {
                                                            _areAnySmartOneB = true;
                                                            logWrite.generalLogWriting("|8380|B " + _areAnySmartOneB);

                                                        }
                                                    }
                                                    else
                                                    {
                                                        sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                        sCOMSError.sCRCErrorFlag = true;
                                                        errorLogWrite("|HW| Command Error -> 0x" + get_esn_cp[2].ToString("X"), thesePorts[CP]);
                                                    }

                                                }
                                                else
                                                {
                                                    sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                                    sCOMSError.sCRCErrorFlag = true;
                                                    errorLogWrite("|HW| ESN Invalid Error -> 0x" + get_esn_cp[2].ToString("X"), thesePorts[CP]);

                                                }
                                                System.Threading.Thread.Sleep(100);
                                                Array.Clear(RXBuffer, 0, RXBuffer.Length);
                                                nextpass = false;
                                            }
                                            // After the hardware step the retry adds the row at
                                            // once, since it has no ADC step.
                                            if (!sCOMSError.sCRCErrorFlag)
                                            {



                                                // The row has the same four columns as in the first
                                                // pass, baud rate last.
                                                var addItem = new String[4];
                                                addItem[0] = myESNVariable.ToString();
                                                addItem[1] = TI_FW_Ver_Major.ToString() + TI_FW_Ver_Minor.ToString() + ARM_FW_Ver_Major.ToString() + ARM_FW_Ver_Minor.ToString();
                                                addItem[2] = serialPort.PortName;
                                                addItem[3] = baud_rate.ToString();
                                                var itemD = new ListViewItem(addItem);
                                                // C units replace the row as in the first pass: TI
                                                // major and minor, with RC appended when it is
                                                // nonzero.
                                                if (_isSmartOneC)
                                                {
                                                    if (TI_FW_Ver_RC == 0)
                                                    {
                                                        addItem = new String[4];
                                                        addItem[0] = myESNVariable.ToString();
                                                        addItem[1] = TI_FW_Ver_Major.ToString() + TI_FW_Ver_Minor.ToString();
                                                        addItem[2] = serialPort.PortName;
                                                        addItem[3] = baud_rate.ToString();
                                                        itemD = new ListViewItem(addItem);
                                                    }
                                                    else
                                                    {
                                                        addItem = new String[4];
                                                        addItem[0] = myESNVariable.ToString();
                                                        addItem[1] = TI_FW_Ver_Major.ToString() + TI_FW_Ver_Minor.ToString() + TI_FW_Ver_RC.ToString();
                                                        addItem[2] = serialPort.PortName;
                                                        addItem[3] = baud_rate.ToString();
                                                        itemD = new ListViewItem(addItem);
                                                    }
                                                }
                                                // Each retried unit that succeeds takes 3 units off
                                                // the remaining budget, floored at 1 as in the first
                                                // pass.
                                                listViewAdd(itemD);
                                                progressBarIncrementer -= 3;

                                                if (progressBarIncrementer <= 0)
                                                {
                                                    progressBarIncrementer = 1;
                                                }


                                                // The ratio is recomputed from the budget still
                                                // left. Example: 9 of 12 units left gives 100 * 0.75
                                                // = 75.
                                                progressBarIncrementerRatio = 100 * (progressBarIncrementer / progressBarHolder);


                                                // The log format differs by unit type. Example: TI
                                                // 1, 2 and ARM 3, 4 are logged as 1.234 for a B
                                                // unit.
                                                if (_isSmartOneC)
                                                {
                                                    logWrite.generalLogWriting("ListViewItem C| " + myESNVariable.ToString() + " :: " + TI_FW_Ver_Major.ToString() + "." + TI_FW_Ver_Minor.ToString() + "." + TI_FW_Ver_RC.ToString() + " - " + serialPort.PortName + " -- " + baud_rate.ToString());
                                                }
                                                else
                                                {

                                                    logWrite.generalLogWriting("ListViewItem B| " + myESNVariable.ToString() + " :: " + TI_FW_Ver_Major.ToString() + "." + TI_FW_Ver_Minor.ToString() + ARM_FW_Ver_Major.ToString() + ARM_FW_Ver_Minor.ToString() + " - " + serialPort.PortName + " -- " + baud_rate.ToString());

                                                }

                                            }

                                            // Progress and the counter advance once per probed
                                            // port, whether it succeeded or failed.
                                            // progressBarCounter is then no longer a pure count of
                                            // found devices.
                                            progressBarCounter++;


                                            // Runs for every port that got past the guard without
                                            // an exception. Together with the increments after the
                                            // finally, a good port adds 1 + 3 = 4 units and a
                                            // failed one 1 + 1 = 2, while an exception skips this
                                            // line and adds 1.
                                            progressBarIncrement(1, Convert.ToInt32(progressBarHolder));

                                    }
                                    else
                                    {
                                        // Guard failure leaves the port in thesePorts, so it is
                                        // probed again in the next round.
                                        sCOMSError.sCRCErrorFlag = true;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // An exception in the retry appends the name again, so it
                                    // stays in the final error list.
                                    sCOMSError.sErrorCOMsArray[errorCount++] = thesePorts[CP];
                                    sCOMSError.sCRCErrorFlag = true;
                                    errorLogWrite("|7896| Exception -> " + ex.Message, thesePorts[CP]);
                                }
                                finally
                                {
                                    // The port is closed on every exit from the probe, including
                                    // the stop returns.
                                    if (serialPort.IsOpen)
                                    {
                                        serialPort.Close();
                                    }
                                    Array.Clear(RXBuffer, 0, RXBuffer.Length);
                                    nextpass = false;
                                }
                                if (_shouldStop)
                                {
                                    talkToDeviceEnable(true);
                                    progressBarValue(0);
                                    return;
                                }
                                // report bad unit with ERROR
                                if (!sCOMSError.sCRCErrorFlag)
                                {
                                    // A successful retry removes the port as in the first pass, so
                                    // later rounds no longer probe it.
                                    if (thesePorts.Length > 0)
                                    {
                                        thesePorts[CP] = "DDDDDDD";
                                        Array.Sort(thesePorts, StringLogicalComparer.Default);
                                        Array.Resize(ref thesePorts, thesePorts.Length - 1);
                                        CP--;
                                    }
                                    if (p > 0)
                                    {
                                        p--;
                                        tempLength--;
                                    }

                                    // The re-sort keeps the remaining ports in logical order for
                                    // the next retry pass.
                                    Array.Sort(thesePorts, StringLogicalComparer.Default);
                                    progressBarIncrement(3, Convert.ToInt32(progressBarHolder));
                                }
                                else
                                {
                                    progressBarIncrement(1, Convert.ToInt32(progressBarHolder));
                                }
                                // The flag is cleared and CP advances, as in the first pass.
                                sCOMSError.sCRCErrorFlag = false;
                                CP++;
                            }
                        } //second pass done

                        finally
                        {
                            // Disposal ends each round, and the next round creates a new
                            // SerialPort.
                            if (serialPort != null) ((IDisposable)serialPort).Dispose();
                        }









                    }
                }

            }
            #endregion
            // progressBarValue(10000) is called when probing ends, and progressBarValue(0) at the
            // end of the method.
            progressBarValue(10000);
            // vibrationSettingsButton is hidden after every query that gets this far.
            vibrationSettingsButton.Hide();
            if (_shouldStop)
            {
                talkToDeviceEnable(true);
                progressBarValue(0);
                return;
            }
            // Walks the error list from its start.
            var errorIndex = 0;
            // Copying stops at the first null. The error list must therefore contain a null after
            // its last name, or the index runs past the end.
            Array.Clear(sCOMSError.copyErrorCOMsArray, 0, sCOMSError.copyErrorCOMsArray.Length);
            // Copies the recorded names into copyErrorCOMsArray. That array was cleared first, so
            // no names from an earlier query remain in it.
            for (; sCOMSError.sErrorCOMsArray[errorIndex] != null; errorIndex++)
            {
                sCOMSError.copyErrorCOMsArray[errorIndex] = sCOMSError.sErrorCOMsArray[errorIndex];
            }

            // nextpass now means that at least one name was copied.
            nextpass = false;
            foreach (var errorCOM in sCOMSError.copyErrorCOMsArray)
            {
                var s = errorCOM as String;
                if (s != null)
                    nextpass = true;
            }


            if (_shouldStop)
            {
                talkToDeviceEnable(true);
                progressBarValue(0);
                return;
            }


            // Any port left in the error list triggers a message. The wording depends on whether
            // any device was counted.
            if (nextpass)
            {
                // progressBarCounter counts first pass finds plus every port probed past the guard
                // in the retries. Example: no unit found in the first pass and two ports retried
                // gives 2, so the second message appears.
                if (progressBarCounter == 0)
                {
                    logWrite.generalLogWriting("|8007| counter " + progressBarCounter);
                    // Shown when no unit was counted at all.
                    displayMessage("No connected SMARTONEs found." + "\n" + "Please confirm that at least one" + "\n" + "SMARTONE is connected and try again.", "Info");
                }
                else
                {
                    // Shown when some units were counted but names remain in the error list.
                    displayMessage("If number of SMARTONEs connected" + "\n" + "does not match number of ESNs" + "\n" + "listed, please try again.", "Info");
                }
            }




            // Progress returns to 0 at the normal end, as it does on a stop.
            progressBarValue(0);

            // The talk-to-device control is re-enabled here, as on every early return when a stop
            // is requested.
            talkToDeviceEnable(true);


        }

    }
}
