/*
 * Dialog that edits Def.UnitManualName using the same snapshot, changed-flag and EndProc
 * confirmation steps as the coefficient dialog, but it compares and saves the raw text with no
 * parsing. After the form closes, following a save or a discard, Def.UnitName is copied from
 * Def.UnitManualName.
 */
using System;
using System.Windows.Forms;

using CyroNix.Common;
namespace CyroNix {
    public partial class FormUnit : Form {
        private bool m_Canged = false;
        private string m_SaveUnit = "";

        public FormUnit() {
            InitializeComponent();
            this.ControlBox = false;            // コントロールボックスを無効化
        }

        private void FormUnit_Load(object sender, EventArgs e) {
            Log.Write("FormUnit:Start");
            m_Canged = false;
            // The snapshot is set before the Text assignment, which raises TextChanged, so the
            // flag is not set by loading.
            m_SaveUnit = Def.UnitManualName;
            TxtUnit.Text = Def.UnitManualName;
        }
        private void FormUnit_FormClosing(object sender, FormClosingEventArgs e) {
            e.Cancel = !(EndProc());
        }

        private void FormUnit_FormClosed(object sender, FormClosedEventArgs e) {
            // Runs only after FormClosing lets the close through, so UnitName receives either the
            // saved text or, after a discard, the restored snapshot.
            Def.UnitName = Def.UnitManualName;
            Log.Write("FormUnit:End");
        }
        private void BtnWrite_Click(object sender, EventArgs e) {
            m_Canged = false;
            // No parse step: the text is saved as it stands.
            Def.UnitManualName = TxtUnit.Text;
            m_SaveUnit = Def.UnitManualName;
        }

        private void BtnEnd_Click(object sender, EventArgs e) {
            if (EndProc()) {
                this.Close();
            }
        }
        private void TxtUnit_TextChanged(object sender, EventArgs e) {
            // Plain string comparison; once set, the flag stays true until the text is saved or
            // discarded.
            if (m_SaveUnit != TxtUnit.Text ) {
                m_Canged = true;
            }
        }

        private bool EndProc() {
            bool ret = true;
            if (m_Canged) {
                if (MessageBox.Show("設定が修正されています。破棄して終了しますか？", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    Def.UnitManualName = m_SaveUnit;
                    m_Canged = false;
                } else {
                    ret = false;
                }
            }
            return ret;
        }
    }
}
