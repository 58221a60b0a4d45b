/*
 * Drives a serial link to the device. Each Send_ or measurement method sets a command mode on a
 * shared CmdProc, arms reception, builds the command text and sends it wrapped in STX/ETX as ASCII
 * bytes. A timeout timer started with each send resends the same frame until a reply arrives or
 * the retry count in Def runs out, and Send_Status reports the outcome for callers to poll.
 * Incoming bytes are decoded on the SerialPort event thread and fed to a small state machine that
 * hands each complete reply to CmdProc.RevCommandJob. Init must run first, since the port and
 * CmdProc it creates are used throughout.
 */
using System;
using System.IO.Ports;
using System.Text;



namespace CyroNix.Common
{
    class Com
    {
        /// <summary>
        /// NONE is the value before the first send and START while awaiting a reply. END means
        /// RevCommandJob returned true, NAK means it returned false, and TIMEOUT means the retries
        /// ran out.
        /// </summary>
        public enum SEND_STAT : ushort
        {
            NONE,
            START,
            END,
            NAK,
            TIMEOUT
        }

        /// <summary>
        /// States of the receive parser in AnalysisRcvData.
        /// </summary>
        private const int WAIT_STX = 0;
        private const int WAIT_ETX = 1;
        private const int WAIT_BCC = 2;

        /// <summary>
        /// While false, AddRcvData discards whatever arrives; ComunicationStart sets it and
        /// ComunicationEnd clears it.
        /// </summary>
        public static bool m_EnableRcvMeasData = false;

        private static int m_WaitRcvMode = WAIT_STX;
        /// <summary>
        /// Payload of the frame being assembled between STX and ETX. It is kept across DataReceived
        /// events so that a frame split over several reads is joined.
        /// </summary>
        private static string m_Command = "";
        private static string m_RsvDataWaitForAnalysis;

        /// <summary>
        /// After SendCmd this holds the framed text, including STX and ETX, which the timeout
        /// callback resends as is.
        /// </summary>
        private static string m_SendData;
        /// <summary>
        /// Number of timeout ticks since the last SendStart, compared against Def.ComRetryCount.
        /// </summary>
        private static int m_SendCount;

        /// <summary>
        /// Timer for the current send; it is replaced on each SendStart and set to null once
        /// stopped.
        /// </summary>
        private static TickTimer m_TimerTimeOut = null;
        private static readonly int m_BaudRate = 115200;
        private static readonly int m_DataBits = 8;
        private static readonly Parity m_Parity = System.IO.Ports.Parity.None;
        private static readonly StopBits m_StopBits = System.IO.Ports.StopBits.Two;
        private static readonly Handshake m_Handshake = Handshake.None;
        private static readonly Encoding m_Encoding = System.Text.Encoding.Unicode;

        private static SerialPort m_SerialPort;
        /// <summary>
        /// Reply timeout in seconds. It starts from Def.ComTimeOut, is raised to m_ComTimeOutForLog
        /// for log transfers, and is restored after a framed reply or a retry-over.
        /// </summary>
        private static int m_ComTimeOut;
        private const int m_ComTimeOutForLog = 30;

        private static SEND_STAT m_SendStatus;

        private static CmdProc m_CmdProc;

        // 通信インターフェースの初期化
        public static void Init()
        {
            m_SerialPort = new System.IO.Ports.SerialPort();
            // The handler is attached once here, so OpenCom and CloseCom can reopen the same port
            // object without registering it again.
            m_SerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(SerialPort_DataReceived);

            m_CmdProc = new CmdProc();

            m_ComTimeOut = Def.ComTimeOut;

        }

