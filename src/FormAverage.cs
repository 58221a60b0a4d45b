/*
 * Dialog for editing Def.AverageCount. Load copies the current value into the box and into
 * m_SaveAvarage. TextChanged sets m_Canged when the typed number differs from that saved value,
 * and Save writes the number back. Closing by either route goes through EndProc, which asks before
 * throwing away an unsaved edit.
 */
using System;
using System.Windows.Forms;
using Marlboroman.Windows.Forms;
using CyroNix.Common;
namespace CyroNix
{
    public partial class FormAverage : Form
    {
        bool m_Canged = false;
        /// <summary>
        /// Load applies these limits to the text box, replacing the designer's minimum of 0.
        /// </summary>
        int m_SaveAvarage = 0, m_MinData = 1, m_MaxData = 255;
        public FormAverage()
        {
            InitializeComponent();
        }

        private void FormAverage_Load(object sender, EventArgs e)
        {
            try
            {
                Log.Write("FormAverage:Start");
                m_Canged = false;
                // m_SaveAvarage is set before Text, so the TextChanged raised by the assignment
                // compares equal and does not mark the form as changed.
                m_SaveAvarage = Def.AverageCount;
                this.TxtMoveAverage.Text = Def.AverageCount.ToString();
                this.TxtMoveAverage.MinValue = m_MinData;
                this.TxtMoveAverage.MaxValue = m_MaxData;
                this.TxtMoveAverage.UsedLimit = true;
                this.TxtMoveAverage.AllowMinus = false;
            }
            catch (Exception exc)
            {
                var err = "ERROR:" + exc.Message + ", " + exc.Source + ", " + exc.TargetSite?.ToString();
                Console.WriteLine(err);
                Log.Write(err);
            }
        }

        private void FormAverage_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !EndProc();
        }

        private void FormAverage_FormClosed(object sender, FormClosedEventArgs e)
        {
            Log.Write("FormAverage:End");
        }

        private void BtnWrite_Click(object sender, EventArgs e)
        {
            // Text that does not parse is ignored without a message. Any range limits come from
            // the text box settings, not from this method.
            if (!int.TryParse(this.TxtMoveAverage.Text, out int average))
            {
                return;
            }
            m_Canged = false;
            Def.AverageCount = average;
            m_SaveAvarage = Def.AverageCount;
        }

        private void BtnEnd_Click(object sender, EventArgs e)
        {
            if (EndProc())
            {
                // Close raises FormClosing, which calls EndProc again. m_Canged is already false
                // by then, so there is no second prompt.
                this.Close();
            }
        }

        private void TxtMoveAverage_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // int.Parse throws on empty or non-numeric text; that is logged and the flag is
                // left unchanged. The flag is never cleared here, so saved 10, typed 12, then
                // typed 10 again still counts as changed.
                if (m_SaveAvarage != int.Parse(this.TxtMoveAverage.Text))
                {
                    m_Canged = true;
                }
            }
            catch (Exception exc)
            {
                var err = "ERROR:" + exc.Message + ", " + exc.Source + ", " + exc.TargetSite?.ToString();
                Console.WriteLine(err);
                Log.Write(err);
            }
        }

        bool EndProc()
        {
            bool ans = true;
            if (m_Canged)
            {
                if (MessageBox.Show("設定が修正されています。破棄して終了しますか？", "確認", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    Def.AverageCount = m_SaveAvarage;
                    m_Canged = false;
                }
                else
                {
                    ans = false;
                }
            }
            return (ans);
        }
    }
}
