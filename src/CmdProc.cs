/*
 * Builds the ASCII command frames sent to a measuring device and interprets the replies that come
 * back. Each Made* method writes a two-letter command code, then any payload taken from shared
 * settings under CyroNix.Common.Mode, then a two-hex-digit checksum of everything before it, and
 * returns the string. Before a reply arrives, the caller must set CmdMode to the matching
 * CmdModeNo. RevCommandJob then routes the reply to a parser chosen only by that mode, which
 * checks it and writes the results into CyroNix.Common.Mode or CyroNix.Common.Data. Commands that
 * expect only an acknowledgement reset the mode to None once their reply is checked.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

/*******************************************************************************
 ファイル名：CmdProc.cs
 メソッド：  public void CmdMode(CmdProc.CmdModeNo cmdModeNo)
            public CmdProc.CmdModeNo CmdMode()
            public string MadeCM_Meas()
            public string MadeCM_Setting()
            public string MadeR1()
            public string MadeR2()
            public string MadeW1()
            public string MadeW2()
            public string MadeSD()
            public string MadeGL()
            public string MadeDL()
            public string MadeRD()
            public string MadeMS()
            public bool RevCommandJob(string rcvCmdData, double collectionCycle)
 *******************************************************************************/
namespace CyroNix
{
    /// <summary>
    /// Per-instance state is only the current mode, the last frame built and the timing anchors for
    /// sub-second measurement timestamps. Every parsed value goes to shared members under
    /// CyroNix.Common rather than being kept here.
    /// </summary>
    internal class CmdProc
    {
        /// <summary>
        /// コマンドの定義
        /// </summary>
        public enum CmdModeNo : ushort
        {
            /// <summary>
            /// None is the mode ResponseConfirmation leaves behind after every
            /// acknowledgement-style reply. In this mode RevCommandJob only checks that the device
            /// answered with something other than a lone NAK.
            /// </summary>
            None = 0,               // [None] 
            /// <summary>
            /// Meas replies are measurement frames parsed by AddMeasData, and this is also the mode
            /// a new instance starts in.
            /// </summary>
            Meas = 1,               // [計測] 
            /// <summary>
            /// SettingStart and SettingEnd both expect a lone ACK, to the CM frames built by
            /// MadeCM_Setting and MadeCM_Meas respectively.
            /// </summary>
            SettingStart = 2,       // [機器設定モード送信]
            SettingEnd = 3,         // [機器設定モード終了]
            /// <summary>
            /// ReadMode1 and ReadMode2 expect full R1 and R2 data frames, while WriteMode1 and
            /// WriteMode2 expect only an ACK to W1 and W2.
            /// </summary>
            ReadMode1 = 4,          // [機器運転条件取得]
            ReadMode2 = 5,          // [機器設定条件取得]
            WriteMode1 = 6,         // [機器運転条件設定]
            WriteMode2 = 7,         // [機器設定条件設定]
            /// <summary>
            /// AdjTime pairs with MadeSD, LogGet with MadeGL, LogClaer with MadeDL and
            /// ReadCaribData with MadeRD.
            /// </summary>
            AdjTime = 8,            // [機器時間調整]
            LogGet = 9,             // [機器ログデータ取得]
            LogClaer = 10,          // [機器ログデータ消去]
            ReadCaribData = 11,     // [機器校正値取得]
        };

        /// <summary>
        /// Starts as Meas, so replies are treated as measurement frames until a caller switches the
        /// mode. ResponseConfirmation later forces it to None.
        /// </summary>
        private CmdModeNo m_enumCmdModeNo = CmdModeNo.Meas;
        /// <summary>
        /// Setter and getter are overloads sharing the name CmdMode. Set the mode before the
        /// matching reply reaches RevCommandJob, because the mode alone decides how that reply is
        /// parsed.
        /// </summary>
        public void CmdMode(CmdModeNo cmdModeNo) { m_enumCmdModeNo = cmdModeNo; }
        public CmdModeNo CmdMode() { return m_enumCmdModeNo; }
        /// <summary>
        /// Every checksummed received frame ends in two hex checksum characters, and the frame
        /// lengths below include them.
        /// </summary>
        const int BCC_DATA_LEN = 2;
        /// <summary>
        /// Long measurement frame: 29 data characters plus the checksum, with device status at
        /// offsets 27-28.
        /// </summary>
        const int MEAS_DATA_LEN = 31;
        /// <summary>
        /// Short measurement frame: 15 data characters plus the checksum, with device status at
        /// offsets 13-14.
        /// </summary>
        const int MEAS_SHORT_DATA_LEN = 17;
        /// <summary>
        /// Log block header: a 14-character yyyyMMddHHmmss timestamp followed by a two-digit
        /// sampling code.
        /// </summary>
        const int LOG_HEADER_LEN = 16;
        /// <summary>
        /// Each log record is 13 characters laid out like the first 13 characters of a measurement
        /// frame, with no checksum of its own.
        /// </summary>
        const int LOG_DATADATA_LEN = 13;
        /// <summary>
        /// R1 reply: the two-letter echo, 91 characters of settings and the checksum, 95 in all.
        /// </summary>
        const int R1_DATA_LEN = 95;
        /// <summary>
        /// R2 reply: the echo, 47 characters of settings and the checksum, 51 in all.
        /// </summary>
        const int R2_DATA_LEN = 51;
        /// <summary>
        /// RD reply: the echo, four characters of data and the checksum.
        /// </summary>
        const int RD_DATA_LEN = 8;

        /// <summary>
        /// ASCII control characters; a reply consisting of exactly one of them is a bare
        /// acknowledgement or refusal.
        /// </summary>
        const char ACK = '\u0006';
        const char NAK = '\u0015';

        /// <summary>
        /// Parameter digit after CM: MadeCM_Meas sends '0', and RevCommandJob expects an ACK to
        /// "CM0" in SettingEnd mode; MadeCM_Setting sends '1'.
        /// </summary>
        const char CM_MODE_MEASURE = '0';
        const char CM_MODE_SETTING = '1';
        /// <summary>
        /// Two-letter command codes. Every frame built below starts with one of them, and the R1,
        /// R2 and RD replies start with theirs echoed back.
        /// </summary>
        const String CMD_CM = "CM";
        const String CMD_R1 = "R1";
        const String CMD_R2 = "R2";
        const String CMD_W1 = "W1";
        const String CMD_W2 = "W2";
        const String CMD_SD = "SD";
        const String CMD_GL = "GL";
        const String CMD_DL = "DL";
        const String CMD_RD = "RD";
        const String CMD_MS = "MS";

