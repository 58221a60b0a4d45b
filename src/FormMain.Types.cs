/*
 * Holds the form's shared static settings and small helper types that choose whether the sampling
 * period and pressure range come from loaded CSV values or from the live device definitions. While
 * CsvMode is false, the info structs forward to Def and Common.Mode. When it is true, they return
 * the Csv fields, so those fields should be set before the mode is switched.
 */
using CyroNix.Common;
using ScottPlot;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using ScottPlotX = ScottPlot;

namespace CyroNix
{
    public partial class FormMain : Form
    {
        private static int maxDateNum = 36_0000;

        private static int samplingNum = 600;

        private static int renderingRate = 100;

        /// <summary>
        /// The info structs read this on every property access, so a change takes effect at once
        /// without rebuilding them.
        /// </summary>
        private static bool CsvMode = false;

        private static double CsvSampling = 1;

        private static int CsvRangeSelect = 0; // 0:大 1:小

        /// <summary>
        /// Standard numeric format string: F0 rounds to zero decimal places, for example 12.6
        /// becomes 13.
        /// </summary>
        private static string CsvDecimalPointFormat = "F0";

        private static string CsvUnitName = "";

        // 単位の選択 (指数: ユーザー入力の単位)
        private enum DispUnit
        {
            指数 = Const.SELECT_INPUT
        }

        /// <summary>
        /// Has no fields, so each read reflects the current mode. In CSV mode both periods are the
        /// same value, while in live mode they can differ.
        /// </summary>
        private struct SamplingRateInfo
        {
            // サンプリング周期[sec]
            public double DispRate { get { return CsvMode ? CsvSampling : Def.DispSamplingRate(); } }

            // サンプリング周期[sec]
            public double DataRate { get { return CsvMode ? CsvSampling : Common.Mode.GetSamplingTime(); } }
        }

        private struct SenserRangeInfo
        {
            // レンジ選択 0:大 1:小
            public int Mode { get { return CsvMode ? CsvRangeSelect : Def.RangeSelect; } }

            // 表示レンジ[Pa]
            public double Hi { get { return CsvMode ? CsvDispRangeHi : Def.DispRangeHi(); } }

            // 表示レンジ[Pa]
            public double Lo { get { return CsvMode ? CsvDispRangeLo : Def.DispRangeLo(); } }
        }

        /// <summary>
        /// Bundles a numeric outcome with separate texts for the user and for the log.
        /// </summary>
        private struct CreatePlotResult
        {
            /// <summary>プロット作成結果</summary>
            public int Result;
            /// <summary>表示メッセージ</summary>
            public string DispMessage;
            /// <summary>ログメッセージ</summary>
            public string LogMessage;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="result">プロット作成結果</param>
            /// <param name="dispMessage">表示メッセ―ジ</param>
            /// <param name="logMessage">ログメッセ―ジ</param>
            public CreatePlotResult(int result, string dispMessage, string logMessage)
            {
                Result = result;
                DispMessage = dispMessage;
                LogMessage = logMessage;
            }
        }
    }
}
