/*
 * Holds application settings as static properties, along with lookup tables that map unit codes,
 * sampling codes and model positions to display strings. Initialize fills the three tables and
 * must run before any lookup, since the tables are null until then. The range, unit and sampling
 * getters choose between device-reported, automatic and user-entered values according to the
 * RangeSelect, UnitSelect and SamplingSelect codes from Const. The Find-based lookups return the
 * struct default when nothing matches, so an unknown key yields 0, '\0' or null instead of an
 * exception.
 */
using System;
using System.Collections.Generic;

namespace CyroNix.Common
{
    class Def
    {
        /// <summary>
        /// Pairs a one-character unit code with its display name.
        /// </summary>
        private struct UnitDataInfo
        {
            public char UnitCode;
            public string UnitName;

            public UnitDataInfo(char UnitCode, string UnitName)
            {
                this.UnitCode = UnitCode;
                this.UnitName = UnitName;
            }
        }
        /// <summary>
        /// Pairs a sampling code with its period in seconds and its display name.
        /// </summary>
        private struct RateDataInfo
        {
            public int RateCode;
            public double RateData;
            public string RateName;

            public RateDataInfo(int rateCode, double rateData, string rateName)
            {
                RateCode = rateCode;
                RateData = rateData;
                RateName = rateName;
            }
        }
        public static string IniFilePath { get; set; }

        // logフォルダパス
        public static string LogDirPath { get; set; }

        // csv保存フォルダパス
        public static string CsvDirPath { get; set; }

        // csvファイル
        public static string CsvFileName { get; set; }

        // logファイル
        public static string LogFileName { get; set; }

        // COMポート名称
        public static string ComPortName { get; set; }

        // COMポート番号
        public static int ComPortNo { get; set; }

        // COM再送回数
        public static int ComRetryCount { get; set; }

        // COMタイムアウト秒
        public static int ComTimeOut { get; set; }

        // BLE用設定
        // BLE利用の有無
        public enum BLE_SELECT
        {
            BLE_USED = 1
        }
        public static int BleSelect { get; set; }
        // BLEデバイス名
        public static string BleDeviceName { get; set; }
        // サービスID
        public static string BleServiceUUID { get; set; }
        // 受信用Charactristic ID
        public static string BleNotifyReadUUID { get; set; }
        // 送信用Charactristic ID
        public static string BleWriteWithoutResponceUUID { get; set; }
        // 最後に選択したデバイス
        public static string BleSelectedDeviceName { get; set; }


        // 機種名称
        public static string TermName { get; set; }

        // レンジ選択コード
        public static int RangeSelect { get; set; }

        // レンジ上限値
        public static double RangeHi { get; set; }

        // レンジ下限値
        public static double RangeLo { get; set; }


        // 単位選択コード
        public static int UnitSelect { get; set; }

        // 単位文字列
        public static string UnitName { get; set; }

        // 単位入力文字列
        public static string UnitManualName { get; set; }

        // サンプリング選択コード
        public static int SamplingSelect { get; set; }

        // サンプリング値
        public static double SamplingRate { get; set; }

        // 平均回数
        public static int AverageCount { get; set; }

        // 係数
        public static double Coefficient { get; set; }

        // 上側リミット値
        public static int LimitHi { get; set; }

        // 下側リミット値
        public static int LimitLo { get; set; }

        // 最大サンプリング数
        public static int MaxData { get; set; }

        // 各種設定
        public static int EtcConf { get; set; }

        // 機種からの値のレンジ
        // 表示用と裏で保持
        // 保持しないとアプリで変換をしないとreqerstで比較を行え行う必要がある
        // 設定を変更した場合は、変換の回数は瀝多くないが、比較の回数は瀝多い
        // 比較での変換によるリアルタイム性の低下を防止するため

        // 機種のレンジ(reqestで取得)
        public static double DeviceRangeHi { get; set; }
        public static double DeviceRangeLo { get; set; }

        //  オートレンジ(レンジ切替結果)
        public static double AutoRangeHi { get; set; }
        public static double AutoRangeLo { get; set; }

