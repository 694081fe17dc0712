using System;
using System.Data;
using System.Linq;
using System.Windows.Media.Media3D;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Steps the shell, head and cover design windows share: the material row behind a material
    /// combo, the UG-28 chart table of that material, the operating static head at a part, the
    /// UG-28 external pressure thickness of a shell, the rated MDMT of a part, and how a chamber's
    /// MAWP and MAP limit the vessel's.
    /// </summary>
    internal static class PressurePartDesign
    {
        /// <summary>
        /// Weight density of water, lb/in³.
        /// </summary>
        internal const double wtDensity2P = 0.03613;

        /// <summary>
        /// The material table row of the selected combo item. The item's Value is the zero-based
        /// row, the table ID is one-based.
        /// </summary>
        internal static DataRow MaterialRow(UserControl1 uc, ComboBox cmbMaterial)
        {
            int materialID = (int)((ComboboxItem)cmbMaterial.SelectedItem).Value + 1;
            DataRow[] rows = uc.materialTable.Select("ID='" + materialID.ToString() + "'");
            return rows[0];
        }

        /// <summary>
        /// The chart table (Temperature, A, B) of a material. Aluminium A95083 and carbon steel
        /// CS-3 have one curve per yield strength (Sy in ksi as the material table holds it); every
        /// other material uses the chart named by vChart.
        /// </summary>
        internal static DataTable BTable(UserControl1 uc, string vChart, string alloyDesig, string class_con, double Sy)
        {
            DataTable chart = ChartTable(uc.ds, vChart, alloyDesig, class_con, Sy);
            if (chart == null)
            {
                return null;
            }
            return chart.DefaultView.ToTable(false, "Temperature", "A", "B");
        }

        /// <summary>
        /// The chart table BTable reads, as held in ds; null when ds has no such chart.
        /// </summary>
        internal static DataTable ChartTable(DataSet ds, string vChart, string alloyDesig, string class_con, double Sy)
        {
            string tableName = vChart;
            if (alloyDesig == "A95083")
            {
                if ((class_con == "O" || class_con == "H112") && Sy == 18) tableName = vChart + " Curve 1";
                else if ((class_con == "O" || class_con == "H112") && Sy == 17) tableName = vChart + " Curve 2";
                else if ((class_con == "O" || class_con == "H112") && Sy == 16) tableName = vChart + " Curve 3";
                else if (class_con == "O" && Sy == 15) tableName = vChart + " Curve 4";
                else if (class_con == "O" && Sy == 14) tableName = vChart + " Curve 5";
            }
            else if (vChart == "CS-3")
            {
                if (Sy == 38 || Sy == 40 || Sy == 45 || Sy == 50 || Sy == 55 || Sy == 60)
                {
                    tableName = vChart + " Sy " + Sy.ToString("F0") + ",000";
                }
            }
            return ds.Tables[tableName] ?? ds.Tables[vChart];
        }

        /// <summary>
        /// Sy back in ksi when the window holds it in MPa (the cylinder window gets it converted
        /// for SI models).
        /// </summary>
        internal static double SyKsi(UserControl1 uc, double Sy)
        {
            if (uc.ud.units == "SI")
            {
                return Math.Round(UnitsConverter.MPaTopsi(Sy) / 1000.0);
            }
            return Sy;
        }

        /// <summary>
        /// Operating liquid pressure at a part. A horizontal vessel takes the level from the centre
        /// line, so the head at the bottom of the part is the level plus the inner radius; a
        /// vertical vessel takes the liquid above the part's lowest elevation z.
        /// </summary>
        internal static double StaticHead(UserControl1 uc, double ID, double z)
        {
            if (uc.ud.frmLiquidLevelWinData == null)
            {
                return 0;
            }
            double level = Convert.ToDouble(uc.ud.frmLiquidLevelWinData.txtLiquidLevel);
            double SG = Convert.ToDouble(uc.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity);
            double density = wtDensity2P;
            if (uc.ud.units == "SI")
            {
                density = UnitsConverter.lbfin3ToNmm3(wtDensity2P);
            }
            double H;
            if (uc.ud.isHorVessel)
            {
                H = level + ID / 2.0;
            }
            else
            {
                H = Math.Max(level - z, 0);
            }
            return density * H * SG;
        }

        /// <summary>
        /// UG-28(c) required thickness of a cylinder of outside diameter Do (corroded on the
        /// outside) and length le under external pressure Pe: t with Pe = 4B/(3·Do/t), found by
        /// halving the residual of t = 3·Do·Pe/(4B), the same search PipeCapDimWin does for the
        /// straight flange. Returns 0 when Pe is 0.
        /// </summary>
        internal static double ExternalThickness(double le, double Do, double tStart, double Pe, int materialIndex,
            double exDesignTemp, double designTemp, double coldTemp, DataTable bDt, double E, UserControl1 uc)
        {
            if (Pe == 0 || bDt == null)
            {
                return 0;
            }
            double t = tStart > 0 ? tStart : Do / 100.0;
            VacuumBCalculation vac = new VacuumBCalculation(le, Do, t, materialIndex, exDesignTemp, designTemp, coldTemp,
                uc.ds.Tables["TableG"], bDt, E, uc);
            double H = 3 * Do * Pe / 4d / vac.B - t;
            int pass = 0;
            while (Math.Abs(H) > 0.0001 && pass < 500)
            {
                t = t + H / 2;
                vac = new VacuumBCalculation(le, Do, t, materialIndex, exDesignTemp, designTemp, coldTemp,
                    uc.ds.Tables["TableG"], bDt, E, uc);
                H = 3 * Do * Pe / 4d / vac.B - t;
                pass++;
            }
            return t;
        }

        /// <summary>
        /// UG-28(c) allowable external pressure of a cylinder with corroded thickness t and
        /// outside diameter Do: 4B/(3·Do/t) when Do/t ≥ 10, else the lesser of
        /// (2.167/(Do/t) − 0.0833)·B and 2S/(Do/t)·(1 − 1/(Do/t)), S being the lesser of twice
        /// the allowable stress and 0.9 of the yield.
        /// </summary>
        internal static double CylinderMAEP(double le, double Do, double t, int materialIndex,
            double exDesignTemp, double designTemp, double coldTemp, DataTable bDt, double E,
            double allowableStress, double yieldStress, UserControl1 uc)
        {
            if (bDt == null || t <= 0)
            {
                return 0;
            }
            VacuumBCalculation vac = new VacuumBCalculation(le, Do, t, materialIndex, exDesignTemp, designTemp, coldTemp,
                uc.ds.Tables["TableG"], bDt, E, uc);
            double Dot = Do / t;
            if (Dot >= 10)
            {
                return 4 * vac.B / (3 * Dot);
            }
            double S = yieldStress > 0 ? Math.Min(2 * allowableStress, 0.9 * yieldStress) : 2 * allowableStress;
            double Pa1 = (2.167 / Dot - 0.0833) * vac.B;
            double Pa2 = 2 * S / Dot * (1 - 1 / Dot);
            return Math.Min(Pa1, Pa2);
        }

        /// <summary>
        /// Rated MDMT of a part (UCS-66, UG-20(f), UCS-66.1 credits) through MajorPartMDMT, with
        /// the material and heat treatment choices of the part's design window.
        /// </summary>
        internal static double RatedMDMT(UserControl1 uc, ComboBox cmbMaterial, bool normalized, bool grainFined,
            bool isPWHT, bool impactTested, string impactTemp, double designT, double designMDMT,
            double stressRatio, double tg)
        {
            DataRow dr = MaterialRow(uc, cmbMaterial);
            string[] strTexts = ((ComboboxItem)cmbMaterial.SelectedItem).Text.Split(' ');
            string materialSpec, materialGrade;
            // Specs with a two-part prefix put the grade in the third token.
            if ((strTexts[0] == "SA/EN" || strTexts[0] == "SA/AS") && strTexts.Length > 2)
            {
                materialSpec = strTexts[0] + " " + strTexts[1];
                materialGrade = strTexts[2];
            }
            else
            {
                materialSpec = strTexts[0];
                materialGrade = strTexts.Length > 1 ? strTexts[1] : "";
            }
            MajorPartMDMT objMajorPartMDMT = new MajorPartMDMT();
            objMajorPartMDMT.materialSpec = materialSpec;
            objMajorPartMDMT.productFormIndex = ((ComboboxItem)cmbMaterial.SelectedItem).ProductFormIndex;
            objMajorPartMDMT.materialGrade = materialGrade;
            objMajorPartMDMT.materialClass = dr["Class/Cond/Temper"].ToString();
            objMajorPartMDMT.materialNormalized = normalized;
            objMajorPartMDMT.materialTemper = normalized;
            objMajorPartMDMT.materialGrainFined = grainFined;
            objMajorPartMDMT.isPWHT = isPWHT;
            objMajorPartMDMT.materialP_No = dr["P-No"].ToString();
            objMajorPartMDMT.materialGroup_No = dr["Group No"].ToString();
            objMajorPartMDMT.designT = designT;
            objMajorPartMDMT.designMDMT = designMDMT;
            objMajorPartMDMT.impactTested = impactTested;
            objMajorPartMDMT.impactTemp = Convert.ToDouble(impactTemp);
            objMajorPartMDMT.alloyDesig = dr["Alloy Desig/UNS No"].ToString();
            objMajorPartMDMT.alloyType = dr["Type/Grade"].ToString();
            objMajorPartMDMT.stressRatio = stressRatio;
            objMajorPartMDMT.tg = tg;
            objMajorPartMDMT.uc2 = uc;
            return objMajorPartMDMT.RatedMDMT();
        }

        /// <summary>
        /// The pressure the MDMT stress ratio is taken at: the lesser of the vessel MAWP and the
        /// chamber MAWP, or the entered design pressure when MAWP is not calculated or nozzles are
        /// designed for the design pressure.
        /// </summary>
        internal static double CoincidentPressure(UserControl1 uc, double chamberMAWP, double designP)
        {
            double MAWP_ = new GetMAWP_MAP_MAEP(uc).MAWP;
            if (MAWP_ == 0 || chamberMAWP < MAWP_)
            {
                MAWP_ = chamberMAWP;
            }
            if (uc.ud.frmSetDesignModeWinData != null &&
                (uc.ud.frmSetDesignModeWinData.chCalculateMAWP == false ||
                 uc.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 1))
            {
                MAWP_ = designP;
            }
            return MAWP_;
        }

        /// <summary>
        /// The vessel MAWP and MAP only ever decrease to a chamber's values; zero means not set.
        /// The part that sets the MAWP is recorded as the limiting part.
        /// </summary>
        internal static void AcceptChamberPressures(UserControl1 uc, double chamberMAWP, double chamberMAP, string partIdentifier)
        {
            if (uc.ud.MAWP == 0 || uc.ud.MAWP > chamberMAWP)
            {
                uc.ud.MAWP = chamberMAWP;
                uc.ud.partLimit = partIdentifier;
            }
            if (uc.ud.MAP == 0 || uc.ud.MAP > chamberMAP)
            {
                uc.ud.MAP = chamberMAP;
            }
        }

        /// <summary>
        /// After a part that bounds a vacuum length is placed, every cylinder's unsupported length
        /// changes, so each is re-rated: vacuum thickness, inputs, MAWP/MAP, then MAEP.
        /// </summary>
        internal static void RerateCylindersForVacuum(UserControl1 uc)
        {
            new CalVacuumLength(uc);
            foreach (var item in uc.SolidModels.Children)
            {
                if (item is ASMECylinder objASMECylinder && objASMECylinder.frmCylinderDimensions != null)
                {
                    double le = Math.Max(objASMECylinder.leBottom, objASMECylinder.leTop);
                    objASMECylinder.frmCylinderDimensions.le = le;
                    objASMECylinder.frmCylinderDimensions.VacuumThickness(le);
                    objASMECylinder.frmCylinderDimensions.DataInputs();
                    objASMECylinder.frmCylinderDimensions.RatedMAWPMAP();
                    objASMECylinder.chamberMAWP = objASMECylinder.frmCylinderDimensions.chamberMAWP;
                    objASMECylinder.chamberMAP = objASMECylinder.frmCylinderDimensions.chamberMAP;
                    objASMECylinder.frmCylinderDimensions.RatedMAEP();
                    objASMECylinder.chamberMAEP = objASMECylinder.frmCylinderDimensions.chamberMAEP;
                }
            }
        }

        /// <summary>
        /// Places a new formed head (built as a first head: dome down the Z axis, straight flange
        /// from its Center up to z = 0) the way PipeCapDimWin does. On a nozzle of the attach list
        /// it is a boot head at the nozzle's flange. Otherwise the first head closes the bottom of
        /// the vessel, the second is turned 180° about Y and moved to the top of the stack (ud.z1),
        /// and a further (inner) head goes to the chosen end of the cylinder or cone it is attached
        /// to. Returns the boot head transform, or null.
        /// </summary>
        internal static BootHeadTransform3D PlaceEllipsoid(UserControl1 uc, Ellipsoid head, ComboBox cmbAttachedTo,
            bool atTopEnd, double sf, double depth, double thk)
        {
            FindPart2Tag attached = null;
            if (cmbAttachedTo.SelectedItem != null)
            {
                attached = new FindPart2Tag(uc.SolidModels, cmbAttachedTo.SelectedItem.ToString());
            }
            if (attached != null && attached.nozzleFlangeFound != null)
            {
                NozzleASME nozzle = attached.nozzleFlangeFound;
                BootHeadTransform3D bootTransform = new BootHeadTransform3D(-90, nozzle.NozzleAroundVesselAngle,
                    nozzle.NozzleOffsetDatum, -(nozzle.FlangeFaceToCenter - nozzle.FlangeLength));
                head.Transform = bootTransform.combinedTransform;
                head.headName = "bootHead";
                head.existingEllipsoidalElevation = nozzle.NozzleOffsetDatum;
                nozzle.isBootNozzle = true;
                return bootTransform;
            }
            if (!uc.hasFirstHead)
            {
                head.headName = "firstSealHead";
                head.existingEllipsoidalElevation = -sf;
                uc.ud.firstHeadSF = sf;
                uc.hasFirstHead = true;
                head.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 1, 0), 0));
            }
            else if (!uc.hasSecondHead)
            {
                head.headName = "secondSealHead";
                uc.ud.topestRightestZ = uc.ud.z1 + sf + depth + thk;
                uc.ud.secondHeadSF = sf;
                uc.hasSecondHead = true;
                head.existingEllipsoidalElevation = uc.ud.z1 + sf;
                head.Transform = FlipAndMove(uc.ud.z1);
            }
            else
            {
                // An inner head sits on a seam of the part it is attached to.
                double zTop = uc.ud.z1, zBottom = 0;
                if (attached != null && attached.cylinderFound != null)
                {
                    zTop = attached.cylinderFound.Z2;
                    zBottom = attached.cylinderFound.Z1;
                }
                else if (attached != null && attached.TransitionFound != null)
                {
                    zTop = attached.TransitionFound.Z2;
                    zBottom = attached.TransitionFound.Z1;
                }
                head.headName = "internalHead";
                uc.hasThirdHead = true;
                if (atTopEnd)
                {
                    head.existingEllipsoidalElevation = zTop + sf;
                    head.Transform = FlipAndMove(zTop);
                }
                else
                {
                    head.existingEllipsoidalElevation = zBottom - sf;
                    head.Transform = new TranslateTransform3D(0, 0, zBottom);
                }
            }
            return null;
        }

        /// <summary>
        /// 180° about Y, then up to z: rotation first, or the offset would be flipped too.
        /// </summary>
        internal static Transform3D FlipAndMove(double z)
        {
            Transform3DGroup tfg = new Transform3DGroup();
            tfg.Children.Add(new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 1, 0), 180)));
            tfg.Children.Add(new TranslateTransform3D(0, 0, z));
            return tfg;
        }

        /// <summary>
        /// Fills a head's attach list as SaveSolidFrameData and the importers rebuild it: sorted
        /// cylinder, cone and nozzle tags.
        /// </summary>
        internal static void FillAttachedTo(UserControl1 uc, ComboBox cmbAttachedTo)
        {
            cmbAttachedTo.Items.Clear();
            cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionNozzleTags(uc.SolidModels).OrderBy(c => c).ToArray());
            if (cmbAttachedTo.Items.Count > 0)
            {
                cmbAttachedTo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Chooses the attach item of a new end head the way PipeCapDimWin does: the lowest
        /// cylinder for the first head, the highest cylinder or cone for the second.
        /// </summary>
        internal static void SelectEndAttachment(UserControl1 uc, ComboBox cmbAttachedTo, RadioButton rdTopEnd, RadioButton rdBtmEnd)
        {
            double z = 0;
            if (!uc.hasFirstHead)
            {
                rdBtmEnd.Checked = true;
                z = double.MaxValue;
                for (int i = 0; i < cmbAttachedTo.Items.Count; i++)
                {
                    FindPart2Tag found = new FindPart2Tag(uc.SolidModels, cmbAttachedTo.Items[i].ToString());
                    if (found.cylinderFound != null && found.cylinderFound.Z1 <= z)
                    {
                        cmbAttachedTo.SelectedIndex = i;
                        z = found.cylinderFound.Z1;
                    }
                }
            }
            else if (!uc.hasSecondHead)
            {
                rdTopEnd.Checked = true;
                for (int i = 0; i < cmbAttachedTo.Items.Count; i++)
                {
                    FindPart2Tag found = new FindPart2Tag(uc.SolidModels, cmbAttachedTo.Items[i].ToString());
                    if (found.cylinderFound != null && found.cylinderFound.Z1 > z)
                    {
                        cmbAttachedTo.SelectedIndex = i;
                        z = found.cylinderFound.Z1;
                    }
                    else if (found.TransitionFound != null && found.TransitionFound.Z1 > z)
                    {
                        cmbAttachedTo.SelectedIndex = i;
                        z = found.TransitionFound.Z1;
                    }
                }
            }
        }

        /// <summary>
        /// Closes a part's forms once its OK has been applied: the tab dialog in the tabbed UI,
        /// otherwise the form itself. Only a form set inside a tab page (not TopLevel) closes the
        /// tab dialog.
        /// </summary>
        internal static void CloseAfterOK(UserControl1 uc, Form frm)
        {
            if (uc.ud.isPVPUI && uc.frmTabs != null && !frm.TopLevel)
            {
                uc.frmTabs.Close();
            }
            else
            {
                frm.Close();
            }
        }
    }
}
