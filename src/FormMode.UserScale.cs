using System;
using System.Windows.Forms;

namespace CyroNix
{
    public partial class FormMode : Form
    {
        /// <summary>
        /// Editing the text only calls ChangeMode1(true); the typed value is parsed and stored into
        /// ScaleMinus later, in the Leave handler.
        /// </summary>
        private void TxtScaleMainus_TextChanged_1(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        private void TxtScaleMainus_Leave_1(object sender, EventArgs e)
        {
            // The limits are reset from the current decimal-point setting on every leave, so the
            // minus field runs from -ScaleMaxValue up to 0 and never above zero.
            TxtScaleMainus.DecimalPlace = ScaleDecimalpoint(Common.Mode.Mode1WriteData.U_Decimalpoint);
            TxtScaleMainus.MaxValue = 0;
            TxtScaleMainus.MinValue = 0 - (decimal)ScaleMaxValue(Common.Mode.Mode1WriteData.U_Decimalpoint);

            // Empty or non-numeric text makes double.Parse throw; the exception is caught and
            // logged, and ScaleMinus keeps its previous value.
            try
            {
                int wData;
                // The int cast truncates toward zero, so the offset follows the sign to round half
                // away from zero: with a magnification of 1000, "-1.2345" gives -1234.5 - 0.5 =
                // -1235, and "1.2345" gives 1234.5 + 0.5 = 1235.
                if (double.Parse(TxtScaleMainus.Text) > 0)
                {
                    wData = (int)((double.Parse(TxtScaleMainus.Text) * Common.Mode.DecimalpointOverMagnification()) + 0.5);
                }
                else if (double.Parse(TxtScaleMainus.Text) < 0)
                {
                    wData = (int)((double.Parse(TxtScaleMainus.Text) * Common.Mode.DecimalpointOverMagnification()) - 0.5);
                }
                else
                {
                    wData = 0;
                }
                Common.Mode.Mode1WriteData.ScaleMinus = wData;
                // The read button is only disabled here, when Mode3SelctCompoundGauge is 0;
                // nothing in this handler enables it again.
                if (Common.Mode.Mode1WriteData.Mode3SelctCompoundGauge == 0)
                {
                    BtnReadCarbMinus.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Common.Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite?.ToString());
            }
        }

        private void TxtScaleZero_TextChanged_1(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        private void TxtScaleZero_Leave_1(object sender, EventArgs e)
        {
            // Unlike the minus field, the zero point is bounded on both sides by ScaleMaxValue.
            TxtScaleZero.DecimalPlace = ScaleDecimalpoint(Common.Mode.Mode1WriteData.U_Decimalpoint);
            TxtScaleZero.MaxValue = (decimal)ScaleMaxValue(Common.Mode.Mode1WriteData.U_Decimalpoint);
            TxtScaleZero.MinValue = 0 - (decimal)ScaleMaxValue(Common.Mode.Mode1WriteData.U_Decimalpoint);

            // ゼロ点		-99,999,999 ～ +99,999,999(1LSB=0.001~1 digit)
            try
            {
                int wData;
                // Same sign-aware rounding as the minus field, stored as a signed int in
                // ScaleZero.
                if (double.Parse(TxtScaleZero.Text) > 0)
                {
                    wData = (int)((double.Parse(TxtScaleZero.Text) * Common.Mode.DecimalpointOverMagnification()) + 0.5);
                }
                else if (double.Parse(TxtScaleZero.Text) < 0)
                {
                    wData = (int)((double.Parse(TxtScaleZero.Text) * Common.Mode.DecimalpointOverMagnification()) - 0.5);
                }
                else
                {
                    wData = 0;
                }
                Common.Mode.Mode1WriteData.ScaleZero = wData;
            }
            catch (Exception ex)
            {
                Common.Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite?.ToString());
            }
        }

        private void TxtScaleFull_Leave_1(object sender, EventArgs e)
        {
            TxtScaleFull.DecimalPlace = ScaleDecimalpoint(Common.Mode.Mode1WriteData.U_Decimalpoint);
            TxtScaleFull.MaxValue = (decimal)ScaleMaxValue(Common.Mode.Mode1WriteData.U_Decimalpoint);
            // The lower bound comes from ScaleMinValue instead of a negated maximum.
            TxtScaleFull.MinValue = (decimal)ScaleMinValue(Common.Mode.Mode1WriteData.U_Decimalpoint);

            // フルスケール	1 ～ +99,999,999 (1LSB=0.001 ～ 1digit)
            try
            {
                // Only +0.5 is added because the result is cast to uint, and full scale is
                // expected to be positive.
                Common.Mode.Mode1WriteData.ScaleFull = (uint)((double.Parse(TxtScaleFull.Text) * Common.Mode.DecimalpointOverMagnification()) + 0.5);
            }
            catch (Exception ex)
            {
                Common.Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite?.ToString());
            }
        }

        private void CmbBoxUUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = CmbBoxUUnit.SelectedIndex;
            // Combo positions are remapped before the unit code lookup: 0 to 2 stay as they are, 3
            // becomes 5, 4 becomes 6, 5 becomes 11, and any higher index passes through unchanged.
            if (index == 3 || index == 4)
            {
                index = index + 2;
            }
            else if (index == 5)
            {
                index = 11;
            }
            Common.Mode.Mode1WriteData.U_Unit = Common.Def.GetUnitCode(index);
            ChangeMode1(true);
        }
    }
}
