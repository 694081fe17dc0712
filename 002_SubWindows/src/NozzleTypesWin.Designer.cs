using Common;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SubWindows
{
    public partial class NozzleTypesWin : Form
    {
        public void btnNext_Click(object sender, EventArgs e)
        {

            InitialNozzleDetailsWin();

            // Convert all form fields into SI units
            if (uc1.ud.units == "SI")
            {
                PVPUtility.FormBoxUnitConverter(frmNozzleDetailsWin);
            }

            // Quit if the component attached to is shown and that field is blank
            if (cmbComponentAttachedTo.Visible && this.cmbComponentAttachedTo.SelectedItem == null)
            {
                if (uc1.ud.isChineseUI)
                {
                    MessageBox.Show("被附的组件必须从\n下拉的项目中选择。");
                }
                else
                {
                    MessageBox.Show("Component attached must be selected from\n the items Dropped Down.");
                }
                this.cmbComponentAttachedTo.DroppedDown = true;
                return;
            }

            switch (nozzleTypeSelected)
            {
                case "rdBtnNozzleType1":
                    if (!isTypeChanged && uc1.testedNozzle != null)
                    {
                        if (uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType1.Checked == false)
                        {
                            if (uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType9.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType10.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType11.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                            {
                                MessageBox.Show(nozzleTypeChanged);
                                NozzleDataClear();
                                isTypeChanged = true;
                                return;
                            }
                        }
                    }
                    if (RefToNozzleDetailsWin != null)
                    {
                        frmNozzleDetailsWin = RefToNozzleDetailsWin;
                    }
                    // Copy nozzGen items from main window
                    else if (uc1.hitTested == true && RefToNozzleDetailsWin == null)
                    {
                        CopyNozzleDetailsWin.CopyNozzleType1(frmNozzleDetailsWin, uc1.testedNozzle.frmNozzleDetailsWin);
                        if (rdBtnNozzleType1.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType1.Checked
                            && uc1.ud.units == "SI")
                        {
                            InitialNozzleDetailsWin();
                            PVPUtility.FormBoxUnitConverter(this.frmNozzleDetailsWin);
                        }
                    }
                    this.frmNozzleDetailsWin.Text = type1Nozzle;
                    this.frmNozzleDetailsWin.nozzleType = "Type 1 Nozzle";
                    NozzleExtensionVerification(frmNozzleDetailsWin);
                    break;
                case "rdBtnNozzleType2":
                    if (!isTypeChanged && uc1.testedNozzle != null)
                    {
                        if (rdBtnNozzleType2.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType2.Checked)
                        {
                            if (uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType9.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType10.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType11.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                            {
                                MessageBox.Show(nozzleTypeChanged);
                                NozzleDataClear();
                                isTypeChanged = true;
                                return;
                            }
                        }
                    }
                    if (RefToNozzleDetailsWin != null)
                    {
                        frmNozzleDetailsWin = RefToNozzleDetailsWin;
                    }

                    // Copy nozzGen items from main window
                    else if (uc1.hitTested == true && RefToNozzleDetailsWin == null)
                    {
                        CopyNozzleDetailsWin.CopyNozzleType2(frmNozzleDetailsWin, uc1.testedNozzle.frmNozzleDetailsWin);
                        if (rdBtnNozzleType2.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType2.Checked
                            && uc1.ud.units == "SI")
                        {
                            InitialNozzleDetailsWin();
                            PVPUtility.FormBoxUnitConverter(this.frmNozzleDetailsWin);
                        }
                    }
                    this.frmNozzleDetailsWin.Text = type2Nozzle;
                    this.frmNozzleDetailsWin.nozzleType = "Type 2 Nozzle";
                    if (cmbPadMaterial.SelectedIndex <= 1)
                    {
                        MessageBox.Show(selectPadMaterial);
                        cmbPadMaterial.SelectedIndex = 2;
                        cmbPadMaterial.DroppedDown = true;
                        return;
                    }
                    NozzleExtensionVerification(frmNozzleDetailsWin);
                    break;
                case "rdBtnNozzleType3":
                    if (!isTypeChanged && uc1.testedNozzle != null)
                    {
                        if (rdBtnNozzleType3.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType3.Checked)
                        {
                            if (uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType9.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType10.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType11.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                            {
                                MessageBox.Show(nozzleTypeChanged);
                                NozzleDataClear();
                                isTypeChanged = true;
                                return;
                            }
                        }
                    }
                    if (RefToNozzleDetailsWin != null)
                    {
                        frmNozzleDetailsWin = RefToNozzleDetailsWin;
                    }
                    // Copy nozzGen items from main window
                    else if (uc1.hitTested == true && RefToNozzleDetailsWin == null)
                    {
                        CopyNozzleDetailsWin.CopyNozzleType3(frmNozzleDetailsWin, uc1.testedNozzle.frmNozzleDetailsWin);
                        if (rdBtnNozzleType3.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType3.Checked
                            && uc1.ud.units == "SI")
                        {
                            InitialNozzleDetailsWin();
                            PVPUtility.FormBoxUnitConverter(this.frmNozzleDetailsWin);
                        }
                    }
                    this.frmNozzleDetailsWin.Text = type3Nozzle;
                    this.frmNozzleDetailsWin.nozzleType = "Type 3 Nozzle";
                    NozzleExtensionVerification(frmNozzleDetailsWin);
                    break;
                case "rdBtnNozzleType4":
                    if (!isTypeChanged && uc1.testedNozzle != null)
                    {
                        if (rdBtnNozzleType4.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType4.Checked)
                        {
                            if (uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType9.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType10.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType11.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                            {
                                MessageBox.Show(nozzleTypeChanged);
                                NozzleDataClear();
                                isTypeChanged = true;
                                return;
                            }
                        }
                    }
                    if (RefToNozzleDetailsWin != null)
                    {
                        frmNozzleDetailsWin = RefToNozzleDetailsWin;
                    }

                    // Copy nozzGen items from main window
                    else if (uc1.hitTested == true && RefToNozzleDetailsWin == null)
                    {
                        CopyNozzleDetailsWin.CopyNozzleType4(frmNozzleDetailsWin, uc1.testedNozzle.frmNozzleDetailsWin);
                        if (rdBtnNozzleType4.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType4.Checked
                            && uc1.ud.units == "SI")
                        {
                            InitialNozzleDetailsWin();
                            PVPUtility.FormBoxUnitConverter(this.frmNozzleDetailsWin);
                        }
                    }

                    this.frmNozzleDetailsWin.Text = type4Nozzle;
                    this.frmNozzleDetailsWin.nozzleType = "Type 4 Nozzle";
                    if (cmbPadMaterial.SelectedIndex <= 1)
                    {
                        MessageBox.Show(selectPadMaterial);
                        cmbPadMaterial.SelectedIndex = 2;
                        cmbPadMaterial.DroppedDown = true;
                        return;
                    }
                    NozzleExtensionVerification(frmNozzleDetailsWin);
                    break;
                case "rdBtnNozzleType5":
                    if (!isTypeChanged && uc1.testedNozzle != null)
                    {
                        if (rdBtnNozzleType5.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType5.Checked)
                        {
                            if (uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType9.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType10.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType11.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                            {
                                MessageBox.Show(nozzleTypeChanged);
                                NozzleDataClear();
                                isTypeChanged = true;
                                return;
                            }
                        }
                    }
                    if (RefToNozzleDetailsWin != null)
                    {
                        frmNozzleDetailsWin = RefToNozzleDetailsWin;
                    }
                    // Copy nozzGen items from main window
                    else if (uc1.hitTested == true && RefToNozzleDetailsWin == null)
                    {
                        CopyNozzleDetailsWin.CopyNozzleType5(frmNozzleDetailsWin, uc1.testedNozzle.frmNozzleDetailsWin);
                        if (rdBtnNozzleType5.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType5.Checked
                            && uc1.ud.units == "SI")
                        {
                            InitialNozzleDetailsWin();
                            PVPUtility.FormBoxUnitConverter(this.frmNozzleDetailsWin);
                        }
                    }
                    this.frmNozzleDetailsWin.Text = type5Nozzle;
                    this.frmNozzleDetailsWin.nozzleType = "Type 5 Nozzle";
                    NozzleExtensionVerification(frmNozzleDetailsWin);
                    break;
                case "rdBtnNozzleType6":
                    if (!isTypeChanged && uc1.testedNozzle != null)
                    {
                        if (rdBtnNozzleType6.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType6.Checked)
                        {
                            if (uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType9.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType10.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType11.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                            {
                                MessageBox.Show(nozzleTypeChanged);
                                NozzleDataClear();
                                isTypeChanged = true;
                                return;
                            }
                        }
                    }
                    if (RefToNozzleDetailsWin != null)
                    {
                        frmNozzleDetailsWin = RefToNozzleDetailsWin;
                    }
                    // Copy nozzGen items from main window
                    else if (uc1.hitTested == true && RefToNozzleDetailsWin == null)
                    {
                        CopyNozzleDetailsWin.CopyNozzleType6(frmNozzleDetailsWin, uc1.testedNozzle.frmNozzleDetailsWin);
                        if (rdBtnNozzleType6.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType6.Checked
                            && uc1.ud.units == "SI")
                        {
                            InitialNozzleDetailsWin();
                            PVPUtility.FormBoxUnitConverter(this.frmNozzleDetailsWin);
                        }
                    }
                    this.frmNozzleDetailsWin.Text = type6Nozzle;
                    this.frmNozzleDetailsWin.nozzleType = "Type 6 Nozzle";
                    NozzleExtensionVerification(frmNozzleDetailsWin);
                    break;
                case "rdBtnNozzleType7":
                    if (!isTypeChanged && uc1.testedNozzle != null)
                    {
                        if (rdBtnNozzleType7.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType7.Checked)
                        {
                            if (uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType9.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType10.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType11.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                            {
                                MessageBox.Show(nozzleTypeChanged);
                                NozzleDataClear();
                                isTypeChanged = true;
                                return;
                            }
                        }
                    }
                    if (RefToNozzleDetailsWin != null)
                    {
                        frmNozzleDetailsWin = RefToNozzleDetailsWin;
                    }
                    // Copy nozzGen items from main window
                    else if (uc1.hitTested == true && RefToNozzleDetailsWin == null)
                    {
                        CopyNozzleDetailsWin.CopyNozzleType7(frmNozzleDetailsWin, uc1.testedNozzle.frmNozzleDetailsWin);
                        if (rdBtnNozzleType7.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType7.Checked
                            && uc1.ud.units == "SI")
                        {
                            InitialNozzleDetailsWin();
                            PVPUtility.FormBoxUnitConverter(this.frmNozzleDetailsWin);
                        }
                    }
                    this.frmNozzleDetailsWin.Text = type7Nozzle;
                    this.frmNozzleDetailsWin.nozzleType = "Type 7 Nozzle";
                    NozzleExtensionVerification(frmNozzleDetailsWin);
                    break;
                case "rdBtnNozzleType8":
                    if (!isTypeChanged && uc1.testedNozzle != null)
                    {
                        if (rdBtnNozzleType8.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType8.Checked)
                        {
                            if (uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType9.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType10.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType11.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                            {
                                MessageBox.Show(nozzleTypeChanged);
                                NozzleDataClear();
                                isTypeChanged = true;
                                return;
                            }
                        }
                    }
                    if (RefToNozzleDetailsWin != null)
                    {
                        frmNozzleDetailsWin = RefToNozzleDetailsWin;
                    }
                    // Copy nozzGen items from main window
                    else if (uc1.hitTested == true && RefToNozzleDetailsWin == null)
                    {
                        CopyNozzleDetailsWin.CopyNozzleType8(frmNozzleDetailsWin, uc1.testedNozzle.frmNozzleDetailsWin);
                        if (rdBtnNozzleType8.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType8.Checked
                            && uc1.ud.units == "SI")
                        {
                            InitialNozzleDetailsWin();
                            PVPUtility.FormBoxUnitConverter(this.frmNozzleDetailsWin);
                        }
                    }
                    this.frmNozzleDetailsWin.Text = type8Nozzle;
                    this.frmNozzleDetailsWin.nozzleType = "Type 8 Nozzle";
                    if (cmbPadMaterial.SelectedIndex <= 1)
                    {
                        MessageBox.Show(selectPadMaterial);
                        cmbPadMaterial.SelectedIndex = 2;
                        cmbPadMaterial.DroppedDown = true;
                        return;
                    }
                    NozzleExtensionVerification(frmNozzleDetailsWin);
                    break;
                case "rdBtnNozzleType9":
                    if (!isTypeChanged && uc1.testedNozzle != null)
                    {
                        if (rdBtnNozzleType9.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType9.Checked)
                        {
                            if (uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType1.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType2.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType3.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType4.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType5.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType6.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType7.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType8.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType11.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                            {
                                MessageBox.Show(nozzleTypeChanged);
                                NozzleDataClear();
                                isTypeChanged = true;
                                return;
                            }
                        }
                    }
                    if (RefToNozzleDetailsWin != null)
                    {
                        frmNozzleDetailsWin = RefToNozzleDetailsWin;
                    }
                    // Copy nozzGen items from main window
                    else if (uc1.hitTested == true && RefToNozzleDetailsWin == null)
                    {
                        CopyNozzleDetailsWin.CopyNozzleType9(frmNozzleDetailsWin, uc1.testedNozzle.frmNozzleDetailsWin);
                        if (rdBtnNozzleType9.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType9.Checked
                            && uc1.ud.units == "SI")
                        {
                            InitialNozzleDetailsWin();
                            PVPUtility.FormBoxUnitConverter(this.frmNozzleDetailsWin);
                        }
                    }
                    this.frmNozzleDetailsWin.Text = type9Nozzle;
                    this.frmNozzleDetailsWin.nozzleType = "Type 9 Nozzle";
                    NozzleExtensionVerification(frmNozzleDetailsWin);
                    break;
                case "rdBtnNozzleType10":
                    if (!isTypeChanged && uc1.testedNozzle != null)
                    {
                        if (rdBtnNozzleType10.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType10.Checked)
                        {
                            if (uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType1.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType2.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType3.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType4.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType5.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType6.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType7.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType8.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType11.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                            {
                                MessageBox.Show(nozzleTypeChanged);
                                NozzleDataClear();
                                isTypeChanged = true;
                                return;
                            }
                        }
                    }
                    if (RefToNozzleDetailsWin != null)
                    {
                        frmNozzleDetailsWin = RefToNozzleDetailsWin;
                    }
                    // Copy nozzGen items from main window
                    else if (uc1.hitTested == true && RefToNozzleDetailsWin == null)
                    {
                        CopyNozzleDetailsWin.CopyNozzleType10(frmNozzleDetailsWin, uc1.testedNozzle.frmNozzleDetailsWin);
                        if (rdBtnNozzleType10.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType10.Checked
                            && uc1.ud.units == "SI")
                        {
                            InitialNozzleDetailsWin();
                            PVPUtility.FormBoxUnitConverter(this.frmNozzleDetailsWin);
                        }
                    }
                    this.frmNozzleDetailsWin.Text = type10Nozzle;
                    this.frmNozzleDetailsWin.nozzleType = "Type 10 Nozzle";
                    NozzleExtensionVerification(frmNozzleDetailsWin);
                    break;
                case "rdBtnNozzleType11":
                    if (txtPipeOD_L.Text == "" || txtPipeNominalThk_L.Text == "")
                    {
                        MessageBox.Show(inputCannotBeEmpty);
                        return;
                    }
                    if (uc1.hitTested == true && RefToNozzleDetailsWin == null)
                    {
                        if (uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                        {
                            CopyNozzleDetailsWin.CopyNozzleType12To11(frmNozzleDetailsWin, uc1.testedNozzle.frmNozzleDetailsWin, uc1);
                            rdBtnFrom = string.Empty;
                        }
                        else if (uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType11.Checked)
                        {
                            CopyNozzleDetailsWin.CopyNozzleType11(frmNozzleDetailsWin, uc1.testedNozzle.frmNozzleDetailsWin, uc1);
                        }
                        else
                        {
                            InitialNozzleDetailsWin();
                            if (uc1.ud.units == "SI")
                            {
                                PVPUtility.FormBoxUnitConverter(this.frmNozzleDetailsWin);
                            }
                        }

                        if (isPadFlangeChanged)
                        {
                            frmNozzleDetailsWin.studPadThk = studPadThk;
                            frmNozzleDetailsWin.studPadRfOD = studPadRfOD;
                            frmNozzleDetailsWin.studPadBDC = studPadBDC;
                            frmNozzleDetailsWin.studPadTapedHoleDepth = studPadTapedHoleDepth;
                            frmNozzleDetailsWin.studPadBoltSize = studPadBoltSize;
                            frmNozzleDetailsWin.studPadBoltNumber = studPadBoltNumber;
                            frmNozzleDetailsWin.studPadNomSize = studPadNomSize;
                            frmNozzleDetailsWin.studPadRfThk = studPadRfThk;
                        }
                    }
                    else if (uc1.hitTested == false && RefToNozzleDetailsWin == null)
                    { 
                        frmNozzleDetailsWin.studPadThk = studPadThk;
                        frmNozzleDetailsWin.studPadRfOD = studPadRfOD;
                        frmNozzleDetailsWin.studPadBDC = studPadBDC;
                        frmNozzleDetailsWin.studPadTapedHoleDepth = studPadTapedHoleDepth;
                        frmNozzleDetailsWin.studPadBoltSize = studPadBoltSize;
                        frmNozzleDetailsWin.studPadBoltNumber = studPadBoltNumber;
                        frmNozzleDetailsWin.studPadNomSize = studPadNomSize;
                        frmNozzleDetailsWin.studPadRfThk = studPadRfThk;
                        frmNozzleDetailsWin.cmbType11BoltMaterial.Items.AddRange(uc1.cmbBoltMaterial.Items.Cast<ComboboxItem>().ToArray());
                        frmNozzleDetailsWin.cmbType11BoltMaterial.SelectedIndex = 5;
                    }
                    if (RefToNozzleDetailsWin != null)
                    {
                        if (rdBtnFrom == "rdBtnNozzleType12")
                        {
                            CopyNozzleDetailsWin.CopyNozzleType12To11(frmNozzleDetailsWin, RefToNozzleDetailsWin, uc1);
                        }
                        else
                        {
                            frmNozzleDetailsWin = RefToNozzleDetailsWin;
                        }
                        
                        if (isPadFlangeChanged)
                        {
                            frmNozzleDetailsWin.studPadThk = studPadThk;
                            frmNozzleDetailsWin.studPadRfOD = studPadRfOD;
                            frmNozzleDetailsWin.studPadBDC = studPadBDC;
                            frmNozzleDetailsWin.studPadTapedHoleDepth = studPadTapedHoleDepth;
                            frmNozzleDetailsWin.studPadBoltSize = studPadBoltSize;
                            frmNozzleDetailsWin.studPadBoltNumber = studPadBoltNumber;
                            frmNozzleDetailsWin.studPadNomSize = studPadNomSize;
                            frmNozzleDetailsWin.studPadRfThk = studPadRfThk;
                        }
                    }
                    if (!isTypeChanged && uc1.testedNozzle != null)
                    {
                        if (rdBtnNozzleType11.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType11.Checked)
                        {
                            if (uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType1.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType2.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType3.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType4.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType5.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType6.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType7.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType8.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType9.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType10.Checked)
                            {
                                MessageBox.Show(nozzleTypeChanged);
                                NozzleDataClear();
                                isTypeChanged = true;
                                return;
                            }
                        }
                    }
                    this.frmNozzleDetailsWin.Text = type11Nozzle;
                    this.frmNozzleDetailsWin.nozzleType = "Type 11 Nozzle";
                    this.frmNozzleDetailsWin.flangeClass = "No Flange";
                    this.selectedFlangeClass = "No Flange";

                    if (uc1.ud.currentShellID == 0)
                    {
                        MessageBox.Show(noShellsAttached);
                    }
                    if (uc1.ud.isPVPUI)
                    {
                        return;
                    }
                    this.Hide();
                    this.frmNozzleDetailsWin.ShowDialog(); 
                    break;
                case "rdBtnNozzleType12":
                    if (txtPipeOD_L.Text == "" || txtPipeNominalThk_L.Text == "")
                    {
                        MessageBox.Show(inputCannotBeEmpty);
                        return;
                    }
                    if (uc1.hitTested == true && RefToNozzleDetailsWin == null)
                    {
                        if (uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType11.Checked)
                        {
                            CopyNozzleDetailsWin.CopyNozzleType11To12(frmNozzleDetailsWin, uc1.testedNozzle.frmNozzleDetailsWin, uc1);
                            rdBtnFrom = string.Empty;
                        }
                        else if (uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                        {
                            CopyNozzleDetailsWin.CopyNozzleType12(frmNozzleDetailsWin, uc1.testedNozzle.frmNozzleDetailsWin, uc1);
                        }
                        else
                        {
                            InitialNozzleDetailsWin();
                            if (uc1.ud.units == "SI")
                            {
                                PVPUtility.FormBoxUnitConverter(this.frmNozzleDetailsWin);
                            }
                        }

                        if (isPadFlangeChanged)
                        {
                            frmNozzleDetailsWin.studPadThk = studPadThk;
                            frmNozzleDetailsWin.studPadRfOD = studPadRfOD;
                            frmNozzleDetailsWin.studPadBDC = studPadBDC;
                            frmNozzleDetailsWin.studPadTapedHoleDepth = studPadTapedHoleDepth;
                            frmNozzleDetailsWin.studPadBoltSize = studPadBoltSize;
                            frmNozzleDetailsWin.studPadBoltNumber = studPadBoltNumber;
                            frmNozzleDetailsWin.studPadNomSize = studPadNomSize;
                            frmNozzleDetailsWin.studPadRfThk = studPadRfThk;
                        }
                    }
                    else if (uc1.hitTested == false && RefToNozzleDetailsWin == null)
                    {
                        frmNozzleDetailsWin.studPadThk = studPadThk;
                        frmNozzleDetailsWin.studPadRfOD = studPadRfOD;
                        frmNozzleDetailsWin.studPadBDC = studPadBDC;
                        frmNozzleDetailsWin.studPadTapedHoleDepth = studPadTapedHoleDepth;
                        frmNozzleDetailsWin.studPadBoltSize = studPadBoltSize;
                        frmNozzleDetailsWin.studPadBoltNumber = studPadBoltNumber;
                        frmNozzleDetailsWin.studPadNomSize = studPadNomSize;
                        frmNozzleDetailsWin.studPadRfThk = studPadRfThk;
                        frmNozzleDetailsWin.cmbType11BoltMaterial.Items.AddRange(uc1.cmbBoltMaterial.Items.Cast<ComboboxItem>().ToArray());
                        frmNozzleDetailsWin.cmbType11BoltMaterial.SelectedIndex = 5;
                    }
                    if (RefToNozzleDetailsWin != null)
                    {
                        if (rdBtnFrom == "rdBtnNozzleType11")
                        {
                            CopyNozzleDetailsWin.CopyNozzleType11To12(frmNozzleDetailsWin, RefToNozzleDetailsWin, uc1);
                        }
                        else
                        {
                            frmNozzleDetailsWin = RefToNozzleDetailsWin;
                        }
                        
                        if (isPadFlangeChanged)
                        {
                            frmNozzleDetailsWin.studPadThk = studPadThk;
                            frmNozzleDetailsWin.studPadRfOD = studPadRfOD;
                            frmNozzleDetailsWin.studPadBDC = studPadBDC;
                            frmNozzleDetailsWin.studPadTapedHoleDepth = studPadTapedHoleDepth;
                            frmNozzleDetailsWin.studPadBoltSize = studPadBoltSize;
                            frmNozzleDetailsWin.studPadBoltNumber = studPadBoltNumber;
                            frmNozzleDetailsWin.studPadNomSize = studPadNomSize;
                            frmNozzleDetailsWin.studPadRfThk = studPadRfThk;
                        }
                    }
                    if (!isTypeChanged && uc1.testedNozzle != null)
                    {
                        if (rdBtnNozzleType12.Checked != uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                        {
                            if (uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType1.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType2.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType3.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType4.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType5.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType6.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType7.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType8.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType9.Checked
                                || uc1.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType10.Checked)
                            {
                                MessageBox.Show(nozzleTypeChanged);
                                NozzleDataClear();
                                isTypeChanged = true;
                                return;
                            }
                        }
                    }
                    this.frmNozzleDetailsWin.Text = type12Nozzle;
                    this.frmNozzleDetailsWin.nozzleType = "Type 12 Nozzle";
                    this.frmNozzleDetailsWin.flangeClass = "No Flange";
                    this.selectedFlangeClass = "No Flange";
                    if (uc1.ud.currentShellID == 0)
                    {
                        MessageBox.Show(noShellsAttached);
                    }
                    if (uc1.ud.isPVPUI)
                    {
                        return;
                    }
                    this.Hide();
                    this.frmNozzleDetailsWin.ShowDialog(); 
                    break;
            }            
            return;
        }
    }
}