        // マニュアルレンジ
        public static double ManualRangeHi { get; set; }
        public static double ManualRangeLo { get; set; }

        /// <summary>
        /// Stores the pair in the slot chosen by the current RangeSelect, so RangeSelect must be
        /// set first. Any other value stores nothing.
        /// </summary>
        public static void SetRangeDate(double rangeHi, double rangeLo)
        {
            switch (RangeSelect)
            {
                case Const.SELECT_RANGE_DEVICE:
                    DeviceRangeHi = rangeHi;
                    DeviceRangeLo = rangeLo;
                    break;

                case Const.SELECT_RANGE_AUTORANGE:
                    AutoRangeHi = rangeHi;
                    AutoRangeLo = rangeLo;
                    break;

                case Const.SELECT_RANGE_MANUAL:
                    ManualRangeHi = rangeHi;
                    ManualRangeLo = rangeLo;
                    break;
            }
        }

        public static double DispRangeHi()
        {
            // Starts from the device range so that an unrecognized RangeSelect still returns a
            // value.
            double ranageHi = DeviceRangeHi;
            switch (RangeSelect)
            {
                case Const.SELECT_RANGE_DEVICE:
                    ranageHi = DeviceRangeHi;
                    break;

                case Const.SELECT_RANGE_AUTORANGE:
                    ranageHi = AutoRangeHi;
                    break;


                case Const.SELECT_RANGE_MANUAL:
                    ranageHi = ManualRangeHi;
                    break;
            }
            return ranageHi;
        }

        public static double DispRangeLo()
        {
            // Uses the same selection as DispRangeHi, for the lower bound.
            double ranageLo = DeviceRangeLo;
            switch (RangeSelect)
            {
                case Const.SELECT_RANGE_DEVICE:
                    ranageLo = DeviceRangeLo;
                    break;

                case Const.SELECT_RANGE_AUTORANGE:
                    ranageLo = AutoRangeLo;
                    break;


                case Const.SELECT_RANGE_MANUAL:
                    ranageLo = ManualRangeLo;
                    break;
            }
            return ranageLo;
        }


        // 値の単位のリスト
        private static List<UnitDataInfo> m_StructUnitData;

        private static void InitUnitData()
        {
            m_StructUnitData = new List<UnitDataInfo> {
                new UnitDataInfo('0', "Pa"),
                new UnitDataInfo('1', "kPa"),
                new UnitDataInfo('2', "MPa"),
                new UnitDataInfo('3', "PSI"),
                new UnitDataInfo('4', "kPSI"),
                new UnitDataInfo('5', "kN"),
                new UnitDataInfo('6', "N"),
                new UnitDataInfo('7', "mmHG"),
                new UnitDataInfo('8', "kmmHG"),
                new UnitDataInfo('9', "kgf/cm2"),
                new UnitDataInfo('A', "kkgf/cm2"),
                new UnitDataInfo('F', "無し"),
                new UnitDataInfo('U', "")
            };
        }

        // ユーザーが入力した単位を追加
        public static void SetUserUnitName(string unitName)
        {
            // List items are struct copies, so the entry is read, changed and written back;
            // changing the copy alone would leave the list unchanged. InitUnitData always includes
            // the 'U' entry.
            int index = m_StructUnitData.FindIndex(UnitDataInf => UnitDataInf.UnitCode == 'U');
            UnitDataInfo unitDataInfo = m_StructUnitData[index];
            unitDataInfo.UnitName = unitName;
            m_StructUnitData[index] = unitDataInfo;
        }

        // 値の単位名称からコードを返答
        public static char GetUnit(string unitName)
        {
            // For an unknown name, List.Find yields the default struct, so the result is '\0'.
            return (m_StructUnitData.Find(UnitDataInf => UnitDataInf.UnitName == unitName).UnitCode);
        }

        // 値の単位コードから単位名称を返答
        public static string GetUnitName(char unitCode)
        {
            return (m_StructUnitData.Find(UnitDataInf => UnitDataInf.UnitCode == unitCode).UnitName);
        }

