using System;
using System.Windows.Forms;

namespace CyroNix
{
    public partial class FormMode : Form
    {
        private void TxtScaleMainus_TextChanged_1(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        private void TxtScaleMainus_Leave_1(object sender, EventArgs e)
        {
            TxtScaleMainus.DecimalPlace = ScaleDecimalpoint(Common.Mode.Mode1WriteData.U_Decimalpoint);
            TxtScaleMainus.MaxValue = 0;
            TxtScaleMainus.MinValue = 0 - (decimal)ScaleMaxValue(Common.Mode.Mode1WriteData.U_Decimalpoint);

            try
            {
                int _wk1;
                if (double.Parse(TxtScaleMainus.Text) > 0)
                {
                    _wk1 = (int)((double.Parse(TxtScaleMainus.Text) * Common.Mode.DecimalpointOverMagnification()) + 0.5);
                }
                else if (double.Parse(TxtScaleMainus.Text) < 0)
                {
                    _wk1 = (int)((double.Parse(TxtScaleMainus.Text) * Common.Mode.DecimalpointOverMagnification()) - 0.5);
                }
                else
                {
                    _wk1 = 0;
                }
                Common.Mode.Mode1WriteData.ScaleMinus = _wk1;
                if (Common.Mode.Mode1WriteData.Mode3SelctCompoundGauge == 0)
                {
                    BtnReadCarbMinus.Enabled = false;
                }
            }
            catch (Exception _ex)
            {
                Common.Log.Write("ERROR:" + _ex.Message + ", " + _ex.Source + ", " + _ex.TargetSite?.ToString());
            }
        }

        private void TxtScaleZero_TextChanged_1(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        private void TxtScaleZero_Leave_1(object sender, EventArgs e)
        {
            TxtScaleZero.DecimalPlace = ScaleDecimalpoint(Common.Mode.Mode1WriteData.U_Decimalpoint);
            TxtScaleZero.MaxValue = (decimal)ScaleMaxValue(Common.Mode.Mode1WriteData.U_Decimalpoint);
            TxtScaleZero.MinValue = 0 - (decimal)ScaleMaxValue(Common.Mode.Mode1WriteData.U_Decimalpoint);

            // ゼロ点		-99,999,999 ～ +99,999,999(1LSB=0.001~1 digit)
            try
            {
                int _wk1;
                if (double.Parse(TxtScaleZero.Text) > 0)
                {
                    _wk1 = (int)((double.Parse(TxtScaleZero.Text) * Common.Mode.DecimalpointOverMagnification()) + 0.5);
                }
                else if (double.Parse(TxtScaleZero.Text) < 0)
                {
                    _wk1 = (int)((double.Parse(TxtScaleZero.Text) * Common.Mode.DecimalpointOverMagnification()) - 0.5);
                }
                else
                {
                    _wk1 = 0;
                }
                Common.Mode.Mode1WriteData.ScaleZero = _wk1;
            }
            catch (Exception _ex)
            {
                Common.Log.Write("ERROR:" + _ex.Message + ", " + _ex.Source + ", " + _ex.TargetSite?.ToString());
            }
        }

        private void TxtScaleFull_Leave_1(object sender, EventArgs e)
        {
            TxtScaleFull.DecimalPlace = ScaleDecimalpoint(Common.Mode.Mode1WriteData.U_Decimalpoint);
            TxtScaleFull.MaxValue = (decimal)ScaleMaxValue(Common.Mode.Mode1WriteData.U_Decimalpoint);
            TxtScaleFull.MinValue = (decimal)ScaleMinValue(Common.Mode.Mode1WriteData.U_Decimalpoint);

            // フルスケール	1 ～ +99,999,999 (1LSB=0.001 ～ 1digit)
            try
            {
                uint _wk1;
                _wk1 = (uint)((double.Parse(TxtScaleFull.Text) * Common.Mode.DecimalpointOverMagnification()) + 0.5);
                Common.Mode.Mode1WriteData.ScaleFull = _wk1;
            }
            catch (Exception _ex)
            {
                Common.Log.Write("ERROR:" + _ex.Message + ", " + _ex.Source + ", " + _ex.TargetSite?.ToString());
            }
        }

        private void CmbBoxUUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            int _wk1 = CmbBoxUUnit.SelectedIndex;
            if (_wk1 == 3 || _wk1 == 4)
            {
                _wk1 = _wk1 + 2;
            }
            else if (_wk1 == 5)
            {
                _wk1 = 11;
            }
            char _wk2 = Common.Def.GetUnitCode(_wk1);
            Common.Mode.Mode1WriteData.U_Unit = _wk2;
            ChangeMode1(true);
        }
    }
}
