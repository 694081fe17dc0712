/*
 * Copies one LadderAndPlatformWin's settings onto another: platform and ladder geometry, weights,
 * the wind coefficient, the wind choice and three check boxes. The constructor does the whole
 * copy, reading only from the source and writing only to the target. The class holds no state.
 */
namespace SubWindows {
    internal class CopyLadderAndPlatformWin {
        public CopyLadderAndPlatformWin(LadderAndPlatformWin tgLadderAndPlatformWin, LadderAndPlatformWin srLadderAndPlatformWin) {
            tgLadderAndPlatformWin.chTopPlatform.Checked = srLadderAndPlatformWin.chTopPlatform.Checked;
            // The identifier is copied unchanged, so both windows carry the same identifier after
            // the call. Nothing here makes it unique.
            tgLadderAndPlatformWin.txtIdentifier.Text = srLadderAndPlatformWin.txtIdentifier.Text;

            // All text fields move as raw strings with no parsing or checking. An empty or
            // non-numeric source entry lands in the target as is.
            tgLadderAndPlatformWin.txtStartAngle.Text = srLadderAndPlatformWin.txtStartAngle.Text;
            tgLadderAndPlatformWin.txtSizeAngle.Text = srLadderAndPlatformWin.txtSizeAngle.Text;

            // Fields with a letter suffix such as _L, _K or _H get the same treatment as the rest;
            // each is a plain text copy.
            tgLadderAndPlatformWin.txtLadderAngle.Text = srLadderAndPlatformWin.txtLadderAngle.Text;
            tgLadderAndPlatformWin.txtPltWidth_L.Text = srLadderAndPlatformWin.txtPltWidth_L.Text;
            tgLadderAndPlatformWin.txtPltDatum_L.Text = srLadderAndPlatformWin.txtPltDatum_L.Text;
            tgLadderAndPlatformWin.txtShellClearence_L.Text = srLadderAndPlatformWin.txtShellClearence_L.Text;
            tgLadderAndPlatformWin.txtGratingWeight_K.Text = srLadderAndPlatformWin.txtGratingWeight_K.Text;
            tgLadderAndPlatformWin.txtLdToDtm_L.Text = srLadderAndPlatformWin.txtLdToDtm_L.Text;
            tgLadderAndPlatformWin.txtHndHgt_L.Text = srLadderAndPlatformWin.txtHndHgt_L.Text;
            tgLadderAndPlatformWin.txtRailWgt_H.Text = srLadderAndPlatformWin.txtRailWgt_H.Text;
            tgLadderAndPlatformWin.txtWnFcCof.Text = srLadderAndPlatformWin.txtWnFcCof.Text;

            tgLadderAndPlatformWin.txtPltDpt_L.Text = srLadderAndPlatformWin.txtPltDpt_L.Text;
            tgLadderAndPlatformWin.txtRailHgt_L.Text = srLadderAndPlatformWin.txtRailHgt_L.Text;
            tgLadderAndPlatformWin.txtHeadStart_L.Text = srLadderAndPlatformWin.txtHeadStart_L.Text;
            tgLadderAndPlatformWin.txtHeadEnd_L.Text = srLadderAndPlatformWin.txtHeadEnd_L.Text;
            tgLadderAndPlatformWin.txtPltLength_L.Text = srLadderAndPlatformWin.txtPltLength_L.Text;
            tgLadderAndPlatformWin.txtStrgtWidth_L.Text = srLadderAndPlatformWin.txtStrgtWidth_L.Text;
            tgLadderAndPlatformWin.txtPltAngle.Text = srLadderAndPlatformWin.txtPltAngle.Text;
            tgLadderAndPlatformWin.txtPltOffset_L.Text = srLadderAndPlatformWin.txtPltOffset_L.Text;
            tgLadderAndPlatformWin.txtTopDatum_L.Text = srLadderAndPlatformWin.txtTopDatum_L.Text;
            tgLadderAndPlatformWin.txtLadderOffset_L.Text = srLadderAndPlatformWin.txtLadderOffset_L.Text;

            // Both wind radio states are written, the apply choice first and the no-wind choice
            // second, not only the checked one.
            tgLadderAndPlatformWin.rdApplyWind.Checked = srLadderAndPlatformWin.rdApplyWind.Checked;
            tgLadderAndPlatformWin.rdNoWind.Checked = srLadderAndPlatformWin.rdNoWind.Checked;
            // The last three check boxes are copied one to one.
            tgLadderAndPlatformWin.chEmpty.Checked = srLadderAndPlatformWin.chEmpty.Checked;
            tgLadderAndPlatformWin.chTest.Checked = srLadderAndPlatformWin.chTest.Checked;
            tgLadderAndPlatformWin.chLiftWeight.Checked = srLadderAndPlatformWin.chLiftWeight.Checked;
        }
    }
}