        /// <summary>
        /// Anchor time for synthesised timestamps in AddMeasData when the collection cycle is under
        /// one second. It moves to a frame's arrival time whenever the seconds part of the gap to
        /// that frame is non-zero.
        /// </summary>
        private DateTime m_pdtCheckTime;
        /// <summary>
        /// Count of frames already stamped since the current anchor; it is multiplied by the cycle
        /// to give each frame's offset.
        /// </summary>
        private int m_IntervalCount;
        /// <summary>
        /// False from the first sub-second frame until one full second has passed; frames that
        /// arrive in that window are discarded.
        /// </summary>
        private bool m_DataValid;
        /// <summary>
        /// Last command code and complete frame built by a Made* method; every call overwrites
        /// both.
        /// </summary>
        private string m_SendCmd;
        private string m_SendData;

        /// <summary>
        /// [計測] 送信データ作成
        /// </summary>
        public string MadeCM_Meas()
        {
            // Frame is "CM0" plus checksum: 'C' 67 + 'M' 77 + '0' 48 = 192 = 0xC0, so the result
            // is "CM0C0".
            m_SendCmd = CMD_CM;
            m_SendData = m_SendCmd +  CM_MODE_MEASURE;
            string bcc = MadeSndBCC(m_SendData);
            m_SendData += bcc;

            return m_SendData;
        }
        /// <summary>
        /// [機器設定モード送信]　送信データ作成
        /// </summary>
        public string MadeCM_Setting()
        {
            // Same layout with digit '1': the sum is 193 = 0xC1, giving "CM1C1".
            m_SendCmd = CMD_CM;
            m_SendData = m_SendCmd + CM_MODE_SETTING;
            string bcc = MadeSndBCC(m_SendData);
            m_SendData += bcc;

            return m_SendData;
        }
        /// <summary>
        /// [機器運転条件取得]　送信データ作成
        /// </summary>
        public string MadeR1()
        {
            // R1 has no payload: 'R' 82 + '1' 49 = 131 = 0x83, so the frame is "R183". Mode1Get
            // parses the reply.
            m_SendCmd = CMD_R1;
            m_SendData = m_SendCmd;
            string bcc = MadeSndBCC(m_SendData);
            m_SendData += bcc;

            return m_SendData;
        }
        /// <summary>
        /// [機器設定条件取得]　送信データ作成
        /// </summary>
        public string MadeR2()
        {
            // 'R' 82 + '2' 50 = 132 = 0x84, so the frame is "R284". Mode2Get parses the reply.
            m_SendCmd = CMD_R2;
            m_SendData = m_SendCmd;
            string bcc = MadeSndBCC(m_SendData);
            m_SendData += bcc;

            return m_SendData;
        }
        /// <summary>
        /// [機器運転条件設定]　送信データ作成
        /// </summary>
#pragma warning disable CA1502 // Avoid excessive complexity
        public string MadeW1()
#pragma warning restore CA1502 // Avoid excessive complexity
        {
            // Fields are appended right after "W1" in the same order and widths in which Mode1Get
            // reads them from an R1 reply.
            m_SendCmd = CMD_W1;
            m_SendData = m_SendCmd;
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.Mode3TremNo.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.Mode3Sensor.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.Unit.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.Decimalpoint.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.Type.ToString();
            // D4 pads to four digits, so 25 becomes "0025". Single-character fields keep the fixed
            // offsets only while their values have one digit.
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.KnPipingRadius.ToString("D4");
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.ScaleEnable.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.U_Decimalpoint.ToString();
            // Signed fields take five characters. A '+' is written for zero or positive values,
            // while D4 on a negative value already yields the '-'. So 12 becomes "+0012" and -12
            // becomes "-0012".
            if(CyroNix.Common.Mode.Mode1WriteData.ScaleZero >= 0)
            {
                m_SendData += "+";
            }
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.ScaleZero.ToString("D4");
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.ScaleFull.ToString("D4");
            // ScaleMinus has its own sign rule. A positive value gets '+', zero gets '-' and so
            // yields "-0000", and a negative value takes its sign from D4, so -5 becomes "-0005".
            if (CyroNix.Common.Mode.Mode1WriteData.ScaleMinus > 0)
            {
                m_SendData += "+";
            }
            else if (CyroNix.Common.Mode.Mode1WriteData.ScaleMinus == 0)
            {
                m_SendData += "-";
            }
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.ScaleMinus.ToString("D4");
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.U_Unit.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.U_Type.ToString();
            if (CyroNix.Common.Mode.Mode1WriteData.CompHi >= 0)
            {
                m_SendData += "+";
            }
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.CompHi.ToString("D4");
            if (CyroNix.Common.Mode.Mode1WriteData.CompLo >= 0)
            {
                m_SendData += "+";
            }
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.CompLo.ToString("D4");
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.CompDirHi.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.CompHystHi.ToString("D4");
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.CompOutHi.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.CompDirLo.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.CompHystLo.ToString("D4");
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.CompOutLo.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.CompOutGo.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.CompDelay.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.CompDelayTime.ToString("D4");
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.CompOut.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.Blink.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.ForcedZero.ToString();
            // Two-digit fields use D2, so 5 becomes "05"; MoveAverage further down uses D3 for
            // three digits.
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.LowCutRate.ToString("D2");
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.SamplingRate.ToString("D2");
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.DisplayRate.ToString("D2");
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.ZeroSuppression.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.FixNumberDigits.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.Protect.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.AnalogOut.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.AnalogCA.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.MoveAverage.ToString("D3");
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.OutputTiming.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.LogExec.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.LogType.ToString();
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.Mode3Decimalpoint.ToString();
            // Mode3ScaleZero and Mode3ScaleMinus repeat the sign rules of ScaleZero and ScaleMinus
            // above, including "-0000" for a zero Mode3ScaleMinus.
            if (CyroNix.Common.Mode.Mode1WriteData.Mode3ScaleZero >= 0)
            {
                m_SendData += "+";
            }
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.Mode3ScaleZero.ToString("D4");
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.Mode3ScaleFull.ToString("D4");
            if (CyroNix.Common.Mode.Mode1WriteData.Mode3ScaleMinus > 0)
            {
                m_SendData += "+";
            }
            else if(CyroNix.Common.Mode.Mode1WriteData.Mode3ScaleMinus == 0)
            {
                m_SendData += "-";
            }
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.Mode3ScaleMinus.ToString("D4");
            m_SendData += CyroNix.Common.Mode.Mode1WriteData.Mode3SelctCompoundGauge.ToString();

            // The checksum covers the command code and the whole payload.
            string bcc = MadeSndBCC(m_SendData);
            m_SendData += bcc;

            return m_SendData;
        }
        /// <summary>
        /// [機器設定条件設定]　送信データ作成
        /// </summary>
        public string MadeW2()
        {
            // Payload follows, right after "W2", the R2 layout that Mode2Get reads.
            m_SendCmd = CMD_W2;
            m_SendData = m_SendCmd;
            m_SendData += CyroNix.Common.Mode.Mode2WriteData.BacklightOnTime.ToString();
            m_SendData += CyroNix.Common.Mode.Mode2WriteData.DispLCD.ToString();
            m_SendData += CyroNix.Common.Mode.Mode2WriteData.AutoPwerOff.ToString();
            m_SendData += CyroNix.Common.Mode.Mode2WriteData.PeakValleySetting.ToString();
            m_SendData += CyroNix.Common.Mode.Mode2WriteData.PeakValleyDipsContinue.ToString();
            // PeakData, ValleyData and ScaleZero get a '+' when zero or positive and take '-' from
            // D4 otherwise, five characters each.
            if (CyroNix.Common.Mode.Mode2WriteData.PeakData >= 0)
            {
                m_SendData += "+";
            }
            m_SendData += CyroNix.Common.Mode.Mode2WriteData.PeakData.ToString("D4");
            if (CyroNix.Common.Mode.Mode2WriteData.ValleyData >= 0)
            {
                m_SendData += "+";
            }
            m_SendData += CyroNix.Common.Mode.Mode2WriteData.ValleyData.ToString("D4");
            m_SendData += CyroNix.Common.Mode.Mode2WriteData.PeakOut.ToString();
            m_SendData += CyroNix.Common.Mode.Mode2WriteData.ValleyOut.ToString();
            m_SendData += CyroNix.Common.Mode.Mode2WriteData.SelectIV.ToString();
            m_SendData += CyroNix.Common.Mode.Mode2WriteData.ScaleEnable.ToString();
            m_SendData += CyroNix.Common.Mode.Mode2WriteData.Decimalpoint.ToString();
            if (CyroNix.Common.Mode.Mode2WriteData.ScaleZero >= 0)
            {
                m_SendData += "+";
            }
            m_SendData += CyroNix.Common.Mode.Mode2WriteData.ScaleZero.ToString("D4");
            m_SendData += CyroNix.Common.Mode.Mode2WriteData.ScaleFull.ToString("D4");
            // As in MadeW1, ScaleMinus writes "-0000" for zero and "+" plus four digits for
            // positive values.
            if (CyroNix.Common.Mode.Mode2WriteData.ScaleMinus > 0)
            {
                m_SendData += "+";
            }
            else if (CyroNix.Common.Mode.Mode2WriteData.ScaleMinus == 0)
            {
                m_SendData += "-";
            }
            m_SendData += CyroNix.Common.Mode.Mode2WriteData.ScaleMinus.ToString("D4");
            m_SendData += CyroNix.Common.Mode.Mode2WriteData.CarbEnable.ToString();
            // Calibration fields are appended as they stand, with no padding or sign. Mode2Get
            // reads each back as four raw characters.
            m_SendData += CyroNix.Common.Mode.Mode2WriteData.CarbZero;
            m_SendData += CyroNix.Common.Mode.Mode2WriteData.CarbFull;
            m_SendData += CyroNix.Common.Mode.Mode2WriteData.CarbMinus;

            string bcc = MadeSndBCC(m_SendData);
            m_SendData += bcc;

            return m_SendData;
        }
        /// <summary>
        /// [機器時間調整]　送信データ作成
        /// </summary>
        public string MadeSD()
        {
            m_SendCmd = CMD_SD;
            // The timestamp is 14 digits, year first, with a 24-hour clock, so the frame is 16
            // characters before the two checksum characters.
            m_SendData = m_SendCmd + CyroNix.Common.Mode.dtDateTime.ToString("yyyyMMddHHmmss");
            string bcc = MadeSndBCC(m_SendData);
            m_SendData += bcc;

            return m_SendData;
        }
        /// <summary>
        /// [機器ログデータ取得]　送信データ作成
        /// </summary>
        public string MadeGL()
        {
            m_SendCmd = CMD_GL;
            // Fixed "000" parameter. The sum is 71 + 76 + 3 × 48 = 291 = 0x123, and only the last
            // two hex digits are kept, giving "GL00023".
            m_SendData = m_SendCmd + "000";
            string bcc = MadeSndBCC(m_SendData);
            m_SendData += bcc;

            return m_SendData;
        }
        /// <summary>
        /// [機器ログデータ消去]　送信データ作成
        /// </summary>
        public string MadeDL()
        {
            m_SendCmd = CMD_DL;
            // 'D' 68 + 'L' 76 = 144 = 0x90, so the frame is "DL90". The reply is only checked for
            // an ACK.
            m_SendData = m_SendCmd;
            string bcc = MadeSndBCC(m_SendData);
            m_SendData += bcc;

            return m_SendData;
        }
        /// <summary>
        /// [機器校正値取得]　送信データ作成
        /// </summary>
        public string MadeRD()
        {
            // 'R' 82 + 'D' 68 = 150 = 0x96, so the frame is "RD96". ADCdataGet parses the reply.
            m_SendCmd = CMD_RD;
            m_SendData = m_SendCmd;
            string bcc = MadeSndBCC(m_SendData);
            m_SendData += bcc;

            return m_SendData;
        }
        /// <summary>
        /// [機器測定設定　送信データ作成
        /// </summary>
        public string MadeMS()
        {
            // 'M' 77 + 'S' 83 = 160 = 0xA0, so the frame is "MSA0".
            m_SendCmd = CMD_MS;
            m_SendData = m_SendCmd;
            string bcc = MadeSndBCC(m_SendData);
            m_SendData += bcc;

            return m_SendData;
        }

