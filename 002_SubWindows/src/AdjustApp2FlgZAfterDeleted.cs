using Common;
using System;

namespace SubWindows
{
    internal class AdjustApp2FlgZAfterDeleted
    {
        /// <summary>
        /// The whole adjustment runs in the constructor, so creating an instance is the call.
        /// uc3.testedAppendix2Flg.frmAppendix2FlangeWin must be non-null whenever a block with the
        /// paired check runs, because its flags are read directly.
        /// </summary>
        public AdjustApp2FlgZAfterDeleted(UserControl1 uc3)
        {
            if (uc3.testedAppendix2Flg != null && uc3.testedAppendix2Flg.frmAppendix2RingTypeIntegralWin != null)
            {
                // The deduction is skipped only when the flange is both paired and pairing; with
                // either flag false it goes ahead. Example: z1 = 500, Le = 30, rdSketch9 unchecked
                // and isPairedFlg false gives z1 = 470.
                if (!uc3.testedAppendix2Flg.frmAppendix2FlangeWin.isPairedFlg || !uc3.testedAppendix2Flg.frmAppendix2FlangeWin.isPairingFlg)
                {
                    uc3.ud.z1 -= uc3.testedAppendix2Flg.frmAppendix2RingTypeIntegralWin.rdSketch9.Checked ? 0 : Convert.ToDouble(uc3.testedAppendix2Flg.frmAppendix2RingTypeIntegralWin.txtLe_L.Text);
                }
            }
            if (uc3.testedAppendix2Flg != null && uc3.testedAppendix2Flg.frmAppendix2RingTypeFullGasketWin != null)
            {
                if (!uc3.testedAppendix2Flg.frmAppendix2FlangeWin.isPairedFlg || !uc3.testedAppendix2Flg.frmAppendix2FlangeWin.isPairingFlg)
                {
                    // Same rule as the block above: with the Fig4b option checked the contribution
                    // is zero, and any other choice subtracts the Le text value.
                    uc3.ud.z1 -= uc3.testedAppendix2Flg.frmAppendix2RingTypeFullGasketWin.rdFig4b.Checked ? 0 : Convert.ToDouble(uc3.testedAppendix2Flg.frmAppendix2RingTypeFullGasketWin.txtLe_L.Text);
                }
            }
            if (uc3.testedAppendix2Flg != null && uc3.testedAppendix2Flg.frmAppendix2RingTypeLooseWin != null)
            {
                if (!uc3.testedAppendix2Flg.frmAppendix2FlangeWin.isPairedFlg || !uc3.testedAppendix2Flg.frmAppendix2FlangeWin.isPairingFlg)
                {
                    uc3.ud.z1 -= uc3.testedAppendix2Flg.frmAppendix2RingTypeLooseWin.rdFig4b.Checked ? 0 : Convert.ToDouble(uc3.testedAppendix2Flg.frmAppendix2RingTypeLooseWin.txtLe_L.Text);
                }
            }
            if (uc3.testedAppendix2Flg != null && uc3.testedAppendix2Flg.frmAppendix2WeldNeckIntegralWin != null)
            {
                if (!uc3.testedAppendix2Flg.frmAppendix2FlangeWin.isPairedFlg || !uc3.testedAppendix2Flg.frmAppendix2FlangeWin.isPairingFlg)
                {
                    // The weld-neck deduction adds the raised-face thickness to the flange length;
                    // for example, length 100 and RfThk 2 remove 102 from z1.
                    uc3.ud.z1 -= Convert.ToDouble(uc3.testedAppendix2Flg.frmAppendix2WeldNeckIntegralWin.txtFlgLength_L.Text) + uc3.testedAppendix2Flg.RfThk;
                }
            }
            if (uc3.testedAppendix2Flg != null && uc3.testedAppendix2Flg.frmAppendix2SlipOnFullGasketWin != null)
            {
                if (!uc3.testedAppendix2Flg.frmAppendix2FlangeWin.isPairedFlg || !uc3.testedAppendix2Flg.frmAppendix2FlangeWin.isPairingFlg)
                {
                    uc3.ud.z1 -= uc3.testedAppendix2Flg.frmAppendix2SlipOnFullGasketWin.rdSketch4c.Checked ? 0 : Convert.ToDouble(uc3.testedAppendix2Flg.frmAppendix2SlipOnFullGasketWin.txtLe_L.Text);
                }
            }
            if (uc3.testedAppendix2Flg != null && uc3.testedAppendix2Flg.frmAppendix2SlipOnLooseWin != null)
            {
                if (!uc3.testedAppendix2Flg.frmAppendix2FlangeWin.isPairedFlg || !uc3.testedAppendix2Flg.frmAppendix2FlangeWin.isPairingFlg)
                {
                    uc3.ud.z1 -= uc3.testedAppendix2Flg.frmAppendix2SlipOnLooseWin.rdSketch4c.Checked ? 0 : Convert.ToDouble(uc3.testedAppendix2Flg.frmAppendix2SlipOnLooseWin.txtLe_L.Text);
                }
            }
            if (uc3.testedAppendix2Flg != null && uc3.testedAppendix2Flg.frmAppendix2SlipOnIntegralWin != null)
            {
                if (!uc3.testedAppendix2Flg.frmAppendix2FlangeWin.isPairedFlg || !uc3.testedAppendix2Flg.frmAppendix2FlangeWin.isPairingFlg)
                {
                    // Unlike the other ring and slip-on blocks, the Le value is subtracted only
                    // when rdSketch8a is checked and zero is subtracted otherwise.
                    uc3.ud.z1 -= uc3.testedAppendix2Flg.frmAppendix2SlipOnIntegralWin.rdSketch8a.Checked ? Convert.ToDouble(uc3.testedAppendix2Flg.frmAppendix2SlipOnIntegralWin.txtLe_L.Text) : 0;
                }
            }
            if (uc3.testedAppendix2Flg != null && uc3.testedAppendix2Flg.frmAppendix2ReverseIntegralWin != null)
            {
                // No pairing check here: the flange length plus RfThk is removed whenever this
                // window exists.
                uc3.ud.z1 -= Convert.ToDouble(uc3.testedAppendix2Flg.frmAppendix2ReverseIntegralWin.txtFlgLength_L.Text) + uc3.testedAppendix2Flg.RfThk;
            }
            if (uc3.testedAppendix2Flg != null && uc3.testedAppendix2Flg.frmAppendix2ReverseLooseWin != null)
            {
                // The deducted length follows the selected figure: Fig3a or Fig4a use Le, UWc uses
                // the flange thickness, and UWd uses bevel depth plus edge distance. With none of
                // these checked, z1 is unchanged.
                if (uc3.testedAppendix2Flg.frmAppendix2ReverseLooseWin.rdFig3a.Checked || uc3.testedAppendix2Flg.frmAppendix2ReverseLooseWin.rdFig4a.Checked)
                {
                    uc3.ud.z1 -= Convert.ToDouble(uc3.testedAppendix2Flg.frmAppendix2ReverseLooseWin.txtLe_L.Text);
                }
                else if (uc3.testedAppendix2Flg.frmAppendix2ReverseLooseWin.rdFigUWc.Checked)
                {
                    uc3.ud.z1 -= Convert.ToDouble(uc3.testedAppendix2Flg.frmAppendix2ReverseLooseWin.txtFlgThk_L.Text);
                }
                else if (uc3.testedAppendix2Flg.frmAppendix2ReverseLooseWin.rdFigUWd.Checked)
                {
                    double e1 = Convert.ToDouble(uc3.testedAppendix2Flg.frmAppendix2ReverseLooseWin.txtBevelDepth_L.Text);

                    double e3 = Convert.ToDouble(uc3.testedAppendix2Flg.frmAppendix2ReverseLooseWin.txtEdgeDistance_L.Text);

                    // Example: bevel depth 6 and edge distance 10 lower z1 by 16.
                    uc3.ud.z1 -= e1 + e3;
                }
            }
            if (uc3.testedAppendix2Flg != null && uc3.testedAppendix2Flg.frmAppendix2LapJointLooseWin != null)
            {
                if (!uc3.testedAppendix2Flg.frmAppendix2FlangeWin.isPairedFlg || !uc3.testedAppendix2Flg.frmAppendix2FlangeWin.isPairingFlg)
                {
                    // Lap-joint and split loose flanges contribute only the raised-face thickness,
                    // with no length read from their own window.
                    uc3.ud.z1 -= uc3.testedAppendix2Flg.RfThk;
                }
            }
            if (uc3.testedAppendix2Flg != null && uc3.testedAppendix2Flg.frmAppendix2SplitLooseWin != null)
            {
                if (!uc3.testedAppendix2Flg.frmAppendix2FlangeWin.isPairedFlg || !uc3.testedAppendix2Flg.frmAppendix2FlangeWin.isPairingFlg)
                {
                    uc3.ud.z1 -= uc3.testedAppendix2Flg.RfThk;
                }
            }
        }
    }
}
