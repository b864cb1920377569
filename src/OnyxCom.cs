/*
 * Wraps two serial ports for a pyrometer link: a main port for commands and streamed readings, and
 * a second "BB" port used only for text commands. Each transmit method writes a command and then
 * waits on the calling thread. The wait ends when the port's DataReceived handler, running on the
 * serial event thread, sets the acknowledge flag, or when a one-shot timer disables itself.
 * ExpectBinary and SetASCIIDataStreaming switch the main handler from collecting command replies
 * to parsing binary packets or space-separated text lines. Parsed values become PyroReading
 * entries in the circular ReadingQ, each with a timestamp stepped forward by readInterval. Callers
 * read the queue through PeekQPtr and ReadFromQ. Caller and handler share their state only through
 * plain fields.
 */
using DevExpress.XtraEditors;
using Microsoft.Win32.SafeHandles;
using System;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using PyroConnect.Properties;


namespace PyroConnect
{
    public class OnyxCom
    {
        /// <summary>
        /// Main port. Its handler serves command replies, ASCII data streaming and binary data
        /// streaming; its framing is set through the setBaud overloads.
        /// </summary>
        SafeSerialPort portObject;
        /// <summary>
        /// Second port, with fixed framing set in the constructor. Its handler only collects text
        /// replies and has no streaming path.
        /// </summary>
        SafeSerialPort portObjectBB;
        /// <summary>
        /// Time between consecutive readings. It is added to captureTimeStamp once for every queued
        /// reading, so readings are stamped at the nominal output rate rather than at their arrival
        /// time.
        /// </summary>
        TimeSpan readInterval;
        /// <summary>
        /// Selects the text branch of portObject_DataReceived. Every main-port transmit sets it;
        /// the handler clears it after the first terminated reply once binaryDataStreaming is on.
        /// </summary>
        bool expectASCII;
        /// <summary>
        /// While true, both receive handlers return at once and leave incoming bytes unread.
        /// transmitAndBypassReturn sets it; FlushRxBuffer or FlushRxBufferBB clears it. The two
        /// ports share this one flag.
        /// </summary>
        bool bypassRXThread;
        /// <summary>
        /// Set by the receive handler once a terminator byte has arrived. The transmit wait loops
        /// poll it to end early.
        /// </summary>
        bool ackReceived;
        bool ackReceivedBB;
        string pyroResponse;                                                // holds the acumulated responses in the event more than one line
        string pyroResponseBB;                                              // holds the acumulated responses in the event more than one line
        /// <summary>
        /// Line feeds counted in pyroResponse. The wait loops and the handler's read loop keep
        /// going while this is below linesToWaitFor.
        /// </summary>
        int newLines;
        int linesToWaitFor;
        int newLinesBB;
        int linesToWaitForBB;
        /// <summary>
        /// Static, so every instance shares it. Each constructor call replaces it with a new 200 ms
        /// timer.
        /// </summary>
        static System.Timers.Timer ackTimer;                                // ack handshake timeout timer
        static System.Timers.Timer ackTimerBB;                              // ack handshake timeout timer
        /// <summary>
        /// Byte that marks the end of a reply or data line; 0x0D is a carriage return. The
        /// five-argument transmit swaps it for the duration of one call.
        /// </summary>
        byte _terminator = 0x0D;
        /// <summary>
        /// Sized in the constructor to match the main port's read buffer, so a binary read of a
        /// whole packet group fits.
        /// </summary>
        byte[] rxBuffer;                                                    // a place to get the binary data before filing the q with it - due to thread status - might not be needed but its here ...
        byte[] rxBufferBB;                                                    // a place to get the binary data before filing the q with it - due to thread status - might not be needed but its here ...
        private int PacketCount;
        /// <summary>
        /// Example: at 200 readings per second ExpectBinary sets this to 200 / 50 = 4. The handler
        /// then reads four packets per DataReceived pass.
        /// </summary>
        private int bufferedReadings = 1;                                   // for data rates above 50/sec, we are returning only 25/sec, thus use this to indicate the number of samples per block
        /// <summary>
        /// Byte sizes of one header and one data block, cached by ExpectBinary so the binary parser
        /// can step through rxBuffer.
        /// </summary>
        private int hdrSize;
        private int dataBlockSize;
        /// <summary>
        /// Byte count for ReceivedBytesThreshold and for each binary Read. It stays 1 in text mode
        /// so the handler fires on every byte.
        /// </summary>
        private int binaryComTrigger = 1;                                   // used to set the length of incoming data - either ASCII lines or binary numerics - this value will adjust accordingly
        /// <summary>
        /// Circular reading store of 20000 entries. Slots are overwritten in place after a wrap and
        /// are never cleared.
        /// </summary>
        public PyroReading[] ReadingQ;                                      // stores readings in memory - updated ...
        /// <summary>
        /// Wraps to 0 after the last slot, so after a wrap it no longer equals the number of stored
        /// readings.
        /// </summary>
        public uint Qptr;                                                      // dual purpose pointer - next place to write and number of objects in the Q
        public ulong readingsCollected;                                        // should you wrap the q, the q pointer will lose the true count of the readings - this will keep track
        /// <summary>
        /// Set by ExpectBinary to blocksPerPacket minus 1 for MXE and to 0 for ONYX. It scales the
        /// header sequence number so each block in a packet gets its own number.
        /// </summary>
        public uint seqAdjust;                                                      // in units of multiple sample per reading, the adjust the header sequence number by this value
        private uint previousSeq;
        /// <summary>
        /// When set, the next terminated text reply on the main port switches the handler into
        /// binary packet parsing.
        /// </summary>
        private bool binaryDataStreaming;
        /// <summary>
        /// Tells the next queued reading to restart captureTimeStamp at the current time and to
        /// zero readingsSinceStamp.
        /// </summary>
        private bool resetCaptureStartPoint;
        string rxASCIIString = string.Empty;
        string rxASCIIStringBB = string.Empty;
        /// <summary>
        /// Timestamp given to the next queued reading. It is reset to Now when a restart is
        /// requested and advanced by readInterval after each reading.
        /// </summary>
        private DateTime captureTimeStamp;
        /// <summary>
        /// When true, terminated lines on the main port are parsed as data rows instead of being
        /// kept as a command reply.
        /// </summary>
        private bool enableASCIIDataStreaming;
        /// <summary>
        /// Header built by the code rather than received, so text data rows can go through the same
        /// queueReading path as binary packets. Its packetSeq counts parsed rows.
        /// </summary>
        private PyroBinaryHeader MCEheader;
        /// <summary>
        /// Up to 8 parsed numbers from one text data row. unpackMCEData passes the number actually
        /// filled as the column count.
        /// </summary>
        private double[] MCEdataBlock;
        private displayRXdata writeIncomingStringtoWindow;
        /// <summary>
        /// While true, the main handler keeps every received character, terminators included, in
        /// pyroResponse; transmitFixedWait sets it for its fixed window.
        /// </summary>
        private bool pollingMode;
        private bool pollingModeBB;
        /// <summary>
        /// Readings queued since the last timestamp restart. Reaching
        /// Settings.Default.LogBufferSize schedules another restart.
        /// </summary>
        private ulong readingsSinceStamp;