        /// <summary>
        /// 受信コマンド処理
        /// </summary>
        public bool RevCommandJob(string rcvCmdData, double collectionCycle)
        {
            // If a parser throws before assigning it, this stays false, so any exception that
            // reaches the catch below reports failure.
            bool retStatus = false;

            try
            {
                // The parser is chosen only by the mode set through CmdMode, not by the reply's
                // content. A reply arriving under another mode goes to that mode's parser.
                switch (m_enumCmdModeNo)
                {
                    case CmdModeNo.Meas:             // [計測] 
                        retStatus = AddMeasData(rcvCmdData, collectionCycle);
                        break;
                    case CmdModeNo.SettingStart:     // [機器設定モード送信]
                        // Here the cmd argument only labels the log line; ResponseConfirmation
                        // accepts any lone ACK.
                        retStatus = ResponseConfirmation(CMD_CM + CM_MODE_SETTING, rcvCmdData);
                        break;
                    case CmdModeNo.SettingEnd:       // [機器設定モード終了]
                        retStatus = ResponseConfirmation(CMD_CM + CM_MODE_MEASURE, rcvCmdData);
                        break;
                    case CmdModeNo.ReadMode1:        // [機器運転条件取得]
                        retStatus = Mode1Get(rcvCmdData);
                        break;
                    case CmdModeNo.ReadMode2:        // [機器設定条件取得]
                        retStatus = Mode2Get(rcvCmdData);
                        break;
                    case CmdModeNo.WriteMode1:      // [機器運転条件設定]
                        retStatus = ResponseConfirmation(CMD_W1, rcvCmdData);
                        break;
                    case CmdModeNo.WriteMode2:      // [機器設定条件設定]
                        retStatus = ResponseConfirmation(CMD_W2, rcvCmdData);
                        break;
                    case CmdModeNo.AdjTime:          // [機器時間調整]
                        retStatus = ResponseConfirmation(CMD_SD, rcvCmdData);
                        break;
                    case CmdModeNo.LogGet:           // [機器ログデータ取得]
                        retStatus = AddLogData(rcvCmdData);
                        break;
                    case CmdModeNo.LogClaer:         // [機器ログデータ消去]
                        retStatus = ResponseConfirmation(CMD_DL, rcvCmdData);
                        break;
                    case CmdModeNo.ReadCaribData:    // [機器校正値取得]
                        retStatus = ADCdataGet(rcvCmdData);
                        break;
                    // Link check: any reply other than exactly one NAK counts as success,
                    // including an empty string or a full data frame.
                    case CmdModeNo.None:
                        // 機器との通信確認
                        if (rcvCmdData != NAK.ToString())
                        {
                            retStatus = true;
                        }
                        break;
                    // A value outside the defined modes leaves retStatus false.
                    default:
                        break;
                }

            }
            catch (Exception Ex)
            {
                // Errors are written to the console and to the shared log, then the preset false
                // is returned.
                String LogData = "ERROR(RevCommandJob):" + Ex.Message + ", " + Ex.Source + ", " + Ex.TargetSite;
                Console.WriteLine(LogData);
                CyroNix.Common.Log.Write(LogData);
            }

            return retStatus;
        }

