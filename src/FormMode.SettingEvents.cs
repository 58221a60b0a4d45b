/*
 * Event handlers on FormMode copy each edited control into Mode.Mode1WriteData or
 * Mode.Mode2WriteData, calling ChangeMode1(true) or ChangeMode2(true) for the matching block.
 * Radio-button pairs write 1 for On and 0 for Off and recolor themselves. Some pairs also switch
 * related controls through ProtectEnable, Mode2ScaleOperationEnable or Mode2CarbOperationEnable.
 * Text boxes call ChangeMode on every text change but only parse and store their value on Leave,
 * scaling decimals to whole numbers with rounding. A parse failure is logged and leaves the stored
 * field unchanged. Combo boxes store a code or a list index; the sampling-rate box also rebuilds
 * the display-rate list, and the unit box shows or hides the radius field.
 */
using CyroNix.Common;
using System;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Reflection.Emit;
using System.Resources;
using System.Windows.Forms;

namespace CyroNix
{
    public partial class FormMode : Form
    {
        /// <summary>
        /// When the check moves within a pair, each button's handler runs; both call ChangeMode1,
        /// but only the newly checked one writes its value, while the one losing the check just
        /// returns to the default control color.
        /// </summary>
        private void RdoBtnCompDirHi_Off_CheckedChanged(object sender, EventArgs e)
        {
            // ChangeMode1 is called before the Checked test, so it runs even for the event raised
            // when the button is being cleared.
            ChangeMode1(true);

            if (RdoBtnCompDirHi_Off.Checked)
            {
                Mode.Mode1WriteData.CompDirHi = 0;
                // RDOBTN_OFF_COLOR marks a checked Off button and RDOBTN_ON_COLOR a checked On
                // button throughout this file, so the selected side of each pair shows by color.
                RdoBtnCompDirHi_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnCompDirHi_Off.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// CompDirLo pair: On stores 1 here and the Off handler below stores 0, so the field
        /// follows whichever button ends up checked.
        /// </summary>
        private void RdoBtnCompDirLo_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompDirLo_On.Checked)
            {
                Mode.Mode1WriteData.CompDirLo = 1;
                RdoBtnCompDirLo_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnCompDirLo_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnCompDirLo_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompDirLo_Off.Checked)
            {
                Mode.Mode1WriteData.CompDirLo = 0;
                RdoBtnCompDirLo_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnCompDirLo_Off.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// TextChanged also fires for text set in code, so ChangeMode1 is called before the value
        /// has been parsed; the value is only stored when focus leaves the box.
        /// </summary>
        private void TxtCompHystHi_TextChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        /// <summary>
        /// CompHystHi is stored as an unsigned count: the text is multiplied by
        /// Mode.DecimalpointOverMagnification() and 0.5 is added before the cast truncates, which
        /// rounds non-negative input to the nearest unit; with a factor of 10, "2.36" gives 23.6 +
        /// 0.5 = 24.1 and stores 24.
        /// </summary>
        private void TxtCompHystHi_Leave(object sender, EventArgs e)
        {
            // Decimal places and the upper limit are read from Mode.GetDecimalpoint() on every
            // Leave, so they follow a decimal point chosen after the box was last edited.
            TxtCompHystHi.DecimalPlace = ScaleDecimalpoint(Mode.GetDecimalpoint());
            TxtCompHystHi.MaxValue = (decimal)ScaleMaxValue(Mode.GetDecimalpoint());
            try
            {
                Mode.Mode1WriteData.CompHystHi = (uint)((double.Parse(TxtCompHystHi.Text) * Mode.DecimalpointOverMagnification()) + 0.5);
            }
            catch (Exception ex)
            {
                // If the text is empty or double.Parse cannot read it, the message, source and
                // failing method go to the console and to Log, and CompHystHi keeps its earlier
                // value.
                string msg = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(msg);
                Log.Write(msg);
            }
        }

        private void TxtCompHystLo_TextChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        /// <summary>
        /// Same limits, scaling and rounding as the Hi hysteresis box, with the result written to
        /// CompHystLo instead.
        /// </summary>
        private void TxtCompHystLo_Leave(object sender, EventArgs e)
        {
            TxtCompHystLo.DecimalPlace = ScaleDecimalpoint(Mode.GetDecimalpoint());
            TxtCompHystLo.MaxValue = (decimal)ScaleMaxValue(Mode.GetDecimalpoint());
            try
            {
                Mode.Mode1WriteData.CompHystLo = (uint)((double.Parse(TxtCompHystLo.Text) * Mode.DecimalpointOverMagnification()) + 0.5);
            }
            catch (Exception ex)
            {
                string msg = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(msg);
                Log.Write(msg);
            }
        }

        /// <summary>
        /// CompOutHi pair: On stores 1 and Off stores 0, each only from the button that became
        /// checked.
        /// </summary>
        private void RdoBtnCompOutHi_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompOutHi_On.Checked)
            {
                Mode.Mode1WriteData.CompOutHi = 1;
                RdoBtnCompOutHi_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnCompOutHi_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnCompOutHi_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompOutHi_Off.Checked)
            {
                Mode.Mode1WriteData.CompOutHi = 0;
                RdoBtnCompOutHi_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnCompOutHi_Off.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// CompOutLo pair: On stores 1 and Off stores 0, each only from the button that became
        /// checked.
        /// </summary>
        private void RdoBtnCompOutLo_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompOutLo_On.Checked)
            {
                Mode.Mode1WriteData.CompOutLo = 1;
                RdoBtnCompOutLo_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnCompOutLo_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnCompOutLo_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompOutLo_Off.Checked)
            {
                Mode.Mode1WriteData.CompOutLo = 0;
                RdoBtnCompOutLo_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnCompOutLo_Off.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// CompOutGo pair, written the same way as the other output pairs.
        /// </summary>
        private void RdoBtnCompOutGo_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompOutGo_On.Checked)
            {
                Mode.Mode1WriteData.CompOutGo = 1;
                RdoBtnCompOutGo_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnCompOutGo_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnCompOutGo_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompOutGo_Off.Checked)
            {
                Mode.Mode1WriteData.CompOutGo = 0;
                RdoBtnCompOutGo_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnCompOutGo_Off.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// CompDelay pair: 1 for On, 0 for Off; the delay amount itself comes from
        /// TxtCompDelayTime.
        /// </summary>
        private void RdoBtnCompDelay_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompDelay_On.Checked)
            {
                Mode.Mode1WriteData.CompDelay = 1;
                RdoBtnCompDelay_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnCompDelay_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnCompDelay_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompDelay_Off.Checked)
            {
                Mode.Mode1WriteData.CompDelay = 0;
                RdoBtnCompDelay_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnCompDelay_Off.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// CompOut pair: 1 for On, 0 for Off.
        /// </summary>
        private void RdoBtnCompOut_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompOut_On.Checked)
            {
                Mode.Mode1WriteData.CompOut = 1;
                RdoBtnCompOut_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnCompOut_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnCompOut_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompOut_Off.Checked)
            {
                Mode.Mode1WriteData.CompOut = 0;
                RdoBtnCompOut_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnCompOut_Off.BackColor = SystemColors.Control;
            }
        }

