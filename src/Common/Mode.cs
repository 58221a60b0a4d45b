/*
 * Keeps the device settings as process-wide static state, with a read copy and a write copy of
 * each settings block. The ReadToWrite and WriteToRead helpers copy one block onto the other as a
 * whole. Every derived value (unit, sampling time, decimal point, scale limits) is computed from
 * Mode1WriteData only. Scale values are stored as integers together with a decimal-point code, and
 * the getters divide them by the power of ten that the code selects.
 */
using System;

namespace CyroNix.Common
{
    static class Mode
    {
        // 機器運転条件(R1/W1)
        public struct Mode1Data
        {
            public short Mode3TremNo;               // 機種
            public short Mode3Sensor;               // センサー
            public char Unit;                       // 単位
            /// <summary>
            /// Decimal-point codes 1 to 3 map to divisors 1000, 100 and 10 through Magnification;
            /// any other code divides by 1.
            /// </summary>
            public short Decimalpoint;              // 小数点位置
            public char Type;                       // 種別
            public UInt32 KnPipingRadius;           // 配管径
            public short ScaleEnable;               // ユーザスケール機能
            public short U_Decimalpoint;            // ユーザスケール小数点位置
            public int ScaleZero;                   // ゼロ点
            public UInt32 ScaleFull;                // フルスケール
            public int ScaleMinus;                  // マイナス側フルスケール
            public char U_Unit;                     // ユーザスケール単位
            public char U_Type;                     // 選択複合式ゲージ
            public int CompHi;                      // 上限接点設定値
            public int CompLo;                      // 下限接点設定値
            public short CompDirHi;                 // 上限接点の入り操作
            public UInt32 CompHystHi;               // 上限接点ヒステリシス
            public short CompOutHi;                 // 上限接点の出力状態
            public short CompDirLo;                 // 下限接点の入り操作
            public UInt32 CompHystLo;               // 下限接点ヒステリシス
            public short CompOutLo;                 // 下限接点の出力状態
            public short CompOutGo;                 // 範囲内接点
            public short CompDelay;                 // 設定値サンプリング回数
            public UInt32 CompDelayTime;            // 遅延時間
            public short CompOut;                   // 接点ON/OFF時保持
            public short Blink;                     // 表示点滅
            public short ForcedZero;                // ゼロクリップ機能
            public UInt32 LowCutRate;               // 小流量カット値
            public int SamplingRate;                // サンプリングレートコード
            public int DisplayRate;                 // 表示レートコード
            public short ZeroSuppression;           // 表示ゼロサプレス
            public short FixNumberDigits;           // 桁数保持
            public short Protect;                   // プロテクトモード
            public short AnalogOut;                 // アナログ出力
            public short AnalogCA;                  // アナログ出力 4-20mA
            public UInt32 MoveAverage;              // 移動平均値
            public int OutputTiming;                // 出力・カウントタイミング
            public short LogExec;                   // 測定値LOG
            public short LogType;                   // LOGタイプ
            public short Mode3Decimalpoint;         // センサー小数点位置
            public int Mode3ScaleZero;              // センサーゼロ点
            public UInt32 Mode3ScaleFull;           // センサーフルスケール
            public int Mode3ScaleMinus;             // センサーマイナス側フルスケール
            public short Mode3SelctCompoundGauge;   // 連成計
            public short AnalogIV;                  // アナログ出力の電流・電圧(フレームに無し)
            public byte StdUnit;                    // 標準単位(フレームに無し)
            public short CompHystHiLoSet;           // ヒステリシス上下限設定(フレームに無し)
        }

        // 機器設定条件(R2/W2)
        public struct Mode2Data
        {
            public short BacklightOnTime;           // LCD照明時間
            public short DispLCD;                   // LCD表示
            public short AutoPwerOff;               // オートパワーオフ
            public short PeakValleySetting;         // ピーク・バレー設定
            public short PeakValleyDipsContinue;    // ピーク・バレー表示継続
            public int PeakData;                    // ピーク値
            public int ValleyData;                  // バレー値
            public short PeakOut;                   // ピーク出力
            public short ValleyOut;                 // バレー出力
            public short SelectIV;                  // 入力信号の選択
            public short ScaleEnable;               // ユーザスケール機能
            public short Decimalpoint;              // 小数点位置
            public int ScaleZero;                   // ゼロ点
            public UInt32 ScaleFull;                // フルスケール
            public int ScaleMinus;                  // マイナス側フルスケール
            public short CarbEnable;                // キャリブレーション
            public string CarbZero;                 // 校正値ゼロ
            public string CarbFull;                 // 校正値フル
            public string CarbMinus;                // 校正値マイナス
        }

