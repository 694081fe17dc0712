/*
 * Saves lifting lug window state for serialization. Text entries stay unparsed strings. Two radio
 * groups are stored as separate bools, and all of them start false, so a new instance has nothing
 * selected in either group. The two dropdowns store zero-based indexes starting at 0. Stress and
 * shell values are doubles that start at zero until filled.
 */
using System;

[Serializable]
public class LiftingLugsWinData
{
    public string txtIdentifier;
    public string txtLugMtl;
    public string txtImpactFactor;
    public string txtOffset_L;
    public string txtLugLength_L;
    public string txtLugHeigth_L;
    public string txtLugThk_L;
    public string txtHoleDiameter_L;
    public string txtOffstLugCntLine_L;
    public string txtHoleHeigtFromBase_L;
    public string txtLugWeldSize_L;
    public string txtMaxLoadAngle;

    public string txtLugAngularPosition;
    public string txtWRC107DesignFactor;
    public string txtCollarThk_L;

    public string txtCollarDiameter_L;
    public string txtCollarWeldSize_L;
    public string txtPadLength_L;
    public string txtPadWidth_L;
    public string txtPadThk_L;
    public string txtPadWeldSize_L;

    public string txtPinDiameter_L;

    public bool rdLongitudinal;
    public bool rdCircuferencial = false;

    public bool rdWRC107;
    public bool rdEN13445 = false;
    public bool rdNone = false;

    public bool chHasCollar;
    public bool chCollarIsHollowBar;
    public bool chHasPad;
    public bool chAddMatchingLug = false;

    public int cmbComponentAttachedTo = 0; // 下拉菜单默认索引
    public int cmbFrom = 0; // 下拉菜单默认索引

    public double st, ss, sp, sb, sws, sy;

    public bool isResetStresstoB30_20 = false;

    public double shellOD, shellThickness, tp, allowableStressAmbt, vesselYieldStress;

}
