/*
 * Sets up the test environment once and gives the tests helpers that poll shared state. The static
 * constructor writes Values to values.txt under Dir, exports its path in CYRONIX_GAUGE_VALUES and
 * makes Dir the current directory. OpenCom resets Def and Data, then opens the port, and Wait and
 * Until poll in 20 ms steps.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using CyroNix.Common;

namespace CyroNix.Tests
{
    // 試験環境: 機器(stand-in)の測定値ファイルと、FormMainと同じ共通層の初期化
    static class TestEnv
    {
        public static readonly double[] Values = { 10.5, 20.5, 30.5, 40.5, 50.5, -5.5 };
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "cyronix-tests");

        static TestEnv()
        {
            Directory.CreateDirectory(Dir);
            string file = Path.Combine(Dir, "values.txt");
            File.WriteAllLines(file, Array.ConvertAll(Values, v => v.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            Environment.SetEnvironmentVariable("CYRONIX_GAUGE_VALUES", file);
            Environment.CurrentDirectory = Dir;
        }

        // 静的コンストラクタ(機器の測定値ファイル)を先に済ませる
        public static void Prepare()
        {
        }

        public static void OpenCom()
        {
            Def.Initialize();
            Def.ComTimeOut = 1;
            Def.ComRetryCount = 3;
            Def.CsvDirPath = Dir;
            Def.LogDirPath = Dir;
            Data.InitStructData();
            Com.Init();
            Com.OpenCom("COM3");
        }

        // 送信の応答を待つ
        public static Com.SEND_STAT Wait(bool sent)
        {
            // The loop polls at most 300 × 20 ms, about 6 s, and only while the send was accepted
            // and the status is still START. A refused send returns the current status at once.
            for (int i = 0; sent && i < 300 && Com.Send_Status() == Com.SEND_STAT.START; i++)
            {
                Thread.Sleep(20);
            }
            return Com.Send_Status();
        }

        // 機器のBCC: 文字コードの和の16進下2桁
        public static string Bcc(string data)
        {
            // For example, "AB" sums to 65 + 66 = 131, which is 0x83, giving "83".
            string hex = data.Sum(c => (int)c).ToString("X");
            return hex.Substring(hex.Length - 2);
        }

        public static bool Until(Func<bool> condition, int ms = 10000)
        {
            // With the default 10000 ms the loop makes up to 500 polls. The condition is then
            // evaluated once more for the result.
            for (int i = 0; i < ms / 20 && !condition(); i++)
            {
                Thread.Sleep(20);
            }
            return condition();
        }
    }
}