        /// <summary>
        /// These structs are value types, so each assignment in the helpers below copies every
        /// field, and the two copies can then change independently.
        /// </summary>
        public static Mode1Data Mode1ReadData;
        public static Mode1Data Mode1WriteData;
        public static Mode2Data Mode2ReadData;
        public static Mode2Data Mode2WriteData;

        // 機器に設定する日時(SD)
        public static DateTime dtDateTime;

        // 校正用AD値(RD)
        public static string ADCdata;

        public static void Mode1ReadToWrite() { Mode1WriteData = Mode1ReadData; }
        public static void Mode1WriteToRead() { Mode1ReadData = Mode1WriteData; }
        public static void Mode2ReadToWrite() { Mode2WriteData = Mode2ReadData; }
        public static void Mode2WriteToRead() { Mode2ReadData = Mode2WriteData; }

        // 機器の単位名称
        public static string GetUnitName()
        {
            // This getter and the ones below read Mode1WriteData, so they return default-based
            // values until that block has been filled, for example by Mode1ReadToWrite.
            return Def.GetUnitName(Mode1WriteData.Unit);
        }

        // 機器のサンプリング周期[sec]
        public static double GetSamplingTime()
        {
            return Def.GetSamplingRate(Mode1WriteData.SamplingRate);
        }

        // 表示値の小数点位置(ユーザスケール有効時はユーザスケールの小数点位置)
        public static int GetDecimalpoint()
        {
            // A nonzero ScaleEnable switches to the user-scale decimal position.
            return (Mode1WriteData.ScaleEnable != 0) ? Mode1WriteData.U_Decimalpoint : Mode1WriteData.Decimalpoint;
        }

        // 小数点位置から整数値への倍率 (1:x.xxx→1000, 2:xx.xx→100, 3:xxx.x→10, 他:1)
        public static double DecimalpointOverMagnification()
        {
            return Magnification(GetDecimalpoint());
        }

        // ユーザスケール小数点位置から整数値への倍率
        public static double DecimalpointOverMagnification2()
        {
            // Unlike DecimalpointOverMagnification, this ignores ScaleEnable and always uses
            // U_Decimalpoint.
            return Magnification(Mode1WriteData.U_Decimalpoint);
        }

        // 機器のスケール上限
        public static double GetScaleHi()
        {
            if (Mode1WriteData.ScaleEnable != 0)
            {
                // With the user scale on, for example, ScaleFull 12345 with code 2 gives 12345 /
                // 100 = 123.45.
                return Mode1WriteData.ScaleFull / DecimalpointOverMagnification();
            }
            // With the user scale off, the sensor full scale uses the sensor's own code; for
            // example, 1000 with Mode3Decimalpoint 3 gives 100.0.
            return Mode1WriteData.Mode3ScaleFull / Magnification(Mode1WriteData.Mode3Decimalpoint);
        }

        // 機器のスケール下限(連成計はマイナス側フルスケール)
        public static double GetScaleLo()
        {
            bool compound = (Mode1WriteData.Mode3SelctCompoundGauge != 0);
            if (Mode1WriteData.ScaleEnable != 0)
            {
                // A compound gauge uses the negative full scale as its lower limit instead of
                // zero; for example, ScaleMinus −500 with code 2 gives −5.00.
                return (compound ? Mode1WriteData.ScaleMinus : Mode1WriteData.ScaleZero) / DecimalpointOverMagnification();
            }
            return (compound ? Mode1WriteData.Mode3ScaleMinus : Mode1WriteData.Mode3ScaleZero) / Magnification(Mode1WriteData.Mode3Decimalpoint);
        }

        /// <summary>
        /// Codes 1, 2 and 3 give 1000, 100 and 10; every other value, including 0 and negatives,
        /// gives 1.
        /// </summary>
        private static double Magnification(int decimalpoint)
        {
            switch (decimalpoint)
            {
                case 1: return 1000d;
                case 2: return 100d;
                case 3: return 10d;
                default: return 1d;
            }
        }
    }
}