        // 指定したCOMポートをオープン
        // ポートがオープン状態の場合は、一度クローズしてから再度オープンする
        public static bool OpenCom(string portName)
        {
            bool retVal = true;

            try
            {
                // The port is closed first because SerialPort does not allow PortName to be
                // changed while the port is open.
                if (m_SerialPort.IsOpen == true)
                {
                    m_SerialPort.Close();
                }
                m_SerialPort.PortName = portName;
                m_SerialPort.BaudRate = m_BaudRate;
                m_SerialPort.DataBits = m_DataBits;
                m_SerialPort.Parity = m_Parity;
                m_SerialPort.StopBits = m_StopBits;
                m_SerialPort.Handshake = m_Handshake;
                // Encoding only affects SerialPort's string methods; the writes in this class pass
                // bytes already encoded as ASCII.
                m_SerialPort.Encoding = m_Encoding;

                m_SerialPort.Open();
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing or busy port, is logged and reported as false
                // rather than thrown.
                Log.Write("ERROR:" + ex.Message +", " + ex.Source + ", " + ex.TargetSite);
                retVal = false;
            }

            return retVal;
        }

        // 現在の引数をクローズしてからオープン
        public static bool OpenCom()
        {
            bool retVal = true;

            try
            {
                if (m_SerialPort.IsOpen == true)
                {
                    m_SerialPort.Close();
                }
                // Reopens with whatever name and settings the last OpenCom(portName) left on the
                // port.
                m_SerialPort.Open();
            }
            catch (Exception ex)
            {
                Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
                retVal = false;
            }

            return retVal;
        }


        public static bool CloseCom()
        {
            bool retVal = false;

            try
            {
                // The timer is stopped first so it cannot resend on a port that is about to close.
                // The method returns true only if both steps finish without an exception.
                if (m_TimerTimeOut != null)
                {
                    m_TimerTimeOut.Stop();
                    m_TimerTimeOut = null;
                }

                if (m_SerialPort.IsOpen == true)
                { 
                    m_SerialPort.Close();
                }
                retVal = true;

            }
            catch (Exception ex)
            {
                Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
            }

            return retVal;
        }

        public static bool ComOpenCheck()
        {
            return m_SerialPort.IsOpen;
        }

        public static bool SendCmd(string sendData)
        {
            bool retVal = false;

            try
            {
                // A closed port is reopened with its existing settings; if that fails, nothing is
                // sent and false is returned.
                if (ComOpenCheck() == false)
                {
                    if (OpenCom() == false)
                    {
                        return retVal;
                    }
                }

                // Status and timer are armed before the write, so a reply that arrives at once
                // already finds START and a running timer to stop.
                SendStart();

                // A command "AB" becomes the four characters 0x02 'A' 'B' 0x03. This framed text
                // is stored so it can be resent.
                m_SendData = Const.CODE_STX + sendData + Const.CODE_ETX;
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(m_SendData);
                m_SerialPort.Write(bytes, 0, bytes.GetLength(0));

                retVal = true;

            }
            catch (Exception ex)
            {
                string logMessage = "ERROR(SendCmd):" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(logMessage);
                Log.Write(logMessage);
            }

            return retVal;
        }

        // 測定モードの開始の実施
        public static bool MeasermentStart()
        {
            // コマンド作成
            m_CmdProc.CmdMode(CmdProc.CmdModeNo.Meas);

            // データ初期化
            Data.ClearMeasData();

            // 受信開始
            ComunicationStart();

            // コマンド作成実施
            m_SendData = m_CmdProc.MadeMS();
            // ComunicationStart runs before SendCmd so that a reply arriving immediately is not
            // dropped by AddRcvData.
            Log.Write("RD-CMD=" + m_SendData);

            // コマンド送信
            return (SendCmd(m_SendData));
        }

        // 測定終了処理
        public static void MeasermentEnd()
        {
            // 受信ストップ
            ComunicationEnd();
        }

        // 現在のコマンドモードを返す
        public static CmdProc.CmdModeNo CmdModeNo()
        {
            // Returns the mode most recently set on the shared CmdProc by one of the send methods.
            return (m_CmdProc.CmdMode());
        }

