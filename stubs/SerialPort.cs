// Replacement for System.IO.Ports.SerialPort under Mono, whose serial port cannot carry the
// program (no DataReceived, ReceivedBytesThreshold not implemented, pseudo-terminals fail to open).
// Compiled only when the build is not on Windows. It opens PortName as a device path, writes the
// bytes, and a reader thread queues what arrives and raises DataReceived.
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

namespace System.IO.Ports
{
    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    public class SerialDataReceivedEventArgs : EventArgs
    {
    }

    public class SerialPort : Component
    {
        private readonly Queue<byte> received = new Queue<byte>();
        private FileStream stream;
        private Thread reader;

        public SerialPort()
        {
            PortName = "COM1";
            BaudRate = 9600;
            ReceivedBytesThreshold = 1;
        }

        public SerialPort(IContainer container) : this()
        {
            container.Add(this);
        }

        public event SerialDataReceivedEventHandler DataReceived;

        public string PortName { get; set; }

        /// <summary>
        /// Kept for the callers; a pseudo-terminal carries the bytes at any rate.
        /// </summary>
        public int BaudRate { get; set; }

        public int ReceivedBytesThreshold { get; set; }

        public bool IsOpen
        {
            get { return stream != null; }
        }

        public int BytesToRead
        {
            get { lock (received) { return received.Count; } }
        }

        /// <summary>
        /// The serial devices under /dev.
        /// </summary>
        public static string[] GetPortNames()
        {
            List<string> names = new List<string>();
            foreach (string pattern in new[] { "ttyS*", "ttyUSB*", "ttyACM*" })
            {
                names.AddRange(Directory.GetFiles("/dev", pattern));
            }
            return names.ToArray();
        }

        public void Open()
        {
            if (stream != null)
            {
                throw new InvalidOperationException("The port is already open.");
            }
            FileStream opened = new FileStream(PortName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            stream = opened;
            reader = new Thread(() => Read(opened));
            reader.IsBackground = true;
            reader.Start();
        }

        /// <summary>
        /// A reader still blocked in Read disposes the stream itself when it wakes: closing the
        /// file under it would free its descriptor for the next file opened.
        /// </summary>
        public void Close()
        {
            FileStream open = stream;
            stream = null;
            if (open != null && !reader.IsAlive)
            {
                open.Dispose();
            }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (stream == null)
            {
                throw new InvalidOperationException("The port is closed.");
            }
            stream.Write(buffer, offset, count);
            stream.Flush();
        }

        public int ReadByte()
        {
            lock (received)
            {
                return received.Count > 0 ? received.Dequeue() : -1;
            }
        }

        private void Read(FileStream from)
        {
            byte[] buffer = new byte[64];
            try
            {
                int count;
                while (stream == from && (count = from.Read(buffer, 0, buffer.Length)) > 0)
                {
                    lock (received)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            received.Enqueue(buffer[i]);
                        }
                    }
                    if (DataReceived != null && received.Count >= ReceivedBytesThreshold)
                    {
                        DataReceived(this, new SerialDataReceivedEventArgs());
                    }
                }
            }
            catch (Exception)
            {
                // The device went away under the reader.
            }
            finally
            {
                if (stream != from)
                {
                    from.Dispose();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }
    }
}