        private void TxtCompDelayTime_TextChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        /// <summary>
        /// How the delay time is read depends on Mode3TremNo: when it is 0, the box takes two
        /// decimals and the value is stored in hundredths, e.g. "1.25" gives 125.0 + 0.5 = 125.5,
        /// truncated to 125; for any other value the text must be a whole number.
        /// </summary>
        private void TxtCompDelayTime_Leave(object sender, EventArgs e)
        {
            try
            {
                uint wData;

                if (Mode.Mode1WriteData.Mode3TremNo == 0)
                {
                    TxtCompDelayTime.DecimalPlace = 2;
                    wData = (uint)((double.Parse(TxtCompDelayTime.Text) * 100) + 0.5);
                }
                else
                {
                    TxtCompDelayTime.DecimalPlace = 0;
                    // uint.Parse rejects text with a decimal point or a minus sign, so "1.5" here
                    // ends in the catch block and CompDelayTime keeps its earlier value.
                    wData = uint.Parse(TxtCompDelayTime.Text);
                }

                // wData is written to the field only after the chosen parse succeeds, so a failure
                // in either branch never stores anything.
                Mode.Mode1WriteData.CompDelayTime = wData;
            }
            catch (Exception ex)
            {
                string msg = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(msg);
                Log.Write(msg);
            }
        }