        /// <summary>
        /// 送信ＢＣＣ計算メソッド
        /// </summary>
        private string MadeSndBCC(String sndCmdData)
        {
            // Adds up the character codes and formats the sum in upper-case hex, keeping only the
            // last two digits, which equals the sum modulo 256. Every frame built here begins with
            // two letters whose codes add up to at least 130 (0x82), so the hex string always has
            // two or more digits.
            int len = sndCmdData.Length;
            int BCCtotal = 0;
            string BCC = "00";

            try
            {
                for (int cnt = 0; cnt < len; cnt++)
                {
                    // char.Parse of a one-character substring yields that character, and its code
                    // is added to the running total.
                    BCCtotal += char.Parse(sndCmdData.Substring(cnt, 1));
                }
                BCC = BCCtotal.ToString("X");
                BCC = BCC.Substring(BCC.Length - 2, 2);

            }
            catch (Exception Ex)
            {
                // If the loop throws, the log is written and the preset "00" is returned.
                String LogData = "ERROR(MadeBCC):" + Ex.Message + ", " + Ex.Source + ", " + Ex.TargetSite;
                Console.WriteLine(LogData);
                CyroNix.Common.Log.Write(LogData);
            }

            return BCC;
        }
        /// <summary>
        /// 受信ＢＣＣ計算メソッド
        /// </summary>
        private string MadeRcvBCC(String rcvCmdData)
        {
            // The sum leaves out the last two characters, which carry the sender's checksum. For
            // "R183", only "R1" is summed: 131 = 0x83 gives "83", which matches.
            int len = rcvCmdData.Length - 2;
            int BCCtotal = 0;
            string BCC = "00";

            try
            {
                for (int cnt = 0; cnt < len; cnt++)
                {
                    BCCtotal += rcvCmdData.Substring(cnt,1)[0];
                }
                // A sum under 16 gives a single hex digit. The Substring then throws, and the
                // catch returns that one digit, which cannot equal the two characters CheckBCC
                // compares it with.
                BCC = BCCtotal.ToString("X");
                BCC = BCC.Substring(BCC.Length - 2, 2);

            }
            catch (Exception Ex)
            {
                String LogData = "ERROR(MadeBCC):" + Ex.Message + ", " + Ex.Source + ", " + Ex.TargetSite;
                Console.WriteLine(LogData);
                CyroNix.Common.Log.Write(LogData);
            }

            return BCC;
        }
        /// <summary>
        /// 受信ＢＣＣチェックメソッド
        /// </summary>
        private bool CheckBCC(String rcvCmdData)
        {
            // Compares the recomputed checksum with the frame's last two characters as exact,
            // case-sensitive text, so lower-case hex from the device fails. A mismatch is logged
            // together with the current mode.
            bool rtnStatus = false;
            string BCCData = MadeRcvBCC(rcvCmdData);
            string retData = rcvCmdData.Substring(rcvCmdData.Length - 2, BCC_DATA_LEN);
            if (BCCData.CompareTo(retData) == 0)
            {
                rtnStatus = true;
            }
            else
            {
                // ＢＣＣエラー
                CyroNix.Common.Log.Write("ERROR:BCC Error, CMD_No:" + m_enumCmdModeNo.ToString());
            }

            return rtnStatus;
        }