        // 値の単位コードから配列のインデックスを返却
        public static int GetUnitIndex(char unitCode)
        {
            // A linear scan that returns the list position; for example, 'A' gives 10, 'U' gives
            // 12, and an absent code gives -1.
            int rc = 0;
            foreach(UnitDataInfo unitDataInfo in m_StructUnitData)
            {
                if (unitDataInfo.UnitCode == unitCode)
                {
                    return (rc);
                }
                rc++;
            }
            return -1;
        }

        // 値の単位のインデックスから単位名称を返却
        public static string GetUnitName(int index)
        {
            return (m_StructUnitData[index].UnitName);
        }

        // 値の単位のインデックスから単位code
        public static char GetUnitCode(int index)
        {
            try {
                // An out-of-range index is logged and answered with '0', the code of the first
                // entry.
                return m_StructUnitData[index].UnitCode;
            }
            catch(Exception ex)
            {
                string logMessage = "ERROR(GetUnitCode):" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(logMessage);
                Log.Write(logMessage);
                
            }
            
            return '0';
        }

        // 画面表示用の単位名称を取得
        public static string DispUnitName()
        {
            // AUTO, and any unknown UnitSelect, use the unit reported through Mode; MANUAL and
            // INPUT use the stored names.
            string unitName = Mode.GetUnitName();

            switch (UnitSelect)
            {
                case Const.SELECT_AUTO:
                    unitName = Mode.GetUnitName();
                    break;

                case Const.SELECT_MANUAL:
                    unitName = UnitName;

                    break;

                case Const.SELECT_INPUT:
                    unitName = UnitManualName;
                    break;
            }
            return unitName;
        }

        // レートを含めたデータ保持構造体
        private static List<RateDataInfo> m_StructRateData;

        private static void InitRateData()
        {
            // Codes start at 1 while list positions start at 0, so the entry at index i has code i
            // + 1.
            m_StructRateData = new List<RateDataInfo>
            {
                new RateDataInfo(1, 0.01, "10 ms"),
                new RateDataInfo(2, 0.1, "100 ms"),
                new RateDataInfo(3, 0.2, "200 ms"),
                new RateDataInfo(4, 0.5, "500 ms"),
                new RateDataInfo(5, 1, "1 sec"),
                new RateDataInfo(6, 2, "2 sec"),
                new RateDataInfo(7, 5, "5 sec"),
                new RateDataInfo(8, 10, "10 sec"),
                new RateDataInfo(9, 20, "20 sec"),
                new RateDataInfo(10, 30, "30 sec"),
                new RateDataInfo(11, 60, "60 sec"),
                new RateDataInfo(12, 180, "180 sec"),
                new RateDataInfo(13, 300, "300 sec"),
                new RateDataInfo(14, 600, "600 sec"),
                new RateDataInfo(15, 1800, "1800 sec"),
                new RateDataInfo(16, 3600, "3600 sec"),
            };
        }

        // レートコードからレートデータを返答
        public static double GetSamplingRate(int rateCode)
        {
            return (m_StructRateData.Find(x => x.RateCode == rateCode).RateData);
        }

        // レート名称からレートデータを返答
        public static double GetSamplingRate(string rateName)
        {
            return (m_StructRateData.Find(x => x.RateName == rateName).RateData);
        }

        // レートコードからレート名称を返答
        public static string GetSamplingName(int rateCode)
        {
            return (m_StructRateData.Find(x => x.RateCode == rateCode).RateName);
        }

        // レートデータからレート名称を返答
        public static string GetSamplingName(double rate)
        {
            // Matching uses exact double equality, so only listed values such as 0.5 are found;
            // any other value returns null.
            return m_StructRateData.Find(x => x.RateData == rate).RateName;
        }

        // レートデータから機種内で設定するコード値を返答
        public static int GetSamplingCode(double rate)
        {
            // This uses the same exact match: 0.5 gives code 4, and an unlisted rate gives 0.
            return (m_StructRateData.Find(x => x.RateData == rate).RateCode);
        }

