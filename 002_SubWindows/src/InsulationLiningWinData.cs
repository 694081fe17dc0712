/*
 * Three serializable check box flags, all starting false.
 */
using System;

[Serializable]
public class InsulationLiningWinData
{
    public bool chPresentEmpty;
    public bool chPresentHydrotest;
    public bool chLiftWeight;
}
