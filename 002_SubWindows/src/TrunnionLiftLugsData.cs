using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of TrunnionLiftLugs: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes as the selected index). The members after the blank line are the window's own fields,
    /// copied by hand.
    /// </summary>
    [Serializable]
    public class TrunnionLiftLugsData
    {
        public int cmbComponentAttachedTo;
        public int cmbFrom;
        public string txtIdentifier;
        public string txtMaterial;
        public string txtPipeOD_L;
        public string txtPipeMinThk_L;
        public string txtLugThk_L;
        public string txtLugDiameter_L;
        public string txtHoleDiameter_L;
        public string txtPinDiameter_L;
        public string txtOffset_L;
        public string txtCollarThk_L;
        public string txtCollarDiameter_L;
        public string txtCollarWeldSize_L;
        public string txtEccenrtricity_L;
        public string txtCenterlineDis_L;
        public string txtLugWeldSize_L;
        public string txtGrvWeld_L;
        public string txtLugAngularPosition;
        public string txtImpactFactor;
        public string txtWRC107DesignFactor;
        public string txtPadWidth_L;
        public string txtPadThk_L;
        public string txtPadWeldSize_L;
        public bool rdFixedPlt;
        public bool rdTurningPlt;
        public bool chHasCollar;
        public bool chIsHollowBar;
        public bool chHasPad;

        public double st;
        public double ss;
        public double sp;
        public double sb;
        public double sws;
        public double sy;
        public bool isResetStresstoB30_20;
        public double shellOD;
        public double shellThickness;
        public double tpad;
        public double allowableStressAmbt;
        public double vesselYieldStress;
    }
}
