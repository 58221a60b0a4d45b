/*
 * Fetches all device settings at connect time by sending four commands in a fixed order on a
 * background task. Callers poll Stat, which stays RUN until the chain finishes. Each step waits
 * until Com's send status leaves START, then ends the exchange before the next command is sent.
 * The first failure stops the chain, sets ErrMsg and sets Stat to ERROR.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace CyroNix.Common
{
    // 接続時に機器の全設定を取得する(CM1 → R1 → R2 → CM0)
    class GetAllModeData
    {
        public enum STATE
        {
            RUN = 0,        // 取得中
            END,            // 全て応答あり
            ERROR,          // NAK応答またはタイムアウト
        }

        /// <summary>
        /// Stat starts as END, so before the first GatData call it does not read as running.
        /// </summary>
        public STATE Stat { get; private set; } = STATE.END;
        public string ErrMsg { get; private set; } = "";

        public void GatData()
        {
            Stat = STATE.RUN;
            ErrMsg = "";
            // GatData returns immediately, and Stat becomes END only after all four commands
            // succeed.
            Task.Run(() =>
            {
                // Because && short-circuits, the commands after a failed step are never sent.
                if (Send(Com.SendCM_Setting, "「モード変更（設定開始）」") && Send(Com.Send_R1, "「Mode1 取得」")
                    && Send(Com.Send_R2, "「Mode2 取得」") && Send(Com.Send_CM_Meas, "「モード変更（設定終了）」"))
                {
                    Stat = STATE.END;
                }
            });
        }

        // コマンドを送信して応答を待つ
        private bool Send(Func<bool> send, string name)
        {
            // When send() returns false the wait is skipped and the step fails. The message then
            // says timeout unless the status reads NAK.
            bool sent = send();
            while (sent && Com.Send_Status() == Com.SEND_STAT.START)
            {
                Thread.Sleep(10);
            }
            Com.SEND_STAT stat = Com.Send_Status();
            // Send_End runs on success and on failure alike, before the result is decided.
            Com.Send_End();
            if (sent && stat == Com.SEND_STAT.END)
            {
                return true;
            }
            ErrMsg = name + "の通信処理に失敗しました。" + ((stat == Com.SEND_STAT.NAK) ? "[NAK応答]" : "[タイムアウト]");
            Log.Write("ERROR(GetAllModeData):" + ErrMsg);
            Stat = STATE.ERROR;
            return false;
        }
    }
}
