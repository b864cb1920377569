// SafeSerialPort: a SerialPort whose Open reports errors optionally and whose DataReceived is raised by polling (Mono neither raises SerialPort.DataReceived nor implements its ReceivedBytesThreshold setter, and its ReadExisting waits when nothing is waiting).
using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace PyroConnect
{
    public class SafeSerialPort : SerialPort
    {
        private static readonly SerialDataReceivedEventArgs charsArgs = CreateCharsArgs();
        private readonly object raiseLock = new object();
        private int pollGeneration;
        private int receivedBytesThreshold = 1;

        /// <summary>
        /// Raised on a background thread whenever at least ReceivedBytesThreshold bytes are
        /// waiting; one raise at a time. It hides SerialPort.DataReceived, which is never
        /// subscribed, so Windows does not raise it twice.
        /// </summary>
        public new event SerialDataReceivedEventHandler DataReceived;

        /// <summary>
        /// Bytes that must be waiting before DataReceived is raised. Hides the base property,
        /// whose setter Mono does not implement.
        /// </summary>
        public new int ReceivedBytesThreshold
        {
            get
            {
                return receivedBytesThreshold;
            }
            set
            {
                if (value <= 0)
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                receivedBytesThreshold = value;
            }
        }

        public SafeSerialPort()
        {
        }

        /// <summary>
        /// Returns what is waiting, or an empty string at once when nothing is. Hides the base
        /// method, which under Mono waits for data (ReadTimeout, infinite by default).
        /// </summary>
        public new string ReadExisting()
        {
            return BytesToRead > 0 ? base.ReadExisting() : string.Empty;
        }

        /// <summary>
        /// Opens the named port. Returns false on failure, after showing the error if
        /// displayErrorDlg.
        /// </summary>
        public bool Open(string portName, bool displayErrorDlg)
        {
            try
            {
                PortName = portName;
                base.Open();
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is InvalidOperationException)
            {
                if (displayErrorDlg)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "COM Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }

            int generation = Interlocked.Increment(ref pollGeneration);
            Thread poller = new Thread(() => PollReceived(generation));
            poller.IsBackground = true;
            poller.Name = "SafeSerialPort " + portName;
            poller.Start();
            return true;
        }

        /// <summary>
        /// Raises DataReceived while the port stays open and this is the latest Open; stops when
        /// the port is closed or has vanished.
        /// </summary>
        private void PollReceived(int generation)
        {
            while (generation == Volatile.Read(ref pollGeneration))
            {
                bool ready;
                try
                {
                    if (!IsOpen)
                    {
                        return;
                    }
                    ready = BytesToRead >= ReceivedBytesThreshold;
                }
                catch (Exception)
                {
                    return;
                }

                if (ready)
                {
                    lock (raiseLock)
                    {
                        SerialDataReceivedEventHandler handler = DataReceived;
                        try
                        {
                            if (handler != null && generation == Volatile.Read(ref pollGeneration))
                            {
                                handler(this, charsArgs);
                            }
                        }
                        catch (Exception)
                        {
                            // A failed handler (e.g. the port closed under it) must not end the
                            // program; the loop test decides whether to go on.
                        }
                    }
                }
                Thread.Sleep(ready ? 1 : 3);
            }
        }

        private static SerialDataReceivedEventArgs CreateCharsArgs()
        {
            ConstructorInfo ctor = typeof(SerialDataReceivedEventArgs).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(SerialData) }, null);
            return ctor == null ? null : (SerialDataReceivedEventArgs)ctor.Invoke(new object[] { SerialData.Chars });
        }
    }
}
