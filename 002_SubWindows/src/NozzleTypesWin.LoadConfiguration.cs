/*
 * Picks the nozzle preview image shown in frmNozzleTypePic.bxNozzlePic and handles the Cancel
 * button of the NozzleTypesWin form. LoadConfiguration does not take the flange state as
 * parameters: it reads the form fields nozzleWithFlg, nozzleWithBflg and selectedFlangeType. It
 * builds a resource key by adding a flange suffix to the nozzle type name and loads that image. A
 * second pass, run only for NozzleType9 and NozzleType10, can overwrite that image for flange
 * types the first pass does not know. Cancel may hide the cylinders in uc1 and then hides the form
 * without closing it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SubWindows.Properties;

namespace SubWindows
{
    public partial class NozzleTypesWin : Form
    {
        /// <summary>
        /// Sets the image as a side effect and returns nothing. The caller must set nozzleWithFlg,
        /// nozzleWithBflg and selectedFlangeType before calling, because nothing is passed in for
        /// them. For example, nozzleType "NozzleType3" with nozzleWithFlg true and "Slip On" loads
        /// the key "NozzleType3SOFlg". If ResourceManager.GetObject finds no resource for a built
        /// key, it returns null, so the picture box ends up with no image.
        /// </summary>
        private void LoadConfiguration(string nozzleType)
        {
            // For each flange type the Flg test comes before the BFlg test. When both flags are
            // true, the Flg image is used. Each test compares selectedFlangeType with a single
            // exact, case-sensitive string, so at most one flange type in this chain can match.
            if (nozzleWithFlg && selectedFlangeType == "Welding Neck")
            {
                // Suffix pattern: WN, SO, Thrd, SW, LJ or LN for the flange type, then "Flg" or
                // "BFlg" for the flag. "Welding Neck" with nozzleWithFlg gives nozzleType +
                // "WNFlg".
                frmNozzleTypePic.bxNozzlePic.Image = (Image)Resources.ResourceManager.GetObject(nozzleType + "WNFlg");
            }
            else
            {
                if (nozzleWithBflg && selectedFlangeType == "Welding Neck")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = (Image)Resources.ResourceManager.GetObject(nozzleType + "WNBFlg");
                }
                else
                {
                    if (nozzleWithFlg && selectedFlangeType == "Slip On")
                    {
                        frmNozzleTypePic.bxNozzlePic.Image = (Image)Resources.ResourceManager.GetObject(nozzleType + "SOFlg");
                    }
                    else
                    {
                        if (nozzleWithBflg && selectedFlangeType == "Slip On")
                        {
                            frmNozzleTypePic.bxNozzlePic.Image = (Image)Resources.ResourceManager.GetObject(nozzleType + "SOBFlg");
                        }
                        else
                        {
                            if (nozzleWithFlg && selectedFlangeType == "Threaded")
                            {
                                frmNozzleTypePic.bxNozzlePic.Image = (Image)Resources.ResourceManager.GetObject(nozzleType + "ThrdFlg");
                            }
                            else
                            {
                                if (nozzleWithBflg && selectedFlangeType == "Threaded")
                                {
                                    frmNozzleTypePic.bxNozzlePic.Image = (Image)Resources.ResourceManager.GetObject(nozzleType + "ThrdBFlg");
                                }
                                else
                                {
                                    if (nozzleWithFlg && selectedFlangeType == "Socket Weld")
                                    {
                                        frmNozzleTypePic.bxNozzlePic.Image = (Image)Resources.ResourceManager.GetObject(nozzleType + "SWFlg");
                                    }
                                    else
                                    {
                                        if (nozzleWithBflg && selectedFlangeType == "Socket Weld")
                                        {
                                            frmNozzleTypePic.bxNozzlePic.Image = (Image)Resources.ResourceManager.GetObject(nozzleType + "SWBFlg");
                                        }
                                        else
                                        {
                                            if (nozzleWithFlg && selectedFlangeType == "Lap Joint")
                                            {
                                                frmNozzleTypePic.bxNozzlePic.Image = (Image)Resources.ResourceManager.GetObject(nozzleType + "LJFlg");
                                            }
                                            else
                                            {
                                                if (nozzleWithBflg && selectedFlangeType == "Lap Joint")
                                                {
                                                    frmNozzleTypePic.bxNozzlePic.Image = (Image)Resources.ResourceManager.GetObject(nozzleType + "LJBFlg");
                                                }
                                                else
                                                {
                                                    // Long Weld Neck is skipped for "NozzleType5". In
                                                    // that case neither LN branch runs, and NozzleType5
                                                    // falls through to its plain image in the last else.
                                                    if (nozzleWithFlg && selectedFlangeType == "Long Weld Neck" && nozzleType != "NozzleType5")
                                                    {
                                                        frmNozzleTypePic.bxNozzlePic.Image = (Image)Resources.ResourceManager.GetObject(nozzleType + "LNFlg");
                                                    }
                                                    else
                                                    {
                                                        if (nozzleWithBflg && selectedFlangeType == "Long Weld Neck" && nozzleType != "NozzleType5")
                                                        {
                                                            frmNozzleTypePic.bxNozzlePic.Image = (Image)Resources.ResourceManager.GetObject(nozzleType + "LNBFlg");
                                                        }
                                                        else
                                                        {
                                                            // Fallback when neither flag is set or the flange
                                                            // type is none of the six names above. The key is
                                                            // the bare nozzleType, for example "NozzleType7".
                                                            // "HB", the FVC/FCI names and "Custom Integral
                                                            // Forging" also land here first. For NozzleType9 and
                                                            // NozzleType10 the blocks below may then replace
                                                            // that image.
                                                            frmNozzleTypePic.bxNozzlePic.Image = (Image)Resources.ResourceManager.GetObject(nozzleType);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Runs after the first chain for every call, not as an alternative to it. For
            // NozzleType9 it overwrites the image only when a flag and one of the listed flange
            // types match. Otherwise the image chosen above, or the plain fallback, stays in
            // place.
            if (nozzleType == "NozzleType9")
            {
                // HB and each FVC/FCI grade all reuse the two Long Weld Neck images of
                // NozzleType9: LNFlg when nozzleWithFlg is true, LNBFlg when nozzleWithBflg is
                // true. As in the first chain, Flg is tested first, so it wins when both flags are
                // set.
                if (nozzleWithFlg && selectedFlangeType == "HB")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType9LNFlg;
                }
                else
                {
                    if (nozzleWithBflg && selectedFlangeType == "HB")
                    {
                        frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType9LNBFlg;
                    }
                    else
                    {
                        if (nozzleWithFlg && selectedFlangeType == "FVC 'F'/FCI 'E'")
                        {
                            frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType9LNFlg;
                        }
                        else
                        {
                            if (nozzleWithBflg && selectedFlangeType == "FVC 'F'/FCI 'E'")
                            {
                                frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType9LNBFlg;
                            }
                            else
                            {
                                if (nozzleWithFlg && selectedFlangeType == "FVC 'F1'/FCI 'I1'")
                                {
                                    frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType9LNFlg;
                                }
                                else
                                {
                                    if (nozzleWithBflg && selectedFlangeType == "FVC 'F1'/FCI 'I1'")
                                    {
                                        frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType9LNBFlg;
                                    }
                                    else
                                    {
                                        if (nozzleWithFlg && selectedFlangeType == "FVC 'F2'/FCI 'I2'")
                                        {
                                            frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType9LNFlg;
                                        }
                                        else
                                        {
                                            if (nozzleWithBflg && selectedFlangeType == "FVC 'F2'/FCI 'I2'")
                                            {
                                                frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType9LNBFlg;
                                            }
                                            else
                                            {
                                                if (nozzleWithFlg && selectedFlangeType == "FVC 'F3'/FCI 'I3'")
                                                {
                                                    frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType9LNFlg;
                                                }
                                                else
                                                {
                                                    if (nozzleWithBflg && selectedFlangeType == "FVC 'F3'/FCI 'I3'")
                                                    {
                                                        frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType9LNBFlg;
                                                    }
                                                    else
                                                    {
                                                        // This goes through GetObject with a built key
                                                        // instead of a resource property. nozzleType is
                                                        // "NozzleType9" inside this block, so the key is
                                                        // "NozzleType9LNFlg", or "NozzleType9LNBFlg" in the
                                                        // next branch.
                                                        if (nozzleWithFlg && selectedFlangeType == "Custom Integral Forging")
                                                        {
                                                            frmNozzleTypePic.bxNozzlePic.Image = (Image)Resources.ResourceManager.GetObject(nozzleType + "LNFlg");
                                                        }
                                                        else
                                                        {
                                                            // There is no final else in this chain. If neither
                                                            // flag is set, or the flange type is none of those
                                                            // listed, the image from the first chain stays.
                                                            if (nozzleWithBflg && selectedFlangeType == "Custom Integral Forging")
                                                            {
                                                                frmNozzleTypePic.bxNozzlePic.Image = (Image)Resources.ResourceManager.GetObject(nozzleType + "LNBFlg");
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Same mapping as the NozzleType9 block, written as a flat list of ifs with early
            // returns instead of nested elses. The first matching test sets the image and leaves.
            // Flg is again checked before BFlg for each flange type.
            if (nozzleType == "NozzleType10")
            {
                if (nozzleWithFlg && selectedFlangeType == "HB")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType10LNFlg;
                    // The return only skips the remaining tests in this block. Nothing in the
                    // method comes after it, so the result matches an else-chain.
                    return;
                }
                if (nozzleWithBflg && selectedFlangeType == "HB")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType10LNBFlg;
                    return;
                }
                if (nozzleWithFlg && selectedFlangeType == "FVC 'F'/FCI 'E'")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType10LNFlg;
                    return;
                }
                if (nozzleWithBflg && selectedFlangeType == "FVC 'F'/FCI 'E'")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType10LNBFlg;
                    return;
                }
                if (nozzleWithFlg && selectedFlangeType == "FVC 'F1'/FCI 'I1'")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType10LNFlg;
                    return;
                }
                if (nozzleWithBflg && selectedFlangeType == "FVC 'F1'/FCI 'I1'")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType10LNBFlg;
                    return;
                }
                if (nozzleWithFlg && selectedFlangeType == "FVC 'F2'/FCI 'I2'")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType10LNFlg;
                    return;
                }
                if (nozzleWithBflg && selectedFlangeType == "FVC 'F2'/FCI 'I2'")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType10LNBFlg;
                    return;
                }
                if (nozzleWithFlg && selectedFlangeType == "FVC 'F3'/FCI 'I3'")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType10LNFlg;
                    return;
                }
                if (nozzleWithBflg && selectedFlangeType == "FVC 'F3'/FCI 'I3'")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = Resources.NozzleType10LNBFlg;
                    return;
                }
                // The key is built from nozzleType, which is "NozzleType10" here, so it becomes
                // "NozzleType10LNFlg" or "NozzleType10LNBFlg".
                if (nozzleWithFlg && selectedFlangeType == "Custom Integral Forging")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = (Image)Resources.ResourceManager.GetObject(nozzleType + "LNFlg");
                    return;
                }
                if (nozzleWithBflg && selectedFlangeType == "Custom Integral Forging")
                {
                    // This last branch needs no return because the method ends right after it. If
                    // no test in the block matches, the image from the first chain is kept.
                    frmNozzleTypePic.bxNozzlePic.Image = (Image)Resources.ResourceManager.GetObject(nozzleType + "LNBFlg");
                }
            }
        }
        
        /// <summary>
        /// Cancel does not reset the flags, the selected flange type or the picture box image. The
        /// form is hidden, not closed, so the instance and its field values stay alive and the form
        /// can be shown again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // HideAllCylinders is called on uc1 only when originalIsHidenStatus is true. When it
            // is false, uc1 is left as it is before the form hides.
            if (this.originalIsHidenStatus)
            {
                this.uc1.HideAllCylinders();
            }
            // Hide sets Visible to false but does not dispose the form, unlike Close on a modeless
            // form.
            this.Hide();
        }
    }
}
