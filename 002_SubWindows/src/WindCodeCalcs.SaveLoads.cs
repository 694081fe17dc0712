using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    public partial class WindCodeCalcs
    {
        /// <summary>
        /// Fills one wind data row with the exposure constants, the gust factors and the damping
        /// values, all as strings. Any Exposure other than "C" or "D", including null, keeps the
        /// first set of values. h is written as uc1.ud.z1 plus referenceLineToGrade with no unit
        /// change. V uses the default ToString, while the parameterless overload formats it with
        /// F2.
        /// </summary>
        private void CommonRowFields(DataRow addWindRow)
        {
            // Defaults for any exposure not matched below. Each branch replaces all eight values
            // together, so the written set always comes from a single exposure.
            double alpha, zg, alpha1, b1, c1, l, e1, Zmin;
            alpha = 7;
            zg = 1200;
            // Written as 1 / 4.0 so the division is done in floating point. The integer form 1 / 4
            // would give 0, and the same holds for alpha1 and e1 in every branch.
            alpha1 = 1 / 4.0;
            b1 = 0.45;
            c1 = 0.300;
            l = 320;
            e1 = 1 / 3.0;
            Zmin = 30;
            if (Exposure == "C")
            {
                alpha = 9.5;
                zg = 900;
                alpha1 = 1 / 6.5;
                b1 = 0.65;
                c1 = 0.200;
                l = 500;
                e1 = 1 / 5.0;
                Zmin = 15;
            }
            else if (Exposure == "D")
            {
                alpha = 11.5;
                zg = 700;
                alpha1 = 1 / 9.0;
                b1 = 0.8;
                c1 = 0.150;
                l = 650;
                e1 = 1 / 8.0;
                Zmin = 7;
            }

            // ToString with a format string uses the current culture, so the decimal separator in
            // these strings follows the machine's settings. For example, F4 turns 1 / 3.0 into
            // "0.3333" under an invariant-style culture.
            addWindRow["alpha"] = alpha.ToString("F4");
            addWindRow["zg"] = zg.ToString("F2");
            addWindRow["alpha1"] = alpha1.ToString("F4");
            addWindRow["b1"] = b1.ToString("F4");
            addWindRow["c1"] = c1.ToString("F4");
            addWindRow["l"] = l.ToString("F4");
            addWindRow["e1"] = e1.ToString("F4");
            addWindRow["Zmin"] = Zmin.ToString("F2");
            // Sum of the stored z1 and the reference-line height, in whatever length unit the
            // model uses.
            addWindRow["h"] = (uc1.ud.z1 + referenceLineToGrade).ToString("F2");
            // Both gust factors and the four damping coefficients are fixed strings, the same for
            // every exposure and unit system.
            addWindRow["gq"] = "3.4";
            addWindRow["gv"] = "3.4";
            addWindRow["V"] = V.ToString();
            addWindRow["DampingCoefCorOperating"] = "0.0484";
            addWindRow["DampingCoefCorEmpty"] = "0.0343";
            addWindRow["DampingCoefHydroNewField"] = "0.0484";
            addWindRow["DampingCoefCorVacuum"] = "0.0484";
        }

        /// <summary>
        /// Same exposure table as the DataRow overload, but the results go into objWindCodeData. h
        /// is converted to a larger length unit here, and V is formatted to two decimals.
        /// </summary>
        private void CommonRowFields()
        {
            double alpha, zg, alpha1, b1, c1, l, e1, Zmin;
            alpha = 7;
            zg = 1200;
            alpha1 = 1 / 4.0;
            b1 = 0.45;
            c1 = 0.300;
            l = 320;
            e1 = 1 / 3.0;
            Zmin = 30;
            if (Exposure == "C")
            {
                alpha = 9.5;
                zg = 900;
                alpha1 = 1 / 6.5;
                b1 = 0.65;
                c1 = 0.200;
                l = 500;
                e1 = 1 / 5.0;
                Zmin = 15;
            }
            else if (Exposure == "D")
            {
                alpha = 11.5;
                zg = 700;
                alpha1 = 1 / 9.0;
                b1 = 0.8;
                c1 = 0.150;
                l = 650;
                e1 = 1 / 8.0;
                Zmin = 7;
            }

            objWindCodeData.alpha = alpha.ToString("F4");
            objWindCodeData.zg = zg.ToString("F2");
            objWindCodeData.alpha1 = alpha1.ToString("F4");
            objWindCodeData.b1 = b1.ToString("F4");
            objWindCodeData.c1 = c1.ToString("F4");
            objWindCodeData.l = l.ToString("F4");
            objWindCodeData.e1 = e1.ToString("F4");
            objWindCodeData.Zmin = Zmin.ToString("F2");

            // h is held in mm for SI and in inches otherwise, so dividing by 1000 or 12 gives
            // metres or feet. For example, 24000 mm becomes "24.000" and 288 in becomes "24.00".
            if (uc1.ud.units == "SI")
                objWindCodeData.h = ((h)/1000.0).ToString("F3");
            else
                objWindCodeData.h = ((h) / 12.0).ToString("F2");
            objWindCodeData.gq = "3.4";
            objWindCodeData.gv = "3.4";
            objWindCodeData.V = V.ToString("F2");
            objWindCodeData.DampingCoefCorOperating = "0.0484";
            objWindCodeData.DampingCoefCorEmpty = "0.0343";
            objWindCodeData.DampingCoefHydroNewField = "0.0484";
            objWindCodeData.DampingCoefCorVacuum = "0.0484";
        }

        /// <summary>
        /// Walks the vertical vessel part by part and stores top and bottom wind shear and moment
        /// on each matched model. Afterwards it adds skirt or leg loads taken from their input
        /// windows when uc1.hitTested is false.
        /// </summary>
        public void WindLoadsToSave()
        {
            // Shared scratch values that every branch overwrites before use. They carry no meaning
            // from one iteration to the next.
            double overallLength = 0.00, zOffset = 0.00, bottomElevation = 0.00;
            double effectOD, effectODIncreased;
            // Running shear and moment that pass from part to part. They start at zero, so the
            // first matched part gets zero top loads. Between iterations they hold SI values (N
            // and N·m) in SI mode and US values otherwise.
            double topShear = 0.0, topMoment = 0.0;

            // Extra diameter added to every part's outside diameter before its wind load is
            // computed.
            effectODIncreased = Convert.ToDouble(uc1.ud.frmWindCodeWinData.txtUSEffectOD_L);
            Exposure = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;

            // The comment says the list is increasing, and that order fixes the order in which
            // loads accumulate. Each part's top load is everything matched at earlier entries of
            // z1List.
            List<double> z1List = (new ObjectSortedByZ(uc1)).z1List; //get an increasing list
            // For each elevation, only the first model in Children order that satisfies one of the
            // branches is processed, because every branch ends with break. Elevations are compared
            // with exact double equality.
            for (int i = 0; i < z1List.Count; i++)
            {
                foreach (var model in uc1.SolidModels.Children)
                {
                    if (model is SkirtASME && ((SkirtASME)model).existingSkirtElevation == z1List[i])
                    {
                        // Taken before CylinderWindLoads changes topShear and topMoment, so these
                        // fields hold the load arriving at the skirt top.
                        topSkirtTotalWindShear = topShear;
                        topSkirtTotalWindMoment = topMoment;
                        ((SkirtASME)model).topWindShear = topShear;
                        ((SkirtASME)model).topWindMoment = topMoment;

                        // The skirt runs from baseAboveGround up to referenceLineToGrade, so its
                        // length is the difference. For example, 3000 minus 500 gives 2500.
                        overallLength = referenceLineToGrade - (baseAboveGround);
                        zOffset = (baseAboveGround);

                        // Uses the mean of the two end inside diameters plus the extra width. For
                        // example, ends of 1000 and 800 with 50 extra give 950.
                        double effectiveDiameter = (((SkirtASME)model).LargeEndID + ((SkirtASME)model).SmallEndID) / 2.0 + (effectODIncreased);
                        if (uc1.ud.units == "SI")
                        {
                            // The running totals are converted to lbf and lbf·ft because
                            // CylinderWindLoads updates them in place through ref.
                            topShear = Common.UnitsConverter.NTolbf(topShear);
                            topMoment = Common.UnitsConverter.NmTolbft(topMoment);
                            // Converted to inches here; hVal / 12 in the call below then passes
                            // the height in feet.
                            double hVal = Common.UnitsConverter.mmToInch(h);
                            double effectiveDiameterVal = Common.UnitsConverter.mmToInch(effectiveDiameter);
                            overallLength = Common.UnitsConverter.mmToInch(overallLength);
                            zOffset = Common.UnitsConverter.mmToInch(zOffset);
                            // Same value as zOffset, passed separately as the base elevation for
                            // the load at the skirt base.
                            double zOffset2 = Common.UnitsConverter.mmToInch(baseAboveGround); //To find Wind Load at Skirt base elevation

                            // Wind speed goes from m/s to mph for the US-unit calculation.
                            double Vval = Common.UnitsConverter.msTomph(V);
                            // On return, topShear and topMoment hold the totals at the bottom of
                            // this part.
                            objTowerWindLoads = new Common.CylinderWindLoads("top", hVal / 12, Kzt, Kd, Vval, Cf, Exposure, gQ, gv, effectiveDiameterVal, overallLength, zOffset, zOffset2, ref topShear, ref topMoment);

                            // Converted back so the running totals stay in SI for the next part
                            // and for the fields set below.
                            topShear = Common.UnitsConverter.lbfToN(topShear);
                            topMoment = Common.UnitsConverter.lbftToNm(topMoment);
                        }
                        else
                        {
                            // US mode passes inputs unconverted apart from h / 12, which turns
                            // inches into feet.
                            objTowerWindLoads = new Common.CylinderWindLoads("top", h / 12, Kzt, Kd, V, Cf, Exposure, gQ, gv, effectiveDiameter, overallLength, zOffset, baseAboveGround, ref topShear, ref topMoment);
                        }

                        ((SkirtASME)model).bottomWindShear = topShear;
                        ((SkirtASME)model).bottomWindMoment = topMoment;
                        // Bottom totals are copied to class fields as well as to the model, so
                        // other code can read them without the model.
                        bottomSkirtTotalWindShear = topShear;
                        bottomSkirtTotalWindMoment = topMoment;

                        // Stops the model search for this elevation and moves on to the next
                        // z1List entry with the updated totals.
                        break;
                    }
                    else if (model is SupportLegsASME && ((SupportLegsASME)model).Z1 == z1List[i])
                    {
                        // Leg top totals are recorded before this part's own contribution is
                        // added.
                        topLegsTotalWindShear = topShear;
                        topLegsTotalWindMoment = topMoment;
                        ((SupportLegsASME)model).topWindShear = topShear;
                        ((SupportLegsASME)model).topWindMoment = topMoment;

                        // Legs use the same length and base offset as the skirt, measured from
                        // baseAboveGround to referenceLineToGrade.
                        overallLength = referenceLineToGrade - (baseAboveGround);
                        double legsDiameter = 0;
                        zOffset = (baseAboveGround);

                        if (uc1.ud.units == "SI")
                        {
                            topShear = Common.UnitsConverter.NTolbf(topShear);
                            topMoment = Common.UnitsConverter.NmTolbft(topMoment);
                            double hVal = Common.UnitsConverter.mmToInch(h);
                            double legsDiameterVal = Common.UnitsConverter.mmToInch(legsDiameter);
                            overallLength = Common.UnitsConverter.mmToInch(overallLength);
                            zOffset = Common.UnitsConverter.mmToInch(zOffset);
                            double zOffset2 = Common.UnitsConverter.mmToInch(baseAboveGround);

                            double Vval = Common.UnitsConverter.msTomph(V);
                            objTowerWindLoads = new Common.CylinderWindLoads("top", hVal / 12, Kzt, Kd, Vval, Cf, Exposure, gQ, gv, legsDiameterVal, overallLength, zOffset, zOffset2, ref topShear, ref topMoment);

                            topShear = Common.UnitsConverter.lbfToN(topShear);
                            topMoment = Common.UnitsConverter.lbftToNm(topMoment);
                        }
                        else
                        {
                            // The result replaces topShear and topMoment through ref, and the
                            // bottom values below come from them.
                            objTowerWindLoads = new Common.CylinderWindLoads("top", h / 12, Kzt, Kd, V, Cf, Exposure, gQ, gv, legsDiameter, overallLength, zOffset, baseAboveGround, ref topShear, ref topMoment);
                        }

                        ((SupportLegsASME)model).bottomWindShear = topShear;
                        ((SupportLegsASME)model).bottomWindMoment = topMoment;
                        bottomLegsTotalWindShear = topShear;
                        bottomLegsTotalWindMoment = topMoment;

                        break;
                    }
                    else
                    if (model is ASMECylinder && ((ASMECylinder)model).Z1 == z1List[i])
                    {
                        ((ASMECylinder)model).topWindShear = topShear;
                        ((ASMECylinder)model).topWindMoment = topMoment;

                        // A cylinder's wind length is its axial span. For example, Z1 = 1000 and
                        // Z2 = 4000 give 3000.
                        overallLength = ((ASMECylinder)model).Z2 - ((ASMECylinder)model).Z1;
                        // Adding referenceLineToGrade turns the model elevation into a height
                        // above grade for the calculation.
                        bottomElevation = ((ASMECylinder)model).Z1 + referenceLineToGrade;
                        // Outside diameter from the radius plus the extra width. For example,
                        // radius 600 with 50 extra gives 1250.
                        effectOD = ((2.0 * ((ASMECylinder)model).OutsideRadius) + effectODIncreased);

                        if (uc1.ud.units == "SI")
                        {
                            topShear = Common.UnitsConverter.NTolbf(topShear);
                            topMoment = Common.UnitsConverter.NmTolbft(topMoment);
                            double hVal = Common.UnitsConverter.mmToInch(h);
                            double effectODVal = Common.UnitsConverter.mmToInch(effectOD);
                            overallLength = Common.UnitsConverter.mmToInch(overallLength);
                            bottomElevation = Common.UnitsConverter.mmToInch(bottomElevation);
                            double baseAboveGroundVal = Common.UnitsConverter.mmToInch(baseAboveGround);

                            double Vval = Common.UnitsConverter.msTomph(V);
                            objTowerWindLoads = new Common.CylinderWindLoads("top", hVal / 12, Kzt, Kd, Vval, Cf, Exposure, gQ, gv, effectODVal, overallLength, bottomElevation, baseAboveGroundVal, ref topShear, ref topMoment);

                            topShear = Common.UnitsConverter.lbfToN(topShear);
                            topMoment = Common.UnitsConverter.lbftToNm(topMoment);
                        }
                        else
                        {
                            objTowerWindLoads = new Common.CylinderWindLoads("top", h / 12, Kzt, Kd, V, Cf, Exposure, gQ, gv, effectOD, overallLength, bottomElevation, baseAboveGround, ref topShear, ref topMoment);
                        }

                        ((ASMECylinder)model).bottomWindShear = topShear;
                        ((ASMECylinder)model).bottomWindMoment = topMoment;
                        break;
                    }
                    else if (model is TransitionASME && ((TransitionASME)model).Z1 == z1List[i])
                    {
                        ((TransitionASME)model).topWindShear = topShear;
                        ((TransitionASME)model).topWindMoment = topMoment;

                        // Unlike the cylinder, the transition's length comes from its own
                        // OverAllLength rather than from Z2 - Z1.
                        overallLength = ((TransitionASME)model).OverAllLength;
                        bottomElevation = ((TransitionASME)model).Z1 + referenceLineToGrade;
                        // Equivalent OD is the mean inside diameter plus two wall thicknesses. For
                        // example, IDs of 2000 and 1000 with a thickness of 10 give 1520.
                        double eqOD = (((TransitionASME)model).LargeEndID + ((TransitionASME)model).SmallEndID) / 2.0 + (2 * ((TransitionASME)model).ConeThickness);
                        effectOD = eqOD + effectODIncreased;

                        if (uc1.ud.units == "SI")
                        {
                            topShear = Common.UnitsConverter.NTolbf(topShear);
                            topMoment = Common.UnitsConverter.NmTolbft(topMoment);
                            double hVal = Common.UnitsConverter.mmToInch(h);
                            double effectODVal = Common.UnitsConverter.mmToInch(effectOD);
                            overallLength = Common.UnitsConverter.mmToInch(overallLength);
                            bottomElevation = Common.UnitsConverter.mmToInch(bottomElevation);
                            double baseAboveGroundVal = Common.UnitsConverter.mmToInch(baseAboveGround);

                            double Vval = Common.UnitsConverter.msTomph(V);
                            objTowerWindLoads = new Common.CylinderWindLoads("top", hVal / 12, Kzt, Kd, Vval, Cf, Exposure, gQ, gv, effectODVal, overallLength, bottomElevation, baseAboveGroundVal, ref topShear, ref topMoment);

                            topShear = Common.UnitsConverter.lbfToN(topShear);
                            topMoment = Common.UnitsConverter.lbftToNm(topMoment);
                        }
                        else
                        {
                            objTowerWindLoads = new Common.CylinderWindLoads("top", h / 12, Kzt, Kd, V, Cf, Exposure, gQ, gv, effectOD, overallLength, bottomElevation, baseAboveGround, ref topShear, ref topMoment);
                        }

                        ((TransitionASME)model).bottomWindShear = topShear;
                        ((TransitionASME)model).bottomWindMoment = topMoment;
                        break;
                    }
                    else if (model is Ellipsoid && ((Ellipsoid)model).existingEllipsoidalElevation == z1List[i] && ((Ellipsoid)model).headName == "secondSealHead")
                    {
                        ((Ellipsoid)model).topWindShear = topShear;
                        ((Ellipsoid)model).topWindMoment = topMoment;

                        // Area of a half ellipse with semi-axes XLength and ZLength.
                        double projectedArea = ((Ellipsoid)model).ZLength * ((Ellipsoid)model).XLength * Math.PI / 2.0;
                        // Dividing the area by the diameter 2 * XLength gives the height of a
                        // rectangle of equal area, which reduces to ZLength * π / 4. For example,
                        // ZLength 500 gives about 392.7.
                        overallLength = projectedArea / 2.0 / ((Ellipsoid)model).XLength;
                        // For the second head, the equivalent length is added to the head
                        // elevation to get its bottom elevation.
                        bottomElevation = ((Ellipsoid)model).existingEllipsoidalElevation + overallLength + referenceLineToGrade;
                        effectOD = (2 * ((Ellipsoid)model).XLength) + effectODIncreased;

                        if (uc1.ud.units == "SI")
                        {
                            topShear = Common.UnitsConverter.NTolbf(topShear);
                            topMoment = Common.UnitsConverter.NmTolbft(topMoment);
                            double hVal = Common.UnitsConverter.mmToInch(h);
                            double effectODVal = Common.UnitsConverter.mmToInch(effectOD);
                            overallLength = Common.UnitsConverter.mmToInch(overallLength);
                            bottomElevation = Common.UnitsConverter.mmToInch(bottomElevation);
                            double baseAboveGroundVal = Common.UnitsConverter.mmToInch(baseAboveGround);

                            double Vval = Common.UnitsConverter.msTomph(V);
                            objTowerWindLoads = new Common.CylinderWindLoads("top", hVal / 12, Kzt, Kd, Vval, Cf, Exposure, gQ, gv, effectODVal, overallLength, bottomElevation, baseAboveGroundVal, ref topShear, ref topMoment);

                            topShear = Common.UnitsConverter.lbfToN(topShear);
                            topMoment = Common.UnitsConverter.lbftToNm(topMoment);
                        }
                        else
                        {
                            objTowerWindLoads = new Common.CylinderWindLoads("top", h / 12, Kzt, Kd, V, Cf, Exposure, gQ, gv, effectOD, overallLength, bottomElevation, baseAboveGround, ref topShear, ref topMoment);
                        }

                        ((Ellipsoid)model).bottomWindShear = topShear;
                        ((Ellipsoid)model).bottomWindMoment = topMoment;
                        break;
                    }
                    else if (model is Ellipsoid && ((Ellipsoid)model).existingEllipsoidalElevation == z1List[i] && ((Ellipsoid)model).headName == "firstSealHead")
                    {
                        ((Ellipsoid)model).topWindShear = topShear;
                        ((Ellipsoid)model).topWindMoment = topMoment;

                        double projectedArea = ((Ellipsoid)model).ZLength * ((Ellipsoid)model).XLength * Math.PI / 2;
                        overallLength = projectedArea / 2.0 / ((Ellipsoid)model).XLength;
                        // For the first head, the equivalent length is subtracted instead, so the
                        // two heads are placed on opposite sides of their elevations.
                        bottomElevation = ((Ellipsoid)model).existingEllipsoidalElevation - overallLength + referenceLineToGrade;
                        effectOD = (2 * ((Ellipsoid)model).XLength) + effectODIncreased;

                        if (uc1.ud.units == "SI")
                        {
                            topShear = Common.UnitsConverter.NTolbf(topShear);
                            topMoment = Common.UnitsConverter.NmTolbft(topMoment);
                            double hVal = Common.UnitsConverter.mmToInch(h);
                            double effectODVal = Common.UnitsConverter.mmToInch(effectOD);
                            overallLength = Common.UnitsConverter.mmToInch(overallLength);
                            bottomElevation = Common.UnitsConverter.mmToInch(bottomElevation);
                            double baseAboveGroundVal = Common.UnitsConverter.mmToInch(baseAboveGround);

                            double Vval = Common.UnitsConverter.msTomph(V);
                            objTowerWindLoads = new Common.CylinderWindLoads("top", hVal / 12, Kzt, Kd, Vval, Cf, Exposure, gQ, gv, effectODVal, overallLength, bottomElevation, baseAboveGroundVal, ref topShear, ref topMoment);

                            topShear = Common.UnitsConverter.lbfToN(topShear);
                            topMoment = Common.UnitsConverter.lbftToNm(topMoment);
                        }
                        else
                        {
                            objTowerWindLoads = new Common.CylinderWindLoads("top", h / 12, Kzt, Kd, V, Cf, Exposure, gQ, gv, effectOD, overallLength, bottomElevation, baseAboveGround, ref topShear, ref topMoment);
                        }

                        ((Ellipsoid)model).bottomWindShear = topShear;
                        ((Ellipsoid)model).bottomWindMoment = topMoment;
                        break;
                    }
                    else if (model is CircularPlatformASME && Convert.ToDouble(((CircularPlatformASME)model).frmLadderAndPlatformWin.txtPltDatum_L.Text) == z1List[i])
                    {
                        bottomElevation = Convert.ToDouble(((CircularPlatformASME)model).frmLadderAndPlatformWin.txtPltDatum_L.Text) + referenceLineToGrade;

                        // h and V are passed in the model's own units with no SI conversion,
                        // unlike the cylinder calls.
                        objPlatformWindLoads = new CircPlatformWindLoads(model, uc1, bottomElevation, h, Kzt, Kd, V, gQ, gv, baseAboveGround);

                        // The platform's loads are added to the running totals, so they appear in
                        // the top loads of every part matched after it.
                        topShear += objPlatformWindLoads.shear;
                        topMoment += objPlatformWindLoads.moment;
                        ((CircularPlatformASME)model).Fs = objPlatformWindLoads.shear;
                        ((CircularPlatformASME)model).Mt = objPlatformWindLoads.moment;
                        break;
                    }
                    else if (model is RectangularPlatformASME && Convert.ToDouble(((RectangularPlatformASME)model).frmLadderAndPlatformWin.txtTopDatum_L.Text) == z1List[i])
                    {
                        // Rectangular platforms are matched and located by txtTopDatum_L, but are
                        // computed with the same CircPlatformWindLoads class.
                        bottomElevation = Convert.ToDouble(((RectangularPlatformASME)model).frmLadderAndPlatformWin.txtTopDatum_L.Text) + referenceLineToGrade;

                        objPlatformWindLoads = new CircPlatformWindLoads(model, uc1, bottomElevation, h, Kzt, Kd, V, gQ, gv, baseAboveGround);

                        topShear += objPlatformWindLoads.shear;
                        topMoment += objPlatformWindLoads.moment;
                        ((RectangularPlatformASME)model).Fs = objPlatformWindLoads.shear;
                        ((RectangularPlatformASME)model).Mt = objPlatformWindLoads.moment;
                        break;
                    }
                }
            }

            //Skirt
            if (!uc1.hitTested && frmSkirtSupportWin != null)
            {
                // Uses the final running totals from the loop as the skirt's top load, overwriting
                // any values set by a SkirtASME branch.
                topSkirtTotalWindShear = topShear;
                topSkirtTotalWindMoment = topMoment;

                // Skirt length here is the overall length plus the offset from the skirt window.
                overallLength = Convert.ToDouble(frmSkirtSupportWin.txtOverallLength_L.Text) + Convert.ToDouble(frmSkirtSupportWin.txtOffset_L.Text);
                zOffset = (baseAboveGround);
                double bottomDiameter = Convert.ToDouble(frmSkirtSupportWin.txtBottomDiameter_L.Text),
                    topDiameter = Convert.ToDouble(frmSkirtSupportWin.txtTopDiameter_L.Text);
                // When diameters are entered as inside diameters, two wall thicknesses are added
                // to get outside diameters. For example, 1000 and 800 with a thickness of 10
                // become 1020 and 820, so the mean is 920 before the extra width.
                if (frmSkirtSupportWin.rdInnerDiameter.Checked)
                {
                    bottomDiameter += 2 * Convert.ToDouble(frmSkirtSupportWin.txtSkirtThickness_L.Text);
                    topDiameter += 2 * Convert.ToDouble(frmSkirtSupportWin.txtSkirtThickness_L.Text);
                }
                double effectiveDiameter = (bottomDiameter + topDiameter) / 2.0 + (effectODIncreased);
                if (uc1.ud.units == "SI")
                {
                    topShear = Common.UnitsConverter.NTolbf(topShear);
                    topMoment = Common.UnitsConverter.NmTolbft(topMoment);
                    double hVal = Common.UnitsConverter.mmToInch(h);
                    double effectiveDiameterVal = Common.UnitsConverter.mmToInch(effectiveDiameter);
                    overallLength = Common.UnitsConverter.mmToInch(overallLength);
                    zOffset = Common.UnitsConverter.mmToInch(zOffset);
                    double zOffset2 = Common.UnitsConverter.mmToInch(baseAboveGround); //To find Wind Load at Skirt base elevation

                    double Vval = Common.UnitsConverter.msTomph(V);
                    objTowerWindLoads = new Common.CylinderWindLoads("top", hVal / 12, Kzt, Kd, Vval, Cf, Exposure, gQ, gv, effectiveDiameterVal, overallLength, zOffset, zOffset2, ref topShear, ref topMoment);

                    topShear = Common.UnitsConverter.lbfToN(topShear);
                    topMoment = Common.UnitsConverter.lbftToNm(topMoment);
                }
                else
                {
                    objTowerWindLoads = new Common.CylinderWindLoads("top", h / 12, Kzt, Kd, V, Cf, Exposure, gQ, gv, effectiveDiameter, overallLength, zOffset, baseAboveGround, ref topShear, ref topMoment);
                }

                bottomSkirtTotalWindShear = topShear;
                bottomSkirtTotalWindMoment = topMoment;
            }

            //support Legs
            if (!uc1.hitTested && frmSupportLegsWin1 != null)
            {
                // Runs after the skirt block, so if both windows are open, topShear already
                // includes the skirt's contribution.
                topLegsTotalWindShear = topShear;
                topLegsTotalWindMoment = topMoment;

                // BaseToSeam is entered in mm or inches. Dividing by 1000 or 12 gives metres or
                // feet, so the product below comes out in the moment unit.
                if (uc1.ud.units == "SI")
                    zOffset = (Convert.ToDouble(frmSupportLegsWin1.txtBaseToSeam_L.Text) / 1000.0);// 1000 for meter
                else
                    zOffset = (Convert.ToDouble(frmSupportLegsWin1.txtBaseToSeam_L.Text) / 12.0);// 12 for inch
                double shear_at_base = topLegsTotalWindShear;
                // Shear does not change over the legs, and the moment grows by shear times lever
                // arm. For example, 1000 N and 5000 N·m with 1500 mm give 5000 + 1000 × 1.5 = 6500
                // N·m.
                double moment_at_base = topLegsTotalWindMoment + (topLegsTotalWindShear * zOffset);

                bottomLegsTotalWindShear = shear_at_base;
                bottomLegsTotalWindMoment = moment_at_base;
            }
        }

        #region horizontal vessel loads

        /// <summary>
        /// Gives every ASMECylinder of a horizontal vessel a bottom shear and moment. It uses the
        /// calculation overload without running totals and sets no top values.
        /// </summary>
        public void WindLoadsToSaveHor()
        {
            // Unlike the vertical pass, these are class fields, so they keep the values from the
            // last cylinder after the method returns.
            effectODIncreased = Convert.ToDouble(uc1.ud.frmWindCodeWinData.txtUSEffectOD_L);
            Exposure = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
            // The total vessel length is used as the section length for each cylinder, not the
            // cylinder's own length.
            sectionLength = uc1.ud.tTotlength;

            foreach (var model in uc1.SolidModels.Children)
            {
                if (model is ASMECylinder)
                {
                    effectOD = ((2.0 * ((ASMECylinder)model).OutsideRadius) + effectODIncreased);

                    if (uc1.ud.units == "SI")
                    {
                        double saddleHeightVal = Common.UnitsConverter.mmToInch(saddleHeight);
                        double effectODVal = Common.UnitsConverter.mmToInch(effectOD);
                        double Vval = Common.UnitsConverter.msTomph(V);
                        double sectionLengthVal = Common.UnitsConverter.mmToInch(sectionLength);
                        // The wind height is the centreline: saddle height plus half the effective
                        // OD. For example, 40 in plus a 60 in OD gives 70 in, passed in feet as 70
                        // / 12.
                        Common.CylinderWindLoads objTowerWindLoads = new Common.CylinderWindLoads((saddleHeightVal + effectODVal / 2.0) / 12.0, Kzt, Kd, Vval, Cf, Exposure, gQ, gv, effectODVal, sectionLengthVal, saddleHeightVal + effectODVal / 2.0);

                        // Results are converted back to N and N·m before they are stored on the
                        // model.
                        objTowerWindLoads.bottomWindShear = Common.UnitsConverter.lbfToN(objTowerWindLoads.bottomWindShear);
                        objTowerWindLoads.bottomWindMoment = Common.UnitsConverter.lbftToNm(objTowerWindLoads.bottomWindMoment);

                        ((ASMECylinder)model).bottomWindShear = objTowerWindLoads.bottomWindShear;
                        ((ASMECylinder)model).bottomWindMoment = objTowerWindLoads.bottomWindMoment;
                    }
                    else
                    {

                        // The first argument is in feet (divided by 12), while the last passes the
                        // same height in inches.
                        Common.CylinderWindLoads objTowerWindLoads = new Common.CylinderWindLoads((saddleHeight + effectOD / 2.0) / 12.0, Kzt, Kd, V, Cf, Exposure, gQ, gv, effectOD, sectionLength, (saddleHeight + effectOD / 2.0));

                        ((ASMECylinder)model).bottomWindShear = objTowerWindLoads.bottomWindShear;
                        ((ASMECylinder)model).bottomWindMoment = objTowerWindLoads.bottomWindMoment;
                    }
                }
            }
        }
        #endregion

        #region Lugs loads
        /// <summary>
        /// Lug-supported version of the vertical walk. The running totals live in the fields Fs and
        /// Mt, so the caller sets their starting values and reads them afterwards. section is
        /// passed through to CylinderWindLoads and decides where cylinder results are written.
        /// </summary>
        public void WindLoadsToSaveLugs(List<double> z1List, string section, double zOffset)
        {
            Exposure = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
            // Overwrites the field baseAboveGround with referenceLineToGrade plus zOffset, and
            // later calculations read it in this form.
            baseAboveGround = referenceLineToGrade + zOffset;
            effectODIncreased = Convert.ToDouble(uc1.ud.frmWindCodeWinData.txtUSEffectOD_L);

            for (int i = 0; i < z1List.Count; i++)
            {
                foreach (var model in uc1.SolidModels.Children)
                {
                    // Matching follows the same rules as WindLoadsToSave: exact equality, and only
                    // the first matching model per elevation.
                    if (model is ASMECylinder && ((ASMECylinder)model).Z1 == z1List[i])
                    {
                        ((ASMECylinder)model).topWindShear = Fs;
                        ((ASMECylinder)model).topWindMoment = Mt;

                        // sectionLength, bottomElevation and effectOD must be set right before
                        // LugSectionWindLoads. In SI mode that method converts them to inches in
                        // place.
                        sectionLength = ((ASMECylinder)model).Z2 - ((ASMECylinder)model).Z1;
                        bottomElevation = ((ASMECylinder)model).Z1 + referenceLineToGrade;
                        effectOD = ((2.0 * ((ASMECylinder)model).OutsideRadius) + effectODIncreased);

                        LugSectionWindLoads(section);

                        // For "top", the result replaces the top loads that were just set from Fs.
                        // For "bottom", it fills the bottom loads. Any other section leaves the
                        // top loads at Fs and sets no bottom loads.
                        if (section == "top")
                        {
                            ((ASMECylinder)model).topWindShear = objTowerWindLoads.bottomWindShear;
                            ((ASMECylinder)model).topWindMoment = objTowerWindLoads.bottomWindMoment;
                        }
                        else if (section == "bottom")
                        {
                            ((ASMECylinder)model).bottomWindShear = objTowerWindLoads.bottomWindShear;
                            ((ASMECylinder)model).bottomWindMoment = objTowerWindLoads.bottomWindMoment;
                        }
                        break;
                    }
                    else
                    if (model is TransitionASME && ((TransitionASME)model).Z1 == z1List[i])
                    {
                        ((TransitionASME)model).topWindShear = Fs;
                        ((TransitionASME)model).topWindMoment = Mt;

                        sectionLength = ((TransitionASME)model).OverAllLength;
                        bottomElevation = ((TransitionASME)model).Z1 + referenceLineToGrade;
                        // Same equivalent OD rule as the vertical pass: mean inside diameter plus
                        // two cone thicknesses.
                        eqOD = (((TransitionASME)model).LargeEndID + ((TransitionASME)model).SmallEndID) / 2.0 + (2 * ((TransitionASME)model).ConeThickness);
                        effectOD = eqOD + effectODIncreased;

                        LugSectionWindLoads(section);

                        ((TransitionASME)model).bottomWindShear = objTowerWindLoads.bottomWindShear;
                        ((TransitionASME)model).bottomWindMoment = objTowerWindLoads.bottomWindMoment;
                        break;
                    }
                    else if (model is Ellipsoid && ((Ellipsoid)model).existingEllipsoidalElevation == z1List[i] && ((Ellipsoid)model).headName == "secondSealHead")
                    {
                        ((Ellipsoid)model).topWindShear = Fs;
                        ((Ellipsoid)model).topWindMoment = Mt;

                        // Same half-ellipse equivalent length as in WindLoadsToSave, stored in
                        // fields here.
                        projectedArea = ((Ellipsoid)model).ZLength * ((Ellipsoid)model).XLength * Math.PI / 2.0;
                        sectionLength = projectedArea / 2.0 / ((Ellipsoid)model).XLength;
                        bottomElevation = ((Ellipsoid)model).existingEllipsoidalElevation + sectionLength + referenceLineToGrade;
                        effectOD = (2 * ((Ellipsoid)model).XLength) + effectODIncreased;

                        LugSectionWindLoads(section);

                        ((Ellipsoid)model).bottomWindShear = objTowerWindLoads.bottomWindShear;
                        ((Ellipsoid)model).bottomWindMoment = objTowerWindLoads.bottomWindMoment;

                        break;
                    }
                    else if (model is Ellipsoid && ((Ellipsoid)model).existingEllipsoidalElevation == z1List[i] && ((Ellipsoid)model).headName == "firstSealHead")
                    {
                        ((Ellipsoid)model).topWindShear = Fs;
                        ((Ellipsoid)model).topWindMoment = Mt;

                        projectedArea = ((Ellipsoid)model).ZLength * ((Ellipsoid)model).XLength * Math.PI / 2.0;
                        sectionLength = projectedArea / 2.0 / ((Ellipsoid)model).XLength;

                        bottomElevation = ((Ellipsoid)model).existingEllipsoidalElevation - sectionLength + referenceLineToGrade;
                        effectOD = (2 * ((Ellipsoid)model).XLength) + effectODIncreased;

                        LugSectionWindLoads(section);

                        ((Ellipsoid)model).bottomWindShear = objTowerWindLoads.bottomWindShear;
                        ((Ellipsoid)model).bottomWindMoment = objTowerWindLoads.bottomWindMoment;
                        break;
                    }

                    else if (model is CircularPlatformASME && Convert.ToDouble(((CircularPlatformASME)model).frmLadderAndPlatformWin.txtPltDatum_L.Text) == z1List[i])
                    {
                        bottomElevation = Convert.ToDouble(((CircularPlatformASME)model).frmLadderAndPlatformWin.txtPltDatum_L.Text) + referenceLineToGrade;
                        // Platform loads use the field baseAboveGround as reset at the start of
                        // this method, with h and V unconverted.
                        objPlatformWindLoads = new CircPlatformWindLoads(model, uc1, bottomElevation, h, Kzt, Kd, V, gQ, gv, baseAboveGround);

                        // The platform adds to Fs and Mt, so later parts in z1List receive it in
                        // their top loads.
                        Fs += objPlatformWindLoads.shear;
                        Mt += objPlatformWindLoads.moment;
                        ((CircularPlatformASME)model).Fs = objPlatformWindLoads.shear;
                        ((CircularPlatformASME)model).Mt = objPlatformWindLoads.moment;
                        break;
                    }

                    else if (model is RectangularPlatformASME && Convert.ToDouble(((RectangularPlatformASME)model).frmLadderAndPlatformWin.txtTopDatum_L.Text) == z1List[i])
                    {
                        bottomElevation = Convert.ToDouble(((RectangularPlatformASME)model).frmLadderAndPlatformWin.txtTopDatum_L.Text) + referenceLineToGrade;

                        objPlatformWindLoads = new CircPlatformWindLoads(model, uc1, bottomElevation, h, Kzt, Kd, V, gQ, gv, baseAboveGround);

                        // Only the rectangular branch records topPlatformWindShear, and it holds
                        // the value from the last such platform processed.
                        topPlatformWindShear = objPlatformWindLoads.shear;
                        Fs += objPlatformWindLoads.shear;
                        Mt += objPlatformWindLoads.moment;
                        ((RectangularPlatformASME)model).Fs = objPlatformWindLoads.shear;
                        ((RectangularPlatformASME)model).Mt = objPlatformWindLoads.moment;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs CylinderWindLoads for one part of the lug pass on the fields effectOD, sectionLength,
        /// bottomElevation, Fs and Mt, and leaves the result in objTowerWindLoads.
        /// </summary>
        private void LugSectionWindLoads(string section)
        {
            if (uc1.ud.units == "SI")
            {
                // In SI mode h and baseAboveGround are converted into local values, so the fields
                // keep their SI values. V, Fs and Mt are converted to US units for the call, and
                // the results are converted back to SI.
                double hVal = Common.UnitsConverter.mmToInch(h);
                // Unlike h and baseAboveGround, these three fields are converted in place and stay
                // in inches after the call. Each caller therefore recomputes them before the next
                // call.
                effectOD = Common.UnitsConverter.mmToInch(effectOD);
                sectionLength = Common.UnitsConverter.mmToInch(sectionLength);
                bottomElevation = Common.UnitsConverter.mmToInch(bottomElevation);
                double baseAboveGroundVal = Common.UnitsConverter.mmToInch(baseAboveGround);
                double Vval = Common.UnitsConverter.msTomph(V);
                // Fs and Mt are converted for the by-ref call and back afterwards, so they stay in
                // N and N·m between parts.
                Fs = Common.UnitsConverter.NTolbf(Fs);
                Mt = Common.UnitsConverter.NmTolbft(Mt);
                objTowerWindLoads = new Common.CylinderWindLoads(section, hVal / 12, Kzt, Kd, Vval, Cf, Exposure, gQ, gv, effectOD, sectionLength, bottomElevation, baseAboveGroundVal, ref Fs, ref Mt);
                Fs = Common.UnitsConverter.lbfToN(Fs);
                Mt = Common.UnitsConverter.lbftToNm(Mt);
                // The results read by WindLoadsToSaveLugs are converted to SI here, so callers see
                // the same units as in the model.
                objTowerWindLoads.bottomWindShear = Common.UnitsConverter.lbfToN(objTowerWindLoads.bottomWindShear);
                objTowerWindLoads.bottomWindMoment = Common.UnitsConverter.lbftToNm(objTowerWindLoads.bottomWindMoment);
            }
            else
            {
                // In US mode every field goes in unconverted except h, which goes from inches to
                // feet.
                objTowerWindLoads = new Common.CylinderWindLoads(section, h / 12, Kzt, Kd, V, Cf, Exposure, gQ, gv, effectOD, sectionLength, bottomElevation, baseAboveGround, ref Fs, ref Mt);
            }
        }
        #endregion
    }
}
