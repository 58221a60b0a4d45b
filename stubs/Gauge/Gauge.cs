// Stand-in for the gauge (KDM30α family) at the far end of the serial line and of the BLE link.
// There is no device here: this class answers the commands that CmdProc sends as a gauge would
// (CM, R1/R2, W1/W2, SD, GL, DL, RD, MS), keeps what W1/W2 write, and measures the values of the
// text file named by CYRONIX_GAUGE_VALUES (one number a line, repeated), or a plain ramp without it.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

namespace StandIn
{
    internal sealed class Gauge
    {
        public static readonly Gauge Instance = new Gauge();

        private const char STX = '\u0002', ETX = '\u0003', ACK = '\u0006', NAK = '\u0015';

        // 周期コード 1..16 の秒数
        private static readonly double[] Seconds = { 0, 0.01, 0.1, 0.2, 0.5, 1, 2, 5, 10, 20, 30, 60, 180, 300, 600, 1800, 3600 };

        // R1/R2 の応答データ(コマンド名とBCCを除く)
        private string m_Mode1 = "20130000003+00001000-000010+0800+0200000000000000000000000000205000000010003+00001000-00000";
        private string m_Mode2 = "00000+0000+000000003+00001000-00000000000000000";
        private readonly double[] m_Values;
        private int m_Index;
        private Timer m_Stream;
        private readonly object m_Lock = new object();

        private Gauge()
        {
            string file = Environment.GetEnvironmentVariable("CYRONIX_GAUGE_VALUES");
            m_Values = string.IsNullOrEmpty(file)
                ? Enumerable.Range(0, 100).Select(i => (double)i).ToArray()
                : File.ReadAllLines(file).Where(l => l.Trim().Length > 0).Select(l => double.Parse(l, CultureInfo.InvariantCulture)).ToArray();
        }

        // 現在の設定のサンプリング周期[sec]
        public double SamplingSeconds => Seconds[SamplingCode];

        // 現在の設定の周期コード
        public int SamplingCode { get { lock (m_Lock) { return int.Parse(m_Mode1.Substring(60, 2)); } } }

        // 単位コード
        public char Unit { get { lock (m_Lock) { return m_Mode1[2]; } } }

        // 小数点以下の桁数 (小数点位置 1:x.xxx 2:xx.xx 3:xxx.x 他:xxxxx)
        public int Decimals { get { lock (m_Lock) { int d = m_Mode1[3] - '0'; return (d >= 1 && d <= 3) ? 4 - d : 0; } } }

        // 次の測定値
        public double NextValue()
        {
            lock (m_Lock)
            {
                double value = m_Values[m_Index];
                m_Index = (m_Index + 1) % m_Values.Length;
                return value;
            }
        }

        // 符号1文字と5桁の値 (桁あふれは最大値)
        public string FormatValue(double value)
        {
            int decimals = Decimals;
            double max = (decimals == 0) ? 99999 : (Math.Pow(10, 4 - decimals) - Math.Pow(10, -decimals));
            double abs = Math.Min(Math.Abs(value), max);
            string text = abs.ToString("F" + decimals, CultureInfo.InvariantCulture).PadLeft(5, '0');
            return ((value < 0) ? "-" : "+") + text;
        }

        public static string Bcc(string data)
        {
            string hex = data.Sum(c => (int)c).ToString("X2");
            return hex.Substring(hex.Length - 2);
        }

        // シリアル回線から受けた1フレーム(STX,ETXを除く)に答える。sink は応答と測定データの送り先
        public void Command(string frame, Action<string> sink)
        {
            StopStream();
            if (frame.Length < 4 || Bcc(frame.Substring(0, frame.Length - 2)) != frame.Substring(frame.Length - 2))
            {
                sink(NAK.ToString());
                return;
            }
            string cmd = frame.Substring(0, 2);
            string data = frame.Substring(2, frame.Length - 4);
            string reply = NAK.ToString();
            lock (m_Lock)
            {
                switch (cmd)
                {
                    case "CM":
                    case "SD":
                    case "DL":
                        reply = ACK.ToString();
                        break;
                    case "R1":
                        reply = Framed("R1" + m_Mode1);
                        break;
                    case "R2":
                        reply = Framed("R2" + m_Mode2);
                        break;
                    case "W1":
                        if (data.Length == m_Mode1.Length) { m_Mode1 = data; reply = ACK.ToString(); }
                        break;
                    case "W2":
                        if (data.Length == m_Mode2.Length) { m_Mode2 = data; reply = ACK.ToString(); }
                        break;
                    case "RD":
                        reply = Framed("RD" + ((int)Math.Abs(m_Values[m_Index]) % 10000).ToString("D4"));
                        break;
                    case "GL":
                        reply = STX + LogFrame() + ETX;
                        break;
                    case "MS":
                        reply = "";
                        break;
                }
            }
            if (reply.Length > 0)
            {
                sink(reply);
            }
            if (cmd == "MS")
            {
                StartStream(() => sink(STX + MeasFrame() + ETX));
            }
        }

        // 周期ごとに send を呼ぶ(次のコマンドか StopStream まで)
        public void StartStream(Action send)
        {
            int period = Math.Max(1, (int)(SamplingSeconds * 1000));
            lock (m_Lock)
            {
                m_Stream?.Dispose();
                m_Stream = new Timer(_ => { lock (send) { send(); } }, null, period, period);
            }
        }

        public void StopStream()
        {
            lock (m_Lock)
            {
                m_Stream?.Dispose();
                m_Stream = null;
            }
        }

        private static string Framed(string data)
        {
            return STX + data + Bcc(data) + ETX;
        }

        // 計測データ(31文字): 値6 単位1 種別1 電池2 温度3 日時14 状態2 BCC2
        private string MeasFrame()
        {
            string data = FormatValue(NextValue()) + Unit + "M" + "30" + "025" + DateTime.Now.ToString("yyyyMMddHHmmss") + "00";
            return data + Bcc(data);
        }

        // ログデータ: 日時14 周期コード2 と 13文字のレコード(値6 単位1 種別1 電池2 温度3)
        private string LogFrame()
        {
            string frame = DateTime.Now.AddMinutes(-10).ToString("yyyyMMddHHmmss") + SamplingCode.ToString("D2");
            for (int i = 0; i < 10; i++)
            {
                frame += FormatValue(NextValue()) + Unit + "M" + "30" + "025";
            }
            return frame;
        }
    }
}
