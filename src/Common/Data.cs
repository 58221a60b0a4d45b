/*
 * Holds the program's measurement and log data in static fields that the whole application shares.
 * InitStructData must run first, because it creates the lists that ClearMeasData, SetTestData and
 * ClearLogData use, and those calls hit null lists without it. Each measurement sample carries its
 * own time. Log rows share a single MeasTime and Sampling held in LogInfo. SetTestData fills the
 * measurement list with generated samples and sets MeasDataLimitCount when the runtime reports out
 * of memory.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CyroNix.Common;

namespace CyroNix.Common
{
    class Data
    {
        public struct MeasDataInfo
        {
            public double MeasData;                 // 測定データ
            public string Unit;                     // 単位
            public char Type;                       // M:測定値、G:測定値実寸、H:変動値、P:実寸ピーク
            public string Battery;                  // 電池電圧
            public DateTime MeasTime;               // 測定日時
            public int Temperature;                 // 測定温度
            /// <summary>
            /// Takes the time as its last argument and stores it in MeasTime.
            /// </summary>
            public MeasDataInfo(double MeasData, string Unit, char Type, string Battery, int temperature, DateTime systemMeasTime)
            {
                this.MeasData = MeasData;
                this.Unit = Unit;
                this.Type = Type;
                this.Battery = Battery;
                this.Temperature = temperature;
                this.MeasTime = systemMeasTime;
            }
        }

        /// <summary>
        /// Has the same values as MeasDataInfo but no time per row, because the log keeps one
        /// MeasTime in LogInfo.
        /// </summary>
        public struct LogDataInfo
        {
            public double MeasData;                 // 測定データ
            public string Unit;                     // 単位
            public char Type;                       // M:測定値、G:測定値実寸、H:変動値、P:実寸ピーク
            public string Battery;                  // 電池電圧
            public int Temperature;                 // 測定温度
            public LogDataInfo(double MeasData, string Unit, char Type, string Battery, int temperature)
            {
                this.MeasData = MeasData;
                this.Unit = Unit;
                this.Type = Type;
                this.Battery = Battery;
                this.Temperature = temperature;
            }
        }

        /// <summary>
        /// This HRESULT is compared with Exception.HResult in SetTestData. The hex literal is
        /// larger than int.MaxValue, so it needs unchecked to fit into an int.
        /// </summary>
        public const int E_OUTOFMEMORY = unchecked((int)0x8007000E);
        public static DateTime StartTime { get; set; }
        public static List<MeasDataInfo> StructMeasData;
        public struct LogInfo
        {
            public DateTime MeasTime;               // 測定日時
            public double Sampling;                 // サンプリング
            public List<LogDataInfo> LogData;       // 行
        }
        // ログデータ
        public static LogInfo StructLogData;
        /// <summary>
        /// ClearMeasData and SetTestData keep this in step with StructMeasData.
        /// </summary>
        public static int RsvMeasDataCount;         // 受信データ総数
        public static int DaviceStatus;             // デバイス接続状態
        public static bool MeasDataLimitCount;      // メモリ不足

        public static void InitStructData()
        {
            // Builds new lists instead of clearing them, so this also serves as the first
            // allocation. LogData is assigned through the static field itself, so the stored
            // struct is updated rather than a copy.
            StructMeasData = new List<Data.MeasDataInfo>();
            // ログ情報初期化
            Data.StructLogData.LogData = new List<Data.LogDataInfo>();
        }
        public static void ClearMeasData()
        {
            StructMeasData.Clear();
            RsvMeasDataCount = 0;
        }
        public static void SetTestData()
        {
            int count = 33554400;
            try
            {
                Data.MeasDataInfo data;

                data.MeasData = -123.8;
                data.Unit = "kkgf/cm2";
                data.Type = 'G';
                data.Battery = "1.5";
                data.Temperature = 20;
                string value = "20190101000000";
                data.MeasTime = DateTime.ParseExact(value, "yyyyMMddHHmmss", null);
                int j;
                // Adds count - 100 = 33,554,300 copies of the struct, each stamped 100 ms after
                // the one before it.
                for (j = 0; j < (count - 100); j++)
                {
                    StructMeasData.Add(data);
                    data.MeasTime = data.MeasTime.AddMilliseconds(100);
                }
                // Runs only if the loop finishes. On an exception, the entries already added stay
                // in the list and the counter keeps its old value.
                RsvMeasDataCount = count - 100;
            }
            catch (Exception exc)
            {
                // Only an out-of-memory failure sets the flag; every other exception is just
                // logged.
                if (exc.HResult == E_OUTOFMEMORY)
                {
                    Data.MeasDataLimitCount = true;
                }
                var err = "ERROR(SetTestData):" + exc.Message + ", " + exc.Source + ", " + exc.TargetSite?.ToString();
                Console.WriteLine(err);
                Log.Write(err);
            }
        }
        public static void ClearLogData()
        {
            StructLogData.LogData.Clear();
        }
    }
}
