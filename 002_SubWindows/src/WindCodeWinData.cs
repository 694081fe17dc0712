using System;

namespace SubWindows
{
    /// <summary>
    /// Wind code inputs read by WindCodeCalcs and the report: text boxes as text, combo choices as
    /// their index or item text. UserControl1Data creates one up front; until the inputs are entered
    /// it names ASCE 7-10 with no wind speed, exposure C and risk category II, so the wind loads come
    /// out zero rather than guessed. Kzt 1.0 is flat terrain, Kd 0.95 the round-tank factor of ASCE 7-10
    /// Table 26.6-1 and Cf 0.7 the force coefficient of a round vessel (Figure 29.5-1).
    /// </summary>
    [Serializable]
    public class WindCodeWinData
    {
        public string cmbWindCodesSelectedItem = "ASCE 7-10";
        public string cmbExposureSelectedItem = "C";
        public int cmbRiskCategory = 1;
        public string cmbRiskCategorySelectedItem = "II";
        public bool chEnforce;

        public string txtUSWindSpeed_S = "0.0";
        public string txtUSElevation_L = "0.0";
        public string txtUSEffectOD_L = "0.0";
        public string txtUSTopographicFactor = "1.0";
        public string txtUSWindDirFactor = "0.95";
        public string txtWindCoef = "0.7";

        public string txtCanWindSpeed_S = "0.0";
        public string txtCanElevation_L = "0.0";

        public string txtUserWindSpeed_S = "0.0";
        public string txtUserElevation_L = "0.0";
    }
}
