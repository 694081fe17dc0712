/*
 * Prepares a wind-load run from the wind-code, support and saddle windows. It reads wind speed and
 * base elevation from the input group that matches the selected code and raises the reference line
 * by the support geometry. It then sets h, Kzt, Kd and Cf, copies these values into a new
 * WindCodeCalcs instance, and runs the lug, vertical or horizontal calculation on that instance.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Linq;
using PdfSharp.Pdf.Annotations;
using System.Windows.Controls;


namespace SubWindows
{
    public partial class WindCodeCalcs
    {
        public void PreCalcWind()
        {
            code = this.uc1.ud.frmWindCodeWinData.cmbWindCodesSelectedItem;

            // The ASCE and IBC codes read the US input fields. If the code is in none of the three
            // lists, V and baseAboveGround keep whatever values they already held.
            if (code == "ASCE 7-10" || code == "ASCE 7-05" || code == "ASCE 7-02" || code == "ASCE 7-98" || code == "ASCE 7-95"
                || code == "ASCE 7-93" || code == "ASCE 7-88" || code == "IBC 2012" || code == "IBC 2009" || code == "IBC 2006" || code == "IBC 2000")
            {
                V = Convert.ToDouble(this.uc1.ud.frmWindCodeWinData.txtUSWindSpeed_S);
                baseAboveGround = Convert.ToDouble(this.uc1.ud.frmWindCodeWinData.txtUSElevation_L);
                // The base elevation is added to the current referenceLineToGrade, so this line
                // builds on any value the field held before the call.
                this.referenceLineToGrade += this.baseAboveGround;
            }
            if (code == "NBC Canada 2015" || code == "NBC Canada 2010" || code == "NBC Canada 2005" || code == "NBC Canada 1995" || code == "NBC Canada 1990"
                || code == "UBC 1997" || code == "UBC 1994" || code == "UBC 1991")
            {
                V = Convert.ToDouble(this.uc1.ud.frmWindCodeWinData.txtCanWindSpeed_S);
                baseAboveGround = Convert.ToDouble(this.uc1.ud.frmWindCodeWinData.txtCanElevation_L);
                this.referenceLineToGrade += this.baseAboveGround;
            }
            if (code == "User")
            {
                V = Convert.ToDouble(this.uc1.ud.frmWindCodeWinData.txtUserWindSpeed_S);
                baseAboveGround = Convert.ToDouble(this.uc1.ud.frmWindCodeWinData.txtUserElevation_L);
                this.referenceLineToGrade += this.baseAboveGround;
            }

            bool isLugs = false;
            double supportHeight = 0.0;

            // Only one support type is applied, checked in this order, so lugs take precedence
            // over skirt, legs and saddle. The skirt branch runs only when both the skirt window
            // and the base-plate window exist.
            if (this.frmSupportLugsWin != null)
            {
                isLugs = true;
                supportHeight = Convert.ToDouble(this.frmSupportLugsWin.txtDisToDatum_L.Text);
                // For lugs, the distance to datum is subtracted, which lowers the reference line.
                this.referenceLineToGrade -= supportHeight;
            }
            else if(this.frmSkirtSupportWin != null && this.frmSingleBasePlateWin !=null)
            {
                this.referenceLineToGrade += Convert.ToDouble(this.frmSkirtSupportWin.txtOverallLength_L.Text) +
                                            Convert.ToDouble(this.frmSkirtSupportWin.txtOffset_L.Text) +
                                            Convert.ToDouble(this.frmSingleBasePlateWin.txtBasePlateThk_L.Text);
            }
            else if(this.frmSupportLegsWin1 != null)
            {
                this.referenceLineToGrade += Convert.ToDouble(this.frmSupportLegsWin1.txtBaseToSeam_L.Text);
            }
            else if(this.frmSaddleDesignWin != null)
            {
                // A saddle leaves referenceLineToGrade unchanged and only records the saddle
                // height for the horizontal calculation.
                this.saddleHeight = Convert.ToDouble(this.frmSaddleDesignWin.txtSaddleHeight_L.Text);
            }
            
           

            // For example, with a starting reference of 0, base 5, skirt 10, offset 1 and plate
            // 0.5, the reference becomes 16.5; if z1 is 20, then h is 36.5.
            this.h = this.uc1.ud.z1 + this.referenceLineToGrade;
            // Kzt and Kd come from the US fields whichever code is selected.
            this.Kzt = Convert.ToDouble(this.uc1.ud.frmWindCodeWinData.txtUSTopographicFactor);
            this.Kd = Convert.ToDouble(this.uc1.ud.frmWindCodeWinData.txtUSWindDirFactor);
            this.Cf = Convert.ToDouble(this.uc1.ud.frmWindCodeWinData.txtWindCoef);

            WindCodeCalcs wind = new WindCodeCalcs();
            this.gQ = 3.4; // default value
            this.gv = 3.4; //default value

            wind.uc1 = this.uc1;
            wind.referenceLineToGrade = this.referenceLineToGrade;
            wind.baseAboveGround = this.baseAboveGround;
            wind.h = this.h;
            wind.Kzt = this.Kzt;
            wind.Kd = this.Kd;
            wind.V = this.V;
            wind.Cf = this.Cf;
            wind.gQ = this.gQ;
            wind.gv = this.gv;

            // This test uses uc1.isHorVessel, while the test below uses uc1.ud.isHorVessel.
            if (!this.uc1.isHorVessel && isLugs)
            {
                ObjectSortedByLugs objLugs = new ObjectSortedByLugs(this.uc1, supportHeight);
                List<double> topZ1List = objLugs.topZ1List;
                List<double> bottomZ1List = objLugs.bottomZ1List;

                //Pad to pad forces
                wind.WindLoadsToSaveLugs(topZ1List, "top", supportHeight);
                this.Mt = wind.Mt;
                this.Fs = wind.Fs;
                wind.WindLoadsToSaveLugs(bottomZ1List, "bottom", supportHeight);
                // Keeps the larger of the two passes; for example, an Mt of 120 from the top pass
                // and 150 from the bottom pass gives 150.
                this.Mt = Math.Max(this.Mt, wind.Mt);
                this.Fs = Math.Max(this.Fs, wind.Fs);
                // Returning here skips the vertical and horizontal calculations below.
                return;
            }

            if (!this.uc1.ud.isHorVessel)
            {
                wind.WindLoadsToSave();
            }
            else
            {
                wind.saddleHeight = this.saddleHeight;
                wind.WindLoadsToSaveHor();
            }
        }



        /// <summary>
        /// Overwritten at the start of each PreCalcWind call.
        /// </summary>
        public string code = "ASCE 7-10";

        public List<WindCodeData> lstWindCodeData = new List<WindCodeData>();
    }
}
