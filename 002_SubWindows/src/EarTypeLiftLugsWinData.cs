/*
 * Saves lug window state for serialization. Form entries are kept as unparsed strings, option
 * boxes as bools, and six stress values plus the shell and vessel values as plain doubles. Only
 * isResetStresstoB30_20 has an initializer. In a new instance every string is null, every bool
 * false and every double zero until a caller fills them.
 */
using System;

[Serializable]
public class EarTypeLiftLugsWinData
{
    public string txtIdentifier;
    public string txtMaterial;
    public string txtLugThk_L;
    public string txtLugDiameter_L;
    public string txtHoleDiameter_L;
    public string txPinDiameter_L;
    public string txtLugProjection_L;
    public string txtLugWeldSize_L;
    public string txtBraceLength_L;
    public string txtWeldLength_L;
    public string txtLugWidth_L;
    public string txtLugAngularPosition;
    public string txtImpactFactor;
    public string txtWRC107DesignFactor;
    public string txtCollarThk_L;
    public string txtCollarDiameter_L;
    public string txtCollarWeldSize_L;
    public string txtPadLength_L;
    public string txtPadWidth_L;
    public string txtPadThk_L;
    public string txtPadWeldSize_L;

    public string txtWeldLengthb1_L;
    public string txtWeldLengthd2_L;

    public bool chBracing;
    public bool chHasCollar;
    public bool chIsHollowBar;
    public bool chHasExtWeldArea;

    public bool chHasPad;

    public double st, ss, sp, sb, sws, sy;

    public bool isResetStresstoB30_20 = false;

    public double shellOD, shellThickness, tp, allowableStressAmbt, vesselYieldStress, lugToDatum;

    public string txtPinDiameter_L;

}
