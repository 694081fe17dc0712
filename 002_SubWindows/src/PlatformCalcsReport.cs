/*
 * Builds one report row for a ladder-and-platform part of a vessel. Each constructor reads the
 * part's entry form through item.frmLadderAndPlatformWin, parses its text boxes and fills the
 * public properties with dimensions, weights and wind-load results. Four overloads cover circular
 * and rectangular platforms, in inch-based units or, when a leading bool is passed, in
 * millimetre-based units. Each one computes geometry and weights, turns three check boxes into
 * Yes/No strings, builds a CylinderWindLoads instance to get G and qz, and ends with the exposed
 * area Ae and the wind force Vp = qz·G·Cf·Ae. Properties that an overload does not assign keep
 * their default of 0 or null.
 */
using Common;
using System;

namespace SubWindows
{
    public class PlatformCalcsReport
    {
        public string PartIdentifier { get; set; }
        public double DistanceBaseDatum { get; set; }
        public double Orientation { get; set; }
        public double PlatformSizeAngle { get; set; }
        public double ShellClearence { get; set; }
        public double Width { get; set; }
        /// <summary>
        /// Each _f property holds the quantity just before it in the larger unit. The imperial
        /// overloads divide lengths by 12 and areas by 144; the SI overloads divide lengths by 1000
        /// and areas by 1000².
        /// </summary>
        public double Width_f { get; set; }
        public double Length { get; set; }
        public double Length_f { get; set; }
        public double WindForceCoefficientCf { get; set; }
        public double GratingUnitWeight { get; set; }
        public double GratingArea { get; set; }
        public double GratingArea_f { get; set; }
        public double RailingHeight { get; set; }
        public double RailingHeight_f { get; set; }
        public double RailingLength { get; set; }
        public double RailingLength_f { get; set; }
        public double RailingUnitWeight { get; set; }
        public double LadderDistanceStartDatum { get; set; }
        public double LadderAngle { get; set; }
        public double LadderUnitWeight { get; set; }
        public double LadderLength { get; set; }
        public double LadderLength_f { get; set; }
        public double PlatformRailingWeight { get; set; }
        public double LadderWeight { get; set; }
        public double TotalWeight { get; set; }
        /// <summary>
        /// G and qz are copied from CylinderWindLoads. In the SI overloads, qz is then converted
        /// from lb/ft² to N/m², while G is used unchanged.
        /// </summary>
        public double G { get; set; }
        public double qz { get; set; }
        /// <summary>
        /// These three flags hold the string "Yes" or "No", taken from the form's lift-weight,
        /// empty and test check boxes.
        /// </summary>
        public string IncludedVesselLiftShippingWeight { get; set; }
        public string PresentWhenVesselIsEmpty { get; set; }
        public string PresentDuringTest { get; set; }
        public double R { get; set; }
        public double top { get; set; }
        public double Hp { get; set; }
        public double Cf { get; set; }
        public double Hr { get; set; }
        public string AttachedTo { get; set; }
        /// <summary>
        /// Ld is set only by the rectangular overloads. It is the platform diagonal, used both as
        /// the wind width and as the edge length for all three exposed areas.
        /// </summary>
        public double Ld { get; set; }
        /// <summary>
        /// LeP, LeFR and LeRR are set only by the circular overloads. They are chord lengths across
        /// the platform arc.
        /// </summary>
        public double LeP { get; set; }
        public double LeFR { get; set; }
        public double LeRR { get; set; }
        public double AeP { get; set; }
        public double AeFR { get; set; }
        public double AeRR { get; set; }
        public double Ae { get; set; }
        public double Ae_f { get; set; }
        public double Pw { get; set; }
        public double Vp { get; set; }
        /// <summary>
        /// Offset is read only by the rectangular overloads and takes no part in any calculation
        /// here.
        /// </summary>
        public double Offset { get; set; }
        public double pltToDatum { get; set; }