        /// <summary>
        /// Blink pair: 1 for On, 0 for Off.
        /// </summary>
        private void RdoBtnBlink_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnBlink_On.Checked)
            {
                Mode.Mode1WriteData.Blink = 1;
                RdoBtnBlink_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnBlink_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnBlink_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnBlink_Off.Checked)
            {
                Mode.Mode1WriteData.Blink = 0;
                RdoBtnBlink_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnBlink_Off.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// ForcedZero pair: 1 for On, 0 for Off.
        /// </summary>
        private void RdoBtnForcedZero_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnForcedZero_On.Checked)
            {
                Mode.Mode1WriteData.ForcedZero = 1;
                RdoBtnForcedZero_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnForcedZero_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnForcedZero_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnForcedZero_Off.Checked)
            {
                Mode.Mode1WriteData.ForcedZero = 0;
                RdoBtnForcedZero_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnForcedZero_Off.BackColor = SystemColors.Control;
            }
        }

        private void TxtLowCutRate_TextChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        /// <summary>
        /// LowCutRate is kept in tenths, with one decimal place and a factor of 10: "0.74" gives
        /// about 7.4 + 0.5 = 7.9, truncated to 7.
        /// </summary>
        private void TxtLowCutRate_Leave(object sender, EventArgs e)
        {
            TxtLowCutRate.DecimalPlace = 1;
            try
            {
                Mode.Mode1WriteData.LowCutRate = (uint)((double.Parse(TxtLowCutRate.Text) * 10) + 0.5);
            }
            catch (Exception ex)
            {
                string msg = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(msg);
                Log.Write(msg);
            }
        }

        private void CmbBoxSamplingRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sampling code is looked up from the combo text rather than the index, so the
            // text must be a name that Def.GetSamplingCode recognizes.
            Mode.Mode1WriteData.SamplingRate = Def.GetSamplingCode(CmbBoxSamplingRate.Text);

            // The current display-rate text is saved first, because clearing Items below throws
            // away the list it was chosen from.
            string work_DisplayName = CmbBoxDisplayRate.Text;
            CmbBoxDisplayRate.Items.Clear();
            int listNum = Common.Def.GetSamplingRateListNum();
            // The display-rate list is rebuilt from position SamplingRate - 1 to the end of the
            // sampling-rate list, so it offers only the entries from that position on; with code 3
            // and five entries, the names at positions 2, 3 and 4 are added.
            for (int cnt = Mode.Mode1WriteData.SamplingRate - 1; cnt < listNum; cnt++)
            {
                string itemName = Def.GetIndexSelectSamplingName(cnt);
                CmbBoxDisplayRate.Items.Add(itemName);
            }

            // If the stored DisplayRate code is now below the new sampling code, the first rebuilt
            // item is selected, which raises CmbBoxDisplayRate_SelectedIndexChanged and rewrites
            // DisplayRate; otherwise the saved text is put back.
            if (Mode.Mode1WriteData.SamplingRate > Mode.Mode1WriteData.DisplayRate)
            {
                CmbBoxDisplayRate.SelectedIndex = 0;
            }
            else
            {
                CmbBoxDisplayRate.Text = work_DisplayName;
            }
            // ChangeMode1 comes last here, after SamplingRate and any DisplayRate update are
            // already stored.
            ChangeMode1(true);
        }

        private void CmbBoxDisplayRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs for a user choice and also when the sampling-rate handler selects the first
            // item, so DisplayRate stays matched to the visible text.
            Mode.Mode1WriteData.DisplayRate = Def.GetSamplingCode(CmbBoxDisplayRate.Text);
            ChangeMode1(true);
        }

        /// <summary>
        /// ZeroSuppression pair: 1 for On, 0 for Off.
        /// </summary>
        private void RdoBtnZeroSuppression_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnZeroSuppression_On.Checked)
            {
                Mode.Mode1WriteData.ZeroSuppression = 1;
                RdoBtnZeroSuppression_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnZeroSuppression_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnZeroSuppression_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnZeroSuppression_Off.Checked)
            {
                Mode.Mode1WriteData.ZeroSuppression = 0;
                RdoBtnZeroSuppression_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnZeroSuppression_Off.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// FixNumberDigits pair: 1 for On, 0 for Off.
        /// </summary>
        private void RdoBtnFixNumberDigits_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnFixNumberDigits_On.Checked)
            {
                Mode.Mode1WriteData.FixNumberDigits = 1;
                RdoBtnFixNumberDigits_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnFixNumberDigits_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnFixNumberDigits_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnFixNumberDigits_Off.Checked)
            {
                Mode.Mode1WriteData.FixNumberDigits = 0;
                RdoBtnFixNumberDigits_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnFixNumberDigits_Off.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// ProtectEnable is called only from the branch for the button that became checked, after
        /// Protect is set, so it runs once per change rather than for both events of the pair.
        /// </summary>
        private void RdoBtnProtect_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnProtect_On.Checked)
            {
                Mode.Mode1WriteData.Protect = 1;
                RdoBtnProtect_On.BackColor = RDOBTN_ON_COLOR;
                ProtectEnable();
            }
            else
            {
                RdoBtnProtect_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnProtect_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnProtect_Off.Checked)
            {
                Mode.Mode1WriteData.Protect = 0;
                RdoBtnProtect_Off.BackColor = RDOBTN_OFF_COLOR;
                ProtectEnable();
            }
            else
            {
                RdoBtnProtect_Off.BackColor = SystemColors.Control;
            }
        }

        private void TxtMoveAverage_TextChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        /// <summary>
        /// MoveAverage must be a whole non-negative number; text with a decimal point or a negative
        /// value fails uint.Parse and is only logged.
        /// </summary>
        private void TxtMoveAverage_Leave(object sender, EventArgs e)
        {
            try
            {
                Mode.Mode1WriteData.MoveAverage = uint.Parse(TxtMoveAverage.Text);
            }
            catch (Exception ex)
            {
                string msg = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(msg);
                Log.Write(msg);
            }
        }

        private void CmbBoxUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the sampling boxes, the unit code comes from the selected index through
            // Def.GetUnitCode.
            Mode.Mode1WriteData.Unit = Def.GetUnitCode(CmbBoxUnit.SelectedIndex);

            // The radius label and box are hidden first and shown again only when the unit name is
            // "kN" or "N", so any other unit leaves them hidden.
            LblKnPipingRadius.Visible = false;
            TxtKnPipingRadius.Visible = false;
            if (Common.Def.GetUnitName(Mode.Mode1WriteData.Unit) == "kN" ||
                Common.Def.GetUnitName(Mode.Mode1WriteData.Unit) == "N")
            {
                LblKnPipingRadius.Visible = true;
                TxtKnPipingRadius.Visible = true;
            }

            ChangeMode1(true);
        }

        private void CmbBoxDecimalpoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The decimal point is stored as the raw list index, so the order of
            // CmbBoxDecimalpoint items is the stored encoding.
            Mode.Mode1WriteData.Decimalpoint = (short)CmbBoxDecimalpoint.SelectedIndex;
            ChangeMode1(true);
        }

        private void TxtKnPipingRadius_TextChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        /// <summary>
        /// KnPipingRadius is kept in hundredths, with two decimals and a factor of 100: "3.14"
        /// becomes 314.
        /// </summary>
        private void TxtKnPipingRadius_Leave(object sender, EventArgs e)
        {
            TxtKnPipingRadius.DecimalPlace = 2;
            try
            {
                Mode.Mode1WriteData.KnPipingRadius = (uint)((double.Parse(TxtKnPipingRadius.Text) * 100) + 0.5);
            }
            catch (Exception ex)
            {
                string msg = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(msg);
                Log.Write(msg);
            }
        }

        private void CmbBoxOutputTiming_SelectedIndexChanged(object sender, EventArgs e)
        {
            // OutputTiming is likewise the raw list index.
            Mode.Mode1WriteData.OutputTiming = (short)CmbBoxOutputTiming.SelectedIndex;
            ChangeMode1(true);
        }

        /// <summary>
        /// LogExec pair: 1 for On, 0 for Off.
        /// </summary>
        private void RdoBtnLogExec_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnLogExec_On.Checked)
            {
                Mode.Mode1WriteData.LogExec = 1;
                RdoBtnLogExec_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnLogExec_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnLogExec_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnLogExec_Off.Checked)
            {
                Mode.Mode1WriteData.LogExec = 0;
                RdoBtnLogExec_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnLogExec_Off.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// LogType pair: 1 for On, 0 for Off.
        /// </summary>
        private void RdoBtnLogType_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnLogType_On.Checked)
            {
                Mode.Mode1WriteData.LogType = 1;
                RdoBtnLogType_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnLogType_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnLogType_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnLogType_Off.Checked)
            {
                Mode.Mode1WriteData.LogType = 0;
                RdoBtnLogType_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnLogType_Off.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// From here on, handlers write Mode.Mode2WriteData and call ChangeMode2 instead of
        /// ChangeMode1; the backlight time is stored as the list index.
        /// </summary>
        private void ComBoxBacklightOnTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            Mode.Mode2WriteData.BacklightOnTime = (short)ComBoxBacklightOnTime.SelectedIndex;
            ChangeMode2(true);
        }

        /// <summary>
        /// Checking On also runs Mode2ScaleOperationEnable(true), and the Off handler passes false,
        /// so the scale controls follow ScaleEnable.
        /// </summary>
        private void RdoBtnScaleEnable_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode2(true);
            if (RdoBtnScaleEnable_On.Checked)
            {
                Mode.Mode2WriteData.ScaleEnable = 1;
                RdoBtnScaleEnable_On.BackColor = RDOBTN_ON_COLOR;
                Mode2ScaleOperationEnable(true);
            }
            else
            {
                RdoBtnScaleEnable_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnScaleEnable_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode2(true);
            if (RdoBtnScaleEnable_Off.Checked)
            {
                Mode.Mode2WriteData.ScaleEnable = 0;
                RdoBtnScaleEnable_Off.BackColor = RDOBTN_OFF_COLOR;
                Mode2ScaleOperationEnable(false);
            }
            else
            {
                RdoBtnScaleEnable_Off.BackColor = SystemColors.Control;
            }
        }

        private void CmbBoxDecimalpoint2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Mode.Mode2WriteData.Decimalpoint = (short)CmbBoxDecimalpoint2.SelectedIndex;

            string format;
            // The index maps to a format whose decimal count falls as the index rises past 0:
            // index 1 shows three decimals, 2 shows two, 3 shows one, and 0 or any other index
            // shows none.
            switch (Mode.Mode2WriteData.Decimalpoint)
            {
                case 0: format = "F0"; break;
                case 1: format = "F3"; break;
                case 2: format = "F2"; break;
                case 3: format = "F1"; break;
                default: format = "F0"; break;
            }

            // The three stored scale integers are divided by Mode.DecimalpointOverMagnification(),
            // the same call the Leave handlers multiply by, and redrawn in the new format.
            TxtScaleZero1.Text = (Mode.Mode2WriteData.ScaleZero / Mode.DecimalpointOverMagnification()).ToString(format);
            TxtScaleFull1.Text = (Mode.Mode2WriteData.ScaleFull / Mode.DecimalpointOverMagnification()).ToString(format);
            TxtScaleMainus1.Text = (Mode.Mode2WriteData.ScaleMinus / Mode.DecimalpointOverMagnification()).ToString(format);

            ChangeMode2(true);
        }

        private void TxtScaleFull_TextChanged(object sender, EventArgs e)
        {
            ChangeMode2(true);
        }

        /// <summary>
        /// Limits here come from Mode2WriteData.Decimalpoint rather than Mode.GetDecimalpoint(),
        /// and a lower bound from ScaleMinValue is added.
        /// </summary>
        private void TxtScaleFull_Leave(object sender, EventArgs e)
        {
            TxtScaleFull1.DecimalPlace = ScaleDecimalpoint(Mode.Mode2WriteData.Decimalpoint);
            TxtScaleFull1.MaxValue = (decimal)ScaleMaxValue(Mode.Mode2WriteData.Decimalpoint);
            TxtScaleFull1.MinValue = (decimal)ScaleMinValue(Mode.Mode2WriteData.Decimalpoint);
            try
            {
                // Unsigned rounding as in the hysteresis boxes: add 0.5, then truncate.
                Mode.Mode2WriteData.ScaleFull = (uint)((double.Parse(TxtScaleFull1.Text) * Mode.DecimalpointOverMagnification()) + 0.5);
            }
            catch (Exception ex)
            {
                string msg = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(msg);
                Log.Write(msg);
            }
        }

        private void TxtScaleZero_TextChanged(object sender, EventArgs e)
        {
            ChangeMode2(true);
        }

        private void TxtScaleZero_Leave(object sender, EventArgs e)
        {
            TxtScaleZero1.DecimalPlace = ScaleDecimalpoint(Mode.Mode2WriteData.Decimalpoint);
            TxtScaleZero1.MaxValue = (decimal)ScaleMaxValue(Mode.Mode2WriteData.Decimalpoint);
            // ScaleZero may be negative, so its range runs from the negative of ScaleMaxValue up
            // to ScaleMaxValue.
            TxtScaleZero1.MinValue = decimal.Zero - (decimal)ScaleMaxValue(Mode.Mode2WriteData.Decimalpoint);
            try
            {
                int wData;
                // Rounding goes away from zero on each side: 0.5 is added for positive input and
                // subtracted for negative input before the int cast truncates toward zero; with a
                // factor of 10, "-0.37" gives -3.7 - 0.5 = -4.2 and stores -4, just as "0.37"
                // stores 4.
                if (double.Parse(TxtScaleZero1.Text) > 0)
                {
                    wData = (int)((double.Parse(TxtScaleZero1.Text) * Mode.DecimalpointOverMagnification()) + 0.5);
                }
                else if (double.Parse(TxtScaleZero1.Text) < 0)
                {
                    wData = (int)((double.Parse(TxtScaleZero1.Text) * Mode.DecimalpointOverMagnification()) - 0.5);
                }
                else
                {
                    // An input of exactly zero stores 0 without going through the factor.
                    wData = 0;
                }
                Mode.Mode2WriteData.ScaleZero = wData;
            }
            catch (Exception ex)
            {
                string msg = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(msg);
                Log.Write(msg);
            }
        }

        private void TxtScaleMainus_TextChanged(object sender, EventArgs e)
        {
            ChangeMode2(true);
        }

        private void TxtScaleMainus_Leave(object sender, EventArgs e)
        {
            TxtScaleMainus1.DecimalPlace = ScaleDecimalpoint(Mode.Mode2WriteData.Decimalpoint);
            // ScaleMinus is limited to the range from the negative of ScaleMaxValue up to 0.
            TxtScaleMainus1.MaxValue = decimal.Zero;
            TxtScaleMainus1.MinValue = decimal.Zero - (decimal)ScaleMaxValue(Mode.Mode2WriteData.Decimalpoint);
            try
            {
                int wData;
                if (double.Parse(TxtScaleMainus1.Text) > 0)
                {
                    wData = (int)((double.Parse(TxtScaleMainus1.Text) * Mode.DecimalpointOverMagnification()) + 0.5);
                }
                else if (double.Parse(TxtScaleMainus1.Text) < 0)
                {
                    wData = (int)((double.Parse(TxtScaleMainus1.Text) * Mode.DecimalpointOverMagnification()) - 0.5);
                }
                else
                {
                    wData = 0;
                }
                Mode.Mode2WriteData.ScaleMinus = wData;

                // After ScaleMinus is stored, BtnReadCarbMinus is disabled when
                // Mode3SelctCompoundGauge is 0; otherwise its state is left as it was, and a parse
                // failure skips this step entirely.
                if (Mode.Mode1WriteData.Mode3SelctCompoundGauge == 0)
                {
                    BtnReadCarbMinus.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                string msg = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(msg);
                Log.Write(msg);
            }
        }

        /// <summary>
        /// Checking On also runs Mode2CarbOperationEnable(true), which ties the Carb controls to
        /// CarbEnable.
        /// </summary>
        private void RdoBtnCarbEnable_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode2(true);
            if (RdoBtnCarbEnable_On.Checked)
            {
                Mode.Mode2WriteData.CarbEnable = 1;
                RdoBtnCarbEnable_On.BackColor = RDOBTN_ON_COLOR;
                Mode2CarbOperationEnable(true);
            }
            else
            {
                RdoBtnCarbEnable_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnCarbEnable_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode2(true);
            if (RdoBtnCarbEnable_Off.Checked)
            {
                Mode.Mode2WriteData.CarbEnable = 0;
                RdoBtnCarbEnable_Off.BackColor = RDOBTN_OFF_COLOR;
                Mode2CarbOperationEnable(false);
                // Only the Off side calls DispCaribData, and it does so after the Carb controls
                // have been switched off.
                DispCaribData();
            }
            else
            {
                RdoBtnCarbEnable_Off.BackColor = SystemColors.Control;
            }
        }

        private void TxtLogName_TextChanged(object sender, EventArgs e)
        {
            // The log file name is copied to Def.LogFileName on every text change and calls
            // neither ChangeMode1 nor ChangeMode2, so it is not held in either write-data block.
            Def.LogFileName = TxtLogName.Text;
        }
    }
}
