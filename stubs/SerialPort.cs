// Stand-in for System.IO.Ports.SerialPort, compiled in only off Windows (see src/WinTank.csproj).
// Mono's SerialPort cannot carry this program: it never raises DataReceived, so
// clsProtocol.serialPort_DataReceived would never run, and its Open fails on a pseudo-terminal
// ("Inappropriate ioctl for device", when it sets DTR). This class opens PortName as a file
// (the pseudo-terminal that socat makes, already set raw by socat), reads it on a background
// thread and raises DataReceived each time bytes arrive. Only the members that src/ uses.
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort : Component
    {
        [StructLayout(LayoutKind.Sequential)]
        struct pollfd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        static extern int open(string path, int flags);
        [DllImport("libc")]
        static extern int close(int fd);
        [DllImport("libc")]
        static extern int poll(ref pollfd fds, uint nfds, int timeout);
        [DllImport("libc")]
        static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")]
        static extern IntPtr write(int fd, byte[] buf, IntPtr count);

        const int O_RDWR = 2, O_NOCTTY = 0x100, POLLIN = 1;

        int fd = -1;
        Thread reader;
        readonly List<byte> received = new List<byte>();

        public SerialPort() { }

        public SerialPort(IContainer container) { container.Add(this); }

        public string PortName { get; set; }
        public int BaudRate { get; set; }   // a pseudo-terminal has no line speed
        public bool IsOpen { get { return fd >= 0; } }
        public event SerialDataReceivedEventHandler DataReceived;

        public void Open()
        {
            if (IsOpen) throw new InvalidOperationException("The port is already open.");
            int handle = open(PortName, O_RDWR | O_NOCTTY);
            if (handle < 0)
                throw new IOException("Cannot open " + PortName + " (errno " + Marshal.GetLastWin32Error() + ").");
            fd = handle;
            reader = new Thread(() => ReadLoop(handle)) { IsBackground = true };
            reader.Start();
        }

        public void Close()
        {
            if (!IsOpen) return;
            int handle = fd;
            fd = -1;                // the reader sees this within one poll timeout and stops
            if (reader != Thread.CurrentThread) reader.Join();
            close(handle);
            lock (received) received.Clear();
        }

        void ReadLoop(int handle)
        {
            byte[] buff = new byte[4096];
            pollfd p = new pollfd { fd = handle, events = POLLIN };
            while (fd == handle)
            {
                p.revents = 0;
                if (poll(ref p, 1, 100) <= 0) continue;
                int n = (int)read(handle, buff, (IntPtr)buff.Length);
                if (n <= 0) { Thread.Sleep(100); continue; }   // the other end has hung up
                lock (received)
                    for (int i = 0; i < n; i++) received.Add(buff[i]);
                // The real event arguments have no public constructor; clsProtocol does not read them.
                SerialDataReceivedEventHandler handler = DataReceived;
                if (handler != null && fd == handle) handler(this, null);
            }
        }

        public int BytesToRead
        {
            get { lock (received) return received.Count; }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            lock (received)
            {
                int n = Math.Min(count, received.Count);
                received.CopyTo(0, buffer, offset, n);
                received.RemoveRange(0, n);
                return n;
            }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (!IsOpen) throw new InvalidOperationException("The port is closed.");
            for (int done = 0; done < count; )
            {
                byte[] rest = new byte[count - done];
                Array.Copy(buffer, offset + done, rest, 0, rest.Length);
                int n = (int)write(fd, rest, (IntPtr)rest.Length);
                if (n < 0) throw new IOException("Write to " + PortName + " failed.");
                done += n;
            }
        }

        public static string[] GetPortNames()
        {
            List<string> names = new List<string>();
            foreach (string pattern in new[] { "ttyS*", "ttyUSB*", "ttyACM*" })
                names.AddRange(Directory.GetFiles("/dev", pattern));
            names.Sort();
            return names.ToArray();
        }
    }
}