        // ListBoxの参照射移した際のインデックスを使って
        // レートデータとレート名称を返答
        public static void GetSamplingRateAndName(int index, ref double rate, ref string rateName)
        {
            // The index is a list position, so 0 gives 0.01 and "10 ms"; an out-of-range index
            // throws.
            rate = m_StructRateData[index].RateData;
            rateName = m_StructRateData[index].RateName;
        }

        // ListBoxの選択したインデックスから
        // RateNameを返送
        public static string GetIndexSelectSamplingName(int index)
        {
            return m_StructRateData[index].RateName;
        }

        // ListBoxに表示するRateNameを登録されている数を返す
        public static int GetSamplingRateListNum()
        {
            return m_StructRateData.Count;
        }

        // レート名称から機種内で設定するコード値を返答
        public static int GetSamplingCode(string rateName)
        {
            return (m_StructRateData.Find(x => x.RateName == rateName).RateCode);
        }

        // 画面表示用のサンプリング周期を返答
        public static double DispSamplingRate()
        {
            // Only MANUAL uses SamplingRate; AUTO, INPUT and any other value use Mode's sampling
            // time.
            double rate = Mode.GetSamplingTime();

            switch (SamplingSelect)
            {
                case Const.SELECT_AUTO:
                    rate = Mode.GetSamplingTime();
                    break;

                case Const.SELECT_MANUAL:
                    rate = SamplingRate;

                    break;
            }
            return rate;
        }

        private static List<string> m_TremList;

        // 機種番号(機種メニューの位置)
        public const int TERM_TYPE_0 = 0;
        public const int TERM_TYPE_1 = 1;
        public const int TERM_TYPE_2 = 2;
        public const int TERM_TYPE_3 = 3;
        public const int TERM_TYPE_4 = 4;
        public const int TERM_TYPE_5 = 5;
        public const int TERM_TYPE_6 = 6;

        // 装置状態
        public const int DEVICE_STATUS_NORMAL = 0;      // 正常
        public const int DEVICE_STATUS_LOGFUL = 1;      // ログフル
        public const int DEVICE_STATUS_I = 11;          // i.Err
        public const int DEVICE_STATUS_TP = 12;         // tP.Er
        public const int DEVICE_STATUS_L = 13;          // L.Err
        public const int DEVICE_STATUS_SM = 14;         // Sm.Er
        public const int DEVICE_STATUS_C = 15;          // C.Err
        public const int DEVICE_STATUS_RM = 16;         // rM.Er

        // 機種名を初期化
        private static void InitTermName()
        {
            // Positions match the TERM_TYPE_ constants, so TERM_TYPE_1 is "KS3200".
            m_TremList = new List<string>{
                "KDM30アルファ",
                "KS3200",
                "KSM3200",
                "予備1",
                "予備2",
                "予備3",
                "予備4"
            };
        }

        // 機種番号から機種名を返答
        public static string GetTermName(int ternNo)
        {
            // An index outside 0 to 6 throws.
            return (m_TremList[ternNo]);
        }

        // 機種名から機種番号を返答
        public static int GetTermNo(string ternName)
        {
            // IndexOf gives -1 for a name that is not in the list.
            return (m_TremList.IndexOf(ternName));
        }

        // Def内データを初期化
        public static void Initialize()
        {
            InitUnitData();
            InitRateData();
            InitTermName();

        }


        // 小数点桁数の取得
        // 取得した値から変換して格納
        public static string GetDecimalPointFormat()
        {
            // Maps Mode's decimal-point code to a fixed-point format string in reverse order: 1
            // gives F3, 2 gives F2, 3 gives F1, and anything else gives F0. With code 2, 3.14159
            // formats as "3.14".
            int decimalPoint = Mode.GetDecimalpoint();
            string decimalPointFormat = "F0";

            if (decimalPoint == 1)
            {
                decimalPointFormat = "F3";
            }
            else if (decimalPoint == 2)
            {
                decimalPointFormat = "F2";
            }
            else if (decimalPoint == 3)
            {
                decimalPointFormat = "F1";
            }
            else
            {
                decimalPointFormat = "F0";
            }
            return decimalPointFormat;
        }
    }
}
