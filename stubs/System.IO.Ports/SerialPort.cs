// Stand-in for System.IO.Ports.SerialPort: Mono's cannot reach a stand-in gauge (it cannot open a
// pseudo-terminal), so this one offers a single port, COM3, whose far end is StandIn.Gauge.
// Only the members that Com and FormCom call are here; what the gauge sends arrives as bytes to
// read after the DataReceived event, as on a real line.
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace System.IO.Ports
{
    public class SerialPort
    {
        private const string PORT = "COM3";
        private const int TURNAROUND_MS = 5;        // 機器がコマンドを受けてから応答するまで

        private readonly Queue<byte> m_Received = new Queue<byte>();
        private readonly StringBuilder m_Sent = new StringBuilder();
        private readonly object m_EventLock = new object();
        private Task m_Gauge = Task.FromResult(0);

        public string PortName { get; set; } = "COM1";
        public int BaudRate { get; set; } = 9600;
        public int DataBits { get; set; } = 8;
        public Parity Parity { get; set; } = Parity.None;
        public StopBits StopBits { get; set; } = StopBits.One;
        public Handshake Handshake { get; set; } = Handshake.None;
        public Encoding Encoding { get; set; } = Encoding.ASCII;
        public bool IsOpen { get; private set; }

        public event SerialDataReceivedEventHandler DataReceived;

        public static string[] GetPortNames()
        {
            // Always offers the one port COM3 in this stub, whatever is attached, whereas
            // System.IO.Ports lists the serial ports present on the machine.
            return new[] { PORT };
        }

        public void Open()
        {
            if (IsOpen)
            {
                throw new InvalidOperationException("The port is already open.");
            }
            if (PortName != PORT)
            {
                throw new IOException("The port '" + PortName + "' does not exist.");
            }
            IsOpen = true;
        }

        public void Close()
        {
            if (IsOpen)
            {
                IsOpen = false;
                StandIn.Gauge.Instance.StopStream();
                lock (m_Received)
                {
                    m_Received.Clear();
                    m_Sent.Clear();
                }
            }
        }

        public int BytesToRead
        {
            get { lock (m_Received) { return m_Received.Count; } }
        }

        /// <summary>
        /// Returns 0 at once when nothing has arrived, and reads even while closed, unlike
        /// System.IO.Ports, which waits up to ReadTimeout, then throws TimeoutException, and
        /// refuses a closed port.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            lock (m_Received)
            {
                int n = 0;
                while (n < count && m_Received.Count > 0)
                {
                    buffer[offset + n++] = m_Received.Dequeue();
                }
                return n;
            }
        }

        // 送信: STX～ETXのフレームを機器に渡す
        public void Write(byte[] buffer, int offset, int count)
        {
            if (!IsOpen)
            {
                throw new InvalidOperationException("The port is closed.");
            }
            lock (m_Received)
            {
                m_Sent.Append(Encoding.ASCII.GetString(buffer, offset, count));
                int etx;
                while ((etx = m_Sent.ToString().IndexOf('\u0003')) >= 0)
                {
                    string text = m_Sent.ToString(0, etx);
                    m_Sent.Remove(0, etx + 1);
                    int stx = text.LastIndexOf('\u0002');
                    if (stx >= 0)
                    {
                        string frame = text.Substring(stx + 1);
                        int delay = TURNAROUND_MS + (frame.Length + 2) * 11 * 1000 / BaudRate;    // 回線上の時間(1文字11ビット)
                        m_Gauge = m_Gauge.ContinueWith(_ => { Thread.Sleep(delay); StandIn.Gauge.Instance.Command(frame, Receive); });
                    }
                }
            }
        }

        // 機器からの受信
        private void Receive(string data)
        {
            if (!IsOpen)
            {
                return;
            }
            lock (m_Received)
            {
                foreach (byte b in Encoding.ASCII.GetBytes(data))
                {
                    m_Received.Enqueue(b);
                }
            }
            lock (m_EventLock)
            {
                // The event args are null here, whereas System.IO.Ports passes a
                // SerialDataReceivedEventArgs carrying an EventType.
                DataReceived?.Invoke(this, null);
            }
        }
    }
}