        // CM0送信
        public static bool Send_CM_Meas()
        {
            // コマンド作成
            m_CmdProc.CmdMode(CmdProc.CmdModeNo.SettingEnd);

            // 受信開始
            ComunicationStart();

            // コマンド作成実施
            m_SendData = m_CmdProc.MadeCM_Meas();
            // Every Send_ method follows this sequence: set mode, enable reception, build, log,
            // send. The returned bool only says whether the write happened; the reply outcome
            // comes later through Send_Status.
            Log.Write("CM0-CMD=" + m_SendData);

            // コマンド送信
            return (SendCmd(m_SendData));
        }

        // CM1送信
        public static bool SendCM_Setting()
        {
            // コマンド作成
            m_CmdProc.CmdMode(CmdProc.CmdModeNo.SettingStart);

            // 受信開始
            ComunicationStart();

            // コマンド作成実施
            m_SendData = m_CmdProc.MadeCM_Setting();
            Log.Write("CM1-CMD=" + m_SendData);

            // コマンド送信
            return (SendCmd(m_SendData));
        }

        // R1送信
        public static bool Send_R1()
        {
            // コマンド作成
            m_CmdProc.CmdMode(CmdProc.CmdModeNo.ReadMode1);

            // 受信開始
            ComunicationStart();

            // コマンド作成実施
            m_SendData = m_CmdProc.MadeR1();
            Log.Write("R1-CMD=" + m_SendData);

            // コマンド送信
            return (SendCmd(m_SendData));
        }

        // R2送信
        public static bool Send_R2()
        {
            // コマンド作成
            m_CmdProc.CmdMode(CmdProc.CmdModeNo.ReadMode2);

            // 受信開始
            ComunicationStart();

            // コマンド作成実施
            m_SendData = m_CmdProc.MadeR2();
            Log.Write("R2-CMD=" + m_SendData);

            // コマンド送信
            return (SendCmd(m_SendData));
        }

        // W1送信
        public static bool Send_W1()
        {
            // コマンド作成
            m_CmdProc.CmdMode(CmdProc.CmdModeNo.WriteMode1);

            // 受信開始
            ComunicationStart();

            // コマンド作成実施
            m_SendData = m_CmdProc.MadeW1();
            Log.Write("W1-CMD=" + m_SendData);

            // コマンド送信
            return (SendCmd(m_SendData));
        }

        // W2送信
        public static bool Send_W2()
        {
            // コマンド作成
            m_CmdProc.CmdMode(CmdProc.CmdModeNo.WriteMode2);

            // 受信開始
            ComunicationStart();

            // コマンド作成実施
            m_SendData = m_CmdProc.MadeW2();
            Log.Write("W2-CMD=" + m_SendData);

            // コマンド送信
            return (SendCmd(m_SendData));
        }

        // SD送信 送信入力限度値取得
        public static bool Send_SD()
        {
            // コマンド作成
            m_CmdProc.CmdMode(CmdProc.CmdModeNo.AdjTime);

            // 受信開始
            ComunicationStart();

            // コマンド作成実施
            m_SendData = m_CmdProc.MadeSD();
            Log.Write("SD-CMD=" + m_SendData);

            // コマンド送信
            return (SendCmd(m_SendData));
        }

        // GL送信
        public static bool Send_GL()
        {
            // ログデータはタイムアウト時間を長くする
            m_ComTimeOut = m_ComTimeOutForLog;

            // コマンド作成
            m_CmdProc.CmdMode(CmdProc.CmdModeNo.LogGet);

            // 受信データ初期化
            Data.ClearLogData();

            // 受信開始
            ComunicationStart();

            // コマンド作成実施
            m_SendData = m_CmdProc.MadeGL();
            // The longer timeout set above must come before SendCmd, because SendStart reads
            // m_ComTimeOut when it creates the timer; with 30 s the timer gets 30000.
            Log.Write("GL-CMD=" + m_SendData);

            // コマンド送信
            return (SendCmd(m_SendData));
        }

