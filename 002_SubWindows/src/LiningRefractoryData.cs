/*
 * Three serializable check box flags that all start true.
 */
using System;

[System.Serializable]
public class LiningRefractoryData
{
    public bool chPresentEmpty = true;
    public bool chPresentHydrotest = true;
    public bool chLiftWeight = true;
}
