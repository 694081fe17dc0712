/*
 * Holds the state of a nozzle-type window as a plain serializable bag of public fields, with
 * defaults that describe a fresh window; no methods read or check these values here.
 */
namespace SubWindows
{
    /// <summary>
    /// The attribute lets serializers that honor it write and read the public fields below, so
    /// renaming or retyping a field changes what stored data can be matched back.
    /// </summary>
    [System.Serializable]
    public class NozzleTypesWinData 
    {
        public double currentShellID;
        public double minimumNozzleProjection;
        public double currentShellNominalThickness;
        public bool currentNozzleWithBlind;
        public bool nutStop = true;
        /// <summary>
        /// Starts at -1 rather than 0, which lies outside any zero-based index, so a new object
        /// does not point at the first list entry.
        /// </summary>
        public int selectedFlangeIndex = -1;
        public string currentCode;
        public string selectedPipeNPS;
        public string selectedFlangeClass = "No Flange";
        public string selectedFlangeType = "";
        public string selectedFlangeNPS = "NPS 2";
        public bool nozzleWithBflg = false;
        public bool nozzleWithFlg = false;
        public double studPadThk=0;
        public double studPadRfThk=0;
        public double studPadRfOD=0;
        public double studPadBDC=0;
        public double studPadTapedHoleDepth=0;
        public double studPadBoltSize=0;
        public int studPadBoltNumber=0;
        public double studPadNomSize = 0;
        /// <summary>
        /// The default text equals the name of the flag rdBtnNozzleType1, which also starts true,
        /// so the two agree on a fresh object; changing one default without the other leaves them
        /// out of step.
        /// </summary>
        public string nozzleTypeSelected = "rdBtnNozzleType1";
        /// <summary>
        /// Likewise matches the name of rdNozzleRadial, which starts true.
        /// </summary>
        public string currentOrian = "rdNozzleRadial";
        public string txtNozzleMark;
        public string txtNozzleIdentifer;
        /// <summary>
        /// These entries keep raw text rather than numbers, so nothing here parses or range-checks
        /// them.
        /// </summary>
        public string txtPipeOD_L;
        public string txtSelectedPipeSize;
        public string txtSelectedFlgTypeSize;
        public string txtPipeNominalThk_L;
        public string txtCorrosionAllowance_L;
        public string txtOffsetL_L;
        public string txtOffset_L;
        public string txtAngle;
        public string txtNozzleDistance_L;
        public string txtMDMT_T;
        /// <summary>
        /// Each material combo is kept three ways: display text, an index and a separate value,
        /// with the text starting empty and both numbers at zero.
        /// </summary>
        public string cmbNozzleMaterialSelectedItem = "";
        public int cmbNozzleMaterial = 0;
        public int cmbNozzleMaterialSelectedItemValue=0;
        public string cmbPadMaterialSelectedItem = "";
        public int cmbPadMaterial=0;
        public int cmbPadMaterialSelectedItemValue=0;
        public int cmbComponentAttachedTo=0;
        public int cmbDimesionDatum=0;
        /// <summary>
        /// Twelve type flags, with only the first set at start.
        /// </summary>
        public bool rdBtnNozzleType1 = true;
        public bool rdBtnNozzleType2 = false;
        public bool rdBtnNozzleType3=false;
        public bool rdBtnNozzleType4=false;
        public bool rdBtnNozzleType5=false;
        public bool rdBtnNozzleType6=false;
        public bool rdBtnNozzleType7=false;
        public bool rdBtnNozzleType8=false;
        public bool rdBtnNozzleType9=false;
        public bool rdBtnNozzleType10=false;
        public bool rdBtnNozzleType11=false;
        public bool rdBtnNozzleType12=false;
        public bool rdNozzleRadial = true;
        public bool rdNozzleTypical = true;
        public bool rdNozzleOffset =false;
        public bool rdAccessType=false;
        public bool chEllipticalManway=false;
        public bool chPWHT=false;
        public bool chImpact = false;
        public bool chNomalized=false;
        public bool chFineGrain = false;
        public bool chPadImpact = false;
        public bool chPadNomalized = false;
        public bool chPadFineGrain = false;
        public bool chAJoint = false;
        public bool rdNozzlePerpendicular = false;
        public bool rdNozzlePerpendicularVisible = false;
        public bool rdNozzlePerpendicularEnabled = false;
        public bool rdNozzleHillSide = false;
        public bool rdNozzleTilted = false;
        public bool btnStandardPipeLookUp_Enabled = false;
        public bool btnStandardPipeLookUp = true;
        /// <summary>
        /// These values start at zero until something assigns them.
        /// </summary>
        public double Sn=0;
        public double EM = 0;
        public double Snambt = 0;
        public double Sp=0;
        public double Spambt=0;
    }
}