        // DL送信
        public static bool Send_DL()
        {
            // ログデータはタイムアウト時間を長くする
            m_ComTimeOut = m_ComTimeOutForLog;

            // コマンド作成
            m_CmdProc.CmdMode(CmdProc.CmdModeNo.LogClaer);

            // 受信開始
            ComunicationStart();


            // コマンド作成実施
            m_SendData = m_CmdProc.MadeDL();
            Log.Write("DL-CMD=" + m_SendData);

            // コマンド送信
            return (SendCmd(m_SendData));
        }

        // RD送信
        public static bool Send_RD()
        {
            // コマンド作成
            m_CmdProc.CmdMode(CmdProc.CmdModeNo.ReadCaribData);

            // 受信開始
            ComunicationStart();


            // コマンド作成実施
            m_SendData = m_CmdProc.MadeRD();
            Log.Write("RD-CMD=" + m_SendData);

            // コマンド送信
            return (SendCmd(m_SendData));
        }

        // 送信終了
        public static void Send_End()
        {
            // 受信停止
            ComunicationEnd();
        }

        // 通信応答の確認
        // 外部から受信応答を確認するため
        public static SEND_STAT Send_Status()
        {
            // The status stays START until the parser or the timeout callback changes it.
            return m_SendStatus;
        }

        private static void SendStart()
        {
            // Resetting the counter gives each command the full Def.ComRetryCount resends.
            m_SendCount = 0;

            m_SendStatus = SEND_STAT.START; // 送信開始

            // Comタイマーの生成、起動
            if (m_TimerTimeOut != null)
            {
                m_TimerTimeOut.Stop();
                m_TimerTimeOut = null;
            }

            // The seconds value is multiplied by 1000 for TickTimer; for example, a 3 s timeout
            // gives 3000.
            m_TimerTimeOut = new TickTimer(TimerTimeOut_Tick, m_ComTimeOut * 1000);
            m_TimerTimeOut.Start(null);
        }

        private static void SendEnd(bool bStat)
        {
            // Stopping the timer ends resends, and the status records whether CmdProc accepted the
            // reply.
            if (m_TimerTimeOut != null)
            {
                m_TimerTimeOut.Stop();
                m_TimerTimeOut = null;
            }

            if (bStat == true)
            {
                m_SendStatus = SEND_STAT.END;
            }
            else
            {
                m_SendStatus = SEND_STAT.NAK;
            }
        }



        // 受信準備処理、測定開始とログ取得開始の時に実施する
        private static void ComunicationStart()
        {

            // Resetting to WAIT_STX means a new session never continues a half-parsed STX wait.
            Data.MeasDataLimitCount = false;

            m_WaitRcvMode = WAIT_STX;
            Data.StartTime = DateTime.Now;
            m_EnableRcvMeasData = true;
        }

        // 受信停止、測定送信終了の時に実施する
        private static void ComunicationEnd()
        {
            // After this, AddRcvData discards new bytes. The pending buffer and the partial frame
            // are cleared so the next session starts empty.
            m_EnableRcvMeasData = false;
            m_RsvDataWaitForAnalysis = "";
            m_Command = "";
        }

        private static void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // DataReceived runs on a thread other than the caller's and can still fire around a
            // close, so a closed port is skipped.
            if (m_SerialPort.IsOpen == false)
            {
                return;
            }
            try
            {
                // Reads only the bytes available now and decodes them as Shift-JIS; a frame may
                // arrive over several calls.
                byte[] cnv_data = new Byte[m_SerialPort.BytesToRead];
                m_SerialPort.Read(cnv_data, 0, cnv_data.GetLength(0));
                AddRcvData(System.Text.Encoding.GetEncoding("SHIFT-JIS").GetString(cnv_data));
            }
            catch (Exception ex)
            {
                string logMessage = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Log.Write(logMessage);
                Console.WriteLine(logMessage);
            }
        }

