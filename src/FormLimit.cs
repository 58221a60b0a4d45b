/*
 * Edits two integer limits held in Def.LimitHi and Def.LimitLo. On load, the current values go
 * into the two text boxes and into the snapshot fields m_SaveHi and m_SaveLo. Each TextChanged
 * handler sets a dirty flag when its box parses to a value different from the snapshot. Saving
 * checks that high is at least low, then writes both values to Def and refreshes the snapshot. The
 * close button and the window's own closing both go through EndProc, which asks before discarding
 * unsaved edits.
 */
using Marlboroman.Windows.Forms;
using System;
using CyroNix.Common;
using System.Windows.Forms;

namespace CyroNix
{
    /// <summary>
    /// 上下限設定
    /// </summary>
    public partial class FormLimit : Form
    {
        /// <summary>
        /// Set only by the TextChanged handlers, and cleared only on load, on save, or when
        /// discarding in EndProc. Typing the original value back does not clear it.
        /// </summary>
        private bool m_Canged;								// 変更有無
        /// <summary>
        /// m_SaveHi and m_SaveLo hold the last loaded or saved values. They are the baseline for
        /// change detection and the values restored into Def on discard.
        /// </summary>
        private int m_SaveHi;								// 	保存用
        private int m_SaveLo;                               //   〃

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormLimit()
        {
            InitializeComponent();
            // With the title-bar close button hidden, closing normally goes through BtnEnd.
            // FormClosing still runs EndProc for any other close path.
            ControlBox = false;
        }

        //=========================================================================
        /// <summary>
        /// フォームロード
        /// </summary>
        //=========================================================================
        private void FormLimit_Load(object sender, EventArgs e)
        {
            try
            {
                Log.Write("FormLimit:Start");
                // The snapshot must be set before the Text assignments below, because those fire
                // TextChanged. If the order were reversed, the handlers would compare against the
                // default 0 and wrongly mark the form as changed.
                m_Canged = false;
                m_SaveHi = Def.LimitHi;
                m_SaveLo = Def.LimitLo;
                TxtLimitHi.Text = Def.LimitHi.ToString();
                TxtLimitLo.Text = Def.LimitLo.ToString();
                // Widens the designer's -10000 to 10000 range to the full int range, so any value
                // int.Parse accepts is also within the box's limits.
                TxtLimitHi.MinValue = int.MinValue;
                TxtLimitHi.MaxValue = int.MaxValue;
                TxtLimitLo.MinValue = int.MinValue;
                TxtLimitLo.MaxValue = int.MaxValue;
                TxtLimitHi.UsedLimit = true;
                TxtLimitLo.UsedLimit = true;
                TxtLimitHi.AllowMinus = true;
                TxtLimitLo.AllowMinus = true;
            }
            catch (Exception ex)
            {
                // The error is logged and the form stays open with whatever fields were already
                // set.
                string wk = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(wk);
                Log.Write(wk);
            }
        }
        //=========================================================================

        //=========================================================================
        /// <summary>
        /// フォームクローズ
        /// </summary>
        //=========================================================================
        private void FormLimit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when the user declines to discard unsaved edits.
            e.Cancel = !EndProc();
        }
        //=========================================================================

        //=========================================================================
        /// <summary>
        /// フォーム破棄
        /// </summary>
        //=========================================================================
        private void FormLimit_FormClosed(object sender, FormClosedEventArgs e)
        {
            Log.Write("FormLimit:End");
        }
        //=========================================================================

        //=========================================================================
        /// <summary>
        /// 設定
        /// </summary>
        //=========================================================================
        private void BtnWrite_Click(object sender, EventArgs e)
        {
            // On a failed check nothing is stored and the dirty flag keeps its value.
            if (!CheckMaxMin())
            {
                return;
            }
            m_Canged = false;
            // int.Parse cannot fail here because CheckMaxMin has already run TryParse on the same
            // text.
            Def.LimitHi = int.Parse(TxtLimitHi.Text);
            Def.LimitLo = int.Parse(TxtLimitLo.Text);
            // Refreshing the snapshot makes later edits compare against the newly saved values.
            m_SaveHi = Def.LimitHi;
            m_SaveLo = Def.LimitLo;
        }
        //=========================================================================

        //=========================================================================
        /// <summary>
        /// 入力値チェック
        /// 上限値 >= 下限値
        /// </summary>
        //=========================================================================
        private bool CheckMaxMin()
        {
            bool okFlag = true;
            // Text that is not an integer in either box returns false without any message, so the
            // save silently does nothing.
            if (!int.TryParse(TxtLimitHi.Text, out int wkHi) || !int.TryParse(TxtLimitLo.Text, out int wkLo))
            {
                return false;
            }

            // Equal values pass: high 5 with low 5 is accepted, while high 3 with low 7 shows the
            // error.
            if (wkHi < wkLo)
            {
                MessageBox.Show("上限値が下限値より小さくなっています。", "エラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                okFlag = false;
            }
            return okFlag;
        }
        //=========================================================================

        //=========================================================================
        /// <summary>
        /// 閉じる
        /// </summary>
        //=========================================================================
        private void BtnEnd_Click(object sender, EventArgs e)
        {
            if (EndProc())
            {
                Close();
            }
        }
        //=========================================================================

        //=========================================================================
        /// <summary>
        /// 修正フラグ
        /// </summary>
        //=========================================================================
        private void TxtLimitHi_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text that is not an integer, such as an empty box mid-edit, throws here and is
                // logged below, leaving the flag as it was.
                if (m_SaveHi != int.Parse(TxtLimitHi.Text))
                {
                    m_Canged = true;
                }
            }
            catch (Exception ex)
            {
                string wk = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(wk);
                Log.Write(wk);
            }
        }

        private void TxtLimitLo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same comparison as the high box, against m_SaveLo.
                if (m_SaveLo != int.Parse(TxtLimitLo.Text))
                {
                    m_Canged = true;
                }
            }
            catch (Exception ex)
            {
                string wk = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(wk);
                Log.Write(wk);
            }
        }
        //=========================================================================

        //=========================================================================
        /// <summary>
        /// 終了処理
        /// </summary>
        //=========================================================================
        private bool EndProc()
        {
            bool okFlag = true;
            // With no changes, the method returns true and closes without prompting.
            if (m_Canged)
            {
                if (MessageBox.Show("設定が修正されています。破棄して終了しますか？", "確認",
                    MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Clearing the flag stops a second prompt: BtnEnd calls EndProc and then
                    // Close(), which raises FormClosing and runs EndProc again.
                    Def.LimitHi = m_SaveHi;
                    Def.LimitLo = m_SaveLo;
                    m_Canged = false;
                }
                else
                {
                    // Answering No keeps the form open, because both callers treat false as "do
                    // not close".
                    okFlag = false;
                }
            }
            return okFlag;
        }
    }
}
