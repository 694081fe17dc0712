/*
 * Serializable form state: six stress entries and two vessel stress labels kept as text, plus
 * three check box flags that start false.
 */
using System;

[Serializable]
public class LiftLugAllowableStressesData
{
    public string txtLugYieldStrength_P;
    public string txtTensile_P;
    public string txtShear_P;
    public string txtBearing_P;
    public string txtBending_P;
    public string txtWeldShear_P;
    public string lbVesselAllowableStress;
    public string lbVesselYieldStress;

    public bool chUseParntNterialYield;
    public bool chResetYield;
    public bool chResetStresses;

}