        // The CreateFile function is the long-winded way of opening a file handle, as 
        // opposed to setting the FileStream class properties directly.  Even if we won't 
        // modify the file, we need these flags to allow shared access to the file by 
        // other processes

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern SafeFileHandle CreateFile(string lpFileName, System.IO.FileAccess dwDesiredAccess, uint dwShareMode, IntPtr lpSecurityAttributes, System.IO.FileMode dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);

        /// <summary>
        /// create new port object, associate the com port event handler with the object event
        /// </summary>
        public OnyxCom()
        {
            // Ports are configured here but not opened; openIt and openItBB open them.
            int QCount = 1;
            // create objects - unit will NOT be open - k?
            ackTimer = new System.Timers.Timer();                           // tracking ack byte
            // Main-port acknowledge timeout in milliseconds, used by transmit, closeIt and the
            // reply overloads. Overloads that change it put it back afterwards.
            ackTimer.Interval = 200;
            // One-shot timer: it disables itself on expiry, and that is what ends the transmit
            // wait loops.
            ackTimer.AutoReset = false;

            ackTimerBB = new System.Timers.Timer();                           // tracking ack byte
            // The BB port waits up to 400 ms for its reply and is also one-shot, so its wait loops
            // end when it elapses.
            ackTimerBB.Interval = 400;
            ackTimerBB.AutoReset = false;

            // create port object and set some safe values
            portObject = new SafeSerialPort();
            // A threshold of 1 raises DataReceived for every byte, which text replies need. Binary
            // streaming raises it later to a whole packet group.
            portObject.ReceivedBytesThreshold = 1;
            portObject.Handshake = Handshake.None;
            portObject.DtrEnable = true;
            portObject.RtsEnable = true;
            // Writes that stall for 1000 ms throw TimeoutException; the short transmit overloads
            // catch it and close the port.
            portObject.WriteTimeout = 1000;
            portObject.DataReceived += portObject_DataReceived;

            // put this here as it gets set before portobject I think
            rxBufferBB = new byte[1024];

            portObjectBB = new SafeSerialPort();
            portObjectBB.ReceivedBytesThreshold = 1;
            portObjectBB.Handshake = Handshake.None;
            portObjectBB.DtrEnable = true;
            portObjectBB.RtsEnable = true;
            portObjectBB.WriteTimeout = 1000;
            // BB framing is fixed here at 115200 baud, 7 data bits and even parity; nothing later
            // in this class changes it.
            portObjectBB.BaudRate = 115200;
            portObjectBB.DataBits = 7;
            portObjectBB.Parity = Parity.Even;
            // Kept equal to rxBufferBB; each Read is also capped at the array's length.
            portObjectBB.ReadBufferSize = rxBufferBB.Length;
            portObjectBB.DataReceived += portObject_DataReceivedBB;


            // With 20000 slots the main read buffer becomes 20000 / 5 * 500 = 2,000,000 bytes, and
            // rxBuffer is allocated at the same size.
            QCount = 20000;


            portObject.ReadBufferSize = QCount / 5 * 500;
            ReadingQ = new PyroReading[QCount];
            rxBuffer = new byte[portObject.ReadBufferSize];                            // support a large rx buffer


            MCEheader = new PyroBinaryHeader();
            MCEheader.packetSeq = 0;
            MCEdataBlock = new double[8];

        }

        public bool pOpen
        {
            get { return portObject.IsOpen; }

        }
        public bool pOpenBB
        {
            get { return portObjectBB.IsOpen; }

        }

        /// <summary>
        /// change the name of the com port to use
        /// </summary>
        /// <param name="name"></param>
        public void assignName(string name)

        {
            // SerialPort does not allow PortName to change while open, so an open port is closed
            // first. The port stays closed afterwards until openIt is called again.
            if (portObject.IsOpen)
            {
                portObject.Close();
                System.Windows.Forms.Application.DoEvents();

            }
            portObject.PortName = name;
        }

        public void assignNameBB(string name)

        {
            if (portObjectBB.IsOpen)
            {
                portObjectBB.Close();
                System.Windows.Forms.Application.DoEvents();

            }
            portObjectBB.PortName = name;
        }


        /// <summary>
        /// change the baud rate
        /// </summary>
        /// <param name="rate"></param>
        public void setBaud(int rate)
        {
            // Changes the rate only; parity and data bits stay as they were.
            portObject.BaudRate = rate;


        }


        public void AssignRXDisplayFunction(displayRXdata display)
        {
            writeIncomingStringtoWindow = display;

        }

        /// <summary>
        /// try to set baud rate, return false if not possible
        /// </summary>
        /// <param name="rate"></param>
        /// <returns></returns>
        public bool setBaud(int rate, bool evenParity)
        {
            // If the driver rejects the rate, false is returned before parity or data bits are
            // touched.
            try
            {
                portObject.BaudRate = rate;
            }
            catch
            {
                return false;
            }
            // Even parity goes with 7 data bits and no parity with 8. With evenParity the main
            // port gets the same framing as the BB port.
            portObject.Parity = evenParity ? Parity.Even : Parity.None;

            portObject.DataBits = evenParity ? 7 : 8;

            return true;

        }

        public void setBaud(bool evenParity)
        {
            portObject.Parity = evenParity ? Parity.Even : Parity.None;
            portObject.DataBits = evenParity ? 7 : 8;

        }

