using System.Linq;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Copies the state of one nozzle type window into another: the selections the nozzle was
    /// built from (type, orientation, location, materials, flange and pipe choice) and the values
    /// worked out from them. The copy runs in the constructor. The target's change handlers fire
    /// as values are set, so the fields they read are copied first and the radio buttons last.
    /// </summary>
    public class CopyNozzleTypesWin
    {
        public CopyNozzleTypesWin(NozzleTypesWin tg, NozzleTypesWin sr, UserControl1 uc)
        {
            if (tg == null || sr == null) return;
            if (tg.uc1 == null) tg.uc1 = uc;
            bool runHandler = tg.runHandler;
            tg.runHandler = false;

            // Values held outside the controls.
            tg.currentShellID = sr.currentShellID;
            tg.minimumNozzleProjection = sr.minimumNozzleProjection;
            tg.currentShellNominalThickness = sr.currentShellNominalThickness;
            tg.currentNozzleWithBlind = sr.currentNozzleWithBlind;
            tg.currentCode = sr.currentCode;
            tg.nutStop = sr.nutStop;
            tg.selectedFlangeIndex = sr.selectedFlangeIndex;
            tg.selectedFlangeClass = sr.selectedFlangeClass;
            tg.selectedFlangeType = sr.selectedFlangeType;
            tg.selectedFlangeNPS = sr.selectedFlangeNPS;
            tg.selectedPipeNPS = sr.selectedPipeNPS;
            tg.nozzleWithBflg = sr.nozzleWithBflg;
            tg.nozzleWithFlg = sr.nozzleWithFlg;
            tg.studPadThk = sr.studPadThk;
            tg.studPadRfThk = sr.studPadRfThk;
            tg.studPadRfOD = sr.studPadRfOD;
            tg.studPadBDC = sr.studPadBDC;
            tg.studPadTapedHoleDepth = sr.studPadTapedHoleDepth;
            tg.studPadBoltSize = sr.studPadBoltSize;
            tg.studPadBoltNumber = sr.studPadBoltNumber;
            tg.studPadNomSize = sr.studPadNomSize;
            tg.selectedNozzleItemValue = sr.selectedNozzleItemValue;
            tg.selectedPadItemValue = sr.selectedPadItemValue;
            tg.Sn = sr.Sn;
            tg.EM = sr.EM;
            tg.Snambt = sr.Snambt;
            tg.Sp = sr.Sp;
            tg.Spambt = sr.Spambt;
            tg.frmSavedASME16XFlangeWin = sr.frmSavedASME16XFlangeWin;
            tg.frmSavedPipeLookUpWin = sr.frmSavedPipeLookUpWin;

            // Texts, including the elliptical manway boxes, which the window keeps private.
            foreach (string name in new[] { "txtNozzleMark", "txtNozzleIdentifer", "txtPipeOD_L", "txtSelectedPipeSize",
                "txtSelectedFlgTypeSize", "txtPipeNominalThk_L", "txtCorrosionAllowance_L", "txtOffsetL_L", "txtOffset_L",
                "txtAngle", "txtNozzleDistance_L", "txtMDMT_T", "txtLngOD_L", "txtShtOD_L", "txtNonThk_L", "txtInCor_L",
                "txtWeight_F", "tbPrssure", "tbTemperature" })
            {
                Control t = Find(tg, name), s = Find(sr, name);
                if (t != null && s != null) t.Text = s.Text;
            }

            // Material lists are filled before their indexes are copied.
            if (tg.cmbNozzleMaterial.Items.Count == 0 && uc != null)
            {
                new LoadMaterialsToCombox(tg.cmbNozzleMaterial, uc.cmbNozzleMaterial);
            }
            if (tg.cmbPadMaterial.Items.Count == 0 && uc != null)
            {
                new LoadMaterialsToCombox(tg.cmbPadMaterial, uc.cmbPadMaterial);
            }
            if (sr.cmbNozzleMaterial.SelectedIndex < tg.cmbNozzleMaterial.Items.Count)
                tg.cmbNozzleMaterial.SelectedIndex = sr.cmbNozzleMaterial.SelectedIndex;
            if (sr.cmbPadMaterial.SelectedIndex < tg.cmbPadMaterial.Items.Count)
                tg.cmbPadMaterial.SelectedIndex = sr.cmbPadMaterial.SelectedIndex;

            tg.cmbDimesionDatum.SelectedIndex = sr.cmbDimesionDatum.SelectedIndex;
            // The attached-to list depends on the datum; the source's list is taken as it is.
            tg.cmbComponentAttachedTo.Items.Clear();
            tg.cmbComponentAttachedTo.Items.AddRange(sr.cmbComponentAttachedTo.Items.Cast<object>().ToArray());
            tg.cmbComponentAttachedTo.SelectedIndex = sr.cmbComponentAttachedTo.SelectedIndex;
            tg.cmbComponentAttachedTo.Visible = sr.cmbComponentAttachedTo.Visible;

            foreach (string name in new[] { "chImpact", "chNormalized", "chFineGrain", "chPWHT", "chPadImpact", "chPadNomalized",
                "chPadFineGrain", "chAJoint", "chEllipticalManway", "chkUserDefinedPandT" })
            {
                CheckBox t = Find(tg, name) as CheckBox, s = Find(sr, name) as CheckBox;
                if (t != null && s != null) t.Checked = s.Checked;
            }

            // Radio buttons last: checking one clears its siblings and runs the type and
            // orientation handlers with everything above in place.
            tg.rdNozzleTypical.Checked = sr.rdNozzleTypical.Checked;
            tg.rdAccessType.Checked = sr.rdAccessType.Checked;
            foreach (RadioButton s in new[] { sr.rdBtnNozzleType1, sr.rdBtnNozzleType2, sr.rdBtnNozzleType3, sr.rdBtnNozzleType4,
                sr.rdBtnNozzleType5, sr.rdBtnNozzleType6, sr.rdBtnNozzleType7, sr.rdBtnNozzleType8, sr.rdBtnNozzleType9,
                sr.rdBtnNozzleType10, sr.rdBtnNozzleType11, sr.rdBtnNozzleType12 })
            {
                if (s.Checked) ((RadioButton)Find(tg, s.Name)).Checked = true;
            }
            foreach (RadioButton s in new[] { sr.rdNozzleRadial, sr.rdNozzleTilted, sr.rdNozzleOffset, sr.rdNozzleHillSide, sr.rdNozzlePerpendicular })
            {
                if (s.Checked) ((RadioButton)Find(tg, s.Name)).Checked = true;
            }
            tg.nozzleTypeSelected = sr.nozzleTypeSelected;
            tg.currentOrien = sr.currentOrien;

            tg.rdNozzlePerpendicular.Visible = sr.rdNozzlePerpendicular.Visible;
            tg.rdNozzlePerpendicular.Enabled = sr.rdNozzlePerpendicular.Enabled;
            tg.btnStandardPipeLookUp.Visible = sr.btnStandardPipeLookUp.Visible;
            tg.btnStandardPipeLookUp.Enabled = sr.btnStandardPipeLookUp.Enabled;

            tg.runHandler = runHandler;
        }

        private static Control Find(Form form, string name)
        {
            Control[] found = form.Controls.Find(name, true);
            return found.Length > 0 ? found[0] : null;
        }
    }
}