        private static void AddRcvData(string data)
        {
            if (m_EnableRcvMeasData == true)
            {
                m_RsvDataWaitForAnalysis = m_RsvDataWaitForAnalysis + data;

                AnalysisRcvData();

            }
            else
            {
                // While reception is disabled the buffer is emptied, so stale bytes never reach
                // the parser later.
                m_RsvDataWaitForAnalysis = "";
            } 
        }
        private static void AnalysisRcvData()
        {
            try
            {
                char charData;
                // The whole buffer is scanned on each call; state between calls lives in
                // m_WaitRcvMode and m_Command.
                int DataLength = m_RsvDataWaitForAnalysis.Length;

                if (DataLength == 0)
                {
                    return;
                }

                for (int i = 0; i < DataLength ; i++)
                {
                    charData = m_RsvDataWaitForAnalysis[i];
                    switch (m_WaitRcvMode)
                    {
                        case WAIT_STX:
                            // 受信データ待ち
                            if (charData == Const.CODE_STX)
                            {
                                m_WaitRcvMode = WAIT_ETX;
                            }
                            else if ((charData == Const.CODE_ACK) || (charData == Const.CODE_NAK))
                            {
                                m_WaitRcvMode = WAIT_STX;
                                // A lone ACK or NAK outside a frame is a complete reply and is
                                // passed on as a one-character string. Other characters seen while
                                // waiting for STX are dropped.
                                SendEnd(m_CmdProc.RevCommandJob(charData.ToString(), Mode.GetSamplingTime()));
                                m_Command = "";
                            }
                            break;
                        case WAIT_ETX:
                            if (charData == Const.CODE_ETX)
                            {
                                m_WaitRcvMode = WAIT_STX;
                                // The payload without STX and ETX goes to RevCommandJob along with
                                // the current sampling time; for example, 0x02 'A' 'B' 0x03 passes
                                // "AB".
                                SendEnd(m_CmdProc.RevCommandJob(m_Command, Mode.GetSamplingTime()));

                                // タイムアウト時間を戻す
                                m_ComTimeOut = Def.ComTimeOut;

                                m_Command = "";
                            }
                            else
                            {
                                // Any character other than ETX, including a second STX, is
                                // appended to the payload.
                                m_Command = m_Command + charData;
                            }

                            break;
                        default:
                            break;
                    }
                }
                // Every character has now been consumed into the parser state, so the buffer is
                // cleared.
                m_RsvDataWaitForAnalysis = "";

            }
            catch (Exception ex)
            {
                string logMessage = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Log.Write(logMessage);
                Console.WriteLine(logMessage);
            }
        }

        private static void TimerTimeOut_Tick(object obj)
        {
            try
            {
                // The post-increment compares the old count. With ComRetryCount 3, ticks 1 to 3
                // may resend and tick 4 sets TIMEOUT.
                if (m_SendCount++ < Def.ComRetryCount)
                {
                    // Once a reply has set END or NAK, a later tick resends nothing but still
                    // advances the count.
                    if (m_SendStatus != SEND_STAT.END &&
                        m_SendStatus != SEND_STAT.NAK)
                    {
                        byte[] bytes = System.Text.Encoding.ASCII.GetBytes(m_SendData);
                        m_SerialPort.Write(bytes, 0, bytes.GetLength(0));
                    }
                }
                else
                {
                    // リトライオーバーなのでエラーとして処理
                    m_SendStatus = SEND_STAT.TIMEOUT;
                    if (m_TimerTimeOut != null)
                    {
                        m_TimerTimeOut.Stop();
                        m_TimerTimeOut = null;

                        // タイムアウト時間を戻す
                        m_ComTimeOut = Def.ComTimeOut;
                    }
                }

            }
            catch (Exception ex)
            {
                string logMessage = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Log.Write(logMessage);
                Console.WriteLine(logMessage);
            }
        }

    }
}
