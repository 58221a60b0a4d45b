/*
 * Exercises the shared communication, mode, data, CSV and INI layers against the gauge set up by
 * TestEnv. Each test opens the port in its constructor and closes it in Dispose. The gauge tests
 * start with an R1 or R2 read, and before editing write data they call Mode1ReadToWrite or
 * Mode2ReadToWrite, then send W1 or W2. Com, Mode, Data, Def and the current directory are static
 * and shared by every test, so the assembly attribute turns off parallel test runs.
 */
using System;
using System.IO;
using System.Linq;
using CyroNix.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CyroNix.Tests
{
    public class SharedLayerTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a freshly initialised Def
        /// and Data and a newly opened port.
        /// </summary>
        public SharedLayerTests() { TestEnv.OpenCom(); }
        public void Dispose() { Com.CloseCom(); }

        [Fact]
        public void R1ReadFillsMode1ReadData()
        {
            Assert.Equal(Com.SEND_STAT.END, TestEnv.Wait(Com.Send_R1()));
            Assert.Equal('1', Mode.Mode1ReadData.Unit);
            Assert.Equal(2, Mode.Mode1ReadData.SamplingRate);
            Mode.Mode1ReadToWrite();
            Assert.Equal(100.0, Mode.GetScaleHi());
        }

        [Fact]
        public void W1ThenR1ReturnsWhatWasWritten()
        {
            TestEnv.Wait(Com.Send_R1());
            Mode.Mode1ReadToWrite();
            Mode.Mode1WriteData.CompHi = -123;
            Mode.Mode1WriteData.MoveAverage = 16;
            Assert.Equal(Com.SEND_STAT.END, TestEnv.Wait(Com.Send_W1()));
            // Clearing the read data first means the following asserts can pass only if the second
            // R1 actually refilled it.
            Mode.Mode1ReadData = default(Mode.Mode1Data);
            Assert.Equal(Com.SEND_STAT.END, TestEnv.Wait(Com.Send_R1()));
            Assert.Equal(-123, Mode.Mode1ReadData.CompHi);
            Assert.Equal(16u, Mode.Mode1ReadData.MoveAverage);
            // Writes CompHi 800 and MoveAverage 1 to the gauge, so tests that run later see those
            // settings rather than -123 and 16.
            Mode.Mode1WriteData.CompHi = 800;
            Mode.Mode1WriteData.MoveAverage = 1;
            TestEnv.Wait(Com.Send_W1());
        }

        [Fact]
        public void W2ThenR2ReturnsWhatWasWritten()
        {
            TestEnv.Wait(Com.Send_R2());
            Mode.Mode2ReadToWrite();
            Mode.Mode2WriteData.CarbZero = "0123";
            Assert.Equal(Com.SEND_STAT.END, TestEnv.Wait(Com.Send_W2()));
            Assert.Equal(Com.SEND_STAT.END, TestEnv.Wait(Com.Send_R2()));
            Assert.Equal("0123", Mode.Mode2ReadData.CarbZero);
        }

        [Fact]
        public void MeasurementFramesCarryTheGaugeValues()
        {
            TestEnv.Wait(Com.Send_R1());
            Mode.Mode1ReadToWrite();
            Assert.True(Com.MeasermentStart());
            // Waits up to the default 10 s for at least 8 measurement frames before stopping.
            Assert.True(TestEnv.Until(() => Data.StructMeasData.Count >= 8));
            Com.MeasermentEnd();
            var values = Data.StructMeasData.Select(d => d.MeasData).ToList();
            // The gauge cycles through TestEnv.Values from an unknown point, so the first received
            // value fixes the offset. If it is 40.5 (index 3), the fourth frame must be Values[(3
            // + 3) % 6] = 10.5.
            int start = Array.IndexOf(TestEnv.Values, values[0]);
            Assert.True(start >= 0);
            for (int i = 0; i < values.Count; i++)
            {
                Assert.Equal(TestEnv.Values[(start + i) % TestEnv.Values.Length], values[i]);
            }
            Assert.Equal("kPa", Data.StructMeasData[0].Unit);
            Assert.Equal("3.0", Data.StructMeasData[0].Battery);
        }

        [Fact]
        public void GlFillsLogData()
        {
            Assert.Equal(Com.SEND_STAT.END, TestEnv.Wait(Com.Send_GL()));
            Assert.Equal(10, Data.StructLogData.LogData.Count);
            Assert.Equal(0.1, Data.StructLogData.Sampling);
            Assert.Contains(Data.StructLogData.LogData[0].MeasData, TestEnv.Values);
        }

        [Fact]
        public void GaugeNakEndsAsNak()
        {
            TestEnv.Wait(Com.Send_R1());
            Mode.Mode1ReadToWrite();
            Mode.Mode1WriteData.KnPipingRadius = 12345;     // 5桁は機器が受け付けない
            Assert.Equal(Com.SEND_STAT.NAK, TestEnv.Wait(Com.Send_W1()));
        }

        [Fact]
        public void BadBccAndWrongLengthAreRefused()
        {
            TestEnv.Wait(Com.Send_R1());
            string frame = "R1" + "20130000003+00001000-000010+0800+0200000000000000000000000000205000000010003+00001000-00000";
            var cmdProc = new CmdProc();
            cmdProc.CmdMode(CmdProc.CmdModeNo.ReadMode1);
            // With the correct BCC the frame is accepted.
            Assert.True(cmdProc.RevCommandJob(frame + TestEnv.Bcc(frame), 0.1));
            // Replacing the BCC with "00" is refused.
            Assert.False(cmdProc.RevCommandJob(frame + "00", 0.1));
            // One extra character with a BCC matching it is still refused, so length is checked
            // separately from the BCC.
            Assert.False(cmdProc.RevCommandJob(frame + "0" + TestEnv.Bcc(frame + "0"), 0.1));
            cmdProc.CmdMode(CmdProc.CmdModeNo.Meas);
            string meas = "+012.31M300252026121012000000";
            Assert.False(cmdProc.RevCommandJob(meas + "1" + TestEnv.Bcc(meas + "1"), 1));
            // An accepted measurement frame is appended to Data.StructMeasData, which is why the
            // last entry is checked.
            Assert.True(cmdProc.RevCommandJob(meas + TestEnv.Bcc(meas), 1));
            Assert.Equal(12.3, Data.StructMeasData.Last().MeasData);
        }

        [Fact]
        public void CsvReadsBackAndWarnsOnDamagedRow()
        {
            var rows = new[] { 1.5, 2.5, 3.5 }.Select((v, i) => new Data.MeasDataInfo(v, "kPa", 'M', "3.0", 25, new DateTime(2026, 12, 10, 12, 0, i))).ToList();
            Mode.Mode1WriteData.Decimalpoint = 3;
            Def.Coefficient = 2;
            // A GUID in the name keeps the file unique in the shared Dir, so the Single() lookup
            // below finds exactly one match.
            string name = "csv-" + Guid.NewGuid().ToString("N");
            Assert.True(new CSV().MadeMeasCsvFile(name, rows, 1.0, 100, -10, "kPa"));
            string path = Directory.GetFiles(TestEnv.Dir, name + "*.csv").Single();

            var info = new CSV.CsvMeasInfo();
            int decimalPoint = 0;
            var result = new CSV().CsvMeasermentRead(path, ref info, ref decimalPoint);
            Assert.True(result.Result);
            Assert.Equal("", result.Message);
            Assert.Equal(("kPa", 'M', 1.0, 2.0, 100.0, -10.0, 1), (info.Unit, info.Type, info.Sampling, info.Coefficient, info.ScaleHi, info.ScaleLo, decimalPoint));
            Assert.Equal(new[] { 1.5, 2.5, 3.5 }, info.MeasData.Select(d => d.MeasData));
            Assert.Equal(rows[2].MeasTime, info.MeasData[2].MeasTime);

            var sjis = System.Text.Encoding.GetEncoding("SHIFT-JIS");
            var lines = File.ReadAllLines(path, sjis).ToList();
            // Overwrites a row with a non-numeric value. The read still reports success, but it
            // returns a warning message and keeps one row.
            lines[8] = "2026/12/10 12:00:01.000,abc,3.0,25";
            File.WriteAllLines(path, lines, sjis);
            result = new CSV().CsvMeasermentRead(path, ref info, ref decimalPoint);
            Assert.True(result.Result);
            Assert.NotEqual("", result.Message);
            Assert.Single(info.MeasData);

            // Content that is not in the CSV layout makes the read fail outright.
            File.WriteAllText(path, "not a csv");
            Assert.False(new CSV().CsvMeasermentRead(path, ref info, ref decimalPoint).Result);
        }

        [Fact]
        public void IniFileWritesReadsBackAndFallsBack()
        {
            string path = @".\ini-" + Guid.NewGuid().ToString("N") + ".ini";
            var ini = new IniFile(path);
            // The file does not exist yet, so both getters return the supplied defaults.
            Assert.Equal("def", ini.GetString("MEAS", "UnitName", "def"));
            Assert.Equal(7, ini.GetInt("MEAS", "AveNum", 7));
            ini.WriteString("MEAS", "UnitName", "無し");
            ini.WriteString("COM", "TimeOut", "3");
            ini.WriteString("MEAS", "AveNum", "12");
            ini.WriteString("MEAS", "UnitName", "kPa");
            // A new instance reading with lowercase names sees the last write. This shows the
            // value reached the file, that a repeated write overwrites it, and that section and
            // key lookups ignore case.
            Assert.Equal("kPa", new IniFile(path).GetString("meas", "unitname", ""));
            Assert.Equal(12, ini.GetInt("MEAS", "AveNum", 0));
            Assert.Equal(3, ini.GetInt("COM", "TimeOut", 0));
            ini.WriteString("COM", "TimeOut", "x");
            // A non-numeric value yields 0, not the fallback 5.
            Assert.Equal(0, ini.GetInt("COM", "TimeOut", 5));
            // The relative path resolves under Dir because TestEnv makes Dir the current
            // directory, and Substring(2) drops the leading ".\".
            Assert.True(File.Exists(Path.Combine(TestEnv.Dir, path.Substring(2))));
        }
    }
}