        /// <summary>
        /// tx string 
        /// </summary>
        /// <param name="txString"></param>
        public bool transmit(string txString)
        {
            // Sends a command and reports only whether a terminated reply arrived within the main
            // ack timeout. The reply text is not returned.
            if (!portObject.IsOpen)
            {
                return false;
            }
            try
            {
                expectASCII = true;
                ackReceived = false;
                newLines = 0;
                // Zero lines to wait for makes the handler stop after the first terminated chunk.
                linesToWaitFor = 0;
                try
                {
                    portObject.Write(txString);
                }
                catch (TimeoutException)
                {
                    // A write timeout closes the port and reports false. An IOException closes it
                    // and is rethrown as a plain Exception, which the outer IOException handler
                    // does not catch.
                    portObject.Close();
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Timeout writing to port", "COM Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                catch (System.IO.IOException)
                {
                    portObject.Close();
                    throw (new Exception("System can not write to port"));
                }
                ackTimer.Enabled = true;
                // Spins on the calling thread without pumping messages. It ends when the receive
                // handler sets ackReceived, or when the 200 ms one-shot timer elapses.
                while (ackTimer.Enabled && !ackReceived) { ; }
                ackTimer.Enabled = false;
                // True only if a terminator arrived before the 200 ms timer elapsed.
                return ackReceived;
            }
            catch (System.IO.IOException e)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(e.Message.ToString(), "COM Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        /// <summary>
        /// tx string 
        /// </summary>
        /// <param name="txString"></param>
        public bool transmitBB(string txString)
        {
            // Same flow as transmit on the BB port with a 400 ms limit. newLinesBB and
            // linesToWaitForBB are not reset here, so the handler works with the values left by
            // the last call that set them.
            if (!portObjectBB.IsOpen)
            {
                return false;
            }
            try
            {
                ackReceivedBB = false;
                try
                {
                    portObjectBB.Write(txString);
                }
                catch (TimeoutException)
                {
                    portObjectBB.Close();
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Timeout writing to port", "COM Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                catch (System.IO.IOException)
                {
                    portObjectBB.Close();
                    throw (new Exception("System can not write to port"));
                }
                ackTimerBB.Enabled = true;
                while (ackTimerBB.Enabled && !ackReceivedBB) { ; }
                ackTimerBB.Enabled = false;
                return ackReceivedBB;
            }
            catch (System.IO.IOException e)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(e.Message.ToString(), "COM Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        /// <summary>
        /// tx string and return the response as well - rxString will hold the rx text
        /// </summary>
        /// <param name="txString"></param>
        /// <param name="rxString"></param>
        /// <param name="linesExpected">number of lines to expect, if 0 rxString will be null, if 1 - will consider the response from the Pyro as one line</param>
        public bool transmit(string txString, ref string rxString, int linesExpected = 0)
        {
            // Sends a command and waits for linesExpected line feeds or the main ack timeout.
            // Example: with linesExpected 2, a first chunk "A\r\n" sets the ack flag and one line,
            // so the wait goes on until "B\r\n" makes two.
            if (!portObject.IsOpen)
            {
                return false;
            }
            try
            {
                expectASCII = true;
                ackReceived = false;
                pyroResponse = string.Empty;
                rxString = "";
                newLines = 0;
                // A count above zero also makes the handler keep every character in pyroResponse,
                // terminators and line feeds included.
                linesToWaitFor = linesExpected;

                // This Write has no TimeoutException handler, so a write timeout reaches the
                // caller.
                portObject.Write(txString);
                ackTimer.Start();                                                               // full timeout - ?
                ackTimer.Enabled = true;
                while (ackTimer.Enabled && (!ackReceived || (newLines < linesExpected))) { ; }
                ackTimer.Enabled = false;
                // If the timer elapsed after some text arrived, the ack flag is already set.
                // rxString then gets the partial text and the method returns true although fewer
                // lines arrived.
                if (ackReceived)
                {
                    rxString = pyroResponse;
                }
                return ackReceived;
            }
            catch (System.IO.IOException e)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(e.Message.ToString(), "COM Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        /// <summary>
        /// tx string and return the response as well - rxString will hold the rx text
        /// </summary>
        /// <param name="txString"></param>
        /// <param name="rxString"></param>
        /// <param name="linesExpected">number of lines to expect, if 0 rxString will be null, if 1 - will consider the response from the Pyro as one line</param>
        public bool transmitBB(string txString, ref string rxString, int linesExpected)
        {
            // BB counterpart of the reply overload, with a 400 ms limit; linesExpected has no
            // default here.
            if (!portObjectBB.IsOpen)
            {
                return false;
            }
            try
            {
                ackReceivedBB = false;
                pyroResponseBB = string.Empty;
                rxString = "";
                newLinesBB = 0;
                linesToWaitForBB = linesExpected;

                portObjectBB.Write(txString);
                ackTimerBB.Start();                                                               // full timeout - ?
                ackTimerBB.Enabled = true;
                // The BB handler keeps reading inside its own event while lines are short and this
                // timer runs, so both loops end together.
                while (ackTimerBB.Enabled && (!ackReceivedBB || (newLinesBB < linesExpected))) { ; }
                ackTimerBB.Enabled = false;
                if (ackReceivedBB)
                {
                    rxString = pyroResponseBB;
                }
                return ackReceivedBB;
            }
            catch (System.IO.IOException e)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(e.Message.ToString(), "COM Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        /// <summary>
        /// tx string and return the response as well - rxString will hold the rx text
        /// </summary>
        /// <param name="txString"></param>
        /// <param name="rxString"></param>
        /// <param name="linesExpected">number of lines to expect, if 0 rxString will be null, if 1 - will consider the response from the Pyro as one line</param>
        public bool transmit(string txString, ref string rxString, int linesExpected, int specialTimeout, byte term)
        {
            // Like the three-argument reply overload, but with a custom timeout in milliseconds
            // and a custom terminator byte for this one call. Example: specialTimeout 5000 waits
            // up to 5 s.
            if (!portObject.IsOpen)
            {
                return false;
            }
            try
            {
                expectASCII = true;
                ackReceived = false;
                pyroResponse = string.Empty;
                rxString = "";
                newLines = 0;
                linesToWaitFor = linesExpected;
                portObject.Write(txString);
                // The interval and terminator are saved so the shared timer and the handler go
                // back to their defaults for later calls.
                double hold = ackTimer.Interval;                                                // save timer interval for later
                byte holdTerm = _terminator;
                ackTimer.Interval = specialTimeout;

                // The handler compares incoming text against _terminator, so replies ending in a
                // byte other than 0x0D can be recognised during this call.
                _terminator = term;
                ackTimer.Start();                                                               // full timeout - ?
                ackTimer.Enabled = true;
                while (ackTimer.Enabled && (!ackReceived || (newLines < linesExpected))) { ; }
                ackTimer.Enabled = false;
                // Restored right after the wait. The interval is restored only after rxString is
                // filled.
                _terminator = holdTerm;
                if (ackReceived)
                {
                    rxString = pyroResponse;
                }
                ackTimer.Interval = hold;                                                       // put it back
                return ackReceived;
            }
            catch (System.IO.IOException e)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(e.Message.ToString(), "COM Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        /// <summary>
        /// tx string and return the response as well - rxString will hold the rx text
        /// </summary>
        /// <param name="txString"></param>
        /// <param name="rxString"></param>
        /// <param name="delaySeconds">number of seconds to collect the response</param>
        public bool transmitFixedWait(string txString, ref string rxString, int delaySeconds)
        {
            // Collects everything that arrives during a fixed window, whether or not a terminator
            // comes early. Example: delaySeconds 3 gives a 3000 ms window.
            if (!portObject.IsOpen)
            {
                return false;
            }
            try
            {
                expectASCII = true;
                ackReceived = false;
                pyroResponse = string.Empty;
                rxString = "";
                newLines = 0;
                // Polling mode makes the handler append whole chunks, terminators included, rather
                // than trimming at the last terminator.
                pollingMode = true;
                portObject.Write(txString);

                double hold = ackTimer.Interval;
                ackTimer.Interval = delaySeconds * 1000;
                ackTimer.Start();                                                               // full timeout - ?
                ackTimer.Enabled = true;
                // Unlike the spin loops, this wait pumps UI messages, so the form stays responsive
                // for the whole window.
                while (ackTimer.Enabled)
                {
                    Application.DoEvents();
                }

                ackTimer.Enabled = false;
                ackTimer.Interval = hold;                                                       // put it back
                if (ackReceived)
                {
                    rxString = pyroResponse;
                }
                pollingMode = false;
                // True if any terminated chunk arrived during the window; rxString then holds all
                // of it.
                return ackReceived;
            }
            catch (System.IO.IOException e)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(e.Message.ToString(), "COM Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        /// <summary>
        /// tx string and return the response as well - rxString will hold the rx text
        /// </summary>
        /// <param name="txString"></param>
        /// <param name="rxString"></param>
        /// <param name="delayTenthSeconds">number of tenths of a second to collect the response</param>
        public bool transmitFixedWaitBB(string txString, ref string rxString, int delayTenthSeconds)
        {
            // BB counterpart of transmitFixedWait, with the window given in tenths of a second.
            // Example: 15 gives 1500 ms.
            if (!portObjectBB.IsOpen)
            {
                return false;
            }
            try
            {
                ackReceivedBB = false;
                pyroResponseBB = string.Empty;
                rxString = "";
                newLinesBB = 0;
                pollingModeBB = true;
                portObjectBB.Write(txString);

                double hold = ackTimerBB.Interval;
                ackTimerBB.Interval = delayTenthSeconds * 100;
                ackTimerBB.Start();                                                               // full timeout - ?
                ackTimerBB.Enabled = true;
                while (ackTimerBB.Enabled)
                {
                    Application.DoEvents();
                }

                ackTimerBB.Enabled = false;
                ackTimerBB.Interval = hold;                                                       // put it back
                if (ackReceivedBB)
                {
                    rxString = pyroResponseBB;
                }
                pollingModeBB = false;
                return ackReceivedBB;
            }
            catch (System.IO.IOException e)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(e.Message.ToString(), "COM Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }



        /// <summary>
        /// tx string and bypass the receive handling of the response
        /// </summary>
        /// <param name="txString"></param>
        public void transmitAndBypassReturn(string txString)
        {
            // Does not wait. Both receive handlers ignore all input until FlushRxBuffer or
            // FlushRxBufferBB clears bypassRXThread.
            if (!portObject.IsOpen)
            {
                return;
            }
            try
            {
                bypassRXThread = true;
                portObject.Write(txString);

            }
            catch (System.IO.IOException e)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(e.Message.ToString(), "COM Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// try to attach our protocol to the port - some other com error handling ...
        /// </summary>
        public bool openIt(bool displayErrorDlg)
        {
            // only open if need to
            if (portObject.IsOpen)
            {
                // Returns at once when the port is already open, so repeated calls are harmless.
                return true;
            }
            try
            {
                // open
                bool rslt = portObject.Open(portObject.PortName, displayErrorDlg);
                // Short pause after opening before the caller starts using the port.
                Thread.Sleep(10);
                return rslt;
            }
            catch (System.IO.IOException e)
            {
                if (displayErrorDlg)
                {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(e.Message.ToString(), "COM Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return false;
            }
        }

        /// <summary>
        /// try to attach our protocol to the port - some other com error handling ...
        /// </summary>
        public bool openItBB()
        {
            // only open if need to
            if (portObjectBB.IsOpen)
            {
                // Same as openIt for the BB port, but errors are always shown in a dialog.
                return true;
            }
            try
            {
                // open
                bool rslt = portObjectBB.Open(portObjectBB.PortName, true);
                Thread.Sleep(10);
                return rslt;
            }
            catch (System.IO.IOException e)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(e.Message.ToString(), "COM Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        public void quickClose()
        {
            // Closes without sending anything to the instrument, after discarding unread input.
            if (!portObject.IsOpen)
            {
                return;
            }
            portObject.DiscardInBuffer();
            portObject.Close();
        }
        /// <summary>
        /// detach our code from the port
        /// </summary>
        public void closeIt()
        {
            // Before closing, sends "OUT 0\r" through transmit, which waits up to the ack timeout
            // for a reply, then discards input and closes.
            if (!portObject.IsOpen)
            {
                return;
            }
            transmit("OUT 0\r");
            portObject.DiscardInBuffer();
            portObject.Close();


        }

        public void closeBBPort()
        {
            if (!portObjectBB.IsOpen)
            {
                return;
            }
            // Buffered text is read out and dropped. DoEvents then lets pending UI messages run
            // before the close.
            portObjectBB.ReadExisting();
            Application.DoEvents();
            portObjectBB.Close();


        }

         public bool safeClose()
        {
            Thread closeThread = new Thread(new ThreadStart(closeIt));
            closeThread.Start();
            // Returns once the close thread has started, not when it has finished. A close that
            // has already finished is no longer alive, so Join(0) ends the wait for it.
            do
            { }
            while (!closeThread.IsAlive && !closeThread.Join(0));
            // closeIt may still be running when this returns, so the port can still be open for a
            // short time.
            Thread.Sleep(1);
            return true;

        }

        public bool safeCloseBB()
        {
            // Same pattern as safeClose for the BB port; the result is always true.
            Thread closeThread = new Thread(new ThreadStart(closeBBPort));
            closeThread.Start();
            do
            { }
            while (!closeThread.IsAlive && !closeThread.Join(0));
            Thread.Sleep(1);
            return true;

        }

        public void ExpectASCII()
        {
            // Returns the main handler to text mode. Threshold 1 again fires on every byte, and
            // clearing binaryDataStreaming stops the switch to binary after the next reply.
            expectASCII = true;
            binaryComTrigger = 1;
            binaryDataStreaming = false;
            portObject.ReceivedBytesThreshold = binaryComTrigger;
        }

        /// <summary>
        /// Only prepares binary mode. The threshold change and the switch from text happen in the
        /// handler after the next terminated reply, normally the reply to the command that starts
        /// streaming.
        /// </summary>
        public void ExpectBinary()
        {
            int packetSize = 1;
            int blocksPerPacket = 1;
            // Example: ONYX at 1000 Hz over USB gives blocksPerPacket 2, so a packet is one header
            // plus two data blocks. bufferedReadings is 1000 / 50 = 20, so each binary read takes
            // 20 such packets.
            float Rate = (float)frmMain.PyroDetails.outputRate;
            setReadIntervalTime();
            // For a model that is neither ONYX nor MXE, packetSize stays 1, so the trigger equals
            // bufferedReadings bytes.
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
            {
                packetSize = Marshal.SizeOf(typeof(PyroBinaryHeader));
                if (frmMain.PyroDetails.outputRate > 500 && frmMain.ComFormState.IsUSBPort)         // limited to 500 hz output over USB for any MODEL for now
                {
                    blocksPerPacket = 2;
                }
                else
                {
                    blocksPerPacket = 1;
                }
                packetSize += blocksPerPacket * Marshal.SizeOf(typeof(PyroDataField));
                seqAdjust = 0;
            }

            if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
            {
                packetSize = Marshal.SizeOf(typeof(PyroBinaryHeader));
                if (frmMain.ComFormState.IsUSBPort)          // USB
                {
                    if (frmMain.PyroDetails.outputRate < 1000)
                    {
                        blocksPerPacket = 1;
                    }
                    else
                    {
                        // Example: MXE over USB at 2000 Hz packs 2000 / 500 = 4 blocks, so
                        // seqAdjust is 3. Below 1000 Hz, and on any non-USB port, a packet holds
                        // one block.
                        blocksPerPacket = (int)frmMain.PyroDetails.outputRate / 500;
                    }
                }
                else
                {
                    blocksPerPacket = 1;
                }
                packetSize += blocksPerPacket * Marshal.SizeOf(typeof(PyroDataField));
                seqAdjust = (uint)(blocksPerPacket - 1);
            }
            this.hdrSize = Marshal.SizeOf(typeof(PyroBinaryHeader));
            this.dataBlockSize = Marshal.SizeOf(typeof(PyroDataField));
            // Integer truncation applies: 200 Hz gives 4, 75 Hz gives 1, and 50 Hz or less gives
            // 1.
            if (Rate > 50)
            {
                bufferedReadings = (int)(Rate / 50);
            }
            else
            {
                bufferedReadings = 1;
            }
            binaryComTrigger = packetSize * bufferedReadings;
            binaryDataStreaming = true;
        }

        /// <summary>
        /// Turning streaming on disables the ack timer, which ends any active wait loop and the
        /// handler's own read loop. Turning it off restores the per-byte threshold.
        /// </summary>
        public void SetASCIIDataStreaming(bool mode)
        {
            setReadIntervalTime();
            enableASCIIDataStreaming = mode;
            if (mode)
            {
                ackTimer.Enabled = false;
            }
            else
            {
                portObject.ReceivedBytesThreshold = 1;
            }

        }
        /// <summary>
        /// TimeSpan ticks are 100 ns, so 10,000,000 ticks make one second. Example: 200 Hz gives
        /// 50,000 ticks, or 5 ms; a rate of 0 falls back to 1 s.
        /// </summary>
        private void setReadIntervalTime()
        {
            float Rate = 0;
            Rate = (float)frmMain.PyroDetails.outputRate;
            if (Rate != 0)
            {
                readInterval = new TimeSpan((long)(10000000 / Rate));

            }
            else
            {
                readInterval = new TimeSpan(10000000 / 1);

            }

        }

        /// <summary>
        /// Used to count line feeds (char 10) in the accumulated reply text.
        /// </summary>
        private int countOccurrences(string source, char target)
        {
            int cnt = 0;
            for (int c = 0; c < source.Length; c++)
            {
                if (source[c] == target)
                {
                    cnt++;
                }
            }
            return cnt;
        }



        public void ResetTimeStamp()
        {
            // Takes effect when the next reading is queued, not at once.
            resetCaptureStartPoint = true;
        }

        public uint PeekQPtr(bool nextAvailable = false)
        {

            // Without nextAvailable, returns the index of the newest reading: Qptr minus 1, or the
            // last slot (19999) when Qptr is 0. That last case covers both a queue that just
            // wrapped and an empty queue.
            uint lastValid = (uint)(ReadingQ.Count() - 1);
            if (nextAvailable)
            {
                lastValid = Qptr;
            }
            else
            {
                if (Qptr != 0)
                {
                    lastValid = Qptr - 1;
                }

            }
            return lastValid;
        }

        public int ReadFromQ(uint startQ, out PyroReading qVal)
        {
            int rslt = 0;
            // Set before the range check so the out parameter is assigned even when -1 is returned
            // for an index past the end.
            qVal = ReadingQ[0];

            if (startQ >= ReadingQ.Count())
            {
                return -1;
            }
            qVal = ReadingQ[startQ];
            //==============================================================
            // right now just release the value and move on
            //
            if (startQ + 1 >= ReadingQ.Count())
            {
                rslt = 0;
            }
            else
            {
                rslt = (int)(startQ + 1);
            }

            return rslt;
        }



        public void ResetReadingQ()
        {
            // Only the write position and total are reset; old readings stay in their slots until
            // they are overwritten.
            Qptr = 0;
            readingsCollected = 0;
        }

        private void queueReading(PyroBinaryHeader hdr, PyroDataField dBlock, ref DateTime stamp, uint packetOff)
        {
            // Timestamp restart is applied before filling the slot, but the reading itself still
            // gets the stamp the caller passed in.
            if (resetCaptureStartPoint)
            {
                captureTimeStamp = DateTime.Now;
                resetCaptureStartPoint = false;
                readingsSinceStamp = 0;
            }
            ReadingQ[Qptr].temp1 = dBlock.ch1Temp;

            ReadingQ[Qptr].temp2 = dBlock.ch2Temp;

            ReadingQ[Qptr].emiss1 = dBlock.ch2Temp;

            ReadingQ[Qptr].curr1 = dBlock.ch1Curr;

            ReadingQ[Qptr].curr2 = dBlock.ch2Curr;

            ReadingQ[Qptr].status = dBlock.statWord;

            ReadingQ[Qptr].ambient = (float)hdr.ambient / 100;

            // The result is packetSeq * (1 + seqAdjust) + packetOff. Example: MXE with 4 blocks
            // (seqAdjust 3), packetSeq 10 and block 2 gives 10 + 2 + 30 = 42. With ONYX, seqAdjust
            // is 0 and the result is packetSeq plus the block index.
            ReadingQ[Qptr].seqNo = hdr.packetSeq + packetOff + hdr.packetSeq * seqAdjust;    // packet  seq numbers are only incremented 1 by Pyro     
            ReadingQ[Qptr].tStamp = stamp;
            previousSeq = hdr.packetSeq;
            Qptr++;
            readingsCollected++;
            readingsSinceStamp++;
            // Once LogBufferSize readings have been queued since the last restart, the next
            // reading restarts the timestamp at the current time.
            if ((long)readingsSinceStamp >= Settings.Default.LogBufferSize)                                // user larger than specified log buffer and restart
            {
                resetCaptureStartPoint = true;
            }

            // Wraps after writing slot 19999; readingsCollected keeps counting past the wrap.
            if (Qptr >= ReadingQ.Count())
            {
                Qptr = 0;
            }

        }

        /// <summary>
        /// Maps one parsed text row into a queue slot. Which column feeds which field depends on
        /// the model, the units mode and which modules are temperature modules and switched on.
        /// </summary>
        private void queueReading(PyroBinaryHeader hdr, double[] MCEArray, ref DateTime stamp, int columns)
        {
            int curr = 0;
            int e = 0;
            if (resetCaptureStartPoint)
            {
                captureTimeStamp = DateTime.Now;
                resetCaptureStartPoint = false;
                readingsSinceStamp = 0;
            }

            // OR4000E with ERate: columns hold either raw currents or temperature and emissivity
            // pairs, and status and ambient always sit in the last two columns.
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E && frmMain.PyroDetails.ERate)
            {
                if (frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT)
                {
                    ReadingQ[Qptr].curr1 = (float)MCEArray[0];
                    ReadingQ[Qptr].curr2 = (float)MCEArray[1];

                    // When module 2 is on, its currents come from columns 3 and 4 if module 0 is
                    // also on, and otherwise from columns 0 and 1.
                    if ((frmMain.PyroDetails.Modules[2] == MCEModuleTypes.moduleTemp) && (frmMain.PyroDetails.chON[2]))
                    {
                        if (frmMain.PyroDetails.chON[0])
                        {
                            ReadingQ[Qptr].curr3 = (float)MCEArray[3];
                            ReadingQ[Qptr].curr4 = (float)MCEArray[4];
                        }
                        else
                        {
                            ReadingQ[Qptr].curr3 = (float)MCEArray[0];
                            ReadingQ[Qptr].curr4 = (float)MCEArray[1];
                        }


                    }
                }
                else
                {
                    // Both modules on sets curr to 1, so module 0's current is read one column
                    // further left to make room for module 2's current.
                    if ((frmMain.PyroDetails.Modules[2] == MCEModuleTypes.moduleTemp) && (frmMain.PyroDetails.chON[2]))
                    {
                        if ((frmMain.PyroDetails.Modules[0] == MCEModuleTypes.moduleTemp) && (frmMain.PyroDetails.chON[0]))
                        {
                            e = 2; curr = 1;
                        }
                    }

                    if ((frmMain.PyroDetails.Modules[0] == MCEModuleTypes.moduleTemp) && (frmMain.PyroDetails.chON[0]))
                    {
                        ReadingQ[Qptr].temp1 = (float)MCEArray[0];
                        // With OR4000E_EFormat off, the column value is stored as 1 minus itself.
                        if (Settings.Default.OR4000E_EFormat)
                        {
                            ReadingQ[Qptr].emiss1 = (float)MCEArray[1];
                        }
                        else
                        {
                            ReadingQ[Qptr].emiss1 = 1.0f - (float)MCEArray[1];
                        }

                        // Example with modules 0 and 2 on and EFormat off, in an 8-column row: T1
                        // E1 T3 E3 C1 C3 S A. curr1 comes from 8 - 3 - 1 = column 4 and curr3 from
                        // column 5.
                        if (!Settings.Default.OR4000E_EFormat && columns >= 3)
                        {
                            ReadingQ[Qptr].curr1 = (float)MCEArray[columns - 3 - curr];
                        }
                    }
                    if ((frmMain.PyroDetails.Modules[2] == MCEModuleTypes.moduleTemp) && (frmMain.PyroDetails.chON[2]))
                    {
                        // Module 2 always takes its temperature and emissivity from columns 2 and
                        // 3, even when module 0 is off.
                        e = 2;
                        ReadingQ[Qptr].temp3 = (float)MCEArray[e];
                        if (Settings.Default.OR4000E_EFormat)
                        {
                            ReadingQ[Qptr].emiss2 = (float)MCEArray[1 + e];
                        }
                        else
                        {
                            ReadingQ[Qptr].emiss2 = 1.0f - (float)MCEArray[1 + e];
                        }
                        if (columns >= 3)
                        {
                            ReadingQ[Qptr].curr3 = (float)MCEArray[columns - 3];
                        }

                    }
                }
                // The status word is stored as a UInt16 cast from the parsed double.
                ReadingQ[Qptr].status = (UInt16)(MCEArray[columns - 2]);
                ReadingQ[Qptr].ambient = (float)(MCEArray[columns - 1]);

            }
            else
            {
                // Other models: each enabled temperature module takes the next unused column, in
                // module order. The same value goes into both the temperature and current fields.
                // Example: modules 0 and 2 on and 1 off gives temp1 from column 0 and temp3 from
                // column 1. Ambient is always the last column.
                if ((frmMain.PyroDetails.Modules[0] == MCEModuleTypes.moduleTemp) && (frmMain.PyroDetails.chON[0]))
                {
                    ReadingQ[Qptr].temp1 = (float)MCEArray[0];
                    ReadingQ[Qptr].curr1 = (float)MCEArray[0];
                    e++;
                }
                if ((frmMain.PyroDetails.Modules[1] == MCEModuleTypes.moduleTemp) && (frmMain.PyroDetails.chON[1]))
                {
                    ReadingQ[Qptr].temp2 = (float)MCEArray[e];
                    ReadingQ[Qptr].curr2 = (float)MCEArray[e];
                    e++;
                }

                if ((frmMain.PyroDetails.Modules[2] == MCEModuleTypes.moduleTemp) && (frmMain.PyroDetails.chON[2]))
                {
                    ReadingQ[Qptr].temp3 = (float)MCEArray[e];
                    ReadingQ[Qptr].curr3 = (float)MCEArray[e];
                    e++;
                }
                if ((frmMain.PyroDetails.Modules[3] == MCEModuleTypes.moduleTemp) && (frmMain.PyroDetails.chON[3]))
                {
                    ReadingQ[Qptr].temp4 = (float)MCEArray[e];
                    ReadingQ[Qptr].curr4 = (float)MCEArray[e];
                }
                ReadingQ[Qptr].ambient = (float)(MCEArray[columns - 1]);

            }
            // Text rows use the synthetic header's running count directly, with no block offset or
            // seqAdjust.
            ReadingQ[Qptr].seqNo = hdr.packetSeq;
            ReadingQ[Qptr].tStamp = stamp;
            previousSeq = hdr.packetSeq;
            Qptr++;
            readingsCollected++;
            readingsSinceStamp++;

            if ((long)readingsSinceStamp >= Settings.Default.LogBufferSize)                                // user larger than specified log buffer and restart
            {
                resetCaptureStartPoint = true;
            }


            if (Qptr >= ReadingQ.Count())
            {
                Qptr = 0;
            }
        }

        // unpack space separated mce data lines
        private void unpackMCEData(string[] rawLine)
        {

            // Rows with fewer than two fields are dropped and do not advance the sequence. At most
            // 8 fields are parsed; any beyond that are ignored.
            if (rawLine.Count() >= 2)
            {
                int last = (rawLine.Count() >= 8) ? 8 : rawLine.Count();                                     // arrays are a max of 6 wide plus two for S and A

                int cnt;
                for (cnt = 0; cnt < last; cnt++)
                {
                    // A field that does not parse leaves 0 in that column. Slots past `last` keep
                    // values from earlier rows but are not read, because `last` is passed as the
                    // column count.
                    double.TryParse(rawLine[cnt], NumberStyles.Any, CultureInfo.InvariantCulture, out MCEdataBlock[cnt]);
                }
                // Counts rows so each queued text reading has its own sequence number.
                MCEheader.packetSeq++;
                MCEheader.readings = 1;
                queueReading(MCEheader, MCEdataBlock, ref captureTimeStamp, last);
            }

        }

        // copy bytes from a byte array into a struct of the given type
        public static object RawDeserialize(byte[] rawData, int position, Type anyType)
        {
            // Returns null when the struct is larger than the whole array. Otherwise it copies the
            // bytes into unmanaged memory, marshals them into a boxed struct and frees the memory.
            int rawsize = Marshal.SizeOf(anyType);
            if (rawsize > rawData.Length)
                return null;
            IntPtr buffer = Marshal.AllocHGlobal(rawsize);
            if (position + rawsize <= rawData.Length)
            {
                Marshal.Copy(rawData, position, buffer, rawsize);
            }
            object retobj = Marshal.PtrToStructure(buffer, anyType);
            Marshal.FreeHGlobal(buffer);
            return retobj;
        }

        public void FlushRxBuffer()
        {
            if (!portObject.IsOpen)
            {
                return;
            }
            // After the driver buffer is discarded, any bytes still reported are read out, so the
            // next reply starts with empty input. The bypass is then lifted.
            portObject.DiscardInBuffer();
            int readBytes;
            int bytesToRead = portObject.BytesToRead;
            while (bytesToRead > 0)
            {
                readBytes = portObject.Read(rxBuffer, 0, bytesToRead);
                bytesToRead = portObject.BytesToRead;
            }
            bypassRXThread = false;


        }

        public void FlushRxBufferBB()
        {
            if (!portObjectBB.IsOpen)
            {
                return;
            }
            portObjectBB.DiscardInBuffer();
            int readBytes;
            int bytesToRead = portObjectBB.BytesToRead;
            while (bytesToRead > 0)
            {
                // Drains into rxBuffer, the main port's buffer, and clears bypassRXThread, which
                // the main port shares.
                readBytes = portObjectBB.Read(rxBuffer, 0, bytesToRead);
                bytesToRead = portObjectBB.BytesToRead;
            }
            bypassRXThread = false;


        }



        private void portObject_DataReceivedBB(object sender, SerialDataReceivedEventArgs e)
        {
            // BB reply collector, running on the serial event thread. It appends text until a
            // terminator arrives, then publishes the text and sets the BB ack flag.
            if (!portObjectBB.IsOpen || bypassRXThread)
            {
                return;
            }
            int br;
            int bytesToRead = portObjectBB.BytesToRead;
            do
            {

                // Each Read is capped at rxBufferBB's length. bytesToRead is not refreshed inside
                // the loop, so later passes block in Read until more bytes arrive.
                br = portObjectBB.Read(rxBufferBB, 0, Math.Min(bytesToRead, rxBufferBB.Length));
                rxASCIIStringBB += Encoding.ASCII.GetString(rxBufferBB, 0, br);
                int term = rxASCIIStringBB.IndexOf((char)_terminator);
                if (term > -1)
                {
                    // When lines are awaited or polling is on, whole chunks, terminators included,
                    // are kept. Otherwise only the text before the last terminator is kept.
                    // Example: "12.3\r\n" keeps "12.3" and its trailing line feed is dropped.
                    if ((linesToWaitForBB > 0) || pollingModeBB)
                    {
                        pyroResponseBB += rxASCIIStringBB;
                    }
                    else
                    {
                        pyroResponseBB += rxASCIIStringBB.Substring(0, rxASCIIStringBB.LastIndexOf((char)_terminator));
                    }
                    // The count covers the whole accumulated reply, not just this chunk.
                    newLinesBB = countOccurrences(pyroResponseBB, (char)10);
                    if (writeIncomingStringtoWindow != null)
                    {
                        // The display callback always gets the chunk up to its last terminator,
                        // whatever the storage mode.
                        writeIncomingStringtoWindow(rxASCIIStringBB.Substring(0, rxASCIIStringBB.LastIndexOf((char)_terminator)));
                    }
                    // Everything after the last terminator is discarded here, along with the chunk
                    // already stored.
                    rxASCIIStringBB = "";
                    ackReceivedBB = true;

                }
            } while ((newLinesBB < linesToWaitForBB) && ackTimerBB.Enabled);





        }

        /// <summary>
        /// received bytes available for reading
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void portObject_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Main-port reader on the serial event thread. In text mode it builds command replies
            // or parses data rows. In binary mode it reads whole packet groups of
            // ReceivedBytesThreshold bytes and queues every data block they contain.
            int readBytes;
            if (!portObject.IsOpen || bypassRXThread)
            {
                return;
            }
            int bytesToRead = portObject.BytesToRead;


            if (expectASCII)                                                // all ascii communications end in CRLF
            {
                do
                {

                    // bytesToRead comes from before the loop, so on later passes Read waits for
                    // new bytes.
                    readBytes = portObject.Read(rxBuffer, 0, bytesToRead);
                    rxASCIIString += Encoding.ASCII.GetString(rxBuffer, 0, readBytes);
                    int term = rxASCIIString.IndexOf((char)_terminator);
                    if (term > -1)
                    {
                        // Streaming rows are split at each terminator, and the character after it
                        // (normally the line feed) is skipped with term + 2. An unfinished tail
                        // stays in rxASCIIString for the next event.
                        if (enableASCIIDataStreaming)
                        {
                            char[] delimiter = { ' ' };
                            while (term > -1)
                            {
                                PacketCount++;
                                string rawLine = rxASCIIString.Substring(0, term);
                                if (rxASCIIString.Length > term + 2)
                                {
                                    rxASCIIString = rxASCIIString.Substring(term + 2);
                                }
                                else
                                {
                                    rxASCIIString = "";
                                }
                                unpackMCEData(rawLine.Split(delimiter, StringSplitOptions.RemoveEmptyEntries));
                                // Each row is stamped one interval after the previous one,
                                // whatever its arrival time.
                                captureTimeStamp = captureTimeStamp.Add(readInterval);
                                if (rxASCIIString.Length > 0)
                                {
                                    term = rxASCIIString.IndexOf((char)_terminator);
                                }
                                else
                                {
                                    term = -1;
                                }
                            }

                        }
                        else
                        {
                            // Same storage rules as the BB handler: keep everything when lines are
                            // awaited or polling is on, otherwise trim at the last terminator.
                            if ((linesToWaitFor > 0) || pollingMode)
                            {
                                pyroResponse += rxASCIIString;
                            }
                            else
                            {
                                pyroResponse += rxASCIIString.Substring(0, rxASCIIString.LastIndexOf((char)_terminator));
                            }
                            newLines = countOccurrences(pyroResponse, (char)10);                 // all ascii lines are delimited by line feeds (10)
                            if (writeIncomingStringtoWindow != null)
                            {
                                writeIncomingStringtoWindow(rxASCIIString.Substring(0, rxASCIIString.LastIndexOf((char)_terminator)));
                            }
                            rxASCIIString = "";
                            ackReceived = true;

                        }

                        // The reply that ends text mode is still stored and acknowledged above.
                        // Only bytes that arrive after it are parsed as binary.
                        if (binaryDataStreaming)
                        {

                            portObject.ReceivedBytesThreshold = binaryComTrigger;
                            expectASCII = false;

                        }

                    }

                } while ((newLines < linesToWaitFor) && ackTimer.Enabled);
            }
            else
            {
                // Reads one packet group at a time while a whole group is available. Anything
                // shorter waits for a later event.
                while (bytesToRead >= portObject.ReceivedBytesThreshold)
                {
                    readBytes = portObject.Read(rxBuffer, 0, portObject.ReceivedBytesThreshold);
                    // Only a read that filled a whole group is parsed.
                    if (readBytes >= portObject.ReceivedBytesThreshold)
                    {
                        PacketCount++;
                        // use header as guide
                        for (int cnt = 0; cnt < readBytes;)
                        {
                            PyroBinaryHeader header = (PyroBinaryHeader)RawDeserialize(rxBuffer, cnt, typeof(PyroBinaryHeader));
                            PyroDataField dBlock;
                            cnt += hdrSize;
                            for (int bufferedCount = 0; bufferedCount < header.readings; bufferedCount++)
                            {
                                dBlock = (PyroDataField)RawDeserialize(rxBuffer, cnt, typeof(PyroDataField));
                                cnt += dataBlockSize;
                                queueReading(header, dBlock, ref captureTimeStamp, (uint)bufferedCount);
                                // Each block advances the capture time by one interval, so blocks
                                // within a packet get consecutive stamps.
                                captureTimeStamp = captureTimeStamp.Add(readInterval);
                            }
                        }
                    }
                    bytesToRead = portObject.BytesToRead;
                }
            }
        }
    }
}