        /// <summary>
        /// [計測] データを　[ｍｅａｓ計測データクラス]に保存
        /// </summary>
        private bool AddMeasData(string measCmdData, double collectionCycle)
        {
            bool result = false;
            double sendData = 0;
            string sendUnit;
            char   sendStatus;
            string sendKeta = "";
            int    sendCollection = 0;
            int    dataInterval = 0;
            DateTime actualMeasurementTime;

            try
            {
                // Only the two fixed frame lengths are accepted; any other length returns false
                // without a log entry.
                if ((measCmdData.Length == MEAS_DATA_LEN)
                     || (measCmdData.Length == MEAS_SHORT_DATA_LEN))
                {
                    // A checksum mismatch drops the frame and returns false; CheckBCC has already
                    // logged it.
                    if (CheckBCC(measCmdData) == false)
                    {
                        return false;
                    }
                    // Once the out-of-memory flag has been set in the catch below, frames are
                    // reported as handled but are no longer stored.
                    if (CyroNix.Common.Data.MeasDataLimitCount)
                    {
                        return true;
                    }
                    // measCmdData	単位	種別	ｽﾃｰﾀｽ 小数 収集周期	動作状態 その他
                    sendData = double.Parse(measCmdData.Substring(1, 5));
                    // Offset 0 carries the sign and offsets 1-5 the magnitude, which is parsed
                    // first as a positive number. A frame starting "-01250" gives 1250, which is
                    // then negated to -1250.
                    if (measCmdData.Substring(0, 1) == "-")
                    {
                        sendData = -sendData;
                    }
                    // Offset 6 is a unit code that Common.Def.GetUnitName maps to a name; offset 7
                    // is a status character kept as it is.
                    sendUnit = CyroNix.Common.Def.GetUnitName(char.Parse(measCmdData.Substring(6, 1)));
                    sendStatus = char.Parse(measCmdData.Substring(7, 1));
                    sendKeta = measCmdData.Substring(8, 2);
                    // Offsets 8-9 are kept as "--" or divided by ten and shown with one decimal,
                    // so "25" becomes "2.5".
                    if (sendKeta != "--")
                    {
                        sendKeta = (double.Parse(sendKeta) / 10).ToString("F1");
                    }

                    // Offsets 10-12 hold a three-digit collection value.
                    sendCollection = int.Parse(measCmdData.Substring(10, 3));

                    // Device status is the two characters just before the checksum in either
                    // frame: offsets 13-14 in a 17-character frame, 27-28 in a 31-character one.
                    if (measCmdData.Length == MEAS_SHORT_DATA_LEN)
                    {
                        CyroNix.Common.Data.DaviceStatus = int.Parse(measCmdData.Substring(13, 2));
                    }
                    else
                    {
                        CyroNix.Common.Data.DaviceStatus = int.Parse(measCmdData.Substring(27, 2));
                    }

                    // For cycles of one second or more, the arrival time is stored unchanged.
                    actualMeasurementTime = DateTime.Now;
                    // Below one second, timestamps are synthesised as anchor plus count × cycle
                    // rather than taken from arrival, so frames within one second are spaced
                    // evenly.
                    if (collectionCycle < 1) 
                    {
                        // Post-increment on the shared counter: the frame that finds it at zero
                        // only records StartTime and the anchor, and is not stored.
                        if (CyroNix.Common.Data.RsvMeasDataCount++ == 0)
                        {
                            CyroNix.Common.Data.StartTime = actualMeasurementTime;
                            m_pdtCheckTime = CyroNix.Common.Data.StartTime;
                            m_DataValid = false;
                            return true;
                        }
                        else
                        {
                            if (m_DataValid == false)
                            {
                                // Seconds is only the seconds component of StartTime minus now. It
                                // stays zero, so the test holds, during the first second; those
                                // frames are discarded until it turns negative after one full
                                // second.
                                TimeSpan ts = CyroNix.Common.Data.StartTime - actualMeasurementTime;
                                if (ts.Seconds >= 0)
                                {
                                    return true;
                                }
                                else
                                {
                                    m_DataValid = true;
                                    m_IntervalCount = 0;
                                }
                            }
                        }

                        // When the seconds component of the gap to the anchor is non-zero, the
                        // count restarts and the anchor moves to this frame's arrival time.
                        TimeSpan checkTime = m_pdtCheckTime - actualMeasurementTime;
                        if (checkTime.Seconds != 0)
                        {
                            m_IntervalCount = 0;
                            m_pdtCheckTime = actualMeasurementTime;
                        }
                        // The cycle is truncated to whole milliseconds first. With a cycle of 0.1,
                        // the offsets are 100 ms × 0, 1, 2 and so on, so frames get anchor, anchor
                        // + 100 ms, anchor + 200 ms until the next re-anchor.
                        dataInterval = (int)(collectionCycle * 1000) * m_IntervalCount++;
                        actualMeasurementTime = m_pdtCheckTime.AddMilliseconds(dataInterval);
                    }
                    // Each accepted frame is appended to the shared measurement list in
                    // Common.Data.
                    CyroNix.Common.Data.StructMeasData.Add(new CyroNix.Common.Data.MeasDataInfo(sendData, sendUnit, sendStatus, sendKeta, sendCollection, actualMeasurementTime));
                    result = true;
                }
            }
            catch (Exception Ex)
            {
                // An out-of-memory HResult sets the flag that makes later calls skip storing; any
                // other exception is only logged. Either way this call returns false.
                if (Ex.HResult == CyroNix.Common.Data.E_OUTOFMEMORY)
                {
                    CyroNix.Common.Data.MeasDataLimitCount = true;
                }
                String LogData = "ERROR(AddMeasData):" + Ex.Message + ", " + Ex.Source + ", " + Ex.TargetSite;
                Console.WriteLine(LogData);
                CyroNix.Common.Log.Write(LogData);
            }

            return result;
        }
        /// <summary>
        /// [機器ログデータ取得] データを　[Ｌｏｇデータクラス]に保存
        /// </summary>
        private bool AddLogData(string measCmdData)
        {
            bool result = false;
            double sendData = 0;
            string sendUnit;
            char   sendStatus;
            string sendKeta = "";
            int sendCollection = 0;

            try
            {
                // A single ACK ends the log transfer with success and a single NAK fails. Any
                // other one-character reply falls through, throws at the header Substring and
                // returns false.
                if (measCmdData.Length == 1)
                {
                    if (measCmdData[0] == ACK)
                    {
                        return true;
                    }
                    else if (measCmdData[0] == NAK)
                    {
                        CyroNix.Common.Log.Write("ERROR:NAK Error, CMD_No:" + m_enumCmdModeNo.ToString());
                        return false;
                    }
                }

                // Header: a 14-character timestamp, then a two-digit sampling code converted by
                // Common.Def.GetSamplingRate. Both overwrite the previous block's values in
                // StructLogData.
                string tempDate = measCmdData.Substring(0,14);
                CyroNix.Common.Data.StructLogData.MeasTime = DateTime.ParseExact(tempDate, "yyyyMMddHHmmss",null);
                CyroNix.Common.Data.StructLogData.Sampling = CyroNix.Common.Def.GetSamplingRate(int.Parse(measCmdData.Substring(14, 2)));

                // Records follow the 16-character header in 13-character steps, each parsed like
                // the start of a measurement frame; no checksum is checked for log blocks.
                string tempMeasData = measCmdData.Substring(LOG_HEADER_LEN);
                // A trailing partial record of under 13 characters throws in Substring. Records
                // parsed before it stay in LogData, and the method returns false.
                for (int i = 0; i < tempMeasData.Length; i+=LOG_DATADATA_LEN)
                {
                    sendData = double.Parse(tempMeasData.Substring(i + 1, 5));
                    if (tempMeasData.Substring(i + 0, 1) == "-")
                    {
                        sendData = -sendData;
                    }
                    sendUnit = CyroNix.Common.Def.GetUnitName(char.Parse(tempMeasData.Substring(i + 6, 1)));
                    sendStatus = char.Parse(tempMeasData.Substring(i + 7, 1));
                    sendKeta = tempMeasData.Substring(i + 8, 2);
                    if (sendKeta != "--")
                    {
                        sendKeta = (double.Parse(sendKeta) / 10).ToString("F1");
                    }

                    sendCollection = int.Parse(tempMeasData.Substring(i + 10, 3));

                    CyroNix.Common.Data.StructLogData.LogData.Add
                        (new CyroNix.Common.Data.LogDataInfo
                                (sendData,
                                 sendUnit,
                                 sendStatus,
                                 sendKeta,
                                 sendCollection
                        ));
                }

                result = true;
            }
            catch (Exception Ex)
            {
                String LogData = "ERROR(AddLogData):" + Ex.Message + ", " + Ex.Source + ", " + Ex.TargetSite;
                Console.WriteLine(LogData);
                CyroNix.Common.Log.Write(LogData);
            }

            return result;
        }
        /// <summary>
        /// [R1]　データを　[件数取得]に保存
        /// </summary>
        private bool Mode1Get(string rcvCmdData)
        {
            // The raw reply is logged before any check, so rejected replies appear in the log too.
            CyroNix.Common.Log.Write("R1-RCV=" + rcvCmdData);
            try
            {
                bool result = false;

                // A reply starting with NAK fails. An empty reply, or a one-character reply that
                // is not NAK, throws at a Substring and is caught as a failure.
                if (rcvCmdData.Substring(0, 1) == NAK.ToString())
                {
                    CyroNix.Common.Log.Write("ERROR:NAK Error, CMD_No:" + m_enumCmdModeNo.ToString());
                    return false;
                }
                // A reply that does not start with "R1" returns false without a log entry.
                if (rcvCmdData.Substring(0, CMD_R1.Length) == CMD_R1)
                {
                    // Checks run in this order: checksum over the whole reply, then a NAK right
                    // after the echo, then the exact length of 95.
                    if (CheckBCC(rcvCmdData) == false)
                    {
                        return false;
                    }
                    if (rcvCmdData.Substring(CMD_R1.Length, 1) == NAK.ToString())
                    {
                        CyroNix.Common.Log.Write("ERROR:NAK Error, CMD_No:" + m_enumCmdModeNo.ToString());
                        return false;
                    }
                    if (rcvCmdData.Length != R1_DATA_LEN)
                    {
                        CyroNix.Common.Log.Write("ERROR:Length Error(" + rcvCmdData.Length.ToString() + "), CMD_No:" + m_enumCmdModeNo.ToString());
                        return false;
                    }

                    // 『R1』430
                    CyroNix.Common.Mode.Mode1ReadData.Mode3TremNo = short.Parse(rcvCmdData.Substring(2, 1));
                    // Offsets count from the start of the reply, with the echo at 0-1. Signed
                    // fields span five characters including their sign, and int.Parse accepts the
                    // leading '+' that MadeW1 writes, so "+0012" reads as 12.
                    CyroNix.Common.Mode.Mode1ReadData.Mode3Sensor = short.Parse(rcvCmdData.Substring(3, 1));
                    CyroNix.Common.Mode.Mode1ReadData.Unit = char.Parse(rcvCmdData.Substring(4, 1));
                    CyroNix.Common.Mode.Mode1ReadData.Decimalpoint = short.Parse(rcvCmdData.Substring(5, 1));
                    CyroNix.Common.Mode.Mode1ReadData.Type = char.Parse(rcvCmdData.Substring(6, 1));
                    // Four-digit unsigned fields such as this one go through UInt32.Parse, which
                    // rejects a '-' sign.
                    CyroNix.Common.Mode.Mode1ReadData.KnPipingRadius = UInt32.Parse(rcvCmdData.Substring(7, 4));
                    CyroNix.Common.Mode.Mode1ReadData.ScaleEnable = short.Parse(rcvCmdData.Substring(11, 1));
                    CyroNix.Common.Mode.Mode1ReadData.U_Decimalpoint = short.Parse(rcvCmdData.Substring(12, 1));
                    CyroNix.Common.Mode.Mode1ReadData.ScaleZero = int.Parse(rcvCmdData.Substring(13, 5));
                    CyroNix.Common.Mode.Mode1ReadData.ScaleFull = UInt32.Parse(rcvCmdData.Substring(18, 4));
                    CyroNix.Common.Mode.Mode1ReadData.ScaleMinus = int.Parse(rcvCmdData.Substring(22, 5));
                    CyroNix.Common.Mode.Mode1ReadData.U_Unit = char.Parse(rcvCmdData.Substring(27, 1));
                    CyroNix.Common.Mode.Mode1ReadData.U_Type = char.Parse(rcvCmdData.Substring(28, 1));
                    CyroNix.Common.Mode.Mode1ReadData.CompHi = int.Parse(rcvCmdData.Substring(29, 5));
                    CyroNix.Common.Mode.Mode1ReadData.CompLo = int.Parse(rcvCmdData.Substring(34, 5));
                    CyroNix.Common.Mode.Mode1ReadData.CompDirHi = short.Parse(rcvCmdData.Substring(39, 1));
                    CyroNix.Common.Mode.Mode1ReadData.CompHystHi = UInt32.Parse(rcvCmdData.Substring(40, 4));
                    CyroNix.Common.Mode.Mode1ReadData.CompOutHi = short.Parse(rcvCmdData.Substring(44, 1));
                    CyroNix.Common.Mode.Mode1ReadData.CompDirLo = short.Parse(rcvCmdData.Substring(45, 1));
                    CyroNix.Common.Mode.Mode1ReadData.CompHystLo = UInt32.Parse(rcvCmdData.Substring(46, 4));
                    CyroNix.Common.Mode.Mode1ReadData.CompOutLo = short.Parse(rcvCmdData.Substring(50, 1));
                    CyroNix.Common.Mode.Mode1ReadData.CompOutGo = short.Parse(rcvCmdData.Substring(51, 1));
                    CyroNix.Common.Mode.Mode1ReadData.CompDelay = short.Parse(rcvCmdData.Substring(52, 1));
                    CyroNix.Common.Mode.Mode1ReadData.CompDelayTime = UInt32.Parse(rcvCmdData.Substring(53, 4));
                    CyroNix.Common.Mode.Mode1ReadData.CompOut = short.Parse(rcvCmdData.Substring(57, 1));
                    CyroNix.Common.Mode.Mode1ReadData.Blink = short.Parse(rcvCmdData.Substring(58, 1));
                    CyroNix.Common.Mode.Mode1ReadData.ForcedZero = short.Parse(rcvCmdData.Substring(59, 1));
                    CyroNix.Common.Mode.Mode1ReadData.LowCutRate = UInt32.Parse(rcvCmdData.Substring(60, 2));
                    CyroNix.Common.Mode.Mode1ReadData.SamplingRate = int.Parse(rcvCmdData.Substring(62, 2));
                    CyroNix.Common.Mode.Mode1ReadData.DisplayRate = int.Parse(rcvCmdData.Substring(64, 2));
                    CyroNix.Common.Mode.Mode1ReadData.ZeroSuppression = short.Parse(rcvCmdData.Substring(66, 1));
                    CyroNix.Common.Mode.Mode1ReadData.FixNumberDigits = short.Parse(rcvCmdData.Substring(67, 1));
                    CyroNix.Common.Mode.Mode1ReadData.Protect = short.Parse(rcvCmdData.Substring(68, 1));
                    CyroNix.Common.Mode.Mode1ReadData.AnalogOut = short.Parse(rcvCmdData.Substring(69, 1));
                    CyroNix.Common.Mode.Mode1ReadData.AnalogCA = short.Parse(rcvCmdData.Substring(70, 1));
                    CyroNix.Common.Mode.Mode1ReadData.MoveAverage = UInt32.Parse(rcvCmdData.Substring(71, 3));
                    CyroNix.Common.Mode.Mode1ReadData.OutputTiming = int.Parse(rcvCmdData.Substring(74, 1));
                    CyroNix.Common.Mode.Mode1ReadData.LogExec = short.Parse(rcvCmdData.Substring(75, 1));
                    CyroNix.Common.Mode.Mode1ReadData.LogType = short.Parse(rcvCmdData.Substring(76, 1));
                    CyroNix.Common.Mode.Mode1ReadData.Mode3Decimalpoint = short.Parse(rcvCmdData.Substring(77, 1));
                    CyroNix.Common.Mode.Mode1ReadData.Mode3ScaleZero = int.Parse(rcvCmdData.Substring(78, 5));
                    CyroNix.Common.Mode.Mode1ReadData.Mode3ScaleFull = UInt32.Parse(rcvCmdData.Substring(83, 4));
                    CyroNix.Common.Mode.Mode1ReadData.Mode3ScaleMinus = int.Parse(rcvCmdData.Substring(87, 5));
                    // This is the last data character, at offset 92; offsets 93-94 hold the
                    // checksum already verified.
                    CyroNix.Common.Mode.Mode1ReadData.Mode3SelctCompoundGauge = short.Parse(rcvCmdData.Substring(92, 1));
                    result = true;
                }
                return result;
            }
            catch (Exception Ex)
            {
                // Parse failures are logged and return false, but fields assigned before the
                // failure keep their new values.
                String LogData = "ERROR(Mode1Get):" + Ex.Message + ", " + Ex.Source + ", " + Ex.TargetSite;
                Console.WriteLine(LogData);
                CyroNix.Common.Log.Write(LogData);
                return false;
            }
        }
        /// <summary>
        /// Same flow as Mode1Get, for the R2 reply: NAK at the start, echo check, checksum, NAK
        /// after the echo, exact length 51, then fixed-offset parsing into
        /// Common.Mode.Mode2ReadData.
        /// </summary>
        private bool Mode2Get(string rcvCmdData)
        {
            CyroNix.Common.Log.Write("R2-RCV=" + rcvCmdData);
            try
            {
                bool result = false;

                if (rcvCmdData.Substring(0, 1) == NAK.ToString())
                {
                    CyroNix.Common.Log.Write("ERROR:NAK Error, CMD_No:" + m_enumCmdModeNo.ToString());
                    return false;
                }
                if (rcvCmdData.Substring(0, CMD_R2.Length) == CMD_R2)
                {
                    if (CheckBCC(rcvCmdData) == false)
                    {
                        return false;
                    }
                    if (rcvCmdData.Substring(CMD_R2.Length, 1) == NAK.ToString())
                    {
                        CyroNix.Common.Log.Write("ERROR:NAK Error, CMD_No:" + m_enumCmdModeNo.ToString());
                        return false;
                    }
                    if (rcvCmdData.Length != R2_DATA_LEN)
                    {
                        CyroNix.Common.Log.Write("ERROR:Length Error(" + rcvCmdData.Length.ToString() + "), CMD_No:" + m_enumCmdModeNo.ToString());
                        return false;
                    }

                    // 『R2』430
                    CyroNix.Common.Mode.Mode2ReadData.BacklightOnTime = short.Parse(rcvCmdData.Substring(2, 1));
                    CyroNix.Common.Mode.Mode2ReadData.DispLCD = short.Parse(rcvCmdData.Substring(3, 1));
                    CyroNix.Common.Mode.Mode2ReadData.AutoPwerOff = short.Parse(rcvCmdData.Substring(4, 1));
                    CyroNix.Common.Mode.Mode2ReadData.PeakValleySetting = short.Parse(rcvCmdData.Substring(5, 1));
                    CyroNix.Common.Mode.Mode2ReadData.PeakValleyDipsContinue = short.Parse(rcvCmdData.Substring(6, 1));
                    CyroNix.Common.Mode.Mode2ReadData.PeakData = int.Parse(rcvCmdData.Substring(7, 5));
                    CyroNix.Common.Mode.Mode2ReadData.ValleyData = int.Parse(rcvCmdData.Substring(12, 5));
                    CyroNix.Common.Mode.Mode2ReadData.PeakOut = short.Parse(rcvCmdData.Substring(17, 1));
                    CyroNix.Common.Mode.Mode2ReadData.ValleyOut = short.Parse(rcvCmdData.Substring(18, 1));
                    CyroNix.Common.Mode.Mode2ReadData.SelectIV = short.Parse(rcvCmdData.Substring(19, 1));
                    CyroNix.Common.Mode.Mode2ReadData.ScaleEnable = short.Parse(rcvCmdData.Substring(20, 1));
                    CyroNix.Common.Mode.Mode2ReadData.Decimalpoint = short.Parse(rcvCmdData.Substring(21, 1));
                    CyroNix.Common.Mode.Mode2ReadData.ScaleZero = int.Parse(rcvCmdData.Substring(22, 5));
                    CyroNix.Common.Mode.Mode2ReadData.ScaleFull = UInt32.Parse(rcvCmdData.Substring(27, 4));
                    CyroNix.Common.Mode.Mode2ReadData.ScaleMinus = int.Parse(rcvCmdData.Substring(31, 5));
                    CyroNix.Common.Mode.Mode2ReadData.CarbEnable = short.Parse(rcvCmdData.Substring(36, 1));
                    // Calibration fields are stored as raw four-character strings without parsing.
                    CyroNix.Common.Mode.Mode2ReadData.CarbZero = rcvCmdData.Substring(37, 4);
                    CyroNix.Common.Mode.Mode2ReadData.CarbFull = rcvCmdData.Substring(41, 4);
                    CyroNix.Common.Mode.Mode2ReadData.CarbMinus = rcvCmdData.Substring(45, 4);
                    result = true;
                }
                return result;
            }
            catch (Exception Ex)
            {
                String LogData = "ERROR(Mode2Get):" + Ex.Message + ", " + Ex.Source + ", " + Ex.TargetSite;
                Console.WriteLine(LogData);
                CyroNix.Common.Log.Write(LogData);
                return false;
            }
        }
        /// <summary>
        /// Handles the RD reply the same way as Mode1Get, with an exact required length of 8.
        /// </summary>
        private bool ADCdataGet(string rcvCmdData)
        {
            CyroNix.Common.Log.Write("RD-RCV=" + rcvCmdData);
            try
            {
                bool result = false;

                if (rcvCmdData.Substring(0, 1) == NAK.ToString())
                {
                    CyroNix.Common.Log.Write("ERROR:NAK Error, CMD_No:" + m_enumCmdModeNo.ToString());
                    return false;
                }
                if (rcvCmdData.Substring(0, CMD_RD.Length) == CMD_RD)
                {
                    if (CheckBCC(rcvCmdData) == false)
                    {
                        return false;
                    }
                    // Offset 2 is checked for NAK. After the length check, offsets 2-5 are stored
                    // unparsed in Common.Mode.ADCdata.
                    if (rcvCmdData.Substring(2, 1) == NAK.ToString())
                    {
                        CyroNix.Common.Log.Write("ERROR:NAK Error, CMD_No:" + m_enumCmdModeNo.ToString());
                        return false;
                    }
                    if (rcvCmdData.Length != RD_DATA_LEN)
                    {
                        CyroNix.Common.Log.Write("ERROR:Length Error(" + rcvCmdData.Length.ToString() + "), CMD_No:" + m_enumCmdModeNo.ToString());
                        return false;
                    }
                    //『RD』
                    CyroNix.Common.Mode.ADCdata = rcvCmdData.Substring(2, 4);
                    result = true;
                }
                return result;
            }
            catch (Exception Ex)
            {
                String LogData = "ERROR(ADCdataGet):" + Ex.Message + ", " + Ex.Source + ", " + Ex.TargetSite;
                Console.WriteLine(LogData);
                CyroNix.Common.Log.Write(LogData);
                return false;
            }
        }

