/*
 * Writes measurement data and device log data to Shift-JIS CSV files and reads those files back.
 * Both writers copy their source into a reused CsvMeasInfo field, set its header values and pass
 * it to WriteCsvFile. WriteCsvFile writes six "name,value" header lines, one column title line and
 * then one line per sample. CsvMeasermentRead parses the same layout: it checks the header names
 * in order and keeps the data rows up to the first invalid one. Errors are logged and reported
 * through the return value instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace CyroNix.Common
{
    class CSV
    {
        // CSVファイルのヘッダ情報と計測データ
        public struct CsvMeasInfo
        {
            public string Unit;                     // 単位
            public char Type;                       // 種別
            public double Sampling;                 // サンプリング周期[sec]
            public double Coefficient;              // 係数
            public double ScaleHi;                  // レンジ上限
            public double ScaleLo;                  // レンジ下限
            public List<CsvMeasDataInfo> MeasData;  // 行
        }

        // CSVファイルの1行
        public struct CsvMeasDataInfo
        {
            public DateTime MeasTime;               // 測定日時
            public double MeasData;                 // 測定データ
            public string Battery;                  // 電池電圧
            public int Temperature;                 // 測定温度
        }

        // CSVファイル読込結果
        public class CsvReadResult
        {
            public bool Result = false;             // 読込可否
            public string Message = "";             // 警告メッセージ
        }

        /// <summary>
        /// The writer and the reader share this format, including milliseconds, so a saved file
        /// parses back to the same timestamps.
        /// </summary>
        private const string TIME_FORMAT = "yyyy/MM/dd HH:mm:ss.fff";
        /// <summary>
        /// The order here must match the values array in WriteCsvFile and the header[0..5] indices
        /// in CsvMeasermentRead, because the reader requires these names on the first six lines in
        /// exactly this order.
        /// </summary>
        private static readonly string[] HEADER = { "単位", "種別", "サンプリング", "係数", "レンジ上限", "レンジ下限" };
        private const string TITLE = "計測日時,計測値,電池電圧,温度";
        private static readonly Encoding m_Encoding = Encoding.GetEncoding("SHIFT-JIS");
        /// <summary>
        /// Invariant culture always writes and parses numbers with '.' whatever the OS locale is,
        /// so the file round-trips between machines.
        /// </summary>
        private static readonly CultureInfo m_Culture = CultureInfo.InvariantCulture;

        /// <summary>
        /// Each export clears and refills one of these buffers instead of allocating a new one, and
        /// measurement exports and log exports use separate buffers.
        /// </summary>
        private CsvMeasInfo m_CsvMeasData;
        private CsvMeasInfo m_CsvLogData;

        public void InitCsvMeasStructData()
        {
            m_CsvMeasData = new CsvMeasInfo { MeasData = new List<CsvMeasDataInfo>() };
        }

        public void InitCsvLogStructData()
        {
            m_CsvLogData = new CsvMeasInfo { MeasData = new List<CsvMeasDataInfo>() };
        }

        // 受信中の計測データをCSV保存
        public bool MadeMeasCsvFile(string fileName)
        {
            return MadeMeasCsvFile(fileName, Data.StructMeasData, Mode.GetSamplingTime(), Def.DeviceRangeHi, Def.DeviceRangeLo, Def.DispUnitName());
        }

        // 計測データをCSV保存(Def.CsvDirPath)
        public bool MadeMeasCsvFile(string fileName, List<Data.MeasDataInfo> measData, double sampling, double rangeHi, double rangeLo, string unit)
        {
            // A default CsvMeasInfo has a null list, so the first call creates it here.
            if (m_CsvMeasData.MeasData == null)
            {
                InitCsvMeasStructData();
            }
            m_CsvMeasData.MeasData.Clear();
            foreach (Data.MeasDataInfo data in measData)
            {
                m_CsvMeasData.MeasData.Add(new CsvMeasDataInfo { MeasTime = data.MeasTime, MeasData = data.MeasData, Battery = data.Battery, Temperature = data.Temperature });
            }
            m_CsvMeasData.Unit = unit;
            // The type comes from the first sample, with 'M' when the list is empty; an empty list
            // still produces a file that holds only the header and title lines.
            m_CsvMeasData.Type = (measData.Count > 0) ? measData[0].Type : 'M';
            m_CsvMeasData.Sampling = sampling;
            // Measurement files take the coefficient from Def, while log files always write 1.
            m_CsvMeasData.Coefficient = Def.Coefficient;
            m_CsvMeasData.ScaleHi = rangeHi;
            m_CsvMeasData.ScaleLo = rangeLo;
            return WriteCsvFile(Def.CsvDirPath, fileName, m_CsvMeasData);
        }

        // 機器から取得したログデータ(Data.StructLogData)をCSV保存(Def.LogDirPath)
        public bool MadeLogCsvFile(string fileName)
        {
            if (m_CsvLogData.MeasData == null)
            {
                InitCsvLogStructData();
            }
            m_CsvLogData.MeasData.Clear();
            List<Data.LogDataInfo> logData = Data.StructLogData.LogData;
            for (int i = 0; i < logData.Count; i++)
            {
                m_CsvLogData.MeasData.Add(new CsvMeasDataInfo
                {
                    MeasTime = Data.StructLogData.MeasTime.AddSeconds(Data.StructLogData.Sampling * i),
                    MeasData = logData[i].MeasData,
                    Battery = logData[i].Battery,
                    Temperature = logData[i].Temperature
                });
            }
            // With an empty log, the unit falls back to the unit currently set in Mode1WriteData.
            m_CsvLogData.Unit = (logData.Count > 0) ? logData[0].Unit : Mode.GetUnitName();
            m_CsvLogData.Type = (logData.Count > 0) ? logData[0].Type : 'M';
            m_CsvLogData.Sampling = Data.StructLogData.Sampling;
            m_CsvLogData.Coefficient = 1;
            // The scale limits come from the current Mode settings rather than from the log
            // itself.
            m_CsvLogData.ScaleHi = Mode.GetScaleHi();
            m_CsvLogData.ScaleLo = Mode.GetScaleLo();
            return WriteCsvFile(Def.LogDirPath, fileName, m_CsvLogData);
        }

        private bool WriteCsvFile(string dirPath, string fileName, CsvMeasInfo info)
        {
            try
            {
                // The name becomes fileName + "_" + yyyyMMddHHmmss + ".csv", so saves made in
                // different seconds do not collide. Two saves with the same name within the same
                // second map to the same path, and because append is false the later one replaces
                // the earlier.
                string path = Path.Combine(dirPath, fileName + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv");
                // The decimal format from Def applies only to the measured-value column; all other
                // numbers use their default invariant formatting.
                string format = Def.GetDecimalPointFormat();
                using (StreamWriter sw = new StreamWriter(path, false, m_Encoding))
                {
                    string[] values = { info.Unit, info.Type.ToString(), info.Sampling.ToString(m_Culture), info.Coefficient.ToString(m_Culture),
                                        info.ScaleHi.ToString(m_Culture), info.ScaleLo.ToString(m_Culture) };
                    for (int i = 0; i < HEADER.Length; i++)
                    {
                        sw.WriteLine(HEADER[i] + "," + values[i]);
                    }
                    sw.WriteLine(TITLE);
                    foreach (CsvMeasDataInfo data in info.MeasData)
                    {
                        // Battery is written as stored, with no formatting, and the reader keeps
                        // it as a string.
                        sw.WriteLine(data.MeasTime.ToString(TIME_FORMAT, m_Culture) + "," + data.MeasData.ToString(format, m_Culture) + ","
                                     + data.Battery + "," + data.Temperature.ToString(m_Culture));
                    }
                }
                Log.Write("CSV保存:" + path);
                return true;
            }
            catch (Exception ex)
            {
                // The caller only receives false; the exception details go to the console and the
                // log.
                string logMessage = "ERROR(WriteCsvFile):" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(logMessage);
                Log.Write(logMessage);
                return false;
            }
        }

        // CSVファイルの読込、不正な行以降は読み込まない
        public CsvReadResult CsvMeasermentRead(string path, ref CsvMeasInfo info, ref int decimalPoint)
        {
            CsvReadResult result = new CsvReadResult();
            try
            {
                // The whole file is read at once, so every row is already in memory before any
                // parsing starts.
                string[] lines = File.ReadAllLines(path, m_Encoding);
                string[] header = new string[HEADER.Length];
                // The header must fill the first six lines exactly. A file with fewer lines throws
                // IndexOutOfRangeException, which the catch below turns into a failed result.
                for (int i = 0; i < HEADER.Length; i++)
                {
                    string[] item = lines[i].Split(',');
                    if (item.Length != 2 || item[0] != HEADER[i])
                    {
                        throw new FormatException(HEADER[i] + "がありません。");
                    }
                    header[i] = item[1];
                }
                // Parse throws on a malformed header value, and that also ends in the catch block.
                CsvMeasInfo readInfo = new CsvMeasInfo
                {
                    Unit = header[0],
                    Type = char.Parse(header[1]),
                    Sampling = double.Parse(header[2], m_Culture),
                    Coefficient = double.Parse(header[3], m_Culture),
                    ScaleHi = double.Parse(header[4], m_Culture),
                    ScaleLo = double.Parse(header[5], m_Culture),
                    MeasData = new List<CsvMeasDataInfo>()
                };
                int readDecimalPoint = 0;
                // Starting at HEADER.Length + 1 skips the column title line without checking its
                // text.
                for (int i = HEADER.Length + 1; i < lines.Length; i++)
                {
                    string[] item = lines[i].Split(',');
                    CsvMeasDataInfo data;
                    // A row needs exactly four fields, with a valid time, value and temperature;
                    // the battery field is not checked.
                    if (item.Length != 4
                        || !DateTime.TryParseExact(item[0], TIME_FORMAT, m_Culture, DateTimeStyles.None, out data.MeasTime)
                        || !double.TryParse(item[1], NumberStyles.Float, m_Culture, out data.MeasData)
                        || !int.TryParse(item[3], NumberStyles.Integer, m_Culture, out data.Temperature))
                    {
                        // The row number is one-based: the first data row sits at index 7 and is
                        // reported as row 8. The break discards this row and every later one, but
                        // rows already read are kept, and Message then serves as a warning on a
                        // successful result.
                        result.Message = string.Format("{0}行目のデータが不正です。", i + 1);
                        break;
                    }
                    data.Battery = item[2];
                    // Decimal places are measured on the first accepted row only: for "12.345",
                    // IndexOf gives 2 and the length is 6, so the result is 6 − 2 − 1 = 3. With no
                    // '.' the value stays 0.
                    if (readInfo.MeasData.Count == 0 && item[1].IndexOf('.') >= 0)
                    {
                        readDecimalPoint = item[1].Length - item[1].IndexOf('.') - 1;
                    }
                    readInfo.MeasData.Add(data);
                }
                if (readInfo.MeasData.Count == 0)
                {
                    // This appends the row warning to the exception text, but the catch then
                    // clears Message, so that text reaches only the log.
                    throw new FormatException("計測データがありません。" + result.Message);
                }
                // The ref outputs are assigned only on success, so on failure the caller's info
                // and decimalPoint keep their previous values.
                info = readInfo;
                decimalPoint = readDecimalPoint;
                result.Result = true;
            }
            catch (Exception ex)
            {
                string logMessage = "ERROR(CsvMeasermentRead):" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(logMessage);
                Log.Write(logMessage);
                result.Message = "";
            }
            return result;
        }
    }
}