        /// <summary>
        /// Circular platform in inch units. Lengths are read in inches, weights and areas are also
        /// given in feet, and h is divided by 12 before it goes to the wind model.
        /// </summary>
        public PlatformCalcsReport(CircularPlatformASME item, double h, double Kzt, double Kd, double V, string siteExposure, double gQ, double gv, double referenceLine, double elevationAboveGround)
        {
            
            PartIdentifier = item.frmLadderAndPlatformWin.txtIdentifier.Text;
            DistanceBaseDatum = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltDatum_L.Text);
            Orientation = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltAngle.Text);
            PlatformSizeAngle = Convert.ToDouble(item.frmLadderAndPlatformWin.txtSizeAngle.Text);
            ShellClearence = Convert.ToDouble(item.frmLadderAndPlatformWin.txtShellClearence_L.Text);
            Width = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltWidth_L.Text);
            Width_f = Width / 12;
            // Length is the radial extent from the shell: platform width plus shell clearance. For
            // example, 36 + 3 = 39 in.
            Length = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltWidth_L.Text) + Convert.ToDouble(item.frmLadderAndPlatformWin.txtShellClearence_L.Text);
            Length_f = Length / 12;
            WindForceCoefficientCf = Convert.ToDouble(item.frmLadderAndPlatformWin.txtWnFcCof.Text);

            GratingUnitWeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtGratingWeight_K.Text);

            // GratingArea = 2πR2θ/360 and 2πR2θ/360 = θπ(R+B)2/360 − θπR2/360
            // θ is the angle of the platform segment in degrees, R is the radius to the inside of the platform, and B is the platform width between the inner and outer sides.
            double B = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltWidth_L.Text);
            double theta_rad = Convert.ToDouble(item.frmLadderAndPlatformWin.txtSizeAngle.Text) * Math.PI / 180;
            // This is the area of an annular sector, ½((Rin+B)² − Rin²)·θ in radians. Example: Rin
            // = 30, B = 36, θ = 90°: ½(4356 − 900)·1.5708 ≈ 2714 in², which is ≈ 18.85 ft² after
            // dividing by 144.
            GratingArea = (0.5) * ((Math.Pow(item.Rin + B, 2)) - (Math.Pow(item.Rin, 2))) * theta_rad;
            GratingArea_f = GratingArea / 144;
            RailingHeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtHndHgt_L.Text);
            RailingHeight_f = RailingHeight / 12;
            double z = Convert.ToDouble(item.frmLadderAndPlatformWin.txtHndHgt_L.Text);
            // x is (2·Rin + B)·θ/36, and the railing length is x times the handrail height z.
            // Example: Rin = 30, B = 36, θ = π/2, z = 42: x ≈ 4.189, RailingLength ≈ 175.9,
            // RailingLength_f ≈ 14.66.
            double x = ((item.Rin + B + item.Rin) * theta_rad / 36);
            RailingLength = x * z;
            RailingLength_f = RailingLength / 12;
            RailingUnitWeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtRailWgt_H.Text);
            LadderDistanceStartDatum = Convert.ToDouble(item.frmLadderAndPlatformWin.txtLdToDtm_L.Text);
            LadderAngle = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltAngle.Text);
            LadderUnitWeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtLadderWeight_H.Text);
            // The ladder runs from its start datum up to the platform datum. If the start datum is
            // larger, both this length and LadderWeight come out negative.
            LadderLength = DistanceBaseDatum - LadderDistanceStartDatum;
            LadderLength_f = LadderLength / 12;
            // Grating weight is area in ft² times grating unit weight. Railing weight is added
            // next, as RailingLength_f times railing unit weight.
            PlatformRailingWeight = (GratingArea / 144) * GratingUnitWeight;
            PlatformRailingWeight = PlatformRailingWeight + (RailingLength_f * RailingUnitWeight);
            LadderWeight = LadderLength_f * LadderUnitWeight;
            TotalWeight = PlatformRailingWeight + LadderWeight;
            // R is the outer radius of the platform. The chord lengths below depend on it, so it
            // must be set before LeP.
            R = item.Rin + B;
            // The wind reference height is the platform datum shifted by the caller's
            // referenceLine.
            double ReferenceHeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltDatum_L.Text) + referenceLine;

            Cf = Convert.ToDouble(item.frmLadderAndPlatformWin.txtWnFcCof.Text);
            Hp = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltDpt_L.Text);
            // Hp must be read before this call because it is passed in as the platform depth. B is
            // passed as the width.
            CylinderWindLoads cwl = new CylinderWindLoads("top", h / 12, Kzt, Kd, V, Cf, siteExposure, gQ, gv, B, Hp, ReferenceHeight, elevationAboveGround);
            G = cwl.G;
            qz = cwl.qz;
            if (item.frmLadderAndPlatformWin.chLiftWeight.Checked)
                IncludedVesselLiftShippingWeight = "Yes";
            else IncludedVesselLiftShippingWeight = "No";
            if (item.frmLadderAndPlatformWin.chEmpty.Checked)
                PresentWhenVesselIsEmpty = "Yes";
            else PresentWhenVesselIsEmpty = "No";
            if (item.frmLadderAndPlatformWin.chTest.Checked)
                PresentDuringTest = "Yes";
            else PresentDuringTest = "No";

            //Platform to Grating Area
            Hp = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltDpt_L.Text);
            Hr = Convert.ToDouble(item.frmLadderAndPlatformWin.txtRailHgt_L.Text);

            // LeP is the chord across the outer edge, 2R·sin(θ/2). Example: R = 66, θ = 90°:
            // 2·66·0.7071 ≈ 93.3 in. The front railing uses the same chord.
            LeP = 2 * R * Math.Sin(Math.PI * PlatformSizeAngle / 180 / 2);
            LeFR = LeP;
            // The rear railing chord uses the platform width in place of the radius:
            // 2·Width·sin(θ/2).
            LeRR = Width * Math.Sin(Math.PI * PlatformSizeAngle / 180 / 2) * 2;
            AeP = Hp * LeP;
            AeFR = Hr * LeFR;
            AeRR = Hr * LeRR;
            // Ae adds the exposed face of the platform (depth × chord) and of the front and rear
            // railings (railing height × chord), in in². Ae_f is in ft².
            Ae = AeP + AeFR + AeRR;
            Ae_f = Ae / 144;
            // Pw is qz scaled by the gust factor G. Vp is Pw times the force coefficient and the
            // exposed area in ft². These two lines depend on cwl having already set qz and G.
            Pw = qz * G;
            Vp = Pw * Cf * Ae_f;
        }

        /// <summary>
        /// Rectangular platform in inch units. PlatformSizeAngle, LadderAngle, R and the Le values
        /// are not assigned and stay 0.
        /// </summary>
        public PlatformCalcsReport(RectangularPlatformASME item, double h, double Kzt, double Kd, double V, string siteExposure, double gQ, double gv, double referenceLine, double elevationAboveGround)
        {
            PartIdentifier = item.frmLadderAndPlatformWin.txtIdentifier.Text;
            // The report datum here comes from the top-datum field, while the wind reference
            // height below uses the platform-datum field.
            DistanceBaseDatum = Convert.ToDouble(item.frmLadderAndPlatformWin.txtTopDatum_L.Text);
            Orientation = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltAngle.Text);
            Width = Convert.ToDouble(item.frmLadderAndPlatformWin.txtStrgtWidth_L.Text);
            Width_f = Width / 12;
            Length = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltLength_L.Text);
            Length_f = Length / 12;
            WindForceCoefficientCf = Convert.ToDouble(item.frmLadderAndPlatformWin.txtWnFcCof.Text);
            Offset = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltOffset_L.Text);
            GratingUnitWeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtGratingWeight_K.Text);
            // Grating area is the plain rectangle Width × Length, in in². Example: 36 × 48 = 1728
            // in² = 12 ft².
            GratingArea = Width * Length;
            GratingArea_f = GratingArea / 144;
            RailingHeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtHndHgt_L.Text);
            RailingHeight_f = RailingHeight / 12;
            double z = Convert.ToDouble(item.frmLadderAndPlatformWin.txtHndHgt_L.Text);
            // x is the rectangle perimeter divided by 36, and it is multiplied by the handrail
            // height. Example: W = 36, L = 48, z = 42: x ≈ 4.667, RailingLength = 196,
            // RailingLength_f ≈ 16.33.
            double x = ((2 * (Width + Length) / 36));
            RailingLength = x * z;
            RailingLength_f = RailingLength / 12;
            RailingUnitWeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtRailWgt_H.Text);
            LadderDistanceStartDatum = Convert.ToDouble(item.frmLadderAndPlatformWin.txtLdToDtm_L.Text);
            LadderUnitWeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtLadderWeight_H.Text);
            LadderLength = DistanceBaseDatum - LadderDistanceStartDatum;
            LadderLength_f = LadderLength / 12;
            PlatformRailingWeight = (GratingArea_f) * GratingUnitWeight;
            PlatformRailingWeight = PlatformRailingWeight + (RailingLength_f * RailingUnitWeight);
            LadderWeight = LadderLength_f * LadderUnitWeight;
            TotalWeight = PlatformRailingWeight + LadderWeight;
            if (item.frmLadderAndPlatformWin.chLiftWeight.Checked)
                IncludedVesselLiftShippingWeight = "Yes";
            else IncludedVesselLiftShippingWeight = "No";
            if (item.frmLadderAndPlatformWin.chEmpty.Checked)
                PresentWhenVesselIsEmpty = "Yes";
            else PresentWhenVesselIsEmpty = "No";
            if (item.frmLadderAndPlatformWin.chTest.Checked)
                PresentDuringTest = "Yes";
            else PresentDuringTest = "No";
            Hp = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltDpt_L.Text);
            Hr = Convert.ToDouble(item.frmLadderAndPlatformWin.txtRailHgt_L.Text);
            // Ld is the diagonal of the platform. Example: 36 × 48 gives √(1296 + 2304) = 60 in.
            Ld = Math.Sqrt(Width * Width + Length * Length);
            double ReferenceHeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltDatum_L.Text) + referenceLine;

            Cf = Convert.ToDouble(item.frmLadderAndPlatformWin.txtWnFcCof.Text);
            // The diagonal Ld is passed to the wind model as the width, whereas the circular
            // overload passes the platform width.
            CylinderWindLoads cwl = new CylinderWindLoads("top", h / 12, Kzt, Kd, V, Cf, siteExposure, gQ, gv, Ld, Hp, ReferenceHeight, elevationAboveGround);
            G = cwl.G;
            qz = cwl.qz;

            //Platform to Grating Area
            AeP = Hp * Ld;
            AeFR = Hr * Ld;
            AeRR = Hr * Ld;
            Ae = AeP + AeFR + AeRR;
            Ae_f = Ae / 144;
            Pw = qz * G;
            Vp = Pw * Cf * Ae_f;

        }
        /// <summary>
        /// Circular platform in millimetre units, chosen by the leading bool parameter. Lengths and
        /// areas are in mm and mm², _f values are in m and m², and wind inputs are converted to
        /// inches and mph.
        /// </summary>
        public PlatformCalcsReport(bool isSI, CircularPlatformASME item, double h, double Kzt, double Kd, double V, string siteExposure, double gQ, double gv, double referenceLine, double elevationAboveGround)
        {
            PartIdentifier = item.frmLadderAndPlatformWin.txtIdentifier.Text;
            DistanceBaseDatum = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltDatum_L.Text);
            Orientation = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltAngle.Text);
            PlatformSizeAngle = Convert.ToDouble(item.frmLadderAndPlatformWin.txtSizeAngle.Text);
            ShellClearence = Convert.ToDouble(item.frmLadderAndPlatformWin.txtShellClearence_L.Text);
            Width = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltWidth_L.Text);
            // Dividing by 1000 gives metres.
            Width_f = Width / 1000;
            Length = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltWidth_L.Text) + Convert.ToDouble(item.frmLadderAndPlatformWin.txtShellClearence_L.Text);
            Length_f = Length / 1000;
            Cf = Convert.ToDouble(item.frmLadderAndPlatformWin.txtWnFcCof.Text);

            GratingUnitWeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtGratingWeight_K.Text);

            // GratingArea = 2πR2θ/360 and 2πR2θ/360 = θπ(R+B)2/360 − θπR2/360
            // θ is the angle of the platform segment in degrees, R is the radius to the inside of the platform, and B is the platform width between the inner and outer sides.

            double theta_rad = Convert.ToDouble(item.frmLadderAndPlatformWin.txtSizeAngle.Text) * Math.PI / 180;
            // The same annular-sector formula as in the imperial overload, with Width in place of
            // B. The result is in mm², and GratingArea_f is in m².
            GratingArea = (0.5) * ((Math.Pow(item.Rin + Width, 2)) - (Math.Pow(item.Rin, 2))) * theta_rad;
            GratingArea_f = GratingArea / Math.Pow(1000, 2);
            RailingHeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtHndHgt_L.Text);
            RailingHeight_f = RailingHeight / 1000;
            // The railing term follows the imperial form, with 36 replaced by 914.4.
            double x = ((item.Rin + Width + item.Rin) * theta_rad / 914.4);
            RailingLength = x * RailingHeight;
            RailingLength_f = RailingLength / 1000;
            RailingUnitWeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtRailWgt_H.Text);
            LadderDistanceStartDatum = Convert.ToDouble(item.frmLadderAndPlatformWin.txtLdToDtm_L.Text);
            LadderAngle = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltAngle.Text);
            LadderUnitWeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtLadderWeight_H.Text);
            LadderLength = DistanceBaseDatum - LadderDistanceStartDatum;
            LadderLength_f = LadderLength / 1000;
            // Grating weight uses the area in m² times the grating unit weight. Railing weight
            // then adds RailingLength_f times the railing unit weight.
            PlatformRailingWeight = (GratingArea / Math.Pow(1000, 2)) * GratingUnitWeight;
            PlatformRailingWeight = PlatformRailingWeight + (RailingLength_f * RailingUnitWeight);
            LadderWeight = LadderLength_f * LadderUnitWeight;
            TotalWeight = PlatformRailingWeight + LadderWeight;
            R = item.Rin + Width;
            double ReferenceHeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltDatum_L.Text) + referenceLine;


            // The wind model works in inches/feet and mph, so every length and the speed are
            // converted first. Cf, Kzt, Kd, gQ and gv are passed unchanged.
            double h_i = UnitsConverter.mmToInch(h);
            double V_i = UnitsConverter.msTomph(V);
            double W_i = UnitsConverter.mmToInch(Width);
            Hp = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltDpt_L.Text);
            double Hp_i = UnitsConverter.mmToInch(Hp);
            double ReferenceHeight_i = UnitsConverter.mmToInch(ReferenceHeight);
            double elevationAboveGround_i = UnitsConverter.mmToInch(elevationAboveGround);

            // The wind model works in imperial units, so the inputs are converted first and the result is converted to nM2 after the calculs are done
            CylinderWindLoads cwl = new CylinderWindLoads("top", h_i / 12, Kzt, Kd, V_i, Cf, siteExposure, gQ, gv, W_i, Hp_i, ReferenceHeight_i, elevationAboveGround_i);
            G = cwl.G;
            qz = cwl.qz;
            // qz comes back in lb/ft² and is converted to N/m², so that Pw and Vp below come out
            // in SI units. G is used as returned.
            qz = UnitsConverter.lbft2ToNm2(qz);
            if (item.frmLadderAndPlatformWin.chLiftWeight.Checked)
                IncludedVesselLiftShippingWeight = "Yes";
            else IncludedVesselLiftShippingWeight = "No";
            if (item.frmLadderAndPlatformWin.chEmpty.Checked)
                PresentWhenVesselIsEmpty = "Yes";
            else PresentWhenVesselIsEmpty = "No";
            if (item.frmLadderAndPlatformWin.chTest.Checked)
                PresentDuringTest = "Yes";
            else PresentDuringTest = "No";

            //Platform to Grating Area
            Hp = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltDpt_L.Text);
            Hr = Convert.ToDouble(item.frmLadderAndPlatformWin.txtRailHgt_L.Text);
            // The chord formulas match the imperial overload. R and Width are in mm, so the areas
            // are in mm² until Ae_f divides by 1000².
            LeP = 2 * R * Math.Sin(Math.PI * PlatformSizeAngle / 180 / 2);
            LeFR = LeP;
            LeRR = Width * Math.Sin(Math.PI * PlatformSizeAngle / 180 / 2) * 2;
            AeP = Hp * LeP;
            AeFR = Hr * LeFR;
            AeRR = Hr * LeRR;
            Ae = AeP + AeFR + AeRR;
            // Ae_f is in m². Multiplied by qz in N/m², G and Cf, this gives Vp in N.
            Ae_f = Ae / Math.Pow(1000, 2);
            Pw = qz * G;
            Vp = Pw * Cf * Ae_f;
        }
        /// <summary>
        /// Rectangular platform in millimetre units. It follows the imperial rectangular steps, but
        /// converts the wind inputs to inches and mph and converts qz back to N/m².
        /// </summary>
        public PlatformCalcsReport(bool isSI, RectangularPlatformASME item, double h, double Kzt, double Kd, double V, string siteExposure, double gQ, double gv, double referenceLine, double elevationAboveGround)
        {
            PartIdentifier = item.frmLadderAndPlatformWin.txtIdentifier.Text;
            DistanceBaseDatum = Convert.ToDouble(item.frmLadderAndPlatformWin.txtTopDatum_L.Text);
            Orientation = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltAngle.Text);
            Width = Convert.ToDouble(item.frmLadderAndPlatformWin.txtStrgtWidth_L.Text);
            Width_f = Width / 1000;
            Length = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltLength_L.Text);
            Length_f = Length / 1000;
            WindForceCoefficientCf = Convert.ToDouble(item.frmLadderAndPlatformWin.txtWnFcCof.Text);
            Offset = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltOffset_L.Text);
            GratingUnitWeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtGratingWeight_K.Text);
            GratingArea = Width * Length;
            GratingArea_f = GratingArea / Math.Pow(1000, 2);
            RailingHeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtHndHgt_L.Text);
            RailingHeight_f = RailingHeight / 1000;
            double z = Convert.ToDouble(item.frmLadderAndPlatformWin.txtHndHgt_L.Text);
            // The perimeter term follows the imperial form, with 36 replaced by 914.4. Example: W
            // = 900, L = 1200, z = 1000: x ≈ 4.593, RailingLength ≈ 4593, RailingLength_f ≈ 4.59.
            double x = ((2 * (Width + Length) / 914.4));
            RailingLength = x * z;
            RailingLength_f = RailingLength / 1000;
            RailingUnitWeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtRailWgt_H.Text);
            LadderDistanceStartDatum = Convert.ToDouble(item.frmLadderAndPlatformWin.txtLdToDtm_L.Text);
            LadderUnitWeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtLadderWeight_H.Text);
            LadderLength = DistanceBaseDatum - LadderDistanceStartDatum;
            LadderLength_f = LadderLength / 1000;
            PlatformRailingWeight = (GratingArea_f) * GratingUnitWeight;
            PlatformRailingWeight = PlatformRailingWeight + (RailingLength_f * RailingUnitWeight);
            LadderWeight = LadderLength_f * LadderUnitWeight;
            TotalWeight = PlatformRailingWeight + LadderWeight;
            if (item.frmLadderAndPlatformWin.chLiftWeight.Checked)
                IncludedVesselLiftShippingWeight = "Yes";
            else IncludedVesselLiftShippingWeight = "No";
            if (item.frmLadderAndPlatformWin.chEmpty.Checked)
                PresentWhenVesselIsEmpty = "Yes";
            else PresentWhenVesselIsEmpty = "No";
            if (item.frmLadderAndPlatformWin.chTest.Checked)
                PresentDuringTest = "Yes";
            else PresentDuringTest = "No";
            Hp = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltDpt_L.Text);
            Hr = Convert.ToDouble(item.frmLadderAndPlatformWin.txtRailHgt_L.Text);
            // Ld must be computed before the wind call, because it is the width passed in once
            // converted to inches.
            Ld = Math.Sqrt(Width * Width + Length * Length);

            double ReferenceHeight = Convert.ToDouble(item.frmLadderAndPlatformWin.txtPltDatum_L.Text) + referenceLine;

            
            Cf = Convert.ToDouble(item.frmLadderAndPlatformWin.txtWnFcCof.Text);

            double h_i = UnitsConverter.mmToInch(h);
            double V_i = UnitsConverter.msTomph(V);
            double Ld_i = UnitsConverter.mmToInch(Ld);
            double Hp_i = UnitsConverter.mmToInch(Hp);
            double ReferenceHeight_i = UnitsConverter.mmToInch(ReferenceHeight);
            double elevationAboveGround_i = UnitsConverter.mmToInch(elevationAboveGround);

            CylinderWindLoads cwl = new CylinderWindLoads("top", h_i / 12, Kzt, Kd, V_i, Cf, siteExposure, gQ, gv, Ld_i, Hp_i, ReferenceHeight_i, elevationAboveGround_i);
            G = cwl.G;
            qz = cwl.qz;
            // This converts qz back from lb/ft² to N/m²; the exposed areas below stay in mm² until
            // the division by 1000².
            qz = UnitsConverter.lbft2ToNm2(qz);

            //Platform to Grating Area
            AeP = Hp * Ld;
            AeFR = Hr * Ld;
            AeRR = Hr * Ld;
            Ae = AeP + AeFR + AeRR;
            Ae_f = Ae / Math.Pow(1000, 2);
            Pw = qz * G;
            Vp = Pw * Cf * Ae_f;
        }

    }
}
