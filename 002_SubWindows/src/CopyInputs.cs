/*
 * Helpers that copy a vessel part's settings and its WinForms window state from a source object
 * (sr) to a target (tg). Each class does its whole job in its constructor, so a call such as new
 * CopyLiftingLug(tg, sr, uc) performs the copy and the instance itself is not kept. Some copiers
 * build fresh windows for the target and fill them through other copiers, while others assign the
 * source's window references straight across so both objects point at the same instance. The
 * target must already hold the windows and controls that are written into directly. The order of
 * steps matters where a later assignment overwrites what an earlier copier set.
 */
using Common;
using System;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Walks the source object's public properties by reflection and reports the text of those
    /// declared as TextBox.
    /// </summary>
    class CopyFormPropertiesFields
    {
        /// <summary>
        /// Only srForm is read here. Its runtime type decides which properties are visited, so a
        /// derived form also contributes its own public properties.
        /// </summary>
        public CopyFormPropertiesFields(Object tgForm, Object srForm)
        {
            foreach (var propertyInfo in srForm.GetType().GetProperties())
            {
                // Nullable.GetUnderlyingType returns null for any type that is not Nullable<T>, so
                // the ?? falls back to the declared property type. TextBox is a class, so the
                // comparison below always sees the declared type.
                var t = Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType;
                // This is an exact type match, so a property declared as a TextBox subclass or as
                // Control is skipped.
                if (t == typeof(TextBox)) 
                {
                    // Each matching property opens one modal message box, and the loop waits until
                    // it is closed. A form with three public TextBox properties shows three boxes
                    // in a row.
                    MessageBox.Show(propertyInfo.GetValue(srForm, null).ToString());
                }
            }
        }
    }

    /// <summary>
    /// Copies two check box states and four text fields between two WRC107LocalStress windows that
    /// already exist.
    /// </summary>
    class CopyWRC107LocalStress
    {
        /// <summary>
        /// Both windows must already have their controls created. Setting Checked or Text on a
        /// WinForms control raises that control's change event on the target when the value
        /// differs, so the target's handlers run during the copy.
        /// </summary>
        public CopyWRC107LocalStress(WRC107LocalStress tgWRC107LocalStress, WRC107LocalStress srWRC107LocalStress)
        {
            tgWRC107LocalStress.chUserDefinedSIF.Checked = srWRC107LocalStress.chUserDefinedSIF.Checked;
            tgWRC107LocalStress.chRpt.Checked = srWRC107LocalStress.chRpt.Checked;
            tgWRC107LocalStress.txtNozzleSIF.Text = srWRC107LocalStress.txtNozzleSIF.Text;
            tgWRC107LocalStress.txtDT.Text = srWRC107LocalStress.txtDT.Text;
            tgWRC107LocalStress.txtPS_P.Text = srWRC107LocalStress.txtPS_P.Text;
            tgWRC107LocalStress.txtPA_P.Text = srWRC107LocalStress.txtPA_P.Text;

        }
    }


    /// <summary>
    /// Copies a nozzle's values and form state from srNozzleASME to tgNozzleASME. Some windows end
    /// up shared between the two and others, the flange, flat head and details windows among
    /// them, are copied separately, as marked below.
    /// </summary>
    class CopyNozzleASME
    {
        /// <summary>
        /// Preconditions: tgNozzleASME.frmNozzleTypesWin must already exist, because it is linked,
        /// filled and then dereferenced below. srNozzleASME.frmNozzleDetailsWin must not be null,
        /// because several of its fields are read without a check. uc is handed on to every window
        /// the method builds or fills.
        /// </summary>
        public CopyNozzleASME(NozzleASME tgNozzleASME, NozzleASME srNozzleASME, UserControl1 uc)
        {
            // The target gets its own flange and flat-head windows, filled from the source's the
            // way the flange dialog keeps its choice (KeptCopy) and the bolted cover window
            // reopens a kept flat head (CopyFlatHeadWin), so editing one nozzle's flange or UG-34
            // cover leaves the other's alone. A window the source lacks stays null. The bolted
            // cover window is still handed over as it is: no nozzle path ever creates one, so it
            // is null here.
            tgNozzleASME.frmASME16XFlangeWin = srNozzleASME.frmASME16XFlangeWin?.KeptCopy();
            // The kept copy is pointed back at the target's types window rather than the source's.
            // That link uses whatever types window the target holds at this point.
            if (tgNozzleASME.frmASME16XFlangeWin != null) tgNozzleASME.frmASME16XFlangeWin.RefToNozzleTypesWin = tgNozzleASME.frmNozzleTypesWin;
            // Handed over as it is, so the target refers to the same window object as the source.
            tgNozzleASME.frmBoltedCoverWin = srNozzleASME.frmBoltedCoverWin;
            FlatHeadWin srCover = srNozzleASME.frmFlatHeadWin;
            // The flange type, class and size index are set in the object initializer, so they are
            // already in place on the new window before CopyFlatHeadWin fills in the rest.
            tgNozzleASME.frmFlatHeadWin = srCover == null ? null : new FlatHeadWin { uc5 = uc,
                flgType = srCover.flgType, flgClass = srCover.flgClass, flgSizeIndex = srCover.flgSizeIndex };
            // Same null guard as the line above. With no source flat head, no copier runs and the
            // target's field stays null.
            if (srCover != null) new CopyFlatHeadWin(tgNozzleASME.frmFlatHeadWin, srCover);

            // Fills the target's existing types window from the source's. The many selected* and
            // stud-pad fields assigned further down run after this call, so for those fields the
            // source's values are the ones that remain.
            new CopyNozzleTypesWin(tgNozzleASME.frmNozzleTypesWin, srNozzleASME.frmNozzleTypesWin, uc);
            // The copier hands over the source's saved flange window; the target's types window
            // keeps its own, as an imported nozzle's does.
            tgNozzleASME.frmNozzleTypesWin.frmSavedASME16XFlangeWin = tgNozzleASME.frmASME16XFlangeWin;

            // The target gets its own details window, filled from the source's by the copier for
            // the nozzle type, so editing one nozzle's details leaves the other's alone. The
            // blind-flange and reinforcement lines further down then write into this new window.
            NozzleDetailsWin details = new NozzleDetailsWin();
            // The new details window gets the same uc, types-window link and flange window as the
            // rest of the target. This means its lookups resolve against the target nozzle, not
            // the source.
            details.uc2 = uc;
            details.RefToNozzleTypesWin = tgNozzleASME.frmNozzleTypesWin;
            details.frmASME16XFlangeWin = tgNozzleASME.frmASME16XFlangeWin;
            // The saved pipe lookup window is assigned, not rebuilt, so both details windows refer
            // to the same instance.
            details.frmSavedPipeLookUpWin = srNozzleASME.frmNozzleDetailsWin.frmSavedPipeLookUpWin;
            details.originalIsHidenStatus = srNozzleASME.frmNozzleDetailsWin.originalIsHidenStatus;
            // Reads from the source's details and types windows and writes into the new window.
            // The target's own types window is not an input to this call.
            CopyNozzleDetailsWin.CopyNozzleType(details, srNozzleASME.frmNozzleDetailsWin, srNozzleASME.frmNozzleTypesWin, uc);
            // Assigned only after CopyNozzleType returns. Until then, the target still points at
            // whatever details window it held before.
            tgNozzleASME.frmNozzleDetailsWin = details;
            // These three are assigned as they are. The target shares the source's pipe lookup
            // window and calculation options object rather than getting copies.
            tgNozzleASME.frmSavedPipeLookUpWin = srNozzleASME.frmSavedPipeLookUpWin;
            tgNozzleASME.existingTransitionElevation = srNozzleASME.existingTransitionElevation;
            tgNozzleASME.frmNozzleCalculationOptions = srNozzleASME.frmNozzleCalculationOptions;
            // Plain value transfer of the flange geometry. The target's flange window is not
            // recalculated from these values here.
            tgNozzleASME.BoreSize = srNozzleASME.BoreSize;
            tgNozzleASME.FlangOuterDiameter = srNozzleASME.FlangOuterDiameter;
            tgNozzleASME.FlangeMinThickness = srNozzleASME.FlangeMinThickness;
            
            tgNozzleASME.FlangeLength = srNozzleASME.FlangeLength;
            tgNozzleASME.HubDiameter = srNozzleASME.HubDiameter;
            tgNozzleASME.FlangeNeckDiameter = srNozzleASME.FlangeNeckDiameter;

            tgNozzleASME.RaisedFaceDiameter = srNozzleASME.RaisedFaceDiameter;
            tgNozzleASME.RaisedFaceThickness = srNozzleASME.RaisedFaceThickness;
            tgNozzleASME.NumberOfHoles = srNozzleASME.NumberOfHoles;

            tgNozzleASME.DiameterOfBoltCircle = srNozzleASME.DiameterOfBoltCircle;
            tgNozzleASME.FlangeHoleDiameter = srNozzleASME.FlangeHoleDiameter;
            tgNozzleASME.PipeLength = srNozzleASME.PipeLength;

            tgNozzleASME.NozzleWithBlind = srNozzleASME.NozzleWithBlind;
            tgNozzleASME.BlindFlgThickness = srNozzleASME.BlindFlgThickness;

            // Placement on the vessel: transition flag, material, face-to-center distance, the
            // shell dimensions in use, offset datum and angle around the vessel.
            tgNozzleASME.NozzleOnTransition = srNozzleASME.NozzleOnTransition;
            tgNozzleASME.Material = srNozzleASME.Material;

            tgNozzleASME.FlangeFaceToCenter = srNozzleASME.FlangeFaceToCenter;
            tgNozzleASME.CurrentShellID = srNozzleASME.CurrentShellID;

            tgNozzleASME.CurrentShellThickness = srNozzleASME.CurrentShellThickness;
            tgNozzleASME.NozzleOffsetDatum = srNozzleASME.NozzleOffsetDatum;
            tgNozzleASME.NozzleAroundVesselAngle = srNozzleASME.NozzleAroundVesselAngle;

            // Head placement flags. They are copied as a pair, so the target ends with exactly the
            // source's combination.
            tgNozzleASME.IsOnFirstHead = srNozzleASME.IsOnFirstHead;
            tgNozzleASME.IsOnSecondHead = srNozzleASME.IsOnSecondHead;
            tgNozzleASME.Phai = srNozzleASME.Phai;
            tgNozzleASME.Theta = srNozzleASME.Theta;
            tgNozzleASME.R0 = srNozzleASME.R0;


            // Orientation, offset and the allowable-pressure and MDMT results are carried over as
            // stored values. Nothing here reruns the reinforcement or flange checks.
            tgNozzleASME.NozzleOrianType = srNozzleASME.NozzleOrianType;
            tgNozzleASME.NozzleOffset = srNozzleASME.NozzleOffset;
            tgNozzleASME.MAP_Reinforcement = srNozzleASME.MAP_Reinforcement;
            tgNozzleASME.MAWP_Reinforcement = srNozzleASME.MAWP_Reinforcement;
            tgNozzleASME.MAWP_NozzleAssembly = srNozzleASME.MAWP_NozzleAssembly;
            tgNozzleASME.MAP_NozzleAssembly = srNozzleASME.MAP_NozzleAssembly;
            tgNozzleASME.MAP_Flg = srNozzleASME.MAP_Flg;
            tgNozzleASME.MAWP_Flg = srNozzleASME.MAWP_Flg;
            tgNozzleASME.MDMT = srNozzleASME.MDMT;
            tgNozzleASME.ratioA = srNozzleASME.ratioA;
            tgNozzleASME.tdn = srNozzleASME.tdn;

            // Rsi is copied here for every nozzle and again inside the cone block below. It ends
            // with the source's value either way.
            tgNozzleASME.Rsi = srNozzleASME.Rsi;
            tgNozzleASME.NutReliefDia = srNozzleASME.NutReliefDia;
            tgNozzleASME.NutReliefLength = srNozzleASME.NutReliefLength;
            tgNozzleASME.NutStopDia = srNozzleASME.NutStopDia;
            tgNozzleASME.IsHeavyBarrel = srNozzleASME.IsHeavyBarrel;
            tgNozzleASME.BarrelOD = srNozzleASME.BarrelOD;
            tgNozzleASME.FlangeType = srNozzleASME.FlangeType;


    
            // These write into the target's types window after CopyNozzleTypesWin has run. Any
            // value that copier gave these fields is replaced by the source's.
            tgNozzleASME.frmNozzleTypesWin.selectedFlangeClass = srNozzleASME.frmNozzleTypesWin.selectedFlangeClass;
            tgNozzleASME.frmNozzleTypesWin.selectedFlangeIndex = srNozzleASME.frmNozzleTypesWin.selectedFlangeIndex;
            tgNozzleASME.frmNozzleTypesWin.selectedFlangeNPS = srNozzleASME.frmNozzleTypesWin.selectedFlangeNPS;
            tgNozzleASME.frmNozzleTypesWin.selectedFlangeType = srNozzleASME.frmNozzleTypesWin.selectedFlangeType;
            tgNozzleASME.frmNozzleTypesWin.selectedPipeNPS = srNozzleASME.frmNozzleTypesWin.selectedPipeNPS;
            tgNozzleASME.frmNozzleTypesWin.nozzleTypeSelected = srNozzleASME.frmNozzleTypesWin.nozzleTypeSelected;
            tgNozzleASME.frmNozzleTypesWin.nozzleWithBflg = srNozzleASME.frmNozzleTypesWin.nozzleWithBflg;
            tgNozzleASME.frmNozzleTypesWin.nozzleWithFlg = srNozzleASME.frmNozzleTypesWin.nozzleWithFlg;
            tgNozzleASME.frmNozzleTypesWin.currentShellID = srNozzleASME.frmNozzleTypesWin.currentShellID;
            tgNozzleASME.frmNozzleTypesWin.minimumNozzleProjection = srNozzleASME.frmNozzleTypesWin.minimumNozzleProjection;
            tgNozzleASME.frmNozzleTypesWin.currentShellNominalThickness = srNozzleASME.frmNozzleTypesWin.currentShellNominalThickness;
            tgNozzleASME.frmNozzleTypesWin.currentCode = srNozzleASME.frmNozzleTypesWin.currentCode;

            // Stud-pad dimensions and bolt data. The target's types window receives them even when
            // the source nozzle has no stud pad.
            tgNozzleASME.frmNozzleTypesWin.nutStop = srNozzleASME.frmNozzleTypesWin.nutStop;
            tgNozzleASME.frmNozzleTypesWin.currentOrien = srNozzleASME.frmNozzleTypesWin.currentOrien;
            tgNozzleASME.frmNozzleTypesWin.studPadThk = srNozzleASME.frmNozzleTypesWin.studPadThk;
            tgNozzleASME.frmNozzleTypesWin.studPadRfThk = srNozzleASME.frmNozzleTypesWin.studPadRfThk;
            tgNozzleASME.frmNozzleTypesWin.studPadRfOD = srNozzleASME.frmNozzleTypesWin.studPadRfOD;
            tgNozzleASME.frmNozzleTypesWin.studPadBDC = srNozzleASME.frmNozzleTypesWin.studPadBDC;
            tgNozzleASME.frmNozzleTypesWin.studPadTapedHoleDepth = srNozzleASME.frmNozzleTypesWin.studPadTapedHoleDepth;
            tgNozzleASME.frmNozzleTypesWin.studPadBoltSize = srNozzleASME.frmNozzleTypesWin.studPadBoltSize;
            tgNozzleASME.frmNozzleTypesWin.studPadBoltNumber = srNozzleASME.frmNozzleTypesWin.studPadBoltNumber;
            tgNozzleASME.frmNozzleTypesWin.studPadNomSize = srNozzleASME.frmNozzleTypesWin.studPadNomSize;
            tgNozzleASME.frmNozzleTypesWin.Sn = srNozzleASME.frmNozzleTypesWin.Sn;

            // Allowable stresses and the blind-flange flag on the types window follow the same
            // overwrite rule as the selection fields above.
            tgNozzleASME.frmNozzleTypesWin.EM = srNozzleASME.frmNozzleTypesWin.EM;
            tgNozzleASME.frmNozzleTypesWin.Snambt = srNozzleASME.frmNozzleTypesWin.Snambt;
            tgNozzleASME.frmNozzleTypesWin.Sp = srNozzleASME.frmNozzleTypesWin.Sp;
            tgNozzleASME.frmNozzleTypesWin.Spambt = srNozzleASME.frmNozzleTypesWin.Spambt;
            tgNozzleASME.frmNozzleTypesWin.currentNozzleWithBlind = srNozzleASME.frmNozzleTypesWin.currentNozzleWithBlind;
            // This writes into the target's own details window made at the top of the method.
            tgNozzleASME.frmNozzleDetailsWin.blindFlgExten = srNozzleASME.frmNozzleDetailsWin.blindFlgExten;
            // Assigning Text raises TextChanged on the target's boxes when the text differs, so
            // their handlers run at this point.
            tgNozzleASME.frmNozzleTypesWin.txtNozzleIdentifer.Text = srNozzleASME.frmNozzleTypesWin.txtNozzleIdentifer.Text;
            tgNozzleASME.frmNozzleTypesWin.txtOffsetL_L.Text = srNozzleASME.frmNozzleTypesWin.txtOffsetL_L.Text;

            // These go into the details window built above, not into the source's. Editing the
            // target's reinforcement results later leaves the source's untouched.
            tgNozzleASME.frmNozzleDetailsWin.MAWP_Reinforcement = srNozzleASME.frmNozzleDetailsWin.MAWP_Reinforcement;
            tgNozzleASME.frmNozzleDetailsWin.MAP_Reinforcement = srNozzleASME.frmNozzleDetailsWin.MAP_Reinforcement;

            // Pad data is copied unconditionally, so a source without a pad also clears the
            // target's pad flag.
            tgNozzleASME.HasPad = srNozzleASME.HasPad;
            tgNozzleASME.PadThk = srNozzleASME.PadThk;
            tgNozzleASME.PadWidth = srNozzleASME.PadWidth;
            tgNozzleASME.lstWRC107 = srNozzleASME.lstWRC107;

            // The cone fields are copied only when the source sits on a cone. For a source off a
            // cone, the target keeps its previous cone values and its IsOnCone flag. A target that
            // was on a cone therefore stays flagged as on one.
            if(srNozzleASME.IsOnCone)
            {
                tgNozzleASME.Rsi = srNozzleASME.Rsi;
                tgNozzleASME.alpha = srNozzleASME.alpha;
                tgNozzleASME.largeEndID = srNozzleASME.largeEndID;
                tgNozzleASME.smallEndID = srNozzleASME.smallEndID;
                tgNozzleASME.z1 = srNozzleASME.z1;
                tgNozzleASME.z2 = srNozzleASME.z2;
                // Inside this block the source's flag is true, so this assignment can only set the
                // target's flag to true.
                tgNozzleASME.IsOnCone = srNozzleASME.IsOnCone;
                tgNozzleASME.ris = srNozzleASME.ris;
                tgNozzleASME.ril = srNozzleASME.ril;
                tgNozzleASME.h = srNozzleASME.h;
                tgNozzleASME.z0 = srNozzleASME.z0;
                tgNozzleASME.ts = srNozzleASME.ts;
            }

            // These three are copied for every nozzle, outside the cone block.
            tgNozzleASME.a = srNozzleASME.a;
            tgNozzleASME.c = srNozzleASME.c;
            tgNozzleASME.sfLength = srNozzleASME.sfLength;
        }
    }

    /// <summary>
    /// Copies an Appendix 2 flange. It builds a new main flange window for the target but hands
    /// over the per-type, cover and B16 windows as they are.
    /// </summary>
    class CopyAppendix2FlangeASME
    {
        public CopyAppendix2FlangeASME(Appendix2FlangeASME tgAppendix2FlangeASME, Appendix2FlangeASME srAppendix2FlangeASME, UserControl1 uc)
        {
            // The new window is assigned to the target before the copier runs, so the copier fills
            // the target's own instance and not the source's.
            tgAppendix2FlangeASME.frmAppendix2FlangeWin = new Appendix2FlangeWin();
            new CopyAppendix2FlangeWin(tgAppendix2FlangeASME.frmAppendix2FlangeWin, srAppendix2FlangeASME.frmAppendix2FlangeWin, uc);
            // Assigned directly, so the target and source refer to the same flange type window.
            tgAppendix2FlangeASME.frmAppendix2FlangeTypeWin = srAppendix2FlangeASME.frmAppendix2FlangeTypeWin;
            // Set after the copier returns, so the new window ends up with this uc whatever the
            // copier assigned to uc1.
            tgAppendix2FlangeASME.frmAppendix2FlangeWin.uc1 = uc;


            // These per-type windows are assigned rather than rebuilt like the main flange window.
            // The target therefore refers to the source's instances, and changes made through one
            // flange show in the other.
            tgAppendix2FlangeASME.frmAppendix2RingTypeIntegralWin = srAppendix2FlangeASME.frmAppendix2RingTypeIntegralWin;
            tgAppendix2FlangeASME.frmAppendix2RingTypeFullGasketWin = srAppendix2FlangeASME.frmAppendix2RingTypeFullGasketWin;
            tgAppendix2FlangeASME.frmAppendix2RingTypeLooseWin = srAppendix2FlangeASME.frmAppendix2RingTypeLooseWin;
            tgAppendix2FlangeASME.frmAppendix2WeldNeckIntegralWin = srAppendix2FlangeASME.frmAppendix2WeldNeckIntegralWin;
            tgAppendix2FlangeASME.frmAppendix2SlipOnFullGasketWin = srAppendix2FlangeASME.frmAppendix2SlipOnFullGasketWin;
            tgAppendix2FlangeASME.frmAppendix2SlipOnLooseWin = srAppendix2FlangeASME.frmAppendix2SlipOnLooseWin;
            tgAppendix2FlangeASME.frmAppendix2SlipOnIntegralWin = srAppendix2FlangeASME.frmAppendix2SlipOnIntegralWin;
            tgAppendix2FlangeASME.frmAppendix2ReverseIntegralWin = srAppendix2FlangeASME.frmAppendix2ReverseIntegralWin;
            tgAppendix2FlangeASME.frmAppendix2ReverseLooseWin = srAppendix2FlangeASME.frmAppendix2ReverseLooseWin;
            tgAppendix2FlangeASME.frmAppendix2LapJointLooseWin = srAppendix2FlangeASME.frmAppendix2LapJointLooseWin;
            tgAppendix2FlangeASME.frmAppendix2SplitLooseWin = srAppendix2FlangeASME.frmAppendix2SplitLooseWin;


            // Unlike CopyNozzleASME, which builds a separate flat head and keeps a separate flange
            // copy, these cover and B16 flange windows are shared with the source.
            tgAppendix2FlangeASME.frmBoltedCoverWin = srAppendix2FlangeASME.frmBoltedCoverWin;
            tgAppendix2FlangeASME.frmFlatHeadWin = srAppendix2FlangeASME.frmFlatHeadWin;

            tgAppendix2FlangeASME.frmASMEB16XFlangeWin = srAppendix2FlangeASME.frmASMEB16XFlangeWin;


            // Gasket moment arm and bolt load values are copied as stored results. Nothing is
            // recomputed from the geometry copied below.
            tgAppendix2FlangeASME.hG = srAppendix2FlangeASME.hG;
            tgAppendix2FlangeASME.W = srAppendix2FlangeASME.W;
            tgAppendix2FlangeASME.Wset = srAppendix2FlangeASME.Wset;
            tgAppendix2FlangeASME.vesselMAWP = srAppendix2FlangeASME.vesselMAWP;


            // Rated pressures, MDMT and the required cover thicknesses for flange and cover come
            // over as stored results.
            tgAppendix2FlangeASME.MAWP_flg = srAppendix2FlangeASME.MAWP_flg;
            tgAppendix2FlangeASME.MAP_flg = srAppendix2FlangeASME.MAP_flg;
            tgAppendix2FlangeASME.MAEP_flg = srAppendix2FlangeASME.MAEP_flg;
            tgAppendix2FlangeASME.MDMT_flg = srAppendix2FlangeASME.MDMT_flg;
            tgAppendix2FlangeASME.MAWP_cover = srAppendix2FlangeASME.MAWP_cover;
            tgAppendix2FlangeASME.MAP_cover = srAppendix2FlangeASME.MAP_cover;  
            tgAppendix2FlangeASME.MAEP_cover = srAppendix2FlangeASME.MAEP_cover;
            tgAppendix2FlangeASME.MDMT_cover = srAppendix2FlangeASME.MDMT_cover;
            tgAppendix2FlangeASME.t_op_cover = srAppendix2FlangeASME.t_op_cover;
            tgAppendix2FlangeASME.t_seat_cover = srAppendix2FlangeASME.t_seat_cover;
            tgAppendix2FlangeASME.t_ext_cover = srAppendix2FlangeASME.t_ext_cover;
            tgAppendix2FlangeASME.tr_cover = srAppendix2FlangeASME.tr_cover;

            // Flange geometry and bolting are copied as numbers. They must match the windows
            // handed over above, or the windows and the stored values can disagree.
            tgAppendix2FlangeASME.FlgID = srAppendix2FlangeASME.FlgID;
            tgAppendix2FlangeASME.G0 = srAppendix2FlangeASME.G0;
            tgAppendix2FlangeASME.FlgLength = srAppendix2FlangeASME.FlgLength;
            tgAppendix2FlangeASME.HubLength = srAppendix2FlangeASME.HubLength;
            tgAppendix2FlangeASME.FlgThk = srAppendix2FlangeASME.FlgThk;
            tgAppendix2FlangeASME.RfThk = srAppendix2FlangeASME.RfThk;
            tgAppendix2FlangeASME.G1 = srAppendix2FlangeASME.G1;
            tgAppendix2FlangeASME.FlgOD = srAppendix2FlangeASME.FlgOD;
            tgAppendix2FlangeASME.RfOD = srAppendix2FlangeASME.RfOD;
            tgAppendix2FlangeASME.BoltCircle = srAppendix2FlangeASME.BoltCircle;
            tgAppendix2FlangeASME.NoOfBolts = srAppendix2FlangeASME.NoOfBolts;
            tgAppendix2FlangeASME.BoltDiameter = srAppendix2FlangeASME.BoltDiameter;
            tgAppendix2FlangeASME.RotatingAngle = srAppendix2FlangeASME.RotatingAngle;
            tgAppendix2FlangeASME.OffsetZ = srAppendix2FlangeASME.OffsetZ;
            tgAppendix2FlangeASME.FlangeType = srAppendix2FlangeASME.FlangeType;
            tgAppendix2FlangeASME.Material = srAppendix2FlangeASME.Material;

            // The flat-head flag is copied with the gasket and head thickness, while
            // frmFlatHeadWin above is shared by reference.
            tgAppendix2FlangeASME.WithFlatHead = srAppendix2FlangeASME.WithFlatHead;
            tgAppendix2FlangeASME.GasketThickness = srAppendix2FlangeASME.GasketThickness;
            tgAppendix2FlangeASME.FlatHeadThickness = srAppendix2FlangeASME.FlatHeadThickness;
            tgAppendix2FlangeASME.FlgID = srAppendix2FlangeASME.FlgID;
        }

    }

    class CopyLiftingLug
    {
        /// <summary>
        /// Gives the target its own lug window, filled from the source's, then copies the lug's
        /// dimensions and placement values. srLiftingLug.frmLiftingLugsWin is passed straight to
        /// the copier without a null check.
        /// </summary>
        public CopyLiftingLug(LiftingLug tgLiftingLug, LiftingLug srLiftingLug, UserControl1 uc)
        {
            // The window is filled before it is attached to the target, so the target never holds
            // a partly copied window.
            LiftingLugsWin tgWin = new LiftingLugsWin();
            new CopyLiftingLugsWin(tgWin, srLiftingLug.frmLiftingLugsWin, uc);
            tgLiftingLug.frmLiftingLugsWin = tgWin;
            // Geometry, material and shackle size follow, then rotation and offsets that place the
            // lug.
            tgLiftingLug.Length = srLiftingLug.Length;
            tgLiftingLug.Height = srLiftingLug.Height;
            tgLiftingLug.Thk = srLiftingLug.Thk;
            tgLiftingLug.Center = srLiftingLug.Center;
            tgLiftingLug.Material = srLiftingLug.Material;
            tgLiftingLug.shackleOD = srLiftingLug.shackleOD;
            tgLiftingLug.RotationY = srLiftingLug.RotationY;
            tgLiftingLug.RotationZ = srLiftingLug.RotationZ;
            tgLiftingLug.OffsetX = srLiftingLug.OffsetX;
            tgLiftingLug.OffsetY = srLiftingLug.OffsetY;
            tgLiftingLug.OffsetZ = srLiftingLug.OffsetZ;
            // Collar, hollow-bar and pad values are copied together with their flags. The target
            // matches the source even when a flag is false.
            tgLiftingLug.a1 = srLiftingLug.a1;
            tgLiftingLug.a2 = srLiftingLug.a2;
            tgLiftingLug.hasCollar = srLiftingLug.hasCollar;
            tgLiftingLug.isHollowBar = srLiftingLug.isHollowBar;
            tgLiftingLug.Dc = srLiftingLug.Dc;
            tgLiftingLug.tc_len = srLiftingLug.tc_len;
            tgLiftingLug.Lp = srLiftingLug.Lp;
            tgLiftingLug.Bp = srLiftingLug.Bp;
            tgLiftingLug.padID = srLiftingLug.padID;
            tgLiftingLug.padOD = srLiftingLug.padOD;
            tgLiftingLug.angularPosition = srLiftingLug.angularPosition;
            tgLiftingLug.hasPad = srLiftingLug.hasPad;

        }
    }

    class CopyWeldedCoverWin
    {
        /// <summary>
        /// Copies a welded cover window's inputs control by control into a target whose controls
        /// already exist.
        /// </summary>
        public CopyWeldedCoverWin(WeldedCoverWin tgWeldedCoverWin, WeldedCoverWin srWeldedCoverWin)
        {
            // Selections are copied by index, so both combo boxes must list the same items in the
            // same order. Index -1 clears the target's selection, and an index beyond the target's
            // item count throws ArgumentOutOfRangeException.
            tgWeldedCoverWin.cmbMaterial.SelectedIndex = srWeldedCoverWin.cmbMaterial.SelectedIndex;
            tgWeldedCoverWin.cmbLongRT.SelectedIndex = srWeldedCoverWin.cmbLongRT.SelectedIndex;
            tgWeldedCoverWin.cmbCircRT.SelectedIndex = srWeldedCoverWin.cmbCircRT.SelectedIndex;



            // Text boxes are copied after the combo boxes. Anything a selection-change handler may
            // write into them is then replaced by the source's text.
            tgWeldedCoverWin.txtIdentifier.Text = srWeldedCoverWin.txtIdentifier.Text;
            tgWeldedCoverWin.txtInternal_P.Text = srWeldedCoverWin.txtInternal_P.Text;
            tgWeldedCoverWin.txtInternal_T.Text = srWeldedCoverWin.txtInternal_T.Text;
            tgWeldedCoverWin.txtExternal_P.Text = srWeldedCoverWin.txtExternal_P.Text;
            tgWeldedCoverWin.txtExternal_T.Text = srWeldedCoverWin.txtExternal_T.Text;

            tgWeldedCoverWin.txtInnerCor_L.Text = srWeldedCoverWin.txtInnerCor_L.Text;
            tgWeldedCoverWin.txtOuterCor_L.Text = srWeldedCoverWin.txtOuterCor_L.Text;

            tgWeldedCoverWin.txtMDMT_T.Text = srWeldedCoverWin.txtMDMT_T.Text;
            tgWeldedCoverWin.txtTestTemp_T.Text = srWeldedCoverWin.txtTestTemp_T.Text;
            // Each Checked assignment raises CheckedChanged on the target only when the value
            // differs.
            tgWeldedCoverWin.chImpactTested.Checked = srWeldedCoverWin.chImpactTested.Checked;
            tgWeldedCoverWin.chMaterialNorm.Checked = srWeldedCoverWin.chMaterialNorm.Checked;
            tgWeldedCoverWin.chProduceFine.Checked = srWeldedCoverWin.chProduceFine.Checked;
            tgWeldedCoverWin.chPWHT.Checked = srWeldedCoverWin.chPWHT.Checked;
            tgWeldedCoverWin.chMaximizeMDMT.Checked = srWeldedCoverWin.chMaximizeMDMT.Checked;
            tgWeldedCoverWin.chFindMDMT.Checked = srWeldedCoverWin.chFindMDMT.Checked;
            tgWeldedCoverWin.chCase2695.Checked = srWeldedCoverWin.chCase2695.Checked;

            // Weld descriptions and joint efficiency text are copied last, after the check boxes
            // whose handlers run above.
            tgWeldedCoverWin.txtLongDescription.Text = srWeldedCoverWin.txtLongDescription.Text;
            tgWeldedCoverWin.txtCircDescription.Text = srWeldedCoverWin.txtCircDescription.Text;
            tgWeldedCoverWin.txtLongJE.Text = srWeldedCoverWin.txtLongJE.Text;
            tgWeldedCoverWin.txtCircJE.Text = srWeldedCoverWin.txtCircJE.Text;


        }
    }

    class CopyWeldedCoverDetailsWin
    {
        /// <summary>
        /// Copies the attachment choice, the sketch choices and the dimension fields between two
        /// welded cover details windows.
        /// </summary>
        public CopyWeldedCoverDetailsWin(WeldedCoverDetailsWin tgWeldedCoverDetailsWin, WeldedCoverDetailsWin srWeldedCoverDetailsWin)
        {
            // Selection is by index, with the same same-order requirement on both item lists as in
            // the welded cover window.
            tgWeldedCoverDetailsWin.cmbAttachedTo.SelectedIndex = srWeldedCoverDetailsWin.cmbAttachedTo.SelectedIndex;
            // Every sketch and side control is written in turn, true or false. The target ends
            // with the source's Checked value on each one, not only on the one that is set.
            tgWeldedCoverDetailsWin.rdLeft.Checked = srWeldedCoverDetailsWin.rdLeft.Checked;
            tgWeldedCoverDetailsWin.rdRight.Checked = srWeldedCoverDetailsWin.rdRight.Checked;
            tgWeldedCoverDetailsWin.rdSketchA.Checked = srWeldedCoverDetailsWin.rdSketchA.Checked;
            tgWeldedCoverDetailsWin.rdSketchB1.Checked = srWeldedCoverDetailsWin.rdSketchB1.Checked;
            tgWeldedCoverDetailsWin.rdSketchB2.Checked = srWeldedCoverDetailsWin.rdSketchB2.Checked;
            tgWeldedCoverDetailsWin.rdSketchC.Checked = srWeldedCoverDetailsWin.rdSketchC.Checked;
            tgWeldedCoverDetailsWin.rdSketchD.Checked = srWeldedCoverDetailsWin.rdSketchD.Checked;
            tgWeldedCoverDetailsWin.rdSketchE.Checked = srWeldedCoverDetailsWin.rdSketchE.Checked;
            tgWeldedCoverDetailsWin.rdSketchF.Checked = srWeldedCoverDetailsWin.rdSketchF.Checked;
            tgWeldedCoverDetailsWin.rdSketchG.Checked = srWeldedCoverDetailsWin.rdSketchG.Checked;    
            tgWeldedCoverDetailsWin.rdSketchH.Checked = srWeldedCoverDetailsWin.rdSketchH.Checked;
            tgWeldedCoverDetailsWin.rdSketchI.Checked = srWeldedCoverDetailsWin.rdSketchI.Checked;
            // A second index-based selection, followed by a single check box.
            tgWeldedCoverDetailsWin.cmbUW132Sketch.SelectedIndex = srWeldedCoverDetailsWin.cmbUW132Sketch.SelectedIndex;
            tgWeldedCoverDetailsWin.chUG39d.Checked = srWeldedCoverDetailsWin.chUG39d.Checked;

            // Dimension text is copied after all selections, so these values replace anything the
            // selection handlers above may have put in these boxes.
            tgWeldedCoverDetailsWin.txtHeadDiameter_L.Text = srWeldedCoverDetailsWin.txtHeadDiameter_L.Text;
            tgWeldedCoverDetailsWin.txtHeadThk_L.Text = srWeldedCoverDetailsWin.txtHeadThk_L.Text;
            tgWeldedCoverDetailsWin.txtRadius_L.Text = srWeldedCoverDetailsWin.txtRadius_L.Text;
            tgWeldedCoverDetailsWin.txtFlgLength_L.Text = srWeldedCoverDetailsWin.txtFlgLength_L.Text;
            tgWeldedCoverDetailsWin.txtFlgThk_L.Text = srWeldedCoverDetailsWin.txtFlgThk_L.Text;
            tgWeldedCoverDetailsWin.txtPnl2InnerFillet_L.Text = srWeldedCoverDetailsWin.txtPnl2InnerFillet_L.Text;
            tgWeldedCoverDetailsWin.txtPnl2OuterFillet_L.Text = srWeldedCoverDetailsWin.txtPnl2OuterFillet_L.Text;
            tgWeldedCoverDetailsWin.txtHeadInset_L.Text = srWeldedCoverDetailsWin.txtHeadInset_L.Text; 
            tgWeldedCoverDetailsWin.txtPanl3InWeld_L.Text = srWeldedCoverDetailsWin.txtPanl3InWeld_L.Text;
            tgWeldedCoverDetailsWin.txtPnl3OutFillet_L.Text = srWeldedCoverDetailsWin.txtPnl3OutFillet_L.Text;
            tgWeldedCoverDetailsWin.txtBevelWeld_L.Text = srWeldedCoverDetailsWin.txtBevelWeld_L.Text;
            tgWeldedCoverDetailsWin.txtHeadOuterDiameter_L.Text = srWeldedCoverDetailsWin.txtHeadOuterDiameter_L.Text;

        }
    }

    class CopySaddleDesignWin
    {
        /// <summary>
        /// Copies a saddle window's inputs and sets the wear plate boxes' enabled state from the
        /// source's check box.
        /// </summary>
        public CopySaddleDesignWin(SaddleDesignWin tgSaddleDesignWin, SaddleDesignWin srSaddleDesignWin)
        {
            tgSaddleDesignWin.chImpactTested.Checked = srSaddleDesignWin.chImpactTested.Checked;
            tgSaddleDesignWin.chHasWearPlt.Checked = srSaddleDesignWin.chHasWearPlt.Checked;
            // The enabled state is set here from the source's check box, not left to the target's
            // handler. For example, with the source box checked, all three wear plate fields
            // become enabled.
            if (srSaddleDesignWin.chHasWearPlt.Checked)
            {
                tgSaddleDesignWin.txtWearPltThk_L.Enabled = true;
                tgSaddleDesignWin.txtWearPltWidth_L.Enabled = true;
                tgSaddleDesignWin.txtWearPltExtend_L.Enabled = true;
            }
            else
            {
                tgSaddleDesignWin.txtWearPltThk_L.Enabled = false;
                tgSaddleDesignWin.txtWearPltWidth_L.Enabled = false;
                tgSaddleDesignWin.txtWearPltExtend_L.Enabled = false;
            }
            // Saddle text is copied after the enabled state is set.
            tgSaddleDesignWin.txtIdentifier.Text = srSaddleDesignWin.txtIdentifier.Text;
            tgSaddleDesignWin.txtSaddleMaterial.Text = srSaddleDesignWin.txtSaddleMaterial.Text;    
            tgSaddleDesignWin.txtSaddleAllowableStress_P.Text = srSaddleDesignWin.txtSaddleAllowableStress_P.Text;
            tgSaddleDesignWin.txtSaddleYieldStress_P.Text = srSaddleDesignWin.txtSaddleYieldStress_P.Text;
            tgSaddleDesignWin.txtSaddleToDatum_L.Text = srSaddleDesignWin.txtSaddleToDatum_L.Text;
            tgSaddleDesignWin.txtSaddleToSaddle_L.Text = srSaddleDesignWin.txtSaddleToSaddle_L.Text;
            tgSaddleDesignWin.txtSaddleWidth_L.Text = srSaddleDesignWin.txtSaddleWidth_L.Text;
            tgSaddleDesignWin.txtSaddleHeight_L.Text = srSaddleDesignWin.txtSaddleHeight_L.Text;
            tgSaddleDesignWin.txtSaddleConAngle.Text = srSaddleDesignWin.txtSaddleConAngle.Text;
            tgSaddleDesignWin.txtWindPressure.Text = srSaddleDesignWin.txtWindPressure.Text;
            tgSaddleDesignWin.txtFundationAllwStress_P.Text = srSaddleDesignWin.txtFundationAllwStress_P.Text;
            // The wear plate text is copied even when these boxes were just disabled, so a
            // disabled target box still holds the source's values.
            tgSaddleDesignWin.txtWearPltThk_L.Text = srSaddleDesignWin.txtWearPltThk_L.Text;
            tgSaddleDesignWin.txtWearPltWidth_L.Text = srSaddleDesignWin.txtWearPltWidth_L.Text;
            tgSaddleDesignWin.txtWearPltExtend_L.Text = srSaddleDesignWin.txtWearPltExtend_L.Text;
        }
    }
}