        /// <summary>
        /// Checks replies to commands that expect only an acknowledgement. The cmd argument serves
        /// only to label the log line.
        /// </summary>
        private bool ResponseConfirmation(string cmd, string rcvCmdData)
        {
            CyroNix.Common.Log.Write(cmd + "-RCV=" + rcvCmdData);
            try
            {
                bool result = false;

                // Exactly one ACK is success. A lone NAK, or any other single character, is logged
                // as an error and fails.
                if (rcvCmdData.Length == 1)
                {
                    if (rcvCmdData == ACK.ToString())
                    {
                        result = true;
                    }
                    else if (rcvCmdData == NAK.ToString())
                    {
                        CyroNix.Common.Log.Write("ERROR:NAK Error, CMD_No:" + m_enumCmdModeNo.ToString());
                    }
                    else
                    {
                        CyroNix.Common.Log.Write("ERROR:other Error(" + rcvCmdData + "), CMD_No:" + m_enumCmdModeNo.ToString());
                    }
                }
                else if (m_enumCmdModeNo != CmdModeNo.SettingStart)
                {
                    // Replies of any other length fail in every mode; only in SettingStart is this
                    // log line left out.
                    CyroNix.Common.Log.Write("ERROR:other Error(" + rcvCmdData + "), CMD_No:" + m_enumCmdModeNo.ToString());
                }
                return result;
            }
            catch (Exception Ex)
            {
                String LogData = "ERROR(ResponseConfirmation):" + Ex.Message + ", " + Ex.Source + ", " + Ex.TargetSite;
                Console.WriteLine(LogData);
                CyroNix.Common.Log.Write(LogData);
                return false;
            }
            finally
            {
                // Runs on every path, exceptions included. After any acknowledgement-style
                // exchange, the next reply is handled as a None link check until CmdMode is set
                // again.
                CmdMode(CmdModeNo.None);
            }
        }
    }
}
