using System;
using System.IO.Ports;
using System.Threading;

namespace SMARTONEB
{
    /// <summary>
    /// The serial steps the programming and device-testing windows share, done the way the
    /// program's own code does them.
    /// </summary>
    public static class SmartOneSerial
    {
        /// <summary>
        /// DTR is held low, then raised before Open; the unit gets 1.5 s before the first request,
        /// and each read waits at most 3 s.
        /// </summary>
        public static void openPort(SerialPort port)
        {
            port.DtrEnable = false;
            port.DtrEnable = true;
            port.Open();
            port.ReadTimeout = 3000;
            Thread.Sleep(1500);
        }

        /// <summary>
        /// Writes the request (its second byte is its length) and reads one reply into RXBuffer,
        /// byte by byte: the frame starts at 0xAA, and its second byte is the frame length. A
        /// silent unit makes Read throw a TimeoutException.
        /// </summary>
        public static void sendAndReceive(SerialPort port, byte[] frame, byte[] RXBuffer)
        {
            byte readBufferIndex = 0;
            bool responseReceived = false;

            Array.Clear(RXBuffer, 0, RXBuffer.Length);
            port.Write(frame, 0, frame[1]);
            while (!responseReceived)
            {
                port.Read(RXBuffer, readBufferIndex++, 1);
                if (RXBuffer[0] == 0xAA)
                {
                    if (readBufferIndex >= 2)
                    {
                        if (RXBuffer[1] > 50)
                            responseReceived = true;
                        else if ((RXBuffer[1] > 0) && (readBufferIndex >= RXBuffer[1]))
                            responseReceived = true;
                    }
                }
                else readBufferIndex = 0;
            }
        }
    }
}
