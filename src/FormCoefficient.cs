/*
 * Dialog that edits the shared Def.Coefficient value. Load takes a snapshot of the current value
 * into m_SaveCoefficient and shows it in the text box. Edits that differ from the snapshot set
 * m_Canged, and the save button writes the parsed text back and refreshes the snapshot. EndProc
 * guards both the close button and FormClosing: it asks before unsaved edits are thrown away and,
 * on discard, puts the snapshot back into Def.Coefficient.
 */
using System;
using System.Windows.Forms;
using CyroNix.Common;

namespace CyroNix {
    public partial class FormCoefficient : Form {
        /// <summary>
        /// Set by a text edit that differs from the snapshot and cleared only by saving, discarding
        /// or Load; once true it stays true even if the text is typed back to the saved value.
        /// </summary>
        private bool m_Canged = false;
        /// <summary>
        /// Last saved coefficient; EndProc restores Def.Coefficient from it when edits are
        /// discarded.
        /// </summary>
        private double m_SaveCoefficient;
        /// <summary>
        /// Limits and precision applied to TxtCoefficient at Load, replacing the designer's 0 to
        /// 255 range and zero decimal places.
        /// </summary>
        private double m_MinData = -9999999.999;
        private double m_MaxData = 9999999.999;
        private int m_DecimalPlace = 3;

        public FormCoefficient() {
            InitializeComponent();
            this.ControlBox = false;            // コントロールボックスを無効化
        }

        private void FormCoefficient_Load(object sender, EventArgs e) {
            try {
                Log.Write("FormCoefficient:Start");
                m_Canged = false;
                // The snapshot must be taken before the Text assignment below, because that
                // assignment raises TextChanged, whose handler compares against this snapshot; in
                // this order the flag stays false.
                m_SaveCoefficient = Def.Coefficient;
                TxtCoefficient.Text = Def.Coefficient.ToString();
                TxtCoefficient.MinValue = (decimal)m_MinData;
                TxtCoefficient.MaxValue = (decimal)m_MaxData;
                TxtCoefficient.DecimalPlace = m_DecimalPlace;
                TxtCoefficient.UsedLimit = true;
                TxtCoefficient.AllowMinus = true;
            } catch (Exception ex) {
                string log = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(log);
                Log.Write(log);
            }
        }
        private void FormCoefficient_FormClosing(object sender, FormClosingEventArgs e) {
            // Close() from BtnEnd also arrives here, but EndProc has already cleared m_Canged, so
            // the prompt is not shown twice.
            e.Cancel = !(EndProc());
        }

        private void FormCoefficient_FormClosed(object sender, FormClosedEventArgs e) {
            Log.Write("FormCoefficient:End");
        }
        private void BtnWrite_Click(object sender, EventArgs e) {
            // Unparseable text leaves both the stored value and the changed flag untouched.
            if (!double.TryParse(TxtCoefficient.Text, out double coefficient)) {
                return;
            }
            m_Canged = false;
            Def.Coefficient = coefficient;
            m_SaveCoefficient = Def.Coefficient;
        }

        private void BtnEnd_Click(object sender, EventArgs e) {
            if (EndProc()) {
                this.Close();
            }
        }

        private void TxtCoefficient_TextChanged(object sender, EventArgs e) {
            try {
                // double.Parse throws on empty or non-numeric text during editing; the catch only
                // logs, so the flag keeps its previous state.
                if (m_SaveCoefficient != double.Parse(TxtCoefficient.Text)) {
                    m_Canged = true;
                }
            } catch (Exception ex) {
                string log = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(log);
                Log.Write(log);
            }
        }

        private bool EndProc() {
            bool ret = true;
            if (m_Canged) {
                if (MessageBox.Show("設定が修正されています。破棄して終了しますか？", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    Def.Coefficient = m_SaveCoefficient;
                    m_Canged = false;
                } else {
                    ret = false;
                }
            }
            return ret;
        }
    }
}
