/*
 * Builds the WPF 3D model of one nozzle and places it in vessel coordinates. Every property setter
 * calls InvalidateModel, which leads to OnUpdateModel rebuilding Visual3DModel from scratch.
 * OnUpdateModel first builds the pipe, flange, bolt holes and blind along +Z in the nozzle's own
 * frame (AddPipeAndFlange, which uses Revolve). It then applies the transform chosen by Placement,
 * which hands off to the head-frame, offset-cylinder and cylinder helper classes for nozzles on
 * heads, offset nozzles and nozzles on other nozzles. Pad picks a pad builder for the cone, head
 * or shell and places the pad on its own. The rating, reinforcement and weight fields at the end
 * are plain fields: writing them does not rebuild the model.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// A nozzle: its pipe (or heavy barrel), flange with hub, raised face and bolt holes, an
    /// optional blind and an optional reinforcing pad, built anew whenever a dimension, placement
    /// or material changes. The nozzle is built along its own axis with the flange face at
    /// FlangeFaceToCenter from where that axis crosses the vessel axis (on a shell) or the head's
    /// equator (on a head); the pipe reaches back PipeLength (plus any internal projection) from
    /// the flange. It is then placed by the values the nozzle windows set: angle about the vessel,
    /// elevation, offset, tilt, cone angle, head angles, or its parent nozzle. A Transform set by a
    /// caller (boot heads) applies on top of that placement.
    /// </summary>
    public class NozzleASME : UIElement3D
    {
        public NozzleTypesWin frmNozzleTypesWin;
        public NozzleDetailsWin frmNozzleDetailsWin;
        public NozzleCalculationOptions frmNozzleCalculationOptions;
        public ASMEB16XFlangeWin frmASME16XFlangeWin;
        public BoltedCoverWin frmBoltedCoverWin;
        public FlatHeadWin frmFlatHeadWin;
        public PipeLookUpWin frmSavedPipeLookUpWin;
        public WRC107LocalStress frmWRC107LocalStress;
        public List<string> lstWRC107 = new List<string> { "n/a" };

        /// <summary>
        /// Backing fields for the properties below. Writing one of these fields directly skips
        /// InvalidateModel, so the 3D model keeps its old shape until some property is set.
        /// </summary>
        private double boreSize;
        private double flangOuterDiameter;
        private double flangeMinThickness;
        private double flangeLength;
        private double hubDiameter;
        private double flangeNeckDiameter;
        private double raisedFaceDiameter;
        private double raisedFaceThickness;
        private int numberOfHoles;
        private double diameterOfBoltCircle;
        private double flangeHoleDiameter;
        private double flangeHoleDepth;
        private double pipeLength;
        private double barrelOD;
        private bool isHeavyBarrel;
        private double nutReliefDia;
        private double nutReliefLength;
        private double nutStopDia;
        private double internalProjection;
        private bool nozzleWithBlind;
        private double blindFlgThickness;
        private string flangeType;
        private bool hasPad;
        private double padWidth;
        private double padThk;
        private bool _isBootNozzle;
        private double flangeFaceToCenter;
        private double currentShellID;
        private double currentShellThickness;
        private double rsi;
        private string nozzleOrianType;
        private double nozzleOffset;
        private double nozzleOffsetDatum;
        private double nozzleAroundVesselAngle;
        private double _tiltAngle;
        private bool isOnCone;
        private bool isPerpendicular;
        private double _alpha;
        private double _ris;
        private double _ril;
        private double _h;
        private double _z0;
        private double _z1;
        private double _z2;
        private double _ts;
        private bool isOnFirstHead;
        private bool isOnSecondHead;
        private bool isOnInternalHead;
        private bool isOnFlatHead;
        private double phai;
        private double theta;
        private double r0;
        private double _y0;
        private double _a;
        private double _c;
        private bool isNozzleOnNozzle;
        private double parNozzleID;
        private double nozzle2NozzleOffset;
        private double nozzleAroundNozzleAngle;
        /// <summary>
        /// The front material covers the pipe, flange and blind, and the back material covers their
        /// inside faces. Bolt holes are always drawn in black, whatever these are set to.
        /// </summary>
        private Material material = Materials.LightGray;
        private Material backMaterial = Materials.LightGray;

        /// <summary>
        /// Each setter invalidates the model even when the new value equals the old one.
        /// </summary>
        public double BoreSize { get { return boreSize; } set { boreSize = value; InvalidateModel(); } }
        public double FlangOuterDiameter { get { return flangOuterDiameter; } set { flangOuterDiameter = value; InvalidateModel(); } }
        public double FlangeMinThickness { get { return flangeMinThickness; } set { flangeMinThickness = value; InvalidateModel(); } }
        public double FlangeLength { get { return flangeLength; } set { flangeLength = value; InvalidateModel(); } }
        public double HubDiameter { get { return hubDiameter; } set { hubDiameter = value; InvalidateModel(); } }
        public double FlangeNeckDiameter { get { return flangeNeckDiameter; } set { flangeNeckDiameter = value; InvalidateModel(); } }
        public double RaisedFaceDiameter { get { return raisedFaceDiameter; } set { raisedFaceDiameter = value; InvalidateModel(); } }
        public double RaisedFaceThickness { get { return raisedFaceThickness; } set { raisedFaceThickness = value; InvalidateModel(); } }
        public int NumberOfHoles { get { return numberOfHoles; } set { numberOfHoles = value; InvalidateModel(); } }
        public double DiameterOfBoltCircle { get { return diameterOfBoltCircle; } set { diameterOfBoltCircle = value; InvalidateModel(); } }
        public double FlangeHoleDiameter { get { return flangeHoleDiameter; } set { flangeHoleDiameter = value; InvalidateModel(); } }
        public double FlangeHoleDepth { get { return flangeHoleDepth; } set { flangeHoleDepth = value; InvalidateModel(); } }
        public double PipeLength { get { return pipeLength; } set { pipeLength = value; InvalidateModel(); } }
        public double BarrelOD { get { return barrelOD; } set { barrelOD = value; InvalidateModel(); } }
        public bool IsHeavyBarrel { get { return isHeavyBarrel; } set { isHeavyBarrel = value; InvalidateModel(); } }
        public double NutReliefDia { get { return nutReliefDia; } set { nutReliefDia = value; InvalidateModel(); } }
        public double NutReliefLength { get { return nutReliefLength; } set { nutReliefLength = value; InvalidateModel(); } }
        public double NutStopDia { get { return nutStopDia; } set { nutStopDia = value; InvalidateModel(); } }
        public double InternalProjection { get { return internalProjection; } set { internalProjection = value; InvalidateModel(); } }
        public bool NozzleWithBlind { get { return nozzleWithBlind; } set { nozzleWithBlind = value; InvalidateModel(); } }
        public double BlindFlgThickness { get { return blindFlgThickness; } set { blindFlgThickness = value; InvalidateModel(); } }
        public string FlangeType { get { return flangeType; } set { flangeType = value; InvalidateModel(); } }
        public bool HasPad { get { return hasPad; } set { hasPad = value; InvalidateModel(); } }
        public double PadWidth { get { return padWidth; } set { padWidth = value; InvalidateModel(); } }
        public double PadThk { get { return padThk; } set { padThk = value; InvalidateModel(); } }
        public bool isBootNozzle { get { return _isBootNozzle; } set { _isBootNozzle = value; InvalidateModel(); } }
        public double FlangeFaceToCenter { get { return flangeFaceToCenter; } set { flangeFaceToCenter = value; InvalidateModel(); } }
        public double CurrentShellID { get { return currentShellID; } set { currentShellID = value; InvalidateModel(); } }
        public double CurrentShellThickness { get { return currentShellThickness; } set { currentShellThickness = value; InvalidateModel(); } }
        public double Rsi { get { return rsi; } set { rsi = value; InvalidateModel(); } }
        public string NozzleOrianType { get { return nozzleOrianType; } set { nozzleOrianType = value; InvalidateModel(); } }
        public double NozzleOffset { get { return nozzleOffset; } set { nozzleOffset = value; InvalidateModel(); } }
        public double NozzleOffsetDatum { get { return nozzleOffsetDatum; } set { nozzleOffsetDatum = value; InvalidateModel(); } }
        public double NozzleAroundVesselAngle { get { return nozzleAroundVesselAngle; } set { nozzleAroundVesselAngle = value; InvalidateModel(); } }
        /// <summary>
        /// Radians: Placement multiplies the value by 180/π before building the rotation. Any
        /// non-zero value takes precedence over the cone-perpendicular lean.
        /// </summary>
        public double tiltAngle { get { return _tiltAngle; } set { _tiltAngle = value; InvalidateModel(); } }
        public bool IsOnCone { get { return isOnCone; } set { isOnCone = value; InvalidateModel(); } }
        public bool IsPerpendicular { get { return isPerpendicular; } set { isPerpendicular = value; InvalidateModel(); } }
        /// <summary>
        /// Half-angle of the cone, in radians. It is used as the lean for a nozzle set square to
        /// the cone's wall, and it is also passed to the conical pad builder.
        /// </summary>
        public double alpha { get { return _alpha; } set { _alpha = value; InvalidateModel(); } }
        public double ris { get { return _ris; } set { _ris = value; InvalidateModel(); } }
        public double ril { get { return _ril; } set { _ril = value; InvalidateModel(); } }
        public double h { get { return _h; } set { _h = value; InvalidateModel(); } }
        public double z0 { get { return _z0; } set { _z0 = value; InvalidateModel(); } }
        public double z1 { get { return _z1; } set { _z1 = value; InvalidateModel(); } }
        public double z2 { get { return _z2; } set { _z2 = value; InvalidateModel(); } }
        public double ts { get { return _ts; } set { _ts = value; InvalidateModel(); } }
        public bool IsOnFirstHead { get { return isOnFirstHead; } set { isOnFirstHead = value; InvalidateModel(); } }
        public bool IsOnSecondHead { get { return isOnSecondHead; } set { isOnSecondHead = value; InvalidateModel(); } }
        public bool IsOnInternalHead { get { return isOnInternalHead; } set { isOnInternalHead = value; InvalidateModel(); } }
        public bool IsOnFlatHead { get { return isOnFlatHead; } set { isOnFlatHead = value; InvalidateModel(); } }
        /// <summary>
        /// Radians, since HeadFrame feeds them straight into Math.Cos, Math.Sin and Math.Tan.
        /// </summary>
        public double Phai { get { return phai; } set { phai = value; InvalidateModel(); } }
        public double Theta { get { return theta; } set { theta = value; InvalidateModel(); } }
        public double R0 { get { return r0; } set { r0 = value; InvalidateModel(); } }
        public double y0 { get { return _y0; } set { _y0 = value; InvalidateModel(); } }
        /// <summary>
        /// Semi-axes given to the ellipsoidal pad builder. A head pad is only built when both are
        /// positive.
        /// </summary>
        public double a { get { return _a; } set { _a = value; InvalidateModel(); } }
        public double c { get { return _c; } set { _c = value; InvalidateModel(); } }
        public bool IsNozzleOnNozzle { get { return isNozzleOnNozzle; } set { isNozzleOnNozzle = value; InvalidateModel(); } }
        public double ParNozzleID { get { return parNozzleID; } set { parNozzleID = value; InvalidateModel(); } }
        public double Nozzle2NozzleOffset { get { return nozzle2NozzleOffset; } set { nozzle2NozzleOffset = value; InvalidateModel(); } }
        public double NozzleAroundNozzleAngle { get { return nozzleAroundNozzleAngle; } set { nozzleAroundNozzleAngle = value; InvalidateModel(); } }
        public Material Material { get { return material; } set { material = value; InvalidateModel(); } }
        public Material BackMaterial { get { return backMaterial; } set { backMaterial = value; InvalidateModel(); } }

        /// <summary>
        /// Rebuilds the whole visual. The body and the pad are placed separately because the pad
        /// builders produce meshes in the frame of the vessel part, not in the nozzle's frame.
        /// </summary>
        protected override void OnUpdateModel()
        {
            // A child nozzle is built in its parent helper's frame, with the flange back at the
            // origin; every other nozzle with the flange face at FlangeFaceToCenter.
            double zFace = IsNozzleOnNozzle ? FlangeLength : FlangeFaceToCenter;
            Model3DGroup body = new Model3DGroup();
            AddPipeAndFlange(body, zFace);
            // The placement transform applies to the pipe, flange, holes and blind together, as a
            // single group.
            body.Transform = Placement();

            Model3DGroup nozzle = new Model3DGroup();
            nozzle.Children.Add(body);
            // Boot nozzles and child nozzles never get a pad, and neither does a pad with zero
            // width or zero thickness.
            if (HasPad && !isBootNozzle && !IsNozzleOnNozzle && PadWidth > 0 && PadThk > 0)
            {
                Model3D pad = Pad();
                // Pad returns null when no pad builder fits the placement; in that case the nozzle
                // is shown without a pad.
                if (pad != null)
                {
                    nozzle.Children.Add(pad);
                }
            }
            Visual3DModel = nozzle;
        }

        /// <summary>
        /// Outside radius of the pipe: the barrel, else the flange neck, else a wall of a tenth
        /// of the bore.
        /// </summary>
        private double PipeRadius()
        {
            // Example: BoreSize 100 with no barrel and no neck gives 100 / 2 × 1.1 = 55. A barrel
            // or neck that is not larger than the bore is ignored.
            if (BarrelOD > BoreSize)
            {
                return BarrelOD / 2;
            }
            if (FlangeNeckDiameter > BoreSize)
            {
                return FlangeNeckDiameter / 2;
            }
            return BoreSize / 2 * 1.1;
        }

        private void AddPipeAndFlange(Model3DGroup body, double zFace)
        {
            double rBore = BoreSize / 2;
            double rPipe = PipeRadius();
            // Without a flange outside diameter the flange is treated as zero long, so the pipe
            // runs all the way to zFace.
            double flangeLength = FlangOuterDiameter > 0 ? Math.Max(0, FlangeLength) : 0;
            // Axial layout example: zFace 500 and flange length 100 give zBack 400. With
            // PipeLength 300 and InternalProjection 50, the pipe starts at zStart 50, reaching
            // through the wall into the vessel.
            double zBack = zFace - flangeLength;
            double zStart = zBack - PipeLength - InternalProjection;

            // The pipe is skipped when PipeLength plus InternalProjection is zero or negative.
            if (zBack > zStart)
            {
                body.Children.Add(Revolve(new[]
                {
                    new Point(0, rBore), new Point(0, rPipe), new Point(zBack - zStart, rPipe),
                    new Point(zBack - zStart, rBore), new Point(0, rBore)
                }, new Point3D(0, 0, zStart), material));
            }

            if (flangeLength > 0)
            {
                double rOD = FlangOuterDiameter / 2;
                // Without a raised face diameter, the raised face spans the full outside diameter.
                double rRF = RaisedFaceDiameter > 0 ? RaisedFaceDiameter / 2 : rOD;
                // The raised face is clamped to 0 through flangeLength, and the ring to what is
                // left after the raised face. A ring of zero takes all of that remainder, so the
                // hub vanishes. Example: flangeLength 100, raised face 6, FlangeMinThickness 40
                // gives ring 40 and hub 54. With FlangeMinThickness 0 it gives ring 94 and hub 0.
                double rf = Math.Min(Math.Max(0, RaisedFaceThickness), flangeLength);
                double ring = Math.Min(Math.Max(0, FlangeMinThickness), flangeLength - rf);
                if (ring <= 0)
                {
                    ring = flangeLength - rf;
                }
                // Hub, ring and raised face add up exactly to flangeLength, going from the back
                // toward the face.
                double hub = flangeLength - rf - ring;
                double rNeck = FlangeNeckDiameter > 0 ? FlangeNeckDiameter / 2 : rPipe;
                // Without a hub diameter, the hub is a straight cylinder at the neck radius.
                // Without a neck diameter, the neck falls back to the pipe radius.
                double rHub = HubDiameter > 0 ? HubDiameter / 2 : rNeck;

                // The profile points are (distance along the axis from zBack, radius). The shape
                // tapers the hub from rNeck to rHub, steps out to the ring at rOD, then down to
                // the raised face, and closes at the bore.
                body.Children.Add(Revolve(new[]
                {
                    new Point(0, rBore), new Point(0, rNeck), new Point(hub, rHub), new Point(hub, rOD),
                    new Point(hub + ring, rOD), new Point(hub + ring, rRF), new Point(flangeLength, rRF),
                    new Point(flangeLength, rBore), new Point(0, rBore)
                }, new Point3D(0, 0, zBack), material));

                // Bolt holes through the ring, 1% proud of each face so they show; the first hole
                // is half a pitch off the X axis.
                if (NumberOfHoles > 0 && FlangeHoleDiameter > 0)
                {
                    MeshBuilder holes = new MeshBuilder();
                    // Example: 8 holes give a pitch of 45°, with the first hole at 22.5° and the
                    // last at 337.5°.
                    double pitch = 2 * Math.PI / NumberOfHoles;
                    double length = ring * 1.02;
                    // The hole profile starts on its own axis, so each hole is drawn as a solid
                    // black cylinder rather than a cut.
                    IList<Point> hole = new List<Point>
                    {
                        new Point(0, 0), new Point(0, FlangeHoleDiameter / 2),
                        new Point(length, FlangeHoleDiameter / 2), new Point(length, 0)
                    };
                    for (int i = 0; i < NumberOfHoles; i++)
                    {
                        double angle = pitch / 2 + i * pitch;
                        // Each hole starts 1% of the ring behind the ring's back face (zBack +
                        // hub) and runs 1.02 rings long, so it pokes out by 1% on both faces.
                        Point3D centre = new Point3D(DiameterOfBoltCircle / 2 * Math.Cos(angle), DiameterOfBoltCircle / 2 * Math.Sin(angle), zBack + hub - ring * 0.01);
                        holes.AddRevolvedGeometry(hole, null, centre, new Vector3D(0, 0, 1), 24);
                    }
                    body.Children.Add(new GeometryModel3D(holes.ToMesh(), Materials.Black));
                }

                // The blind is a solid disc of the full flange diameter. It starts at zFace, so it
                // sits on the raised face and extends outward.
                if (NozzleWithBlind && BlindFlgThickness > 0)
                {
                    body.Children.Add(Revolve(new[]
                    {
                        new Point(0, 0), new Point(0, rOD), new Point(BlindFlgThickness, rOD), new Point(BlindFlgThickness, 0)
                    }, new Point3D(0, 0, zFace), material));
                }
            }
        }

        private GeometryModel3D Revolve(Point[] profile, Point3D origin, Material front)
        {
            MeshBuilder builder = new MeshBuilder();
            // The profile's X is the distance along +Z from origin and its Y is the radius. The
            // profile is swept in 36 segments, which is coarser than the 24-segment holes only in
            // count, not in size.
            builder.AddRevolvedGeometry(profile, null, origin, new Vector3D(0, 0, 1), 36);
            return new GeometryModel3D(builder.ToMesh(), front) { BackMaterial = backMaterial };
        }

        /// <summary>
        /// Takes the nozzle from its own frame (axis +Z) to the vessel.
        /// </summary>
        private Transform3D Placement()
        {
            // Only the first and second head flags count as being on a head. An internal-head flag
            // alone falls through to the shell placement.
            bool onHead = IsOnFirstHead || IsOnSecondHead;
            if (IsNozzleOnNozzle)
            {
                if (onHead)
                {
                    // The helper reads the head angles and offsets copied here as the parent's
                    // placement on the head, and the remaining values as the child's own.
                    var onHeads = new Nozzle2NozzleOnHeadsTransform3D
                    {
                        NozzleOrianType = NozzleOrianType,
                        IsOnFirstHead = IsOnFirstHead,
                        IsOnSecondHead = IsOnSecondHead,
                        Phai = Phai,
                        Theta = Theta,
                        R0 = R0,
                        y0 = y0,
                        NozzleAroundVesselAngle = NozzleAroundVesselAngle,
                        NozzleAroundNozzleAngle = NozzleAroundNozzleAngle,
                        NozzleOffsetDatum = NozzleOffsetDatum,
                        FlangeFaceToCenter = FlangeFaceToCenter,
                        FlangeLength = FlangeLength,
                        PipeLength = PipeLength,
                        BoreSize = BoreSize,
                        ParNozzleID = ParNozzleID,
                        Nozzle2NozzleOffset = Nozzle2NozzleOffset
                    };
                    // Any orientation other than hillside or perpendicular, including null, is
                    // treated as radial.
                    if (NozzleOrianType == "rdNozzleHillSide")
                    {
                        onHeads.OffsetNozzleTransform3D();
                    }
                    else if (NozzleOrianType == "rdNozzlePerpendicularOnHead")
                    {
                        onHeads.PerpendicularNozzleOffsetTransform3D();
                    }
                    else
                    {
                        onHeads.RadialNozzleTransform3D();
                    }
                    return onHeads.combinedTransform;
                }
                // A non-zero NozzleOffset means the parent is an offset nozzle on the shell.
                if (NozzleOffset != 0)
                {
                    return new Nozzle2NozzleOnOffsetCylinderTransform3D(NozzleAroundVesselAngle, FlangeFaceToCenter, FlangeLength,
                        NozzleOffset, PipeLength, ParNozzleID, BoreSize, NozzleOffsetDatum, NozzleAroundNozzleAngle, Nozzle2NozzleOffset).combinedTransform;
                }
                // This is the depth the child's bore dips into the parent's bore. Example:
                // ParNozzleID 200 and BoreSize 100 give Asin(0.5) = 30°, cos 30° ≈ 0.866, so
                // sagitta = 100 × 0.134 ≈ 13.4. When the child is not smaller than the parent, no
                // sagitta is taken off.
                double sagitta = ParNozzleID > BoreSize ? ParNozzleID / 2 * (1 - Math.Cos(Math.Asin(BoreSize / ParNozzleID))) : 0;
                // The two 90° arguments lay the parent radial on the vessel and set the child
                // square to the parent.
                return new Nozzle2NozzleOnCylinderTransform3D(90, NozzleAroundVesselAngle, NozzleOffsetDatum,
                    FlangeFaceToCenter - Nozzle2NozzleOffset, 90, NozzleAroundNozzleAngle, ParNozzleID / 2 + PipeLength - sagitta).combinedTransform;
            }

            if (onHead)
            {
                // Covers and blinds are flat: their nozzles stand parallel to the vessel axis.
                string orientation = IsOnFlatHead ? "rdNozzleHillSide" : NozzleOrianType;
                // HeadFrame puts the axis origin on the head's equator, which is why the body was
                // built with its face at FlangeFaceToCenter from there.
                return Nozzle2NozzleOnHeadsTransform3D.HeadFrame(orientation, IsOnFirstHead, Phai, Theta, R0, y0, NozzleAroundVesselAngle, NozzleOffsetDatum);
            }

            // On a shell or cone: the axis is laid radial (a turn of 90 about Y takes +Z to +X),
            // turned to its angle about the vessel and lifted to its elevation. An offset nozzle is
            // first moved sideways, to (sin, -cos) of its angle; a tilted one, or one square to a
            // cone's wall, is first leaned toward the vessel axis's +Z.
            Transform3DGroup placement = new Transform3DGroup();
            // The sideways move comes before any rotation, so it is measured in the nozzle's own
            // frame and ends up square to the radial line.
            if (NozzleOffset != 0)
            {
                placement.Children.Add(new TranslateTransform3D(0, -NozzleOffset, 0));
            }
            double lean = 0;
            if (tiltAngle != 0)
            {
                lean = tiltAngle;
            }
            else if (IsOnCone && IsPerpendicular)
            {
                // The lean is toward +Z of the vessel when the nozzle's end at z2 is not below z1,
                // otherwise toward -Z.
                lean = z2 >= z1 ? alpha : -alpha;
            }
            if (lean != 0)
            {
                // Example: a lean of 0.1 rad gives a rotation of −5.73° about Y. After the 90°
                // turn below, the nozzle's axis points radially out and about 5.7° up.
                placement.Children.Add(Nozzle2NozzleOnCylinderTransform3D.Rotate(new Vector3D(0, 1, 0), -lean * 180 / Math.PI));
            }
            // The order matters: Transform3DGroup applies its children first to last. The turn to
            // radial therefore happens after the lean and before the turn about the vessel and the
            // lift to the elevation.
            placement.Children.Add(Nozzle2NozzleOnCylinderTransform3D.Rotate(new Vector3D(0, 1, 0), 90));
            placement.Children.Add(Nozzle2NozzleOnCylinderTransform3D.Rotate(new Vector3D(0, 0, 1), NozzleAroundVesselAngle));
            placement.Children.Add(new TranslateTransform3D(0, 0, NozzleOffsetDatum));
            return placement;
        }

        /// <summary>
        /// The reinforcing pad round the nozzle, built by the pad builder of the part it stands on
        /// and placed like that part.
        /// </summary>
        private Model3D Pad()
        {
            // The pad's bore is the pipe's outside radius, so the pad hugs the same pipe that
            // AddPipeAndFlange draws.
            double rPipe = PipeRadius();
            Transform3DGroup around = new Transform3DGroup();
            GeometryModel3D pad;
            // A cone pad is placed at z1 rather than at NozzleOffsetDatum, with the builder given
            // z0 for its own position along the cone.
            if (IsOnCone)
            {
                pad = new PadOnConicalHead { ro = rPipe, w = PadWidth, t = PadThk, alpha = alpha, ris = ris, ril = ril, h = h, ts = ts, z0 = z0 }.Mesh3D;
                around.Children.Add(Nozzle2NozzleOnCylinderTransform3D.Rotate(new Vector3D(0, 0, 1), NozzleAroundVesselAngle));
                around.Children.Add(new TranslateTransform3D(0, 0, z1));
            }
            else if ((IsOnFirstHead || IsOnSecondHead) && !IsOnFlatHead && _a > 0 && _c > 0
                && (NozzleOrianType == null || NozzleOrianType == "rdNozzleRadial"))
            {
                pad = new PadOnEllipsoidalHead { r = rPipe, r0 = R0, a = _a, c = _c, w = PadWidth, t = PadThk }.Mesh3D;
                if (IsOnFirstHead)
                {
                    // The builder's dome points up; a half turn about X points it down.
                    around.Children.Add(Nozzle2NozzleOnCylinderTransform3D.Rotate(new Vector3D(1, 0, 0), 180));
                }
                around.Children.Add(Nozzle2NozzleOnCylinderTransform3D.Rotate(new Vector3D(0, 0, 1), NozzleAroundVesselAngle));
                around.Children.Add(new TranslateTransform3D(0, 0, NozzleOffsetDatum));
            }
            else if (!IsOnFirstHead && !IsOnSecondHead && NozzleOffset == 0 && tiltAngle == 0 && CurrentShellID > 2 * rPipe)
            {
                pad = new PadOnCylinder
                {
                    shellOD = CurrentShellID + 2 * CurrentShellThickness,
                    padID = 2 * rPipe,
                    padWidth = PadWidth,
                    padThk = PadThk,
                    Material = material
                }.Mesh3D;
                // The pad is turned the same way as the nozzle body on a shell: laid radial,
                // turned to its angle and lifted to its elevation.
                around.Children.Add(Nozzle2NozzleOnCylinderTransform3D.Rotate(new Vector3D(0, 1, 0), 90));
                around.Children.Add(Nozzle2NozzleOnCylinderTransform3D.Rotate(new Vector3D(0, 0, 1), NozzleAroundVesselAngle));
                around.Children.Add(new TranslateTransform3D(0, 0, NozzleOffsetDatum));
            }
            else
            {
                // When no builder fits, no pad mesh is made, and OnUpdateModel adds nothing.
                return null;
            }
            pad.Transform = around;
            return pad;
        }

        // Ratings
        public double MAWP_Reinforcement;
        /// <summary>
        /// Ratings are stored here only: they are not properties, so changing them never rebuilds
        /// the model.
        /// </summary>
        public double MAP_Reinforcement;
        public double MAWP_Flg;
        public double MAP_Flg;
        public double MAWP_NozzleAssembly;
        public double MAP_NozzleAssembly;
        public double MAEP;
        public double MDMT;
        public string MDMTDetails;
        public string MDMTExemption;
        public bool Exempted;

        // Reinforcement values
        public double ratioA;
        /// <summary>
        /// Reinforcement results and hydrostatic values for the nozzle. The geometry code above
        /// does not read them.
        /// </summary>
        public double tdn;
        public double hydrostaticHor;
        public double hydrostaticVert;

        // Where it stands
        public bool NozzleOnTransition;
        /// <summary>
        /// Placement details of the part the nozzle stands on. These are plain fields, separate
        /// from the properties Placement and Pad use.
        /// </summary>
        public bool OnFDHead;
        public double NozzleOffsetOn2ndFD;
        public double largeEndID;
        public double smallEndID;
        public double sfLength;
        public double RftFlatHead;
        public double GasketThkFlatHead;
        public double ParFlgLength;
        public double ParPipeLength;
        public double existingTransitionElevation;

        // Weights
        public double nozzleWeightNew;
        /// <summary>
        /// The weight of the nozzle as new and as corroded, held for use elsewhere. Setting them
        /// does not touch the model.
        /// </summary>
        public double nozzleWeightCor;
    }
}
