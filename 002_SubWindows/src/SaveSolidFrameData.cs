/*
 * Rebuilds the save snapshot in uc.ud from the live solid models, and does all of it inside the
 * SaveSolidFrameData constructor. It empties the per-kind lists, walks uc.SolidModels.Children
 * once, and for each recognised model type builds a data object and appends it to that kind's
 * list. Most branches follow one path: construct a fresh window, preload its combo boxes, copy the
 * model's own window onto it with a Copy helper, read it into the data object with
 * Common.PVPUtility.FormPropertiesToObject, then assign computed fields straight from the model's
 * window. Cylinders, transitions, heads and some flanges also get a Z and join
 * uc.ud.objectsOrderedByZ1List.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Has no fields and no members besides its constructor. Constructing an instance performs the
    /// whole snapshot, and the instance holds nothing afterwards, so everything it produces is
    /// found in the lists of uc.ud.
    /// </summary>
    class SaveSolidFrameData
    {
        /// <summary>
        /// Takes the user control whose ud object receives the data and whose SolidModels tree is
        /// read. uc.ud, uc.SolidModels and the sixteen lists cleared unconditionally below must
        /// already exist, or the first dereference throws NullReferenceException. Each branch also
        /// reads fields of the model's own windows without null checks, except where a check is
        /// written. A model lacking one of those windows therefore stops the snapshot with an
        /// exception partway through, and the lists are left partly refilled.
        /// </summary>
        public SaveSolidFrameData(UserControl1 uc)
        {
            // Every list is emptied first so that the loop below rebuilds it from scratch. Running
            // the constructor twice on the same models therefore gives the same contents, not
            // doubled entries. Cylinders and transitions have no list of their own in this code
            // and are kept only in objectsOrderedByZ1List, which is emptied among these.
            uc.ud.ellipsoidalDataList.Clear();
            uc.ud.saddlesASMEDataList.Clear();
            uc.ud.skirtASMEDataList.Clear();
            uc.ud.supportLegsASMEDataList.Clear();
            uc.ud.supportLugsASMEDataList.Clear();
            uc.ud.circularPlatformASMEDataList.Clear();
            uc.ud.rectangularPlatformASMEDataList.Clear();
            uc.ud.vacuumRingASMEDataList.Clear();
            uc.ud.objectsOrderedByZ1List.Clear();
            uc.ud.traysASMEDataList.Clear();
            uc.ud.bedASMEDataList.Clear();
            uc.ud.weldedCoverASMEDataList.Clear();
            uc.ud.flangeDishedHeadASMEDataList.Clear();
            uc.ud.appendix2FlangeASMEDataList.Clear();
            uc.ud.nozzleASMEDataList.Clear();
            uc.ud.dishedCoverASMEDataList.Clear();
            // These three lists may be null, unlike the sixteen above, so Clear runs only when a
            // list exists. Calling Clear on a null list would throw NullReferenceException. The
            // lifting lug, ear lug and trunnion branches at the end of the loop create their list
            // on first use.
            if (uc.ud.earLiftingLugASMEDataList != null)
            {
                uc.ud.earLiftingLugASMEDataList.Clear();
            }
            if (uc.ud.liftingLugsDataList != null)
            {
                uc.ud.liftingLugsDataList.Clear();
            }
            if (uc.ud.trunnionASMEDataList != null)
            {
                uc.ud.trunnionASMEDataList.Clear();
            }
            // Children are visited in their stored order, and every list is appended in that
            // order. Nothing here sorts objectsOrderedByZ1List: its entries follow child order,
            // and each carries the Z its branch computed. The type tests form a single else-if
            // chain, so the first matching test handles a child. A child that matches none of them
            // is skipped and leaves no entry in any list.
            foreach (var v1 in uc.SolidModels.Children)
            {
                // Cylinder: a fresh general window and a fresh dimensions window are filled from
                // the model's pair and read into an ASMECylinderData. Fields held outside the
                // controls are then copied from the model, and the result joins only the Z-ordered
                // list.
                if (v1 is ASMECylinder)
                {
                    // d gathers every saved value for this cylinder. It is created before the
                    // windows so that each step below can fill its own part.
                    ASMECylinderData d = new ASMECylinderData();

                    // uc1 is set in the initializer, so the user control reference is already in
                    // place when the load handler and the copy run below.
                    CylinderWin frmCylinder = new CylinderWin
                    {
                        uc1 = uc
                    };
                    // The load handler is called directly, with a null sender and null event args,
                    // so the window's load-time setup runs without the window ever being shown. It
                    // runs before the copy, so the copy writes into a window that has already been
                    // set up.
                    frmCylinder.CylinderWin_Load(null, null);
                    // Copies the control state of the model's own cylinder window onto the fresh
                    // one, with uc also passed. The data object is then read from this fresh copy,
                    // not from the model's window directly.
                    new CopyCylinderWin(frmCylinder, (((ASMECylinder)v1).frmCylinder), uc);
                    d.frmCylinderData = new CylinderWinData();
                    // Reads the fresh window's properties into the new CylinderWinData. Every
                    // assignment after this point replaces any same-named value this read
                    // produced.
                    Common.PVPUtility.FormPropertiesToObject(frmCylinder, d.frmCylinderData);
                    // The impact button caption is taken from the fresh window after the read, so
                    // this is the value the data keeps for btnImpact.
                    d.frmCylinderData.btnImpact = frmCylinder.btnImpact.Text;

                    // The dimensions window is linked to the fresh cylinder window through
                    // RefToCylinderWin. It shares the vChart object of the model's dimensions
                    // window instead of building a new one. All three values are set in the
                    // initializer, so they exist before the copy below.
                    CylinderDimensionsWin frmCylinderDimensions = new CylinderDimensionsWin
                    {
                        uc2 = uc,
                        RefToCylinderWin = frmCylinder,
                        vChart = ((ASMECylinder)v1).frmCylinderDimensions.vChart
                    };

                    // Copies the model's dimensions window onto the fresh one. This copier takes
                    // no uc, unlike the general window's.
                    new CopyCylinderDimensionsWin(frmCylinderDimensions, ((ASMECylinder)v1).frmCylinderDimensions);

                    d.frmCylinderDimensionsData = new CylinderDimensionsWinData();
                    Common.PVPUtility.FormPropertiesToObject(frmCylinderDimensions, d.frmCylinderDimensionsData);
                    // The minimum design thickness text comes from the label on the model's
                    // window, not the copy, and overrides whatever the read stored under that
                    // name.
                    d.frmCylinderDimensionsData.lbMinDesignThk = ((ASMECylinder)v1).frmCylinderDimensions.lbMinDesignThk.Text;
                    // The add-count field is always saved as "1", whatever the window shows.
                    d.frmCylinderDimensionsData.txtNumberAdd = "1";

                    // Z1 and Z2 bound the cylinder along the axis, and Z is their midpoint.
                    // Dividing by 2.0 keeps the result fractional even when the sum is odd: Z1 =
                    // 1200 and Z2 = 3401 give Z = 2300.5.
                    d.Z1 = ((ASMECylinder)v1).Z1;
                    d.Z2 = ((ASMECylinder)v1).Z2;
                    d.Z = (((ASMECylinder)v1).Z1 + ((ASMECylinder)v1).Z2) / 2.0;
                    // The identifier is the text of the identifier box on the model's window,
                    // stored as a top-level field of the data object.
                    d.cylinderIdentifier = ((ASMECylinder)v1).frmCylinder.txtIdentifier.Text;

                    // Insulation and lining values are fields of the model object itself, not of
                    // any window, so they are copied directly.
                    d.insulationThk = ((ASMECylinder)v1).insulationThk;
                    d.insulationDensity = ((ASMECylinder)v1).insulationDensity;
                    d.insulationSupSpacing = ((ASMECylinder)v1).insulationSupSpacing;
                    d.insulationSupEachWeight = ((ASMECylinder)v1).insulationSupEachWeight;
                    d.liningThk = ((ASMECylinder)v1).liningThk;
                    d.liningDensity = ((ASMECylinder)v1).liningDensity;

                    // The design code comes from uc.ud, not from the window, so every saved
                    // cylinder records the code in force when the snapshot is taken.
                    d.frmCylinderData.currentCode = uc.ud.currentCode;
                    // From here on, values held in fields of the model's windows are assigned
                    // after the property reads. These are cylinder number, stresses, yield,
                    // density, joint efficiency, pressures and thicknesses, and they override any
                    // same-named values those reads produced.
                    d.frmCylinderData.cylinderNumber = ((ASMECylinder)v1).frmCylinder.cylinderNumber;
                    d.frmCylinderDimensionsData.allowableStress = ((ASMECylinder)v1).frmCylinderDimensions.allowableStress;
                    d.frmCylinderDimensionsData.allowableStressAmbt = ((ASMECylinder)v1).frmCylinderDimensions.allowableStressAmbt;
                    d.frmCylinderDimensionsData.Sy = ((ASMECylinder)v1).frmCylinderDimensions.Sy;
                    d.frmCylinderDimensionsData.materialDensity = ((ASMECylinder)v1).frmCylinderDimensions.materialDensity;
                    d.frmCylinderDimensionsData.E = ((ASMECylinder)v1).frmCylinderDimensions.E;
                    // MAWP and MAP are stored from the window's chamber fields under shorter
                    // names. MAEP and the rated MDMT below come from the model object, not from
                    // its window.
                    d.frmCylinderDimensionsData.MAWP = ((ASMECylinder)v1).frmCylinderDimensions.chamberMAWP;
                    d.frmCylinderDimensionsData.MAP = ((ASMECylinder)v1).frmCylinderDimensions.chamberMAP;
                    d.frmCylinderDimensionsData.MAEP = ((ASMECylinder)v1).chamberMAEP;
                    d.frmCylinderDimensionsData.ratedMDMT = ((ASMECylinder)v1).chamberMDMT;
                    // The same chart object given to the fresh dimensions window is also stored in
                    // the data.
                    d.frmCylinderDimensionsData.vChart = ((ASMECylinder)v1).frmCylinderDimensions.vChart;
                    d.frmCylinderDimensionsData.tre = ((ASMECylinder)v1).frmCylinderDimensions.tre;
                    d.frmCylinderDimensionsData.tde = ((ASMECylinder)v1).frmCylinderDimensions.tde;

                    // The required and design thicknesses, the two exceed flags and le are copied
                    // as they stand from the model's dimensions window.
                    d.frmCylinderDimensionsData.tr = ((ASMECylinder)v1).frmCylinderDimensions.tr;
                    d.frmCylinderDimensionsData.td = ((ASMECylinder)v1).frmCylinderDimensions.td;
                    d.frmCylinderDimensionsData.designThickness = ((ASMECylinder)v1).frmCylinderDimensions.designThickness;
                    d.frmCylinderDimensionsData.le = ((ASMECylinder)v1).frmCylinderDimensions.le;
                    d.frmCylinderDimensionsData.isPexceedingInCirc = ((ASMECylinder)v1).frmCylinderDimensions.isPexceedingInCirc;
                    d.frmCylinderDimensionsData.isPexceedingInLong = ((ASMECylinder)v1).frmCylinderDimensions.isPexceedingInLong;
                    // A cylinder goes only into the Z-ordered list. No cylinder-specific list is
                    // cleared or filled in this code.
                    uc.ud.objectsOrderedByZ1List.Add(d);
                    // Both temporary windows are disposed once every needed value has been read
                    // from them. The model's own windows are not disposed here.
                    frmCylinder.Dispose();
                    frmCylinderDimensions.Dispose();

                }
                else if (v1 is Ellipsoid)
                {
                    // An Ellipsoid is saved in one of three shapes, chosen by which dimensions
                    // window the model holds, tested in this order: ellipsoidal, hemispherical,
                    // pipe cap. Only the first non-null window is used. An Ellipsoid with none of
                    // the three produces no entry at all. Every shape also saves the shared head
                    // window and joins both the ellipsoidal list and the Z-ordered list.
                    if (((Ellipsoid)v1).frmEllipsoidalHeadDimensions != null)
                    {
                        EllipsoidData d = new EllipsoidData();

                        // headType is copied from the model's head window in the initializer, so
                        // the load handler below already runs with the model's head type set.
                        EllipsoidalHeadWin frmEllipsoidal = new EllipsoidalHeadWin
                        {
                            uc1 = uc,
                            headType = ((Ellipsoid)v1).frmEllipsoidal.headType
                        };
                        // Called directly, as for the cylinder window, before the copy writes into
                        // the window.
                        frmEllipsoidal.EllipsoidalWin_Load(null, null);
                        new CopyEllipsoidalHeadWin(frmEllipsoidal, ((Ellipsoid)v1).frmEllipsoidal);

                        d.frmEllipsoidalData = new EllipsoidalHeadWinData();
                        // headType is set on the data object before the read fills the rest of it
                        // from the fresh window.
                        d.frmEllipsoidalData.headType = ((Ellipsoid)v1).frmEllipsoidal.headType;
                        Common.PVPUtility.FormPropertiesToObject(frmEllipsoidal, d.frmEllipsoidalData);

                        // Both handler flags are set in the initializer, so they are in place
                        // before the combo box is filled and before the copy writes to the
                        // controls.
                        EllipsoidalHeadDimensionsWin frmEllipsoidalHeadDimensions = new EllipsoidalHeadDimensionsWin
                        {
                            dontRunHandler = true,
                            runHandler = false,
                            uc2 = uc
                        };
                        // The attached-to list is filled before the copy, with cylinder,
                        // transition and nozzle tags in ascending order. A ComboBox throws
                        // ArgumentOutOfRangeException for a SelectedIndex at or beyond its item
                        // count, so any index the copy sets needs these items present first.
                        frmEllipsoidalHeadDimensions.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionNozzleTags(uc.SolidModels).OrderBy(c => c).ToArray());
                        new CopyEllipsoidalHeadDimensionsWin(frmEllipsoidalHeadDimensions, ((Ellipsoid)v1).frmEllipsoidalHeadDimensions);
                        d.frmEllipsoidalHeadDimensionsData = new EllipsoidalHeadDimensionsWinData();
                        Common.PVPUtility.FormPropertiesToObject(frmEllipsoidalHeadDimensions, d.frmEllipsoidalHeadDimensionsData);

                        // headName and the elevation are stored as top-level fields. Z equals the
                        // existing elevation, so a head is placed in the Z-ordered list at that
                        // single point rather than at a midpoint.
                        d.headName = ((Ellipsoid)v1).headName;
                        d.existingEllipsoidalElevation = ((Ellipsoid)v1).existingEllipsoidalElevation;
                        d.Z = ((Ellipsoid)v1).existingEllipsoidalElevation;
                        // Insulation and lining values come from the model object, as for
                        // cylinders.
                        d.insulationThk = ((Ellipsoid)v1).insulationThk;
                        d.insulationDensity = ((Ellipsoid)v1).insulationDensity;
                        d.insulationSupSpacing = ((Ellipsoid)v1).insulationSupSpacing;
                        d.insulationSupEachWeight = ((Ellipsoid)v1).insulationSupEachWeight;
                        d.liningThk = ((Ellipsoid)v1).liningThk;
                        d.liningDensity = ((Ellipsoid)v1).liningDensity;
                        // These calculated values are read from the model's dimensions window
                        // after the property read, so they override any same-named values it
                        // produced.
                        d.frmEllipsoidalHeadDimensionsData.allowableStress = ((Ellipsoid)v1).frmEllipsoidalHeadDimensions.allowableStress;
                        d.frmEllipsoidalHeadDimensionsData.allowableStressAmbt = ((Ellipsoid)v1).frmEllipsoidalHeadDimensions.allowableStressAmbt;
                        // Both minimum design thickness texts come from the _L labels on the
                        // model's window.
                        d.frmEllipsoidalHeadDimensionsData.lbMinDesignThk = ((Ellipsoid)v1).frmEllipsoidalHeadDimensions.lbMinDesignThk_L.Text;
                        d.frmEllipsoidalHeadDimensionsData.lbSFMinDesignThk = ((Ellipsoid)v1).frmEllipsoidalHeadDimensions.lbSFMinDesignThk_L.Text;
                        d.frmEllipsoidalHeadDimensionsData.chamberMAWP = ((Ellipsoid)v1).frmEllipsoidalHeadDimensions.chamberMAWP;
                        d.frmEllipsoidalHeadDimensionsData.chamberMAP = ((Ellipsoid)v1).frmEllipsoidalHeadDimensions.chamberMAP;
                        d.frmEllipsoidalHeadDimensionsData.chamberMAEP = ((Ellipsoid)v1).frmEllipsoidalHeadDimensions.chamberMAEP;
                        d.frmEllipsoidalHeadDimensionsData.vChart = ((Ellipsoid)v1).frmEllipsoidalHeadDimensions.vChart;
                        // attachedTo is saved as a position in the model's attached-to list, or -1
                        // when nothing is selected. It identifies a tag only against a list built
                        // in the same order.
                        d.frmEllipsoidalHeadDimensionsData.attachedTo = ((Ellipsoid)v1).frmEllipsoidalHeadDimensions.cmbAttachedTo.SelectedIndex; 
                        d.frmEllipsoidalHeadDimensionsData.isBootHead = ((Ellipsoid)v1).frmEllipsoidalHeadDimensions.isBootHead;
                        // td is filled from the window's designThickness field.
                        d.frmEllipsoidalHeadDimensionsData.td = ((Ellipsoid)v1).frmEllipsoidalHeadDimensions.designThickness;
                        d.frmEllipsoidalHeadDimensionsData.tr = ((Ellipsoid)v1).frmEllipsoidalHeadDimensions.tr;
                        d.frmEllipsoidalHeadDimensionsData.tre = ((Ellipsoid)v1).frmEllipsoidalHeadDimensions.tre;
                        d.frmEllipsoidalHeadDimensionsData.tde = ((Ellipsoid)v1).frmEllipsoidalHeadDimensions.tde;
                        // K and K1 are copied as they stand from the model's window.
                        d.frmEllipsoidalHeadDimensionsData.K = ((Ellipsoid)v1).frmEllipsoidalHeadDimensions.K;
                        d.frmEllipsoidalHeadDimensionsData.K1 = ((Ellipsoid)v1).frmEllipsoidalHeadDimensions.K1;
                       
                        // The same data object is appended to both the ellipsoidal list and the
                        // Z-ordered list.
                        uc.ud.ellipsoidalDataList.Add(d);
                        uc.ud.objectsOrderedByZ1List.Add(d);

                        // Both temporary windows are disposed after the values are read.
                        frmEllipsoidal.Dispose();
                        frmEllipsoidalHeadDimensions.Dispose();
                    }
                    else if (((Ellipsoid)v1).frmHemiHeadDimWin != null)
                    {

                        // Hemispherical head: the same head-window steps as the ellipsoidal shape,
                        // followed by a HemiHeadDimWin in place of the ellipsoidal dimensions
                        // window.
                        EllipsoidData d = new EllipsoidData();
                        EllipsoidalHeadWin frmEllipsoidal = new EllipsoidalHeadWin
                        {
                            uc1 = uc,
                            headType = ((Ellipsoid)v1).frmEllipsoidal.headType
                        };
                        // The load handler is called directly before the copy, as above.
                        frmEllipsoidal.EllipsoidalWin_Load(null, null);
                        new CopyEllipsoidalHeadWin(frmEllipsoidal, ((Ellipsoid)v1).frmEllipsoidal);
                        d.frmEllipsoidalData = new EllipsoidalHeadWinData();
                        d.frmEllipsoidalData.headType = ((Ellipsoid)v1).frmEllipsoidal.headType;
                        Common.PVPUtility.FormPropertiesToObject(frmEllipsoidal, d.frmEllipsoidalData);
                                                

                        // Only runHandler is cleared here; no dontRunHandler flag is set for this
                        // window.
                        HemiHeadDimWin frmHemiHeadDimWin = new HemiHeadDimWin
                        {
                            runHandler = false,
                            uc2 = uc
                        };
                        // Filled before the copy in ascending tag order, for the same index reason
                        // as the ellipsoidal shape.
                        frmHemiHeadDimWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionNozzleTags(uc.SolidModels).OrderBy(c=>c).ToArray());
                        new CopyHemiHeadDimWin(frmHemiHeadDimWin, ((Ellipsoid)v1).frmHemiHeadDimWin);
                        d.frmHemiHeadDimWinData = new HemiHeadDimWinData();
                        Common.PVPUtility.FormPropertiesToObject(frmHemiHeadDimWin, d.frmHemiHeadDimWinData);
                        
                        // Unlike the ellipsoidal shape, this shape saves no insulation or lining
                        // values.
                        d.headName = ((Ellipsoid)v1).headName;
                        d.existingEllipsoidalElevation = ((Ellipsoid)v1).existingEllipsoidalElevation;
                        d.Z = ((Ellipsoid)v1).existingEllipsoidalElevation;
                        // Stresses, pressures and thicknesses come from the model's hemispherical
                        // window after the property read.
                        d.frmHemiHeadDimWinData.allowableStress = ((Ellipsoid)v1).frmHemiHeadDimWin.allowableStress;
                        d.frmHemiHeadDimWinData.allowableStressAmbt = ((Ellipsoid)v1).frmHemiHeadDimWin.allowableStressAmbt;
                        // attachedTo here is a field of the window, not a combo box position.
                        d.frmHemiHeadDimWinData.attachedTo = ((Ellipsoid)v1).frmHemiHeadDimWin.attachedTo;
                        d.frmHemiHeadDimWinData.chamberMAWP = ((Ellipsoid)v1).frmHemiHeadDimWin.chamberMAWP;
                        d.frmHemiHeadDimWinData.chamberMAP = ((Ellipsoid)v1).frmHemiHeadDimWin.chamberMAP;
                        d.frmHemiHeadDimWinData.td = ((Ellipsoid)v1).frmHemiHeadDimWin.designThickness;
                        d.frmHemiHeadDimWinData.tr = ((Ellipsoid)v1).frmHemiHeadDimWin.tr;
                        d.frmHemiHeadDimWinData.td = ((Ellipsoid)v1).frmHemiHeadDimWin.td;
                        d.frmHemiHeadDimWinData.tre = ((Ellipsoid)v1).frmHemiHeadDimWin.tre;
                        d.frmHemiHeadDimWinData.tde = ((Ellipsoid)v1).frmHemiHeadDimWin.tde;
                        d.frmHemiHeadDimWinData.isBootHead = ((Ellipsoid)v1).frmHemiHeadDimWin.isBootHead;
                        // Added to both lists; then both temporary windows are disposed.
                        uc.ud.ellipsoidalDataList.Add(d);
                        uc.ud.objectsOrderedByZ1List.Add(d);

                        frmHemiHeadDimWin.Dispose();
                        frmEllipsoidal.Dispose();

                    }
                    else if (((Ellipsoid)v1).frmPipeCapDimWin != null)
                    {

                        // Pipe cap: the same head-window steps, then a PipeCapDimWin. Besides what
                        // the property read collects, its data keeps only the two stresses and the
                        // selected row index.
                        EllipsoidData d = new EllipsoidData();
                        EllipsoidalHeadWin frmEllipsoidal = new EllipsoidalHeadWin
                        {
                            uc1 = uc,
                            headType = ((Ellipsoid)v1).frmEllipsoidal.headType
                        };
                        // The load handler is called directly before the copy.
                        frmEllipsoidal.EllipsoidalWin_Load(null, null);
                        new CopyEllipsoidalHeadWin(frmEllipsoidal, ((Ellipsoid)v1).frmEllipsoidal);
                        d.frmEllipsoidalData = new EllipsoidalHeadWinData();
                        d.frmEllipsoidalData.headType = ((Ellipsoid)v1).frmEllipsoidal.headType;
                        Common.PVPUtility.FormPropertiesToObject(frmEllipsoidal, d.frmEllipsoidalData);
                        

                        // No handler flags are set for this window before its copy.
                        PipeCapDimWin frmPipeCapDimWin = new PipeCapDimWin
                        {
                            uc2 = uc
                        };
                        // Attached-to tags are added in ascending order before the copy.
                        frmPipeCapDimWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionNozzleTags(uc.SolidModels).OrderBy(c => c).ToArray());
                        new CopyPipeCapDimWin(frmPipeCapDimWin, ((Ellipsoid)v1).frmPipeCapDimWin);
                        d.frmPipeCapDimWinData = new PipeCapDimWinData();
                        Common.PVPUtility.FormPropertiesToObject(frmPipeCapDimWin, d.frmPipeCapDimWinData);
                        

                        d.headName = ((Ellipsoid)v1).headName;
                        d.existingEllipsoidalElevation = ((Ellipsoid)v1).existingEllipsoidalElevation;
                        d.Z = ((Ellipsoid)v1).existingEllipsoidalElevation;
                        d.frmPipeCapDimWinData.allowableStress = ((Ellipsoid)v1).frmPipeCapDimWin.allowableStress;
                        d.frmPipeCapDimWinData.allowableStressAmbt = ((Ellipsoid)v1).frmPipeCapDimWin.allowableStressAmbt;
                        // The row index is copied as a plain number from the model's window.
                        d.frmPipeCapDimWinData.currentSelectedRowIndex = ((Ellipsoid)v1).frmPipeCapDimWin.currentSelectedRowIndex;
                        // Added to both lists; then both temporary windows are disposed.
                        uc.ud.ellipsoidalDataList.Add(d);
                        uc.ud.objectsOrderedByZ1List.Add(d);
                        frmPipeCapDimWin.Dispose();
                        frmEllipsoidal.Dispose();
                       
                    }
                }
                else if (v1 is FlangeDishedHeadASME)
                {
                    // Flanged and dished head: the shared head window plus an FDHeadDimWin. The
                    // result goes to its own list and to the Z-ordered list.
                    FlangeDishedHeadASMEData d = new FlangeDishedHeadASMEData();
                    EllipsoidalHeadWin frmEllipsoidalHeadWin = new EllipsoidalHeadWin
                    {
                        uc1 = uc,
                        headType = ((FlangeDishedHeadASME)v1).frmEllipsoidal.headType
                    };
                    // The load handler is called directly before the copy, as for the other head
                    // windows.
                    frmEllipsoidalHeadWin.EllipsoidalWin_Load(null, null);
                    new CopyEllipsoidalHeadWin(frmEllipsoidalHeadWin, ((FlangeDishedHeadASME)v1).frmEllipsoidal);
                    d.frmEllipsoidalHeadWinData = new EllipsoidalHeadWinData();
                    d.frmEllipsoidalHeadWinData.headType = ((FlangeDishedHeadASME)v1).frmEllipsoidal.headType;
                    Common.PVPUtility.FormPropertiesToObject(frmEllipsoidalHeadWin, d.frmEllipsoidalHeadWinData);
                    

                    // Both handler flags are set in the initializer, before the combo box is
                    // filled and the copy runs.
                    FDHeadDimWin frmFDHeadDimWin = new FDHeadDimWin
                    {
                        dontRunHandler = true,
                        runHandler = false,
                        uc2 = uc
                    };
                    // Attached-to items are added in ascending order before the copy.
                    frmFDHeadDimWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionNozzleTags(uc.SolidModels).OrderBy(c=>c).ToArray());
                    new CopyFDHeadDimWin(frmFDHeadDimWin, ((FlangeDishedHeadASME)v1).frmFDHeadDimWin);
                    d.frmFDHeadDimWinData = new FDHeadDimWinData();
                    Common.PVPUtility.FormPropertiesToObject(frmFDHeadDimWin, d.frmFDHeadDimWinData);
                    // The elevation is saved as a top-level field of the data object.
                    d.existingElevation = ((FlangeDishedHeadASME)v1).existingElevation;
                    // Stresses, pressures and thicknesses come from the model's window after the
                    // property read. tresf and tdesf are saved alongside tre and tde.
                    d.frmFDHeadDimWinData.allowableStress = ((FlangeDishedHeadASME)v1).frmFDHeadDimWin.allowableStress;
                    d.frmFDHeadDimWinData.allowableStressAmbt = ((FlangeDishedHeadASME)v1).frmFDHeadDimWin.allowableStressAmbt;
                    d.frmFDHeadDimWinData.chamberMAWP = ((FlangeDishedHeadASME)v1).frmFDHeadDimWin.chamberMAWP;
                    d.frmFDHeadDimWinData.chamberMAP = ((FlangeDishedHeadASME)v1).frmFDHeadDimWin.chamberMAP;
                    d.frmFDHeadDimWinData.chamberMAEP = ((FlangeDishedHeadASME)v1).frmFDHeadDimWin.chamberMAEP;
                    d.frmFDHeadDimWinData.td = ((FlangeDishedHeadASME)v1).frmFDHeadDimWin.td;
                    d.frmFDHeadDimWinData.tr = ((FlangeDishedHeadASME)v1).frmFDHeadDimWin.tr;
                    d.frmFDHeadDimWinData.tresf = ((FlangeDishedHeadASME)v1).frmFDHeadDimWin.tresf;
                    d.frmFDHeadDimWinData.tdesf = ((FlangeDishedHeadASME)v1).frmFDHeadDimWin.tdesf;
                    d.frmFDHeadDimWinData.tre = ((FlangeDishedHeadASME)v1).frmFDHeadDimWin.tre;
                    d.frmFDHeadDimWinData.tde = ((FlangeDishedHeadASME)v1).frmFDHeadDimWin.tde;
                    d.frmFDHeadDimWinData.attachedTo = ((FlangeDishedHeadASME)v1).frmFDHeadDimWin.attachedTo;
                    d.frmFDHeadDimWinData.isBootHead = ((FlangeDishedHeadASME)v1).frmFDHeadDimWin.isBootHead;

                    // Appended to the flanged and dished list and to the Z-ordered list.
                    uc.ud.flangeDishedHeadASMEDataList.Add(d);
                    uc.ud.objectsOrderedByZ1List.Add(d);
                    frmEllipsoidalHeadWin.Close();
                    frmFDHeadDimWin.Close();
                }
                else if (v1 is SaddlesASME)
                {
                    // Saddles: two design windows and an optional stiffener rings window. Saddles
                    // go only into the saddle list, never into the Z-ordered one.
                    SaddlesASMEData d = new SaddlesASMEData();

                    // No load handler is called for the saddle windows, so the copy works on
                    // freshly constructed windows.
                    SaddleDesignWin frmSaddleDesignWin = new SaddleDesignWin
                    {
                        uc1 = uc
                    };
                    // Copies the model's first saddle window onto the fresh one; the second window
                    // follows the same steps.
                    new CopySaddleDesignWin(frmSaddleDesignWin, ((SaddlesASME)v1).frmSaddleDesignWin);
                    d.frmSaddleDesignWinData = new SaddleDesignWinData();
                    Common.PVPUtility.FormPropertiesToObject(frmSaddleDesignWin, d.frmSaddleDesignWinData);
                    
                    SaddleDesign2Win frmSaddleDesign2Win = new SaddleDesign2Win
                    {
                        uc2 = uc
                    };
                    new CopySaddleDesign2Win(frmSaddleDesign2Win, ((SaddlesASME)v1).frmSaddleDesign2Win);
                    d.frmSaddleDesign2WinData = new SaddleDesign2WinData();
                    Common.PVPUtility.FormPropertiesToObject(frmSaddleDesign2Win, d.frmSaddleDesign2WinData);
                    

                    // Bolt root area and the chosen bolt size are fields of the model's second
                    // saddle window, assigned after the property read.
                    d.frmSaddleDesign2WinData.boltRootArea = ((SaddlesASME)v1).frmSaddleDesign2Win.boltRootArea;
                    d.frmSaddleDesign2WinData.boltSizeSelected = ((SaddlesASME)v1).frmSaddleDesign2Win.boltSizeSelected;
                    // The stiffener rings window is optional. Without it, this code leaves the
                    // data object's stiffener data unassigned.
                    if (((SaddlesASME)v1).frmStiffenerRingsWin != null)
                    {
                        StiffenerRingsWin frmStiffenerRingsWin = new StiffenerRingsWin();
                        // Materials from uc.cmbPadMaterial are loaded into the fresh window's
                        // material box before the copy, so a copied selection has items to refer
                        // to.
                        new Common.LoadMaterialsToCombox(frmStiffenerRingsWin.cmbMaterials, uc.cmbPadMaterial);
                        new CopyStiffenerRingsWin(frmStiffenerRingsWin, ((SaddlesASME)v1).frmStiffenerRingsWin);
                        d.frmStiffenerRingsWinData = new StiffenerRingsWinData();
                        Common.PVPUtility.FormPropertiesToObject(frmStiffenerRingsWin, d.frmStiffenerRingsWinData);
                    }
                    // Added to the saddle list; both design windows are then disposed.
                    uc.ud.saddlesASMEDataList.Add(d);
                    frmSaddleDesign2Win.Dispose();
                    frmSaddleDesignWin.Dispose();
                }
                else if (v1 is SkirtASME)
                {
                    // Skirt: a support window, a base ring window that is always saved, and an
                    // optional single base plate window. The result goes to the skirt list only.
                    SkirtASMEData d = new SkirtASMEData();

                    SkirtSupportWin frmSkirtSupportWin = new SkirtSupportWin
                    {
                        uc1 = uc
                    };
                    // Material choices come from uc.cmbPadMaterial.
                    new Common.LoadMaterialsToCombox(frmSkirtSupportWin.cmbMaterial, uc.cmbPadMaterial);
                    // The attached-to list is built in three blocks: left-seam head tags
                    // ascending, cylinder and transition tags descending (OrderBy then Reverse),
                    // and right-seam head tags ascending. For example, left heads H2 and H1,
                    // cylinders C1, C2 and C3, and right head H3 give H1, H2, C3, C2, C1, H3. The
                    // attached-to value saved below is a position, so it names a tag only against
                    // a list in this order.
                    frmSkirtSupportWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetHeadTagsLeftSeam(uc.SolidModels).OrderBy(c => c).ToArray());
                    frmSkirtSupportWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc.SolidModels).OrderBy(c => c).Reverse().ToArray());
                    frmSkirtSupportWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetHeadTagsRightSeam(uc.SolidModels).OrderBy(c => c).ToArray());

                    // Copies the model's skirt window onto the prepared one, then reads it.
                    new CopySkirtSupportWin(frmSkirtSupportWin, ((SkirtASME)v1).frmSkirtSupportWin);
                    d.frmSkirtSupportWinData = new SkirtSupportWinData();
                    Common.PVPUtility.FormPropertiesToObject(frmSkirtSupportWin, d.frmSkirtSupportWinData);
                    // The code is taken from uc.ud, as in the other branches.
                    d.frmSkirtSupportWinData.currentCode = uc.ud.currentCode;
                    // Attached-to, material and offset choices are saved as positions selected on
                    // the model's window, -1 for no selection. They override same-named values
                    // from the read.
                    d.frmSkirtSupportWinData.cmbAttachedTo = ((SkirtASME)v1).frmSkirtSupportWin.cmbAttachedTo.SelectedIndex;
                    d.frmSkirtSupportWinData.cmbMaterial = ((SkirtASME)v1).frmSkirtSupportWin.cmbMaterial.SelectedIndex;
                    d.frmSkirtSupportWinData.cmbOffsetFrom = ((SkirtASME)v1).frmSkirtSupportWin.cmbOffsetFrom.SelectedIndex;
                    // A base ring window is always created, and uc2 is set before any copy. The
                    // model's base ring window is copied only when it exists, so a skirt without
                    // one saves the fresh window's default state.
                    BaseRingWin frmBaseRingWin = new BaseRingWin();
                    frmBaseRingWin.uc2 = uc;
                    if (((SkirtASME)v1).frmBaseRingWin != null)
                    {
                        new CopyBaseRingWin(frmBaseRingWin, ((SkirtASME)v1).frmBaseRingWin);
                    }
                    d.frmBaseRingWinData = new BaseRingWinData();
                    Common.PVPUtility.FormPropertiesToObject(frmBaseRingWin, d.frmBaseRingWinData);
                    // Bolt area and minimum bolt spacing are read from the fresh base ring window
                    // after the copy, not from the model's window as most other fields are.
                    d.frmBaseRingWinData.boltArea = frmBaseRingWin.boltArea;
                    d.frmBaseRingWinData.minBoltSpacing = frmBaseRingWin.minBoltSpacing;


                    // Single base plate data is saved only when the model has that window;
                    // otherwise this code leaves the field unassigned.
                    if (((SkirtASME)v1).frmSingleBasePlateWin != null)
                    {
                        SingleBasePlateWin frmSingleBasePlateWin = new SingleBasePlateWin
                        {
                            uc3 = uc
                        };
                        new CopySingleBasePlateWin(frmSingleBasePlateWin, ((SkirtASME)v1).frmSingleBasePlateWin);
                        d.frmSingleBasePlateWinData = new SingleBasePlateWinData();
                        Common.PVPUtility.FormPropertiesToObject(frmSingleBasePlateWin, d.frmSingleBasePlateWinData);
                        // Bolt type, anchor bolt size and chosen bolt size come from the model's
                        // base plate window. The temporary window is disposed inside this block.
                        d.frmSingleBasePlateWinData.selectedBoltType = ((SkirtASME)v1).frmSingleBasePlateWin.selectedBoltType;
                        d.frmSingleBasePlateWinData.anchorBoltSize = ((SkirtASME)v1).frmSingleBasePlateWin.anchorBoltSize;
                        d.frmSingleBasePlateWinData.boltSizeSelected = ((SkirtASME)v1).frmSingleBasePlateWin.boltSizeSelected;
                        frmSingleBasePlateWin.Dispose();
                    }

                    // Added to the skirt list only; the base ring and support windows are then
                    // disposed.
                    uc.ud.skirtASMEDataList.Add(d);
                    frmBaseRingWin.Dispose();
                    frmSkirtSupportWin.Dispose();

                }
                else if (v1 is SupportLegsASME)
                {
                    // Support legs: three windows, of which the second is optional. The first and
                    // third are required, since the model's first and third windows are read
                    // without a null check.
                    SupportLegsASMEData d = new SupportLegsASMEData();

                    SupportLegsWin1 frmSupportLegsWin1 = new SupportLegsWin1();
                    frmSupportLegsWin1.uc1 = uc;
                    // The attached-to list gets cylinder and transition tags in ascending order
                    // before the copy.
                    frmSupportLegsWin1.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc.SolidModels).OrderBy(c => c).ToArray());
                    new CopySupportLegsWin1(frmSupportLegsWin1, ((SupportLegsASME)v1).frmSupportLegsWin1);
                    d.frmSupportLegsWin1Data = new SupportLegsWin1Data();
                    Common.PVPUtility.FormPropertiesToObject(frmSupportLegsWin1, d.frmSupportLegsWin1Data);

                    // Bolt values and the attached-to position come from the model's first legs
                    // window.
                    d.frmSupportLegsWin1Data.boltArea = ((SupportLegsASME)v1).frmSupportLegsWin1.boltArea;
                    d.frmSupportLegsWin1Data.boltSizeSelected = ((SupportLegsASME)v1).frmSupportLegsWin1.boltSizeSelected;
                    d.frmSupportLegsWin1Data.boltTypeSelected = ((SupportLegsASME)v1).frmSupportLegsWin1.boltTypeSelected;
                    d.frmSupportLegsWin1Data.anchorBoltSize = ((SupportLegsASME)v1).frmSupportLegsWin1.anchorBoltSize;
                    d.frmSupportLegsWin1Data.cmbAttachedTo = ((SupportLegsASME)v1).frmSupportLegsWin1.cmbAttachedTo.SelectedIndex;


                    // The second legs window is optional. Its copy also receives the category from
                    // the model's window and uc.
                    if (((SupportLegsASME)v1).frmSupportLegsWin2 != null)
                    {

                        SupportLegsWin2 frmSupportLegsWin2 = new SupportLegsWin2();
                        frmSupportLegsWin2.uc2 = uc;
                        new CopySupportLegsWin2(frmSupportLegsWin2, ((SupportLegsASME)v1).frmSupportLegsWin2, ((SupportLegsASME)v1).frmSupportLegsWin2.category, uc);
                        d.frmSupportLegsWin2Data = new SupportLegsWin2Data();
                        Common.PVPUtility.FormPropertiesToObject(frmSupportLegsWin2, d.frmSupportLegsWin2Data);
                        // Brace, category, bolt, pin bolt and end connection values come from the
                        // model's second window. The temporary window is disposed in this block.
                        d.frmSupportLegsWin2Data.braceType = ((SupportLegsASME)v1).frmSupportLegsWin2.braceType;
                        d.frmSupportLegsWin2Data.category = ((SupportLegsASME)v1).frmSupportLegsWin2.category;
                        d.frmSupportLegsWin2Data.boltTypeSelected = ((SupportLegsASME)v1).frmSupportLegsWin2.boltTypeSelected;
                        d.frmSupportLegsWin2Data.boltArea = ((SupportLegsASME)v1).frmSupportLegsWin2.boltArea;
                        d.frmSupportLegsWin2Data.pinBoltSize = ((SupportLegsASME)v1).frmSupportLegsWin2.pinBoltSize;
                        d.frmSupportLegsWin2Data.boltSizeSelected = ((SupportLegsASME)v1).frmSupportLegsWin2.boltSizeSelected;
                        d.frmSupportLegsWin2Data.endConnectionType = ((SupportLegsASME)v1).frmSupportLegsWin2.endConnectionType;
                        frmSupportLegsWin2.Dispose();
                    }

                    // LoadLegShapes runs on the fresh third window before the copy, so the leg
                    // shape entries exist when the copy runs.
                    SupportLegsWin3 frmSupportLegsWin3 = new SupportLegsWin3();
                    frmSupportLegsWin3.uc3 = uc;
                    frmSupportLegsWin3.LoadLegShapes();
                    // The copy receives the category of the model's third window and uc.
                    new CopySupportLegsWin3(frmSupportLegsWin3, ((SupportLegsASME)v1).frmSupportLegsWin3, ((SupportLegsASME)v1).frmSupportLegsWin3.category, uc);
                    d.frmSupportLegsWin3Data = new SupportLegsWin3Data();
                    Common.PVPUtility.FormPropertiesToObject(frmSupportLegsWin3, d.frmSupportLegsWin3Data);
                    // The chosen leg shape index is saved from the model's window.
                    d.frmSupportLegsWin3Data.lstLegShapesIndex = ((SupportLegsASME)v1).frmSupportLegsWin3.lstLegShapesIndex;


                    // Added to the legs list; the first and third windows are then disposed.
                    uc.ud.supportLegsASMEDataList.Add(d);
                    frmSupportLegsWin1.Dispose();
                    frmSupportLegsWin3.Dispose();

                }
                else if (v1 is SupportLugsASME)
                {
                    // Support lugs: one window, with dontRunHandler set in the initializer before
                    // the copy.
                    SupportLugsASMEData d = new SupportLugsASMEData();

                    SupportLugsWin frmSupportLugsWin = new SupportLugsWin
                    {
                        uc1 = uc,
                        dontRunHandler = true
                    };
                    new CopySupportLugsWin(frmSupportLugsWin, ((SupportLugsASME)v1).frmSupportLugsWin);
                    d.frmSupportLugsWinData = new SupportLugsWinData();
                    Common.PVPUtility.FormPropertiesToObject(frmSupportLugsWin, d.frmSupportLugsWinData);

                    // Bolt selections and areas come from the model's lug window after the
                    // property read.
                    d.frmSupportLugsWinData.boltTypeSelected = ((SupportLugsASME)v1).frmSupportLugsWin.boltTypeSelected;
                    d.frmSupportLugsWinData.boltArea = ((SupportLugsASME)v1).frmSupportLugsWin.boltArea;
                    d.frmSupportLugsWinData.boltSizeSelected = ((SupportLugsASME)v1).frmSupportLugsWin.boltSizeSelected;
                    d.frmSupportLugsWinData.anchorBoltSize = ((SupportLugsASME)v1).frmSupportLugsWin.anchorBoltSize;

                    // Added to the lug list; the window is then disposed.
                    uc.ud.supportLugsASMEDataList.Add(d);
                    frmSupportLugsWin.Dispose();

                }
                else if (v1 is CircularPlatformASME)
                {
                    // Circular and rectangular platforms use the same LadderAndPlatformWin and
                    // differ only in which list receives the result.
                    CircularPlatformASMEData d = new CircularPlatformASMEData();

                    LadderAndPlatformWin frmLadderAndPlatformWin = new LadderAndPlatformWin
                    {
                        uc1 = uc
                    };
                    new CopyLadderAndPlatformWin(frmLadderAndPlatformWin, ((CircularPlatformASME)v1).frmLadderAndPlatformWin);
                    d.frmLadderAndPlatformWinData = new LadderAndPlatformWinData();
                    Common.PVPUtility.FormPropertiesToObject(frmLadderAndPlatformWin, d.frmLadderAndPlatformWinData);
                    uc.ud.circularPlatformASMEDataList.Add(d);
                    frmLadderAndPlatformWin.Dispose();

                }
                else if (v1 is RectangularPlatformASME)
                {
                    // Same steps as the circular platform, appended to the rectangular list.
                    RectangularPlatformASMEData d = new RectangularPlatformASMEData();

                    LadderAndPlatformWin frmLadderAndPlatformWin = new LadderAndPlatformWin
                    {
                        uc1 = uc
                    };
                    new CopyLadderAndPlatformWin(frmLadderAndPlatformWin, ((RectangularPlatformASME)v1).frmLadderAndPlatformWin);
                    d.frmLadderAndPlatformWinData = new LadderAndPlatformWinData();
                    Common.PVPUtility.FormPropertiesToObject(frmLadderAndPlatformWin, d.frmLadderAndPlatformWinData);
                    uc.ud.rectangularPlatformASMEDataList.Add(d);
                    frmLadderAndPlatformWin.Dispose();
                }
                else if (v1 is VacuumRingASME)
                {
                    // Vacuum ring: a stiffener ring window and a ring structural member window,
                    // saved to the vacuum ring list only.
                    VacuumRingASMEData d = new VacuumRingASMEData();

                    StiffinerRingWin frmStiffinerRingWin = new StiffinerRingWin
                    {
                        uc1 = uc
                    };
                    // Materials from uc.cmbPadMaterial are loaded before the copy.
                    new Common.LoadMaterialsToCombox(frmStiffinerRingWin.cmbMaterial, uc.cmbPadMaterial);
                    // The source is the model's frmStiffenerRingWin field, copied into a window of
                    // type StiffinerRingWin.
                    new CopyStiffinerRingWin(frmStiffinerRingWin, ((VacuumRingASME)v1).frmStiffenerRingWin);
                    d.frmStiffinerRingWinData = new StiffinerRingWinData();
                    Common.PVPUtility.FormPropertiesToObject(frmStiffinerRingWin, d.frmStiffinerRingWinData);

                    // isLoadingFromFile is set in the initializer, before the member list is
                    // loaded and the copy runs.
                    RingStructuralMemberWin frmRingStructuralMemberWin = new RingStructuralMemberWin
                    {
                        uc2 = uc,
                        isLoadingFromFile = true
                    };
                    // Loads structural members with the arguments "1" and "Flat Bar" before the
                    // copy, so the window already holds a member list when the copied state
                    // arrives.
                    frmRingStructuralMemberWin.LoadStructrualMembers("1", "Flat Bar");
                    new CopyRingStructrualMemberWin(frmRingStructuralMemberWin, ((VacuumRingASME)v1).frmRingStructuralMemberWin);
                    d.frmRingStructuralMemberWinData = new RingStructuralMemberWinData();
                    Common.PVPUtility.FormPropertiesToObject(frmRingStructuralMemberWin, d.frmRingStructuralMemberWinData);

                    // The ring type comes from the model's member window. The code comes from
                    // uc.ud and overrides the read's value.
                    d.frmRingStructuralMemberWinData.ringType = ((VacuumRingASME)v1).frmRingStructuralMemberWin.ringType;
                    d.frmStiffinerRingWinData.currentCode = uc.ud.currentCode;
                    uc.ud.vacuumRingASMEDataList.Add(d);
                    // Both windows are disposed after reading.
                    frmRingStructuralMemberWin.Dispose();
                    frmStiffinerRingWin.Dispose();

                }
                else if (v1 is TransitionASME)
                {
                    // Transition: a general window and a dimensions window. Like a cylinder, it
                    // joins only the Z-ordered list.
                    TransitionASMEData d = new TransitionASMEData();

                    TransitionWin frmTransitionWin = new TransitionWin
                    {
                        uc1 = uc
                    };
                    // Material choices and the circumferential and longitudinal RT lists are
                    // loaded before the copy.
                    new Common.LoadMaterialsToCombox(frmTransitionWin.cmbMaterial, uc.cmbPadMaterial);
                    new Common.LoadCircSeamRTList(frmTransitionWin.cmbCircRT);
                    new Common.LoadLongSeamRTList(frmTransitionWin.cmbLongRT);

                    new CopyTransitionWin(frmTransitionWin, ((TransitionASME)v1).frmTransitionWin);
                    d.frmTransitionWinData = new TransitionWinData();
                    Common.PVPUtility.FormPropertiesToObject(frmTransitionWin, d.frmTransitionWinData);

                    // The user control field of this window is named uc, not uc2.
                    TransitionDimWin frmTransitionDimWin = new TransitionDimWin
                    {
                        uc = uc
                    };
                    new CopyTransitionDimWin(frmTransitionDimWin, ((TransitionASME)v1).frmTransitionDimWin);
                    d.frmTransitionDimWinData = new TransitionDimWinData();
                    Common.PVPUtility.FormPropertiesToObject(frmTransitionDimWin, d.frmTransitionDimWinData);
                    // CopyTransitionDimWin copies only the captions of the diameter buttons.
                    d.frmTransitionDimWinData.rdInnerDiameter = ((TransitionASME)v1).frmTransitionDimWin.rdInnerDiameter.Checked;
                    d.frmTransitionDimWinData.rdOuterDiameter = ((TransitionASME)v1).frmTransitionDimWin.rdOuterDiameter.Checked;
                    // Pressures come from the window's chamber fields and are stored under shorter
                    // names.
                    d.frmTransitionDimWinData.MAWP = ((TransitionASME)v1).frmTransitionDimWin.chamberMAWP;
                    d.frmTransitionDimWinData.MAP = ((TransitionASME)v1).frmTransitionDimWin.chamberMAP;
                    d.frmTransitionDimWinData.MAEP = ((TransitionASME)v1).frmTransitionDimWin.chamberMAEP;
                    // Stresses, joint efficiency, density, rated MDMT and the chart reference come
                    // from the model's dimensions window after the read.
                    d.frmTransitionDimWinData.allowableStress = ((TransitionASME)v1).frmTransitionDimWin.allowableStress;
                    d.frmTransitionDimWinData.allowableStressAmbt = ((TransitionASME)v1).frmTransitionDimWin.allowableStressAmbt;
                    d.frmTransitionDimWinData.E = ((TransitionASME)v1).frmTransitionDimWin.E;
                    d.frmTransitionDimWinData.materialDensity = ((TransitionASME)v1).frmTransitionDimWin.materialDensity;
                    d.frmTransitionDimWinData.ratedMDMT = ((TransitionASME)v1).frmTransitionDimWin.ratedMDMT;

                    d.frmTransitionDimWinData.vChart = ((TransitionASME)v1).frmTransitionDimWin.vChart;



                    // Design thickness, the required thicknesses, tre, tde and alpha are read from
                    // the model's dimensions window.
                    d.frmTransitionDimWinData.designThickness = ((TransitionASME)v1).frmTransitionDimWin.designThickness;
                    d.frmTransitionDimWinData.trL = ((TransitionASME)v1).frmTransitionDimWin.trL;
                    d.frmTransitionDimWinData.trLd = ((TransitionASME)v1).frmTransitionDimWin.trLd;
                    d.frmTransitionDimWinData.tre = ((TransitionASME)v1).frmTransitionDimWin.tre;
                    d.frmTransitionDimWinData.tde = ((TransitionASME)v1).frmTransitionDimWin.tde;
                    d.frmTransitionDimWinData.alpha = ((TransitionASME)v1).frmTransitionDimWin.alpha;

                    // The code comes from uc.ud.
                    d.frmTransitionWinData.currentCode = uc.ud.currentCode;
                    // Z is the midpoint of Z1 and Z2, as for cylinders: Z1 = 5000 and Z2 = 5600
                    // give Z = 5300. The existing elevation is kept separately.
                    d.Z = (((TransitionASME)v1).Z1+((TransitionASME)v1).Z2)/2.0;
                    d.existingTransitionElevation = ((TransitionASME)v1).existingTransitionElevation;
                    // Insulation and lining values come from the model object.
                    d.insulationThk = ((TransitionASME)v1).insulationThk;
                    d.insulationDensity = ((TransitionASME)v1).insulationDensity;
                    d.insulationSupSpacing = ((TransitionASME)v1).insulationSupSpacing;
                    d.insulationSupEachWeight = ((TransitionASME)v1).insulationSupEachWeight;
                    d.liningThk = ((TransitionASME)v1).liningThk;
                    d.liningDensity = ((TransitionASME)v1).liningDensity;

                    // Added only to the Z-ordered list; both windows are then disposed.
                    uc.ud.objectsOrderedByZ1List.Add(d);
                    frmTransitionDimWin.Dispose();
                    frmTransitionWin.Dispose();

                }
                else if (v1 is TraysASME)
                {
                    // Trays: a single window is copied, read and appended to the tray list, then
                    // disposed.
                    TraysASMEData d = new TraysASMEData();

                    TraysWin frmTraysWin = new TraysWin
                    {
                        uc1 = uc
                    };
                    new CopyTraysWin(frmTraysWin, ((TraysASME)v1).frmTraysWin);
                    d.frmTraysWinData = new TraysWinData();
                    Common.PVPUtility.FormPropertiesToObject(frmTraysWin, d.frmTraysWinData);

                    uc.ud.traysASMEDataList.Add(d);
                    frmTraysWin.Dispose();

                }
                else if (v1 is BedASME)
                {
                    // Packed bed: the same one-window pattern as trays.
                    BedASMEData d = new BedASMEData();

                    PackedBedWin frmPackedBedWin = new PackedBedWin
                    {
                        uc1 = uc
                    };
                    new CopyPackedBedWin(frmPackedBedWin, ((BedASME)v1).frmPackedBedWin);
                    d.frmPackedBedWinData = new PackedBedWinData();
                    Common.PVPUtility.FormPropertiesToObject(frmPackedBedWin, d.frmPackedBedWinData);
                    uc.ud.bedASMEDataList.Add(d);
                    frmPackedBedWin.Dispose();
                }
                else if (v1 is WeldedCoverASME)
                {
                    // Welded cover: a general window and a details window, saved to the welded
                    // cover list only.
                    WeldedCoverASMEData d = new WeldedCoverASMEData();

                    WeldedCoverWin frmWeldedCoverWin = new WeldedCoverWin
                    {
                        uc1 = uc
                    };
                    // Materials and both RT lists are loaded before the copy.
                    new Common.LoadMaterialsToCombox(frmWeldedCoverWin.cmbMaterial, uc.cmbPadMaterial);
                    new Common.LoadCircSeamRTList(frmWeldedCoverWin.cmbCircRT);
                    new Common.LoadLongSeamRTList(frmWeldedCoverWin.cmbLongRT);
                    new CopyWeldedCoverWin(frmWeldedCoverWin, ((WeldedCoverASME)v1).frmWeldedCoverWin);
                    d.frmWeldedCoverWinData = new WeldedCoverWinData();
                    Common.PVPUtility.FormPropertiesToObject(frmWeldedCoverWin, d.frmWeldedCoverWinData);

                    WeldedCoverDetailsWin frmWeldedCoverDetailsWin = new WeldedCoverDetailsWin
                    {
                        uc2 = uc
                    };
                    // Attached-to tags are added in ascending order before the copy.
                    frmWeldedCoverDetailsWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc.SolidModels).OrderBy(c => c).ToArray());
                    // runHandler is cleared after construction but still before the copy.
                    frmWeldedCoverDetailsWin.runHandler = false;
                    new CopyWeldedCoverDetailsWin(frmWeldedCoverDetailsWin, ((WeldedCoverASME)v1).frmWeldedCoverDetailsWin);
                    d.frmWeldedCoverDetailsWinData = new WeldedCoverDetailsWinData();
                    Common.PVPUtility.FormPropertiesToObject(frmWeldedCoverDetailsWin, d.frmWeldedCoverDetailsWinData);

                    // The code comes from uc.ud. The calculated values below come from the model's
                    // details window and override same-named results of the property read.
                    d.frmWeldedCoverWinData.currentCode = uc.ud.currentCode;
                    d.frmWeldedCoverDetailsWinData.allowableStress = ((WeldedCoverASME)v1).frmWeldedCoverDetailsWin.allowableStress;
                    d.frmWeldedCoverDetailsWinData.allowableStressAmbt = ((WeldedCoverASME)v1).frmWeldedCoverDetailsWin.allowableStressAmbt;
                    d.frmWeldedCoverDetailsWinData.materialDensity = ((WeldedCoverASME)v1).frmWeldedCoverDetailsWin.materialDensity;
                    d.frmWeldedCoverDetailsWinData.ts = ((WeldedCoverASME)v1).frmWeldedCoverDetailsWin.ts;
                    d.frmWeldedCoverDetailsWinData.tsr = ((WeldedCoverASME)v1).frmWeldedCoverDetailsWin.tsr;
                    d.frmWeldedCoverDetailsWinData.shellID = ((WeldedCoverASME)v1).frmWeldedCoverDetailsWin.shellID;
                    d.frmWeldedCoverDetailsWinData.C = ((WeldedCoverASME)v1).frmWeldedCoverDetailsWin.C;
                    d.frmWeldedCoverDetailsWinData.Y = ((WeldedCoverASME)v1).frmWeldedCoverDetailsWin.Y;
                    d.frmWeldedCoverDetailsWinData.td = ((WeldedCoverASME)v1).frmWeldedCoverDetailsWin.td;
                    d.frmWeldedCoverDetailsWinData.GoverningCondition = ((WeldedCoverASME)v1).frmWeldedCoverDetailsWin.GoverningCondition;
                    d.frmWeldedCoverDetailsWinData.MAWP = ((WeldedCoverASME)v1).frmWeldedCoverDetailsWin.MAWP;
                    d.frmWeldedCoverDetailsWinData.MAP = ((WeldedCoverASME)v1).frmWeldedCoverDetailsWin.MAP;
                    d.frmWeldedCoverDetailsWinData.MAEP = ((WeldedCoverASME)v1).frmWeldedCoverDetailsWin.MAEP;
                    d.frmWeldedCoverDetailsWinData.tri = ((WeldedCoverASME)v1).frmWeldedCoverDetailsWin.tri;
                    d.frmWeldedCoverDetailsWinData.tre = ((WeldedCoverASME)v1).frmWeldedCoverDetailsWin.tre;
                    d.frmWeldedCoverDetailsWinData.ratedMDMT = ((WeldedCoverASME)v1).frmWeldedCoverDetailsWin.ratedMDMT;
                    d.frmWeldedCoverDetailsWinData.tg = ((WeldedCoverASME)v1).frmWeldedCoverDetailsWin.tg;
                    d.frmWeldedCoverDetailsWinData.JE = ((WeldedCoverASME)v1).frmWeldedCoverDetailsWin.JE;
                    // Added to the welded cover list; both windows are then disposed.
                    uc.ud.weldedCoverASMEDataList.Add(d);
                    frmWeldedCoverDetailsWin.Dispose();
                    frmWeldedCoverWin.Dispose();

                }
                else if (v1 is Appendix2FlangeASME)
                {
                    // Appendix 2 flange. The general and type windows are handled only when the
                    // model has no B16 window. A chain of flange-form windows is then tested, and
                    // a bolted cover may be added after it. Every model of this type reaches the
                    // append at the end, whichever branches ran.
                    Appendix2FlangeASMEData d = new Appendix2FlangeASMEData();
                    // The pairing flags are read only when the model has an Appendix 2 window;
                    // otherwise they keep the data object's initial values.
                    if (((Appendix2FlangeASME)v1).frmAppendix2FlangeWin != null)
                    {

                        d.isPairedFlg = ((Appendix2FlangeASME)v1).frmAppendix2FlangeWin.isPairedFlg;
                        d.isPairingFlg = ((Appendix2FlangeASME)v1).frmAppendix2FlangeWin.isPairingFlg;
                    }
                    // Both windows are created for every Appendix 2 flange, even on the B16 path,
                    // because the flange-form windows below receive references to them.
                    Appendix2FlangeWin frmAppendix2FlangeWin = new Appendix2FlangeWin();
                    frmAppendix2FlangeWin.uc1 = uc;
                    Appendix2FlangeTypeWin frmAppendix2FlangeTypeWin = new Appendix2FlangeTypeWin();
                    frmAppendix2FlangeTypeWin.uc2 = uc;
                    // Taken when the model has no B16 window. This path reads the model's Appendix
                    // 2 and type windows without a null check, so such a model needs both.
                    if (((Appendix2FlangeASME)v1).frmASMEB16XFlangeWin == null)
                    {
                        // The circumferential RT list and the flange materials are loaded, and the
                        // code is set, before the copy, so the copy writes into a window that
                        // already has those choices.
                        new Common.LoadCircSeamRTList(frmAppendix2FlangeWin.cmbCircRT);
                        new Common.LoadFlangeMaterialsToCombox(frmAppendix2FlangeWin.cmbMaterial, uc.flangeMaterials);
                        frmAppendix2FlangeWin.currentCode = uc.ud.currentCode;
                        new CopyAppendix2FlangeWin(frmAppendix2FlangeWin, ((Appendix2FlangeASME)v1).frmAppendix2FlangeWin, uc);
                        d.frmAppendix2FlangeWinData = new Appendix2FlangeWinData();
                        Common.PVPUtility.FormPropertiesToObject(frmAppendix2FlangeWin, d.frmAppendix2FlangeWinData);
                        // The impact caption is taken from the model's window, whereas the
                        // cylinder branch reads it from the fresh one.
                        d.frmAppendix2FlangeWinData.btnImpact = ((Appendix2FlangeASME)v1).frmAppendix2FlangeWin.btnImpact.Text;
                        d.frmAppendix2FlangeWinData.currentCode = uc.ud.currentCode;

                        // The type window is prepared before its copy: attached-to tags ascending,
                        // bolt materials from uc with the first preselected, the Gaskets table
                        // from uc.ds, and gasket descriptions. Setting SelectedIndex to 0 throws
                        // ArgumentOutOfRangeException if uc.cmbBoltMaterial has no items.
                        frmAppendix2FlangeTypeWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc.SolidModels).OrderBy(c => c).ToArray());
                        frmAppendix2FlangeTypeWin.cmbBoltMaterial.Items.AddRange(uc.cmbBoltMaterial.Items.Cast<Common.ComboboxItem>().ToArray());
                        frmAppendix2FlangeTypeWin.cmbBoltMaterial.SelectedIndex = 0;
                        frmAppendix2FlangeTypeWin.data = uc.ds.Tables["Gaskets"];
                        // The gasket list is emptied before filling, so only uc's gasket entries
                        // remain. Cast<string> throws InvalidCastException if any of uc's gasket
                        // items is not a string.
                        frmAppendix2FlangeTypeWin.cmbGasketDescription.Items.Clear();

                        frmAppendix2FlangeTypeWin.cmbGasketDescription.Items.AddRange(uc.cmbGasketMaterial.Items.Cast<string>().ToArray());

                        frmAppendix2FlangeTypeWin.currentCode = uc.ud.currentCode;
                        // Copies the model's type window onto the prepared one.
                        new CopyAppendix2FlangeTypeWin(frmAppendix2FlangeTypeWin, ((Appendix2FlangeASME)v1).frmAppendix2FlangeTypeWin);
                        d.frmAppendix2FlangeTypeWinData = new Appendix2FlangeTypeWinData();
                        // ColumnNo is set from the model's window before the property read, so a
                        // same-named value from that read would replace it.
                        d.frmAppendix2FlangeTypeWinData.ColumnNo = ((Appendix2FlangeASME)v1).frmAppendix2FlangeTypeWin.ColumnNo;
                        Common.PVPUtility.FormPropertiesToObject(frmAppendix2FlangeTypeWin, d.frmAppendix2FlangeTypeWinData);

                        d.frmAppendix2FlangeTypeWinData.currentCode = uc.ud.currentCode;
                        // Bolt and nozzle stresses at design and ambient come from the model's
                        // type window after the read.
                        d.frmAppendix2FlangeTypeWinData.boltAllowableStress = ((Appendix2FlangeASME)v1).frmAppendix2FlangeTypeWin.boltAllowableStress;
                        d.frmAppendix2FlangeTypeWinData.boltAllowableStressAmbt = ((Appendix2FlangeASME)v1).frmAppendix2FlangeTypeWin.boltAllowableStressAmbt;
                        d.frmAppendix2FlangeTypeWinData.nozzleAllowableStress = ((Appendix2FlangeASME)v1).frmAppendix2FlangeTypeWin.nozzleAllowableStress;
                        d.frmAppendix2FlangeTypeWinData.nozzleAllowableStressAmbt = ((Appendix2FlangeASME)v1).frmAppendix2FlangeTypeWin.nozzleAllowableStressAmbt;

                        // A flange flagged as paired is placed at OffsetZ minus its length;
                        // otherwise it is placed at OffsetZ. For example, OffsetZ = 3000 and
                        // FlgLength = 150 give Z = 2850 when paired and 3000 when not. Either way
                        // it joins the Z-ordered list.
                        if (((Appendix2FlangeASME)v1).frmAppendix2FlangeWin.isPairedFlg == true)
                        {
                            d.Z = ((Appendix2FlangeASME)v1).OffsetZ - ((Appendix2FlangeASME)v1).FlgLength;
                            uc.ud.objectsOrderedByZ1List.Add(d);
                        }
                        else
                        {
                            d.Z = ((Appendix2FlangeASME)v1).OffsetZ;
                            uc.ud.objectsOrderedByZ1List.Add(d);
                        }
                        // Both windows are disposed at the end of the non-B16 path.
                        frmAppendix2FlangeTypeWin.Dispose();
                        frmAppendix2FlangeWin.Dispose();
                    }
                    // The flange-form windows are tested in a fixed order, and the first non-null
                    // one is saved. Each form saves bolt areas, bolt type and stresses from the
                    // model's window. It then copies that window onto a fresh one linked to the
                    // general and type windows, reads it, and adds the bolt lookup caption and the
                    // pressures.
                    if (((Appendix2FlangeASME)v1).frmAppendix2RingTypeIntegralWin != null)
                    {
                        // The data object is created and its bolt fields set before the property
                        // read below, which may replace same-named values.
                        d.frmAppendxi2RingTypeIntegralWinData = new Appendix2RingTypeIntegralWinData();
                        d.frmAppendxi2RingTypeIntegralWinData.Ab = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeIntegralWin.Ab;
                        d.frmAppendxi2RingTypeIntegralWinData.Ab_each = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeIntegralWin.Ab_each;
                        d.frmAppendxi2RingTypeIntegralWinData.boltTypeSelected = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeIntegralWin.boltTypeSelected;
                        // The fresh window receives references to the two windows created above.
                        Appendix2RingTypeIntegralWin frmAppendix2RingTypeIntegralWin = new Appendix2RingTypeIntegralWin();
                        frmAppendix2RingTypeIntegralWin.RefToAppendix2FlangeWin = frmAppendix2FlangeWin;
                        frmAppendix2RingTypeIntegralWin.RefToAppendix2FlangeTypeWin = frmAppendix2FlangeTypeWin;
                        // Only this form has a dedicated copier; the forms below use
                        // Winform2WinformCopy.
                        new CopyAppendix2RingTypeIntegralWin(frmAppendix2RingTypeIntegralWin, ((Appendix2FlangeASME)v1).frmAppendix2RingTypeIntegralWin);
                        Common.PVPUtility.FormPropertiesToObject(frmAppendix2RingTypeIntegralWin, d.frmAppendxi2RingTypeIntegralWinData);
                        // This data class names the caption field btnBoltLookUp_L; the other forms
                        // use btnBoltLookUp.
                        d.frmAppendxi2RingTypeIntegralWinData.btnBoltLookUp_L = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeIntegralWin.btnBoltLookUp.Text;
                        d.frmAppendxi2RingTypeIntegralWinData.Sa = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeIntegralWin.Sa;
                        d.frmAppendxi2RingTypeIntegralWinData.Sb = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeIntegralWin.Sb;
                        // shellThk is taken from the window's tn field; several forms below use
                        // the same mapping.
                        d.frmAppendxi2RingTypeIntegralWinData.shellThk = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeIntegralWin.tn;
                        d.frmAppendxi2RingTypeIntegralWinData.MAWP = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeIntegralWin.MAWP;
                        d.frmAppendxi2RingTypeIntegralWinData.MAP = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeIntegralWin.MAP;
                        d.frmAppendxi2RingTypeIntegralWinData.MAEP = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeIntegralWin.MAEP;
                    }
                    else if (((Appendix2FlangeASME)v1).frmAppendix2RingTypeFullGasketWin != null)
                    {
                        // Ring-type full gasket form: the same steps, and it also saves
                        // totalBoltsArea.
                        d.frmAppendix2RingTypeFullGasketWinData = new Appendix2RingTypeFullGasketWinData();
                        d.frmAppendix2RingTypeFullGasketWinData.Ab = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeFullGasketWin.Ab;
                        d.frmAppendix2RingTypeFullGasketWinData.Ab_each = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeFullGasketWin.Ab_each;
                        d.frmAppendix2RingTypeFullGasketWinData.boltTypeSelected = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeFullGasketWin.boltTypeSelected;
                        d.frmAppendix2RingTypeFullGasketWinData.totalBoltsArea = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeFullGasketWin.totalBoltsArea;
                        d.frmAppendix2RingTypeFullGasketWinData.shellThk = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeFullGasketWin.tn;
                        d.frmAppendix2RingTypeFullGasketWinData.Sa = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeFullGasketWin.Sa;
                        d.frmAppendix2RingTypeFullGasketWinData.Sb = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeFullGasketWin.Sb;
                        Appendix2RingTypeFullGasketWin frmAppendix2RingTypeFullGasketWin = new Appendix2RingTypeFullGasketWin();
                        frmAppendix2RingTypeFullGasketWin.RefToAppendix2FlangeWin = frmAppendix2FlangeWin;
                        frmAppendix2RingTypeFullGasketWin.RefToAppendix2FlangeTypeWin = frmAppendix2FlangeTypeWin;
                        // The generic Winform2WinformCopy copies the model's window onto the fresh
                        // one.
                        new Winform2WinformCopy(frmAppendix2RingTypeFullGasketWin, ((Appendix2FlangeASME)v1).frmAppendix2RingTypeFullGasketWin);
                        Common.PVPUtility.FormPropertiesToObject(frmAppendix2RingTypeFullGasketWin, d.frmAppendix2RingTypeFullGasketWinData);
                        d.frmAppendix2RingTypeFullGasketWinData.btnBoltLookUp = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeFullGasketWin.btnBoltLookUp.Text;
                        d.frmAppendix2RingTypeFullGasketWinData.MAWP = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeFullGasketWin.MAWP;
                        d.frmAppendix2RingTypeFullGasketWinData.MAP = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeFullGasketWin.MAP;
                        d.frmAppendix2RingTypeFullGasketWinData.MAEP = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeFullGasketWin.MAEP;
                    }
                    else if (((Appendix2FlangeASME)v1).frmAppendix2RingTypeLooseWin != null)
                    {
                        // Ring-type loose form: the same steps, also saving totalBoltsArea and
                        // shellThk from tn.
                        d.frmAppendix2RingTypeLooseWinData = new Appendix2RingTypeLooseWinData();
                        d.frmAppendix2RingTypeLooseWinData.Ab = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeLooseWin.Ab;
                        d.frmAppendix2RingTypeLooseWinData.Ab_each = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeLooseWin.Ab_each;
                        d.frmAppendix2RingTypeLooseWinData.boltTypeSelected = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeLooseWin.boltTypeSelected;
                        d.frmAppendix2RingTypeLooseWinData.totalBoltsArea = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeLooseWin.totalBoltsArea;
                        d.frmAppendix2RingTypeLooseWinData.Sa = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeLooseWin.Sa;
                        d.frmAppendix2RingTypeLooseWinData.Sb = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeLooseWin.Sb;
                        d.frmAppendix2RingTypeLooseWinData.shellThk = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeLooseWin.tn;
                        Appendix2RingTypeLooseWin frmAppendix2RingTypeLooseWin = new Appendix2RingTypeLooseWin();
                        frmAppendix2RingTypeLooseWin.RefToAppendix2FlangeWin = frmAppendix2FlangeWin;
                        frmAppendix2RingTypeLooseWin.RefToAppendix2FlangeTypeWin = frmAppendix2FlangeTypeWin;
                        new Winform2WinformCopy(frmAppendix2RingTypeLooseWin, ((Appendix2FlangeASME)v1).frmAppendix2RingTypeLooseWin);
                        Common.PVPUtility.FormPropertiesToObject(frmAppendix2RingTypeLooseWin, d.frmAppendix2RingTypeLooseWinData);
                        d.frmAppendix2RingTypeLooseWinData.btnBoltLookUp = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeLooseWin.btnBoltLookUp.Text;
                        d.frmAppendix2RingTypeLooseWinData.MAWP = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeLooseWin.MAWP;
                        d.frmAppendix2RingTypeLooseWinData.MAP = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeLooseWin.MAP;
                        d.frmAppendix2RingTypeLooseWinData.MAEP = ((Appendix2FlangeASME)v1).frmAppendix2RingTypeLooseWin.MAEP;

                    }
                    else if (((Appendix2FlangeASME)v1).frmAppendix2WeldNeckIntegralWin != null)
                    {
                        // Weld neck integral form: the same steps, but no shellThk is saved.
                        d.frmAppendix2WeldNeckIntegralWinData = new Appendix2WeldNeckIntegralWinData();
                        d.frmAppendix2WeldNeckIntegralWinData.Ab = ((Appendix2FlangeASME)v1).frmAppendix2WeldNeckIntegralWin.Ab;
                        d.frmAppendix2WeldNeckIntegralWinData.Ab_each = ((Appendix2FlangeASME)v1).frmAppendix2WeldNeckIntegralWin.Ab_each;
                        d.frmAppendix2WeldNeckIntegralWinData.boltTypeSelected = ((Appendix2FlangeASME)v1).frmAppendix2WeldNeckIntegralWin.boltTypeSelected;
                        d.frmAppendix2WeldNeckIntegralWinData.totalBoltsArea = ((Appendix2FlangeASME)v1).frmAppendix2WeldNeckIntegralWin.totalBoltsArea;
                        d.frmAppendix2WeldNeckIntegralWinData.Sa = ((Appendix2FlangeASME)v1).frmAppendix2WeldNeckIntegralWin.Sa;
                        d.frmAppendix2WeldNeckIntegralWinData.Sb = ((Appendix2FlangeASME)v1).frmAppendix2WeldNeckIntegralWin.Sb;
                        Appendix2WeldNeckIntegralWin frmAppendix2WeldNeckIntegralWin = new Appendix2WeldNeckIntegralWin();
                        frmAppendix2WeldNeckIntegralWin.RefToAppendix2FlangeWin = frmAppendix2FlangeWin;
                        frmAppendix2WeldNeckIntegralWin.RefToAppendix2FlangeTypeWin = frmAppendix2FlangeTypeWin;
                        new Winform2WinformCopy(frmAppendix2WeldNeckIntegralWin, ((Appendix2FlangeASME)v1).frmAppendix2WeldNeckIntegralWin);
                        Common.PVPUtility.FormPropertiesToObject(frmAppendix2WeldNeckIntegralWin, d.frmAppendix2WeldNeckIntegralWinData);
                        d.frmAppendix2WeldNeckIntegralWinData.btnBoltLookUp = ((Appendix2FlangeASME)v1).frmAppendix2WeldNeckIntegralWin.btnBoltLookUp.Text;
                        // For this form the pressures come from the model object's _flg fields,
                        // not from its window.
                        d.frmAppendix2WeldNeckIntegralWinData.MAWP = ((Appendix2FlangeASME)v1).MAWP_flg;
                        d.frmAppendix2WeldNeckIntegralWinData.MAP = ((Appendix2FlangeASME)v1).MAP_flg;
                        d.frmAppendix2WeldNeckIntegralWinData.MAEP = ((Appendix2FlangeASME)v1).MAEP_flg;
                    }
                    else if (((Appendix2FlangeASME)v1).frmAppendix2SlipOnFullGasketWin != null)
                    {
                        // Slip-on full gasket form: the same steps, with pressures from its
                        // window.
                        d.frmAppendix2SlipOnFullGasketWinData = new Appendix2SlipOnFullGasketWinData();
                        d.frmAppendix2SlipOnFullGasketWinData.Ab = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnFullGasketWin.Ab;
                        d.frmAppendix2SlipOnFullGasketWinData.Ab_each = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnFullGasketWin.Ab_each;
                        d.frmAppendix2SlipOnFullGasketWinData.boltTypeSelected = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnFullGasketWin.boltTypeSelected;
                        d.frmAppendix2SlipOnFullGasketWinData.totalBoltsArea = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnFullGasketWin.totalBoltsArea;
                        d.frmAppendix2SlipOnFullGasketWinData.Sa = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnFullGasketWin.Sa;
                        d.frmAppendix2SlipOnFullGasketWinData.Sb = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnFullGasketWin.Sb;
                        Appendix2SlipOnFullGasketWin frmAppendix2SlipOnFullGasketWin = new Appendix2SlipOnFullGasketWin();
                        frmAppendix2SlipOnFullGasketWin.RefToAppendix2FlangeWin = frmAppendix2FlangeWin;
                        frmAppendix2SlipOnFullGasketWin.RefToAppendix2FlangeTypeWin = frmAppendix2FlangeTypeWin;
                        new Winform2WinformCopy(frmAppendix2SlipOnFullGasketWin, ((Appendix2FlangeASME)v1).frmAppendix2SlipOnFullGasketWin);
                        Common.PVPUtility.FormPropertiesToObject(frmAppendix2SlipOnFullGasketWin, d.frmAppendix2SlipOnFullGasketWinData);
                        d.frmAppendix2SlipOnFullGasketWinData.btnBoltLookUp = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnFullGasketWin.btnBoltLookUp.Text;
                        d.frmAppendix2SlipOnFullGasketWinData.MAWP = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnFullGasketWin.MAWP;
                        d.frmAppendix2SlipOnFullGasketWinData.MAP = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnFullGasketWin.MAP;
                        d.frmAppendix2SlipOnFullGasketWinData.MAEP = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnFullGasketWin.MAEP;

                    }
                    else if (((Appendix2FlangeASME)v1).frmAppendix2SlipOnLooseWin != null)
                    {
                        // Slip-on loose form: the same steps, including shellThk from tn.
                        d.frmAppendix2SlipOnLooseWinData = new Appendix2SlipOnLooseWinData();
                        d.frmAppendix2SlipOnLooseWinData.Ab = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnLooseWin.Ab;
                        d.frmAppendix2SlipOnLooseWinData.Ab_each = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnLooseWin.Ab_each;
                        d.frmAppendix2SlipOnLooseWinData.boltTypeSelected = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnLooseWin.boltTypeSelected;
                        d.frmAppendix2SlipOnLooseWinData.totalBoltsArea = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnLooseWin.totalBoltsArea;
                        d.frmAppendix2SlipOnLooseWinData.shellThk = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnLooseWin.tn;
                        d.frmAppendix2SlipOnLooseWinData.Sa = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnLooseWin.Sa;
                        d.frmAppendix2SlipOnLooseWinData.Sb = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnLooseWin.Sb;
                        Appendix2SlipOnLooseWin frmAppendix2SlipOnLooseWin = new Appendix2SlipOnLooseWin();
                        frmAppendix2SlipOnLooseWin.RefToAppendix2FlangeWin = frmAppendix2FlangeWin;
                        frmAppendix2SlipOnLooseWin.RefToAppendix2FlangeTypeWin = frmAppendix2FlangeTypeWin;
                        new Winform2WinformCopy(frmAppendix2SlipOnLooseWin, ((Appendix2FlangeASME)v1).frmAppendix2SlipOnLooseWin);
                        Common.PVPUtility.FormPropertiesToObject(frmAppendix2SlipOnLooseWin, d.frmAppendix2SlipOnLooseWinData);
                        d.frmAppendix2SlipOnLooseWinData.btnBoltLookUp = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnLooseWin.btnBoltLookUp.Text;
                        d.frmAppendix2SlipOnLooseWinData.MAWP = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnLooseWin.MAWP;
                        d.frmAppendix2SlipOnLooseWinData.MAP = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnLooseWin.MAP;
                        d.frmAppendix2SlipOnLooseWinData.MAEP = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnLooseWin.MAEP;
                    }

                    else if (((Appendix2FlangeASME)v1).frmAppendix2SlipOnIntegralWin != null)
                    {
                        // Slip-on integral form: the same steps, including shellThk from tn.
                        d.frmAppendix2SlipOnIntegralWinData = new Appendix2SlipOnIntegralWinData();
                        d.frmAppendix2SlipOnIntegralWinData.Ab = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnIntegralWin.Ab;
                        d.frmAppendix2SlipOnIntegralWinData.Ab_each = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnIntegralWin.Ab_each;
                        d.frmAppendix2SlipOnIntegralWinData.boltTypeSelected = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnIntegralWin.boltTypeSelected;
                        d.frmAppendix2SlipOnIntegralWinData.totalBoltsArea = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnIntegralWin.totalBoltsArea;
                        d.frmAppendix2SlipOnIntegralWinData.shellThk = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnIntegralWin.tn;
                        d.frmAppendix2SlipOnIntegralWinData.Sa = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnIntegralWin.Sa;
                        d.frmAppendix2SlipOnIntegralWinData.Sb = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnIntegralWin.Sb;
                        Appendix2SlipOnIntegralWin frmAppendix2SlipOnIntegralWin = new Appendix2SlipOnIntegralWin();
                        frmAppendix2SlipOnIntegralWin.RefToAppendix2FlangeWin = frmAppendix2FlangeWin;
                        frmAppendix2SlipOnIntegralWin.RefToAppendix2FlangeTypeWin = frmAppendix2FlangeTypeWin;
                        new Winform2WinformCopy(frmAppendix2SlipOnIntegralWin, ((Appendix2FlangeASME)v1).frmAppendix2SlipOnIntegralWin);
                        Common.PVPUtility.FormPropertiesToObject(frmAppendix2SlipOnIntegralWin, d.frmAppendix2SlipOnIntegralWinData);
                        d.frmAppendix2SlipOnIntegralWinData.btnBoltLookUp = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnIntegralWin.btnBoltLookUp.Text;
                        d.frmAppendix2SlipOnIntegralWinData.MAWP = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnIntegralWin.MAWP;
                        d.frmAppendix2SlipOnIntegralWinData.MAP = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnIntegralWin.MAP;
                        d.frmAppendix2SlipOnIntegralWinData.MAEP = ((Appendix2FlangeASME)v1).frmAppendix2SlipOnIntegralWin.MAEP;
                    }

                    else if (((Appendix2FlangeASME)v1).frmAppendix2ReverseIntegralWin != null)
                    {
                        // Reverse integral form: the same steps, without shellThk.
                        d.frmAppendix2ReverseIntegralWinData = new Appendix2ReverseIntegralWinData();
                        d.frmAppendix2ReverseIntegralWinData.Ab = ((Appendix2FlangeASME)v1).frmAppendix2ReverseIntegralWin.Ab;
                        d.frmAppendix2ReverseIntegralWinData.Ab_each = ((Appendix2FlangeASME)v1).frmAppendix2ReverseIntegralWin.Ab_each;
                        d.frmAppendix2ReverseIntegralWinData.boltTypeSelected = ((Appendix2FlangeASME)v1).frmAppendix2ReverseIntegralWin.boltTypeSelected;
                        d.frmAppendix2ReverseIntegralWinData.totalBoltsArea = ((Appendix2FlangeASME)v1).frmAppendix2ReverseIntegralWin.totalBoltsArea;
                        d.frmAppendix2ReverseIntegralWinData.Sa = ((Appendix2FlangeASME)v1).frmAppendix2ReverseIntegralWin.Sa;
                        d.frmAppendix2ReverseIntegralWinData.Sb = ((Appendix2FlangeASME)v1).frmAppendix2ReverseIntegralWin.Sb;

                        Appendix2ReverseIntegralWin frmAppendix2ReverseIntegralWin = new Appendix2ReverseIntegralWin();
                        frmAppendix2ReverseIntegralWin.RefToAppendix2FlangeWin = frmAppendix2FlangeWin;
                        frmAppendix2ReverseIntegralWin.RefToAppendix2FlangeTypeWin = frmAppendix2FlangeTypeWin;
                        new Winform2WinformCopy(frmAppendix2ReverseIntegralWin, ((Appendix2FlangeASME)v1).frmAppendix2ReverseIntegralWin);
                        Common.PVPUtility.FormPropertiesToObject(frmAppendix2ReverseIntegralWin, d.frmAppendix2ReverseIntegralWinData);
                        d.frmAppendix2ReverseIntegralWinData.btnBoltLookUp = ((Appendix2FlangeASME)v1).frmAppendix2ReverseIntegralWin.btnBoltLookUp.Text;
                        d.frmAppendix2ReverseIntegralWinData.MAWP = ((Appendix2FlangeASME)v1).frmAppendix2ReverseIntegralWin.MAWP;
                        d.frmAppendix2ReverseIntegralWinData.MAP = ((Appendix2FlangeASME)v1).frmAppendix2ReverseIntegralWin.MAP;
                        d.frmAppendix2ReverseIntegralWinData.MAEP = ((Appendix2FlangeASME)v1).frmAppendix2ReverseIntegralWin.MAEP;

                    }

                    else if (((Appendix2FlangeASME)v1).frmAppendix2ReverseLooseWin != null)
                    {
                        // Reverse loose form: the same steps, including shellThk from tn.
                        d.frmAppendix2ReverseLooseWinData = new Appendix2ReverseLooseWinData();
                        d.frmAppendix2ReverseLooseWinData.Ab = ((Appendix2FlangeASME)v1).frmAppendix2ReverseLooseWin.Ab;
                        d.frmAppendix2ReverseLooseWinData.Ab_each = ((Appendix2FlangeASME)v1).frmAppendix2ReverseLooseWin.Ab_each;
                        d.frmAppendix2ReverseLooseWinData.boltTypeSelected = ((Appendix2FlangeASME)v1).frmAppendix2ReverseLooseWin.boltTypeSelected;
                        d.frmAppendix2ReverseLooseWinData.totalBoltsArea = ((Appendix2FlangeASME)v1).frmAppendix2ReverseLooseWin.totalBoltsArea;
                        d.frmAppendix2ReverseLooseWinData.shellThk = ((Appendix2FlangeASME)v1).frmAppendix2ReverseLooseWin.tn;
                        d.frmAppendix2ReverseLooseWinData.Sa = ((Appendix2FlangeASME)v1).frmAppendix2ReverseLooseWin.Sa;
                        d.frmAppendix2ReverseLooseWinData.Sb = ((Appendix2FlangeASME)v1).frmAppendix2ReverseLooseWin.Sb;
                        Appendix2ReverseLooseWin frmAppendix2ReverseLooseWin = new Appendix2ReverseLooseWin();
                        frmAppendix2ReverseLooseWin.RefToAppendix2FlangeWin = frmAppendix2FlangeWin;
                        frmAppendix2ReverseLooseWin.RefToAppendix2FlangeTypeWin = frmAppendix2FlangeTypeWin;
                        new Winform2WinformCopy(frmAppendix2ReverseLooseWin, ((Appendix2FlangeASME)v1).frmAppendix2ReverseLooseWin);
                        Common.PVPUtility.FormPropertiesToObject(frmAppendix2ReverseLooseWin, d.frmAppendix2ReverseLooseWinData);
                        d.frmAppendix2ReverseLooseWinData.btnBoltLookUp = ((Appendix2FlangeASME)v1).frmAppendix2ReverseLooseWin.btnBoltLookUp.Text;
                        d.frmAppendix2ReverseLooseWinData.MAWP = ((Appendix2FlangeASME)v1).frmAppendix2ReverseLooseWin.MAWP;
                        d.frmAppendix2ReverseLooseWinData.MAP = ((Appendix2FlangeASME)v1).frmAppendix2ReverseLooseWin.MAP;
                        d.frmAppendix2ReverseLooseWinData.MAEP = ((Appendix2FlangeASME)v1).frmAppendix2ReverseLooseWin.MAEP;

                    }

                    else if (((Appendix2FlangeASME)v1).frmAppendix2LapJointLooseWin != null)
                    {
                        // Lap joint loose form: the same steps, without shellThk.
                        d.frmAppendix2LapJointLooseWinData = new Appendix2LapJointLooseWinData();
                        d.frmAppendix2LapJointLooseWinData.Ab = ((Appendix2FlangeASME)v1).frmAppendix2LapJointLooseWin.Ab;
                        d.frmAppendix2LapJointLooseWinData.Ab_each = ((Appendix2FlangeASME)v1).frmAppendix2LapJointLooseWin.Ab_each;
                        d.frmAppendix2LapJointLooseWinData.boltTypeSelected = ((Appendix2FlangeASME)v1).frmAppendix2LapJointLooseWin.boltTypeSelected;
                        d.frmAppendix2LapJointLooseWinData.totalBoltsArea = ((Appendix2FlangeASME)v1).frmAppendix2LapJointLooseWin.totalBoltsArea;
                        d.frmAppendix2LapJointLooseWinData.Sa = ((Appendix2FlangeASME)v1).frmAppendix2LapJointLooseWin.Sa;
                        d.frmAppendix2LapJointLooseWinData.Sb = ((Appendix2FlangeASME)v1).frmAppendix2LapJointLooseWin.Sb;
                        Appendix2LapJointLooseWin frmAppendix2LapJointLooseWin = new Appendix2LapJointLooseWin();
                        frmAppendix2LapJointLooseWin.RefToAppendix2FlangeWin = frmAppendix2FlangeWin;
                        frmAppendix2LapJointLooseWin.RefToAppendix2FlangeTypeWin = frmAppendix2FlangeTypeWin;
                        new Winform2WinformCopy(frmAppendix2LapJointLooseWin, ((Appendix2FlangeASME)v1).frmAppendix2LapJointLooseWin);
                        Common.PVPUtility.FormPropertiesToObject(frmAppendix2LapJointLooseWin, d.frmAppendix2LapJointLooseWinData);
                        d.frmAppendix2LapJointLooseWinData.btnBoltLookUp = ((Appendix2FlangeASME)v1).frmAppendix2LapJointLooseWin.btnBoltLookUp.Text;
                        d.frmAppendix2LapJointLooseWinData.MAWP = ((Appendix2FlangeASME)v1).frmAppendix2LapJointLooseWin.MAWP;
                        d.frmAppendix2LapJointLooseWinData.MAP = ((Appendix2FlangeASME)v1).frmAppendix2LapJointLooseWin.MAP;
                        d.frmAppendix2LapJointLooseWinData.MAEP = ((Appendix2FlangeASME)v1).frmAppendix2LapJointLooseWin.MAEP;
                    }
                    else if (((Appendix2FlangeASME)v1).frmAppendix2SplitLooseWin != null)
                    {
                        // Split loose form: the same steps, without shellThk.
                        d.frmAppendix2SplitLooseWinData = new Appendix2SplitLooseWinData();
                        d.frmAppendix2SplitLooseWinData.Ab = ((Appendix2FlangeASME)v1).frmAppendix2SplitLooseWin.Ab;
                        d.frmAppendix2SplitLooseWinData.Ab_each = ((Appendix2FlangeASME)v1).frmAppendix2SplitLooseWin.Ab_each;
                        d.frmAppendix2SplitLooseWinData.boltTypeSelected = ((Appendix2FlangeASME)v1).frmAppendix2SplitLooseWin.boltTypeSelected;
                        d.frmAppendix2SplitLooseWinData.totalBoltsArea = ((Appendix2FlangeASME)v1).frmAppendix2SplitLooseWin.totalBoltsArea;
                        d.frmAppendix2SplitLooseWinData.Sa = ((Appendix2FlangeASME)v1).frmAppendix2SplitLooseWin.Sa;
                        d.frmAppendix2SplitLooseWinData.Sb = ((Appendix2FlangeASME)v1).frmAppendix2SplitLooseWin.Sb;
                        Appendix2SplitLooseWin frmAppendix2SplitLooseWin = new Appendix2SplitLooseWin();
                        frmAppendix2SplitLooseWin.RefToAppendix2FlangeWin = frmAppendix2FlangeWin;
                        frmAppendix2SplitLooseWin.RefToAppendix2FlangeTypeWin = frmAppendix2FlangeTypeWin;
                        new Winform2WinformCopy(frmAppendix2SplitLooseWin, ((Appendix2FlangeASME)v1).frmAppendix2SplitLooseWin);
                        Common.PVPUtility.FormPropertiesToObject(frmAppendix2SplitLooseWin, d.frmAppendix2SplitLooseWinData);
                        d.frmAppendix2SplitLooseWinData.btnBoltLookUp = ((Appendix2FlangeASME)v1).frmAppendix2SplitLooseWin.btnBoltLookUp.Text;
                        d.frmAppendix2SplitLooseWinData.MAWP = ((Appendix2FlangeASME)v1).frmAppendix2SplitLooseWin.MAWP;
                        d.frmAppendix2SplitLooseWinData.MAP = ((Appendix2FlangeASME)v1).frmAppendix2SplitLooseWin.MAP;
                        d.frmAppendix2SplitLooseWinData.MAEP = ((Appendix2FlangeASME)v1).frmAppendix2SplitLooseWin.MAEP;
                    }
                    else if (((Appendix2FlangeASME)v1).frmASMEB16XFlangeWin != null && ((Appendix2FlangeASME)v1).frmBoltedCoverWin == null)
                    {
                        ASMEB16XFlangeWin frmASMEB16XFlangeWin = new ASMEB16XFlangeWin
                        {
                            uc2 = uc
                        };
                        // Flange materials, the circumferential RT list, bolt materials, sizes,
                        // gasket materials and attached-to tags are all loaded before the copy.
                        new Common.LoadFlangeMaterialsToCombox(frmASMEB16XFlangeWin.cmbMaterial, uc.flangeMaterials);
                        new Common.LoadCircSeamRTList(frmASMEB16XFlangeWin.cmbcircSeamRT);
                        frmASMEB16XFlangeWin.cmbBoltMaterial.Items.AddRange(uc.cmbBoltMaterial.Items.Cast<Common.ComboboxItem>().ToArray());

                        // Throws ArgumentOutOfRangeException if uc.cmbBoltMaterial has no items.
                        frmASMEB16XFlangeWin.cmbBoltMaterial.SelectedIndex = 0;
                        frmASMEB16XFlangeWin.LoadFlgSize();
                        frmASMEB16XFlangeWin.LoadGasketMaterials();

                        frmASMEB16XFlangeWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc.SolidModels).OrderBy(c=>c).ToArray());
                        // Copies the model's B16 window onto the prepared one.
                        new CopyASME16XFlangeWin(frmASMEB16XFlangeWin, ((Appendix2FlangeASME)v1).frmASMEB16XFlangeWin);
                        d.frmASMEB16XFlangeWinData = new ASMEB16XFlangeWinData();
                        Common.PVPUtility.FormPropertiesToObject(frmASMEB16XFlangeWin, d.frmASMEB16XFlangeWinData);

                        // Flags, flange type, class, size and combo positions come from the
                        // model's B16 window.
                        d.frmASMEB16XFlangeWinData.currentCode = uc.ud.currentCode;
                        d.frmASMEB16XFlangeWinData.isNozzleFlange = ((Appendix2FlangeASME)v1).frmASMEB16XFlangeWin.isNozzleFlange;
                        d.frmASMEB16XFlangeWinData.isBodyFlange = ((Appendix2FlangeASME)v1).frmASMEB16XFlangeWin.isBodyFlange;
                        d.frmASMEB16XFlangeWinData.currentFlangeType = ((Appendix2FlangeASME)v1).frmASMEB16XFlangeWin.currentFlangeType;
                        d.frmASMEB16XFlangeWinData.currentSelectedFlangeClass = ((Appendix2FlangeASME)v1).frmASMEB16XFlangeWin.currentSelectedFlangeClass;
                        d.frmASMEB16XFlangeWinData.selectedFlangeSize = ((Appendix2FlangeASME)v1).frmASMEB16XFlangeWin.selectedFlangeSize;
                        d.frmASMEB16XFlangeWinData.cmbNominalSize = ((Appendix2FlangeASME)v1).frmASMEB16XFlangeWin.cmbNominalSize.SelectedIndex;
                        d.frmASMEB16XFlangeWinData.cmbRatingReduction = ((Appendix2FlangeASME)v1).frmASMEB16XFlangeWin.cmbRatingReduction.SelectedIndex;
                        // Z is OffsetZ directly; there is no paired adjustment on this path.
                        d.Z = ((Appendix2FlangeASME)v1).OffsetZ;
                        uc.ud.objectsOrderedByZ1List.Add(d);

                    }
                    else if (((Appendix2FlangeASME)v1).frmBoltedCoverWin != null && ((Appendix2FlangeASME)v1).frmASMEB16XFlangeWin != null)
                    {
                        ASMEB16XFlangeWin frmASMEB16XFlangeWin = new ASMEB16XFlangeWin
                        {
                            uc2 = uc
                        };
                        new Common.LoadFlangeMaterialsToCombox(frmASMEB16XFlangeWin.cmbMaterial, uc.flangeMaterials);
                        new Common.LoadCircSeamRTList(frmASMEB16XFlangeWin.cmbcircSeamRT);
                        frmASMEB16XFlangeWin.cmbBoltMaterial.Items.AddRange(uc.cmbBoltMaterial.Items.Cast<Common.ComboboxItem>().ToArray());
                        frmASMEB16XFlangeWin.cmbBoltMaterial.SelectedIndex = 0;
                        frmASMEB16XFlangeWin.LoadFlgSize();
                        frmASMEB16XFlangeWin.LoadGasketMaterials();
                        frmASMEB16XFlangeWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc.SolidModels).OrderBy(c=>c).ToArray());
                        new CopyASME16XFlangeWin(frmASMEB16XFlangeWin, ((Appendix2FlangeASME)v1).frmASMEB16XFlangeWin);
                        d.frmASMEB16XFlangeWinData = new ASMEB16XFlangeWinData();
                        Common.PVPUtility.FormPropertiesToObject(frmASMEB16XFlangeWin, d.frmASMEB16XFlangeWinData);

                        d.frmASMEB16XFlangeWinData.currentCode = uc.ud.currentCode;
                        d.frmASMEB16XFlangeWinData.isNozzleFlange = ((Appendix2FlangeASME)v1).frmASMEB16XFlangeWin.isNozzleFlange;
                        d.frmASMEB16XFlangeWinData.isBodyFlange = ((Appendix2FlangeASME)v1).frmASMEB16XFlangeWin.isBodyFlange;
                        d.frmASMEB16XFlangeWinData.currentFlangeType = ((Appendix2FlangeASME)v1).frmASMEB16XFlangeWin.currentFlangeType;
                        d.frmASMEB16XFlangeWinData.currentSelectedFlangeClass = ((Appendix2FlangeASME)v1).frmASMEB16XFlangeWin.currentSelectedFlangeClass;
                        d.frmASMEB16XFlangeWinData.selectedFlangeSize = ((Appendix2FlangeASME)v1).frmASMEB16XFlangeWin.selectedFlangeSize;
                        d.frmASMEB16XFlangeWinData.cmbNominalSize = ((Appendix2FlangeASME)v1).frmASMEB16XFlangeWin.cmbNominalSize.SelectedIndex;
                        d.frmASMEB16XFlangeWinData.cmbRatingReduction = ((Appendix2FlangeASME)v1).frmASMEB16XFlangeWin.cmbRatingReduction.SelectedIndex;
                        BoltedCoverWin frmBoltedCoverWin = new BoltedCoverWin
                        {
                            uc4 = uc
                        };
                        // Materials and the longitudinal RT list are loaded before the copy.
                        new Common.LoadMaterialsToCombox(frmBoltedCoverWin.cmbMaterial, uc.cmbPadMaterial);
                        new Common.LoadLongSeamRTList(frmBoltedCoverWin.cmbLongRT);
                        // Copies the model's bolted cover window onto the prepared one.
                        new CopyBoltedCoverWin(frmBoltedCoverWin, ((Appendix2FlangeASME)v1).frmBoltedCoverWin);
                        d.frmBoltedCoverWinData = new BoltedCoverWinData();
                        Common.PVPUtility.FormPropertiesToObject(frmBoltedCoverWin, d.frmBoltedCoverWinData);
                        // The raised-face flag, gasket factors, stresses, bolting layout and
                        // impact caption come from the model's bolted cover window.
                        d.frmBoltedCoverWinData.isRfFlange = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.isRfFlange;

                        d.frmBoltedCoverWinData.currentCode = uc.ud.currentCode;
                        d.frmBoltedCoverWinData.m = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.m;
                        d.frmBoltedCoverWinData.y = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.y;
                        d.frmBoltedCoverWinData.Sa = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.Sa;
                        d.frmBoltedCoverWinData.Sb = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.Sb;
                        d.frmBoltedCoverWinData.Ab = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.Ab;
                        d.frmBoltedCoverWinData.flgOD = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.flgOD;
                        d.frmBoltedCoverWinData.BDC = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.BDC;
                        d.frmBoltedCoverWinData.numOfBolts = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.numOfBolts;
                        d.frmBoltedCoverWinData.boltHoleDiameter = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.boltHoleDiameter;
                        d.frmBoltedCoverWinData.boltedCoverZ0 = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.boltedCoverZ0;
                        d.frmBoltedCoverWinData.btnImpact = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.btnImpact.Text;

                        // The model's flat head window is read without a null check, so a bolted
                        // cover on this path needs one.
                        FlatHeadWin frmFlatHeadWin = new FlatHeadWin
                        {
                            uc5 = uc
                        };
                        new CopyFlatHeadWin(frmFlatHeadWin, ((Appendix2FlangeASME)v1).frmFlatHeadWin);
                        d.frmFlatHeadWinData = new FlatHeadWinData();
                        Common.PVPUtility.FormPropertiesToObject(frmFlatHeadWin, d.frmFlatHeadWinData);

                        // Stresses, bolting, dimensions, flags, pressures, thicknesses and loads
                        // come from the model's flat head window.
                        d.frmFlatHeadWinData.allowableStress = ((Appendix2FlangeASME)v1).frmFlatHeadWin.allowableStress;
                        d.frmFlatHeadWinData.allowableStressAmbt = ((Appendix2FlangeASME)v1).frmFlatHeadWin.allowableStressAmbt;
                        d.frmFlatHeadWinData.allowableStressExt = ((Appendix2FlangeASME)v1).frmFlatHeadWin.allowableStressExt;
                        d.frmFlatHeadWinData.Sa = ((Appendix2FlangeASME)v1).frmFlatHeadWin.Sa;
                        d.frmFlatHeadWinData.Sb = ((Appendix2FlangeASME)v1).frmFlatHeadWin.Sb;
                        d.frmFlatHeadWinData.flgClass = ((Appendix2FlangeASME)v1).frmFlatHeadWin.flgClass;
                        d.frmFlatHeadWinData.flgType = ((Appendix2FlangeASME)v1).frmFlatHeadWin.flgType;
                        d.frmFlatHeadWinData.flgSizeIndex = ((Appendix2FlangeASME)v1).frmFlatHeadWin.flgSizeIndex;
                        d.frmFlatHeadWinData.m = ((Appendix2FlangeASME)v1).frmFlatHeadWin.m;
                        d.frmFlatHeadWinData.y = ((Appendix2FlangeASME)v1).frmFlatHeadWin.y;
                        d.frmFlatHeadWinData.Ab1 = ((Appendix2FlangeASME)v1).frmFlatHeadWin.Ab1;
                        d.frmFlatHeadWinData.flgOD = ((Appendix2FlangeASME)v1).frmFlatHeadWin.flgOD;
                        d.frmFlatHeadWinData.BDC = ((Appendix2FlangeASME)v1).frmFlatHeadWin.BDC;
                        d.frmFlatHeadWinData.numOfBolts = ((Appendix2FlangeASME)v1).frmFlatHeadWin.numOfBolts;
                        d.frmFlatHeadWinData.boltedCoverZ0 = ((Appendix2FlangeASME)v1).frmFlatHeadWin.boltedCoverZ0;
                        d.frmFlatHeadWinData.isAppendix2Flg = ((Appendix2FlangeASME)v1).frmFlatHeadWin.isAppendix2Flg;
                        d.frmFlatHeadWinData.isBodyStandardFlg = ((Appendix2FlangeASME)v1).frmFlatHeadWin.isBodyStandardFlg;
                        d.frmFlatHeadWinData.isStandardNozzleFlg = ((Appendix2FlangeASME)v1).frmFlatHeadWin.isStandardNozzleFlg;
                        d.frmFlatHeadWinData.MAWP = ((Appendix2FlangeASME)v1).frmFlatHeadWin.MAWP;
                        d.frmFlatHeadWinData.MAP = ((Appendix2FlangeASME)v1).frmFlatHeadWin.MAP;
                        d.frmFlatHeadWinData.t_op = ((Appendix2FlangeASME)v1).frmFlatHeadWin.t_op;
                        d.frmFlatHeadWinData.t_seat = ((Appendix2FlangeASME)v1).frmFlatHeadWin.t_seat;
                        // t_ext and tre are both filled from the window's tre field.
                        d.frmFlatHeadWinData.t_ext = ((Appendix2FlangeASME)v1).frmFlatHeadWin.tre;
                        d.frmFlatHeadWinData.tr = ((Appendix2FlangeASME)v1).frmFlatHeadWin.tr;
                        d.frmFlatHeadWinData.tre = ((Appendix2FlangeASME)v1).frmFlatHeadWin.tre;
                        d.frmFlatHeadWinData.hG = ((Appendix2FlangeASME)v1).frmFlatHeadWin.hG;
                        d.frmFlatHeadWinData.BC = ((Appendix2FlangeASME)v1).frmFlatHeadWin.BC;
                        d.frmFlatHeadWinData.W = ((Appendix2FlangeASME)v1).frmFlatHeadWin.W;
                        d.frmFlatHeadWinData.Wset = ((Appendix2FlangeASME)v1).frmFlatHeadWin.Wset;
                    }
                    // A separate if, not part of the chain: when the model has both a bolted cover
                    // and an Appendix 2 window, the bolted cover and flat head data are saved as
                    // well, after any flange-form data from the chain.
                    if (((Appendix2FlangeASME)v1).frmBoltedCoverWin != null && ((Appendix2FlangeASME)v1).frmAppendix2FlangeWin != null)
                    {
                        BoltedCoverWin frmBoltedCoverWin = new BoltedCoverWin
                        {
                            uc4 = uc
                        };
                        new Common.LoadMaterialsToCombox(frmBoltedCoverWin.cmbMaterial, uc.cmbPadMaterial);
                        new Common.LoadLongSeamRTList(frmBoltedCoverWin.cmbLongRT);
                        new CopyBoltedCoverWin(frmBoltedCoverWin, ((Appendix2FlangeASME)v1).frmBoltedCoverWin);
                        d.frmBoltedCoverWinData = new BoltedCoverWinData();
                        Common.PVPUtility.FormPropertiesToObject(frmBoltedCoverWin, d.frmBoltedCoverWinData);
                        d.frmBoltedCoverWinData.isRfFlange = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.isRfFlange;

                        d.frmBoltedCoverWinData.currentCode = uc.ud.currentCode;
                        d.frmBoltedCoverWinData.m = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.m;
                        d.frmBoltedCoverWinData.y = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.y;
                        d.frmBoltedCoverWinData.Sa = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.Sa;
                        d.frmBoltedCoverWinData.Sb = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.Sb;
                        d.frmBoltedCoverWinData.Ab = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.Ab;
                        d.frmBoltedCoverWinData.flgOD = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.flgOD;
                        d.frmBoltedCoverWinData.BDC = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.BDC;
                        d.frmBoltedCoverWinData.numOfBolts = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.numOfBolts;
                        d.frmBoltedCoverWinData.boltHoleDiameter = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.boltHoleDiameter;
                        d.frmBoltedCoverWinData.boltedCoverZ0 = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.boltedCoverZ0;
                        d.frmBoltedCoverWinData.btnImpact = ((Appendix2FlangeASME)v1).frmBoltedCoverWin.btnImpact.Text;

                        FlatHeadWin frmFlatHeadWin = new FlatHeadWin
                        {
                            uc5 = uc
                        };
                        // The flat head window is copied and read as in the B16 path, and then the
                        // same fields are assigned from the model's flat head window.
                        new CopyFlatHeadWin(frmFlatHeadWin, ((Appendix2FlangeASME)v1).frmFlatHeadWin);
                        d.frmFlatHeadWinData = new FlatHeadWinData();
                        Common.PVPUtility.FormPropertiesToObject(frmFlatHeadWin, d.frmFlatHeadWinData);

                        d.frmFlatHeadWinData.allowableStress = ((Appendix2FlangeASME)v1).frmFlatHeadWin.allowableStress;
                        d.frmFlatHeadWinData.allowableStressAmbt = ((Appendix2FlangeASME)v1).frmFlatHeadWin.allowableStressAmbt;
                        d.frmFlatHeadWinData.allowableStressExt = ((Appendix2FlangeASME)v1).frmFlatHeadWin.allowableStressExt;
                        d.frmFlatHeadWinData.Sa = ((Appendix2FlangeASME)v1).frmFlatHeadWin.Sa;
                        d.frmFlatHeadWinData.Sb = ((Appendix2FlangeASME)v1).frmFlatHeadWin.Sb;
                        d.frmFlatHeadWinData.flgClass = ((Appendix2FlangeASME)v1).frmFlatHeadWin.flgClass;
                        d.frmFlatHeadWinData.flgType = ((Appendix2FlangeASME)v1).frmFlatHeadWin.flgType;
                        d.frmFlatHeadWinData.flgSizeIndex = ((Appendix2FlangeASME)v1).frmFlatHeadWin.flgSizeIndex;
                        d.frmFlatHeadWinData.m = ((Appendix2FlangeASME)v1).frmFlatHeadWin.m;
                        d.frmFlatHeadWinData.y = ((Appendix2FlangeASME)v1).frmFlatHeadWin.y;
                        d.frmFlatHeadWinData.Ab1 = ((Appendix2FlangeASME)v1).frmFlatHeadWin.Ab1;
                        d.frmFlatHeadWinData.flgOD = ((Appendix2FlangeASME)v1).frmFlatHeadWin.flgOD;
                        d.frmFlatHeadWinData.BDC = ((Appendix2FlangeASME)v1).frmFlatHeadWin.BDC;
                        d.frmFlatHeadWinData.numOfBolts = ((Appendix2FlangeASME)v1).frmFlatHeadWin.numOfBolts;
                        d.frmFlatHeadWinData.boltedCoverZ0 = ((Appendix2FlangeASME)v1).frmFlatHeadWin.boltedCoverZ0;
                        d.frmFlatHeadWinData.isAppendix2Flg = ((Appendix2FlangeASME)v1).frmFlatHeadWin.isAppendix2Flg;
                        d.frmFlatHeadWinData.isBodyStandardFlg = ((Appendix2FlangeASME)v1).frmFlatHeadWin.isBodyStandardFlg;
                        d.frmFlatHeadWinData.isStandardNozzleFlg = ((Appendix2FlangeASME)v1).frmFlatHeadWin.isStandardNozzleFlg;
                        d.frmFlatHeadWinData.MAWP = ((Appendix2FlangeASME)v1).frmFlatHeadWin.MAWP;
                        d.frmFlatHeadWinData.MAP = ((Appendix2FlangeASME)v1).frmFlatHeadWin.MAP;
                        d.frmFlatHeadWinData.t_op = ((Appendix2FlangeASME)v1).frmFlatHeadWin.t_op;
                        d.frmFlatHeadWinData.t_seat = ((Appendix2FlangeASME)v1).frmFlatHeadWin.t_seat;
                        d.frmFlatHeadWinData.t_ext = ((Appendix2FlangeASME)v1).frmFlatHeadWin.tre;
                        d.frmFlatHeadWinData.tr = ((Appendix2FlangeASME)v1).frmFlatHeadWin.tr;
                        d.frmFlatHeadWinData.tre = ((Appendix2FlangeASME)v1).frmFlatHeadWin.tre;
                        d.frmFlatHeadWinData.hG = ((Appendix2FlangeASME)v1).frmFlatHeadWin.hG;
                        d.frmFlatHeadWinData.BC = ((Appendix2FlangeASME)v1).frmFlatHeadWin.BC;
                        d.frmFlatHeadWinData.W = ((Appendix2FlangeASME)v1).frmFlatHeadWin.W;
                        d.frmFlatHeadWinData.Wset = ((Appendix2FlangeASME)v1).frmFlatHeadWin.Wset;
                    }
                    // Every Appendix 2 flange is appended here, whichever branches ran above.
                    uc.ud.appendix2FlangeASMEDataList.Add(d);
                }
                else if (v1 is DishedCoverASME)
                {
                    // Dished cover: a head window, an Appendix 2 type window and a second cover
                    // window, saved to the dished cover list only.
                    DishedCoverASMEData d = new DishedCoverASMEData();

                    DishedHeadWin frmDishedHeadWin = new DishedHeadWin
                    {
                        uc1 = uc
                    };
                    // Head materials, flange materials and the longitudinal RT list are loaded
                    // before the copy.
                    new Common.LoadMaterialsToCombox(frmDishedHeadWin.cmbHeadMaterial, uc.cmbPadMaterial);
                    new Common.LoadFlangeMaterialsToCombox(frmDishedHeadWin.cmbFlangeMaterial, uc.flangeMaterials);
                    new Common.LoadLongSeamRTList(frmDishedHeadWin.cmbLongRT);
                    new CopyDishedHeadWin(frmDishedHeadWin, ((DishedCoverASME)v1).frmDishedHeadWin);
                    d.frmDishedHeadWinData = new DishedHeadWinData();
                    Common.PVPUtility.FormPropertiesToObject(frmDishedHeadWin, d.frmDishedHeadWinData);

                    d.frmDishedHeadWinData.currentCode = uc.ud.currentCode;

                    // Prepared as in the Appendix 2 path, except the gasket list is not emptied
                    // first, since the window is new.
                    Appendix2FlangeTypeWin frmAppendix2FlangeTypeWin = new Appendix2FlangeTypeWin
                    {
                        uc2 = uc
                    };
                    frmAppendix2FlangeTypeWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc.SolidModels).OrderBy(c => c).ToArray());
                    frmAppendix2FlangeTypeWin.cmbBoltMaterial.Items.AddRange(uc.cmbBoltMaterial.Items.Cast<Common.ComboboxItem>().ToArray());
                    frmAppendix2FlangeTypeWin.cmbBoltMaterial.SelectedIndex = 0;
                    frmAppendix2FlangeTypeWin.data = uc.ds.Tables["Gaskets"];
                    frmAppendix2FlangeTypeWin.cmbGasketDescription.Items.AddRange(uc.cmbGasketMaterial.Items.Cast<string>().ToArray());
                    frmAppendix2FlangeTypeWin.currentCode = uc.ud.currentCode;
                    // Copies the model's type window onto the prepared one and reads it.
                    new CopyAppendix2FlangeTypeWin(frmAppendix2FlangeTypeWin, ((DishedCoverASME)v1).frmAppendix2FlangeTypeWin);
                    d.frmAppendix2FlangeTypeWinData = new Appendix2FlangeTypeWinData();
                    Common.PVPUtility.FormPropertiesToObject(frmAppendix2FlangeTypeWin, d.frmAppendix2FlangeTypeWinData);

                    // The gasket description position and ColumnNo are read from the fresh window
                    // after the copy, while the stresses come from the model's window.
                    d.frmAppendix2FlangeTypeWinData.cmbGasketDescription = frmAppendix2FlangeTypeWin.cmbGasketDescription.SelectedIndex;
                    d.frmAppendix2FlangeTypeWinData.ColumnNo = frmAppendix2FlangeTypeWin.ColumnNo;
                    d.frmAppendix2FlangeTypeWinData.currentCode = uc.ud.currentCode;
                    d.frmAppendix2FlangeTypeWinData.boltAllowableStress = ((DishedCoverASME)v1).frmAppendix2FlangeTypeWin.boltAllowableStress;
                    d.frmAppendix2FlangeTypeWinData.boltAllowableStressAmbt = ((DishedCoverASME)v1).frmAppendix2FlangeTypeWin.boltAllowableStressAmbt;
                    d.frmAppendix2FlangeTypeWinData.nozzleAllowableStress = ((DishedCoverASME)v1).frmAppendix2FlangeTypeWin.nozzleAllowableStress;
                    d.frmAppendix2FlangeTypeWinData.nozzleAllowableStressAmbt = ((DishedCoverASME)v1).frmAppendix2FlangeTypeWin.nozzleAllowableStressAmbt;

                    DishedCover2Win frmDishedCover2Win = new DishedCover2Win
                    {
                        uc3 = uc
                    };
                    // Copies the model's second cover window onto a fresh one and reads it.
                    new CopyDishedCover2Win(frmDishedCover2Win, ((DishedCoverASME)v1).frmDishedCover2Win);
                    d.frmDishedCover2WinData = new DishedCover2WinData();
                    Common.PVPUtility.FormPropertiesToObject(frmDishedCover2Win, d.frmDishedCover2WinData);

                    // Bolt values and the caption of the model's _L lookup button come from the
                    // model's second cover window.
                    d.frmDishedCover2WinData.Ab = ((DishedCoverASME)v1).frmDishedCover2Win.Ab;
                    d.frmDishedCover2WinData.Ab_each = ((DishedCoverASME)v1).frmDishedCover2Win.Ab_each;
                    d.frmDishedCover2WinData.boltTypeSelected = ((DishedCoverASME)v1).frmDishedCover2Win.boltTypeSelected;
                    d.frmDishedCover2WinData.btnDishedCoverBoltLookUp = ((DishedCoverASME)v1).frmDishedCover2Win.btnDishedCoverBoltLookUp_L.Text;
                    uc.ud.dishedCoverASMEDataList.Add(d);
                    // All three windows are disposed.
                    frmAppendix2FlangeTypeWin.Dispose();
                    frmDishedCover2Win.Dispose();
                    frmDishedHeadWin.Dispose();
                }
                else if (v1 is NozzleASME)
                {
                    // Nozzle: a types window, a details window filled by a type-specific copier,
                    // optional WRC 107 and B16 flange windows, a pipe lookup window and
                    // calculation options. The result is saved to the nozzle list only.
                    NozzleASMEData d = new NozzleASMEData();
                    d.existingTransitionElevation = ((NozzleASME)v1).existingTransitionElevation;
                    NozzleTypesWin frmNozzleTypesWin = new NozzleTypesWin
                    {
                        uc1 = uc
                    };
                    // Many fields are set from the model's types window before the copy and
                    // property read below. Any of them that the read also writes is replaced by
                    // the read's value.
                    d.frmNozzleTypesWinData = new NozzleTypesWinData();
                    d.frmNozzleTypesWinData.currentShellID = ((NozzleASME)v1).frmNozzleTypesWin.currentShellID;
                    d.frmNozzleTypesWinData.minimumNozzleProjection = ((NozzleASME)v1).frmNozzleTypesWin.minimumNozzleProjection;
                    d.frmNozzleTypesWinData.currentShellNominalThickness = ((NozzleASME)v1).frmNozzleTypesWin.currentShellNominalThickness;
                    d.frmNozzleTypesWinData.currentNozzleWithBlind = ((NozzleASME)v1).frmNozzleTypesWin.currentNozzleWithBlind;
                    d.frmNozzleTypesWinData.currentCode = uc.ud.currentCode;
                    d.frmNozzleTypesWinData.nutStop = ((NozzleASME)v1).frmNozzleTypesWin.nutStop;
                    d.frmNozzleTypesWinData.selectedFlangeIndex = ((NozzleASME)v1).frmNozzleTypesWin.selectedFlangeIndex;
                    d.frmNozzleTypesWinData.selectedFlangeClass = ((NozzleASME)v1).frmNozzleTypesWin.selectedFlangeClass;
                    d.frmNozzleTypesWinData.selectedFlangeType = ((NozzleASME)v1).frmNozzleTypesWin.selectedFlangeType;
                    d.frmNozzleTypesWinData.selectedFlangeNPS = ((NozzleASME)v1).frmNozzleTypesWin.selectedFlangeNPS;
                    d.frmNozzleTypesWinData.selectedPipeNPS = ((NozzleASME)v1).frmNozzleTypesWin.selectedPipeNPS;
                    d.frmNozzleTypesWinData.nozzleTypeSelected = ((NozzleASME)v1).frmNozzleTypesWin.nozzleTypeSelected;
                    d.frmNozzleTypesWinData.nozzleWithBflg = ((NozzleASME)v1).frmNozzleTypesWin.nozzleWithBflg;
                    d.frmNozzleTypesWinData.nozzleWithFlg = ((NozzleASME)v1).frmNozzleTypesWin.nozzleWithFlg;
                    d.frmNozzleTypesWinData.currentOrian = ((NozzleASME)v1).frmNozzleTypesWin.currentOrien;
                    d.frmNozzleTypesWinData.studPadThk = ((NozzleASME)v1).frmNozzleTypesWin.studPadThk;
                    d.frmNozzleTypesWinData.studPadRfThk = ((NozzleASME)v1).frmNozzleTypesWin.studPadRfThk;
                    d.frmNozzleTypesWinData.studPadRfOD = ((NozzleASME)v1).frmNozzleTypesWin.studPadRfOD;
                    d.frmNozzleTypesWinData.studPadBDC = ((NozzleASME)v1).frmNozzleTypesWin.studPadBDC;
                    d.frmNozzleTypesWinData.studPadTapedHoleDepth = ((NozzleASME)v1).frmNozzleTypesWin.studPadTapedHoleDepth;
                    d.frmNozzleTypesWinData.studPadBoltSize = ((NozzleASME)v1).frmNozzleTypesWin.studPadBoltSize;
                    d.frmNozzleTypesWinData.studPadBoltNumber = ((NozzleASME)v1).frmNozzleTypesWin.studPadBoltNumber;
                    d.frmNozzleTypesWinData.studPadNomSize = ((NozzleASME)v1).frmNozzleTypesWin.studPadNomSize;
                    // Read through the model's details window and its RefToNozzleTypesWin, so both
                    // must be non-null.
                    d.frmNozzleTypesWinData.btnStandardPipeLookUp = ((NozzleASME)v1).frmNozzleDetailsWin.RefToNozzleTypesWin.btnStandardPipeLookUp.Visible;
                    // Copies the model's types window onto the fresh one, passing uc, and the next
                    // step reads it.
                    new CopyNozzleTypesWin(frmNozzleTypesWin, ((NozzleASME)v1).frmNozzleTypesWin, uc);
                    Common.PVPUtility.FormPropertiesToObject(frmNozzleTypesWin, d.frmNozzleTypesWinData);
                    // The enabled and visible states of the perpendicular option, the stresses and
                    // the combo positions are assigned after the read.
                    d.frmNozzleTypesWinData.rdNozzlePerpendicularEnabled = ((NozzleASME)v1).frmNozzleTypesWin.rdNozzlePerpendicular.Enabled;
                    d.frmNozzleTypesWinData.rdNozzlePerpendicularVisible = ((NozzleASME)v1).frmNozzleTypesWin.rdNozzlePerpendicular.Visible;
                    d.frmNozzleTypesWinData.Sn = ((NozzleASME)v1).frmNozzleTypesWin.Sn;
                    d.frmNozzleTypesWinData.EM = ((NozzleASME)v1).frmNozzleTypesWin.EM;
                    d.frmNozzleTypesWinData.Snambt = ((NozzleASME)v1).frmNozzleTypesWin.Snambt;
                    d.frmNozzleTypesWinData.Sp = ((NozzleASME)v1).frmNozzleTypesWin.Sp;
                    d.frmNozzleTypesWinData.Spambt = ((NozzleASME)v1).frmNozzleTypesWin.Spambt;
                    d.frmNozzleTypesWinData.btnStandardPipeLookUp_Enabled = ((NozzleASME)v1).frmNozzleTypesWin.btnStandardPipeLookUp.Enabled;
                    d.frmNozzleTypesWinData.cmbComponentAttachedTo = ((NozzleASME)v1).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedIndex;
                    d.frmNozzleTypesWinData.cmbDimesionDatum = ((NozzleASME)v1).frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex;

                    // The fresh details window is filled by one copier per checked nozzle type on
                    // the model's types window.
                    NozzleDetailsWin frmNozzleDetailsWin = new NozzleDetailsWin
                    {
                        uc2 = uc
                    };
                    // Each of the twelve radio buttons is tested on its own, and each checked one
                    // runs its copy into the fresh details window. If none is checked, the window
                    // stays as constructed. Types 11 and 12 also receive uc.
                    if (((NozzleASME)v1).frmNozzleTypesWin.rdBtnNozzleType1.Checked)
                        CopyNozzleDetailsWin.CopyNozzleType1(frmNozzleDetailsWin, ((NozzleASME)v1).frmNozzleDetailsWin);
                    if (((NozzleASME)v1).frmNozzleTypesWin.rdBtnNozzleType2.Checked)
                        CopyNozzleDetailsWin.CopyNozzleType2(frmNozzleDetailsWin, ((NozzleASME)v1).frmNozzleDetailsWin);
                    if (((NozzleASME)v1).frmNozzleTypesWin.rdBtnNozzleType3.Checked)
                        CopyNozzleDetailsWin.CopyNozzleType3(frmNozzleDetailsWin, ((NozzleASME)v1).frmNozzleDetailsWin);
                    if (((NozzleASME)v1).frmNozzleTypesWin.rdBtnNozzleType4.Checked)
                        CopyNozzleDetailsWin.CopyNozzleType4(frmNozzleDetailsWin, ((NozzleASME)v1).frmNozzleDetailsWin);
                    if (((NozzleASME)v1).frmNozzleTypesWin.rdBtnNozzleType5.Checked)
                        CopyNozzleDetailsWin.CopyNozzleType5(frmNozzleDetailsWin, ((NozzleASME)v1).frmNozzleDetailsWin);
                    if (((NozzleASME)v1).frmNozzleTypesWin.rdBtnNozzleType6.Checked)
                        CopyNozzleDetailsWin.CopyNozzleType6(frmNozzleDetailsWin, ((NozzleASME)v1).frmNozzleDetailsWin);
                    if (((NozzleASME)v1).frmNozzleTypesWin.rdBtnNozzleType7.Checked)
                        CopyNozzleDetailsWin.CopyNozzleType7(frmNozzleDetailsWin, ((NozzleASME)v1).frmNozzleDetailsWin);
                    if (((NozzleASME)v1).frmNozzleTypesWin.rdBtnNozzleType8.Checked)
                        CopyNozzleDetailsWin.CopyNozzleType8(frmNozzleDetailsWin, ((NozzleASME)v1).frmNozzleDetailsWin);
                    if (((NozzleASME)v1).frmNozzleTypesWin.rdBtnNozzleType9.Checked)
                        CopyNozzleDetailsWin.CopyNozzleType9(frmNozzleDetailsWin, ((NozzleASME)v1).frmNozzleDetailsWin);
                    if (((NozzleASME)v1).frmNozzleTypesWin.rdBtnNozzleType10.Checked)
                        CopyNozzleDetailsWin.CopyNozzleType10(frmNozzleDetailsWin, ((NozzleASME)v1).frmNozzleDetailsWin);
                    if (((NozzleASME)v1).frmNozzleTypesWin.rdBtnNozzleType11.Checked)
                        CopyNozzleDetailsWin.CopyNozzleType11(frmNozzleDetailsWin, ((NozzleASME)v1).frmNozzleDetailsWin, uc);
                    if (((NozzleASME)v1).frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                        CopyNozzleDetailsWin.CopyNozzleType12(frmNozzleDetailsWin, ((NozzleASME)v1).frmNozzleDetailsWin, uc);
                    // Details values come from the model's window and are set before the details
                    // window is read further down.
                    d.frmNozzleDetailsWinData = new NozzleDetailsWinData();
                    d.frmNozzleDetailsWinData.flangeSizeIndex = ((NozzleASME)v1).frmNozzleDetailsWin.flangeSizeIndex;
                    d.frmNozzleDetailsWinData.flangeClass = ((NozzleASME)v1).frmNozzleDetailsWin.flangeClass;
                    d.frmNozzleDetailsWinData.flangeType = ((NozzleASME)v1).frmNozzleDetailsWin.flangeType;
                    d.frmNozzleDetailsWinData.nozzleType = ((NozzleASME)v1).frmNozzleDetailsWin.nozzleType;
                    d.frmNozzleDetailsWinData.blindFlgExten = ((NozzleASME)v1).frmNozzleDetailsWin.blindFlgExten;
                    d.frmNozzleDetailsWinData.shellThk = ((NozzleASME)v1).frmNozzleDetailsWin.shellThk;
                    d.frmNozzleDetailsWinData.studPadThk = ((NozzleASME)v1).frmNozzleDetailsWin.studPadThk;
                    d.frmNozzleDetailsWinData.studPadRfOD = ((NozzleASME)v1).frmNozzleDetailsWin.studPadRfOD;
                    d.frmNozzleDetailsWinData.studPadRfThk = ((NozzleASME)v1).frmNozzleDetailsWin.studPadRfThk;
                    d.frmNozzleDetailsWinData.studPadBDC = ((NozzleASME)v1).frmNozzleDetailsWin.studPadBDC;
                    d.frmNozzleDetailsWinData.studPadTapedHoleDepth = ((NozzleASME)v1).frmNozzleDetailsWin.studPadTapedHoleDepth;
                    d.frmNozzleDetailsWinData.studPadBoltSize = ((NozzleASME)v1).frmNozzleDetailsWin.studPadBoltSize;
                    d.frmNozzleDetailsWinData.studPadBoltNumber = ((NozzleASME)v1).frmNozzleDetailsWin.studPadBoltNumber;
                    d.frmNozzleDetailsWinData.studPadNomSize = ((NozzleASME)v1).frmNozzleDetailsWin.studPadNomSize;
                    d.frmNozzleDetailsWinData.MAP_Reinforcement = ((NozzleASME)v1).frmNozzleDetailsWin.MAP_Reinforcement;
                    d.frmNozzleDetailsWinData.MAWP_Reinforcement = ((NozzleASME)v1).frmNozzleDetailsWin.MAWP_Reinforcement;
                    d.frmNozzleDetailsWinData.Aa = ((NozzleASME)v1).frmNozzleDetailsWin.Aa;
                    d.frmNozzleDetailsWinData.Ar = ((NozzleASME)v1).frmNozzleDetailsWin.Ar;
                    d.frmNozzleDetailsWinData.tdn = ((NozzleASME)v1).frmNozzleDetailsWin.tdn;
                    d.frmNozzleDetailsWinData.ratioA = ((NozzleASME)v1).frmNozzleDetailsWin.ratioA;
                    d.frmNozzleDetailsWinData.itemAttachedTo = ((NozzleASME)v1).frmNozzleDetailsWin.itemAttachedTo;
                    d.frmNozzleDetailsWinData.IsNozzleOnNozzle = ((NozzleASME)v1).frmNozzleDetailsWin.IsNozzleOnNozzle;
                    d.frmNozzleDetailsWinData.IsOnBootHead = ((NozzleASME)v1).frmNozzleDetailsWin.IsOnBootHead;
                    d.frmNozzleDetailsWinData.nutReliefDia = ((NozzleASME)v1).frmNozzleDetailsWin.nutReliefDia;
                    d.frmNozzleDetailsWinData.nutReliefLength = ((NozzleASME)v1).frmNozzleDetailsWin.nutReliefLength;
                    d.frmNozzleDetailsWinData.d = ((NozzleASME)v1).frmNozzleDetailsWin.d;
                    // WRC 107 data is saved only when the model has that window; lstWRC107 is
                    // taken from the model object.
                    if (((NozzleASME)v1).frmWRC107LocalStress != null)
                    {
                        WRC107LocalStress frmWRC107LocalStress = new WRC107LocalStress();
                        new CopyWRC107LocalStress(frmWRC107LocalStress, ((NozzleASME)v1).frmWRC107LocalStress);
                        d.frmWRC107LocalStressData = new WRC107LocalStressData();
                        Common.PVPUtility.FormPropertiesToObject(frmWRC107LocalStress, d.frmWRC107LocalStressData);
                        d.frmWRC107LocalStressData.lstWRC107 = ((NozzleASME)v1).lstWRC107;
                    }
                    // Runs after the details fields above were set, so any same-named value it
                    // writes replaces them.
                    Common.PVPUtility.FormPropertiesToObject(frmNozzleDetailsWin, d.frmNozzleDetailsWinData);
                    // The B16 flange is saved only when the window exists and its no-flange option
                    // is unchecked. The null test comes first, so rdNoFlg is never read on a
                    // missing window.
                    if (((NozzleASME)v1).frmASME16XFlangeWin != null && !((NozzleASME)v1).frmASME16XFlangeWin.rdNoFlg.Checked)
                    {
                        ASMEB16XFlangeWin frmASMEB16XFlangeWin = new ASMEB16XFlangeWin
                        {
                            uc2 = uc
                        };
                        new Common.LoadFlangeMaterialsToCombox(frmASMEB16XFlangeWin.cmbMaterial, uc.flangeMaterials);
                        new Common.LoadCircSeamRTList(frmASMEB16XFlangeWin.cmbcircSeamRT);
                        frmASMEB16XFlangeWin.cmbBoltMaterial.Items.AddRange(uc.cmbBoltMaterial.Items.Cast<Common.ComboboxItem>().ToArray());
                        frmASMEB16XFlangeWin.cmbBoltMaterial.SelectedIndex = 0;
                        // Unlike the body flange path, attached-to tags are added before the sizes
                        // and gaskets load.
                        frmASMEB16XFlangeWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc.SolidModels).OrderBy(c=>c).ToArray());
                        frmASMEB16XFlangeWin.LoadFlgSize();
                        frmASMEB16XFlangeWin.LoadGasketMaterials();
                        // Copies the model's nozzle flange window onto the prepared one and reads
                        // it.
                        new CopyASME16XFlangeWin(frmASMEB16XFlangeWin, ((NozzleASME)v1).frmASME16XFlangeWin);
                        d.frmASMEB16XFlangeWinData = new ASMEB16XFlangeWinData();
                        Common.PVPUtility.FormPropertiesToObject(frmASMEB16XFlangeWin, d.frmASMEB16XFlangeWinData);

                        d.frmASMEB16XFlangeWinData.currentCode = uc.ud.currentCode;
                        d.frmASMEB16XFlangeWinData.isNozzleFlange = ((NozzleASME)v1).frmASME16XFlangeWin.isNozzleFlange;
                        d.frmASMEB16XFlangeWinData.isBodyFlange = ((NozzleASME)v1).frmASME16XFlangeWin.isBodyFlange;
                        d.frmASMEB16XFlangeWinData.currentFlangeType = ((NozzleASME)v1).frmASME16XFlangeWin.currentFlangeType;
                        d.frmASMEB16XFlangeWinData.currentSelectedFlangeClass = ((NozzleASME)v1).frmASME16XFlangeWin.currentSelectedFlangeClass;
                        d.frmASMEB16XFlangeWinData.selectedFlangeSize = ((NozzleASME)v1).frmASME16XFlangeWin.selectedFlangeSize;
                        d.frmASMEB16XFlangeWinData.cmbNominalSize = ((NozzleASME)v1).frmASME16XFlangeWin.cmbNominalSize.SelectedIndex;
                        d.frmASMEB16XFlangeWinData.cmbRatingReduction = ((NozzleASME)v1).frmASME16XFlangeWin.cmbRatingReduction.SelectedIndex;

                    }
                    // A pipe lookup window is always built and linked to the fresh types window.
                    // Its load handler is called directly before the copy from the model's saved
                    // lookup window.
                    PipeLookUpWin frmPipeLookUpWin = new PipeLookUpWin();
                    frmPipeLookUpWin.uc2 = uc;
                    frmPipeLookUpWin.RefToNozzleTypesWin = frmNozzleTypesWin;
                    frmPipeLookUpWin.PipeLookUpWin_Load(null, null);
                    new CopyPipeLookUpWin(frmPipeLookUpWin, ((NozzleASME)v1).frmSavedPipeLookUpWin);
                    d.frmPipeLookUpWinData = new PipeLookUpWinData();
                    Common.PVPUtility.FormPropertiesToObject(frmPipeLookUpWin, d.frmPipeLookUpWinData);
                    // The four checkbox states are read from the fresh window after the copy.
                    d.frmPipeLookUpWinData.chBtnPipesChecked = frmPipeLookUpWin.chBtnPipes.Checked;
                    d.frmPipeLookUpWinData.chBtnStandardScheduleOnlyChecked = frmPipeLookUpWin.chBtnStandardScheduleOnly.Checked;
                    d.frmPipeLookUpWinData.chBtnStuddingChecked = frmPipeLookUpWin.chBtnStudding.Checked;
                    d.frmPipeLookUpWinData.chBtnThreadedCplChecked = frmPipeLookUpWin.chBtnThreadedCpl.Checked;

                    // The schedule position is saved only when the model has a saved lookup
                    // window.
                    if (((NozzleASME)v1).frmSavedPipeLookUpWin != null)
                    {
                        d.frmPipeLookUpWinData.lstbPipeSchedule = ((NozzleASME)v1).frmSavedPipeLookUpWin.lstbPipeSchedule.SelectedIndex;
                    }
                    // Calculation options are copied with Winform2WinformCopy from the options
                    // window referenced by the model's types window, then read.
                    d.frmNozzleCalculationOptionsData = new NozzleCalculationOptionsData();
                    NozzleCalculationOptions frmNozzleCalculationOptions = new NozzleCalculationOptions();
                    new Winform2WinformCopy(frmNozzleCalculationOptions, ((NozzleASME)v1).frmNozzleTypesWin.RefToNozzleCalcOptions);
                    Common.PVPUtility.FormPropertiesToObject(frmNozzleCalculationOptions, d.frmNozzleCalculationOptionsData);
                    // Added to the nozzle list; only the types window is disposed here.
                    uc.ud.nozzleASMEDataList.Add(d);
                    frmNozzleTypesWin.Dispose();



                }
                else if (v1 is LiftingLug)
                {
                    // Lifting lug: a lug window and an allowable stresses window, each copied with
                    // uc and read into its own data object, then combined.
                    LiftingLugData liftLugData = new LiftingLugData();
                    LiftingLugsWinData liftLugInputs = new LiftingLugsWinData();
                    LiftLugAllowableStressesData allowableStresses = new LiftLugAllowableStressesData();

                    LiftLugAllowableStresses frmLiftLugAllowableStresses = new LiftLugAllowableStresses();
                    LiftingLugsWin frmLiftingLugsWin = new LiftingLugsWin();
                    new CopyLiftingLugsWin(frmLiftingLugsWin, ((LiftingLug)v1).frmLiftingLugsWin, uc);
                    new CopyLiftLugAllowableStresses(frmLiftLugAllowableStresses, ((LiftingLug)v1).frmLiftLugAllowableStresses, uc);

                    // Both reads happen before the stress fields below are assigned, so those
                    // fields override same-named values from the reads.
                    Common.PVPUtility.FormPropertiesToObject(frmLiftingLugsWin, liftLugInputs);
                    Common.PVPUtility.FormPropertiesToObject(frmLiftLugAllowableStresses, allowableStresses);

                    liftLugData.frmLiftLugAllowableStressesData = allowableStresses;
                    liftLugData.frmLiftingLugsWinData = liftLugInputs;
                    // Stresses, the reset flag, shell size, thicknesses and yield stress come from
                    // the model's lug window.
                    liftLugData.frmLiftingLugsWinData.st = ((LiftingLug)v1).frmLiftingLugsWin.st;
                    liftLugData.frmLiftingLugsWinData.ss = ((LiftingLug)v1).frmLiftingLugsWin.ss;
                    liftLugData.frmLiftingLugsWinData.sp = ((LiftingLug)v1).frmLiftingLugsWin.sp;
                    liftLugData.frmLiftingLugsWinData.sb = ((LiftingLug)v1).frmLiftingLugsWin.sb;
                    liftLugData.frmLiftingLugsWinData.sws = ((LiftingLug)v1).frmLiftingLugsWin.sws;
                    liftLugData.frmLiftingLugsWinData.sy = ((LiftingLug)v1).frmLiftingLugsWin.sy;
                    liftLugData.frmLiftingLugsWinData.isResetStresstoB30_20 = ((LiftingLug)v1).frmLiftingLugsWin.isResetStresstoB30_20;
                    liftLugData.frmLiftingLugsWinData.shellOD = ((LiftingLug)v1).frmLiftingLugsWin.shellOD;
                    liftLugData.frmLiftingLugsWinData.shellThickness = ((LiftingLug)v1).frmLiftingLugsWin.shellThickness;
                    liftLugData.frmLiftingLugsWinData.tp = ((LiftingLug)v1).frmLiftingLugsWin.tp;
                    liftLugData.frmLiftingLugsWinData.allowableStressAmbt = ((LiftingLug)v1).frmLiftingLugsWin.allowableStressAmbt;
                    liftLugData.frmLiftingLugsWinData.vesselYieldStress = ((LiftingLug)v1).frmLiftingLugsWin.vesselYieldStress;

                    // The list may be null, because the clearing at the top skips a null list, so
                    // it is created on first use.
                    if (uc.ud.liftingLugsDataList == null)
                        uc.ud.liftingLugsDataList = new List<LiftingLugData>();

                    uc.ud.liftingLugsDataList.Add(liftLugData);
                    // Only the lug window is disposed here.
                    frmLiftingLugsWin.Dispose();
                }
                else if (v1 is EarLiftingLugASME)
                {
                    // Ear-type lug: the same two-window pattern as the lifting lug, with uc set on
                    // both fresh windows.
                    EarLiftingLugASMEData earLiftLugData = new EarLiftingLugASMEData();
                    EarTypeLiftLugsWinData earLiftLugInputs = new EarTypeLiftLugsWinData();

                    EarTypeLiftLugs frmEarTypeLiftLugs = new EarTypeLiftLugs();
                    frmEarTypeLiftLugs.uc = uc;
                    new CopyEarTypeLiftLugsWin(frmEarTypeLiftLugs, ((EarLiftingLugASME)v1).frmEarTypeLiftLugs);
                    
                    Common.PVPUtility.FormPropertiesToObject(frmEarTypeLiftLugs, earLiftLugInputs);
                    LiftLugAllowableStressesData allowableStresses = new LiftLugAllowableStressesData();
                    LiftLugAllowableStresses frmLiftLugAllowableStresses = new LiftLugAllowableStresses
                    {
                        uc1 = uc
                    };
                    new CopyLiftLugAllowableStresses(frmLiftLugAllowableStresses, ((EarLiftingLugASME)v1).frmLiftLugAllowableStresses, uc);
                    Common.PVPUtility.FormPropertiesToObject(frmLiftLugAllowableStresses, allowableStresses);


                    earLiftLugData.frmLiftLugAllowableStressesData = allowableStresses;
                    // Fields are set on the inputs object after its property read, so they
                    // override same-named values from it. The lug-to-datum distance is saved as
                    // well.
                    earLiftLugInputs.st = ((EarLiftingLugASME)v1).frmEarTypeLiftLugs.st;
                    earLiftLugInputs.ss = ((EarLiftingLugASME)v1).frmEarTypeLiftLugs.ss;
                    earLiftLugInputs.sp = ((EarLiftingLugASME)v1).frmEarTypeLiftLugs.sp;
                    earLiftLugInputs.sb = ((EarLiftingLugASME)v1).frmEarTypeLiftLugs.sb;
                    earLiftLugInputs.sws = ((EarLiftingLugASME)v1).frmEarTypeLiftLugs.sws;
                    earLiftLugInputs.sy = ((EarLiftingLugASME)v1).frmEarTypeLiftLugs.sy;
                    earLiftLugInputs.isResetStresstoB30_20 = ((EarLiftingLugASME)v1).frmEarTypeLiftLugs.isResetStresstoB30_20;
                    earLiftLugInputs.shellOD = ((EarLiftingLugASME)v1).frmEarTypeLiftLugs.shellOD;
                    earLiftLugInputs.shellThickness = ((EarLiftingLugASME)v1).frmEarTypeLiftLugs.shellThickness;
                    earLiftLugInputs.tp = ((EarLiftingLugASME)v1).frmEarTypeLiftLugs.tp;
                    earLiftLugInputs.allowableStressAmbt = ((EarLiftingLugASME)v1).frmEarTypeLiftLugs.allowableStressAmbt;
                    earLiftLugInputs.vesselYieldStress = ((EarLiftingLugASME)v1).frmEarTypeLiftLugs.vesselYieldStress;
                    earLiftLugInputs.lugToDatum = ((EarLiftingLugASME)v1).frmEarTypeLiftLugs.lugToDatum;
                    earLiftLugData.frmEarTypeLiftLugsWinData = earLiftLugInputs;
                    // Created on first use, as for the lifting lug list.
                    if (uc.ud.earLiftingLugASMEDataList == null)
                        uc.ud.earLiftingLugASMEDataList = new List<EarLiftingLugASMEData>();

                    uc.ud.earLiftingLugASMEDataList.Add(earLiftLugData);
                }
                else if (v1 is TrunnionASME)
                {
                    // Trunnion: the same two-window pattern; the pad thickness field is tpad
                    // rather than tp.
                    TrunnionASMEData trunnionData = new TrunnionASMEData();

                    TrunnionLiftLugsData liftLugInputs = new TrunnionLiftLugsData();
                    LiftLugAllowableStressesData allowableStresses = new LiftLugAllowableStressesData();

                    TrunnionLiftLugs frmTrunnionLiftLugs = new TrunnionLiftLugs();
                    LiftLugAllowableStresses frmLiftLugAllowableStresses = new LiftLugAllowableStresses();
                    new CopyTrunnionLiftLugsWin(frmTrunnionLiftLugs, ((TrunnionASME)v1).frmTrunnionLiftLugs, uc);
                    new CopyLiftLugAllowableStresses(frmLiftLugAllowableStresses, ((TrunnionASME)v1).frmLiftLugAllowableStresses, uc);

                    Common.PVPUtility.FormPropertiesToObject(frmTrunnionLiftLugs, liftLugInputs);
                    Common.PVPUtility.FormPropertiesToObject(frmLiftLugAllowableStresses, allowableStresses);


                    trunnionData.frmLiftLugAllowableStressesData = allowableStresses;
                    trunnionData.frmTrunnionLiftLugsData = liftLugInputs;
                    // Stresses, shell size, thicknesses and yield stress come from the model's
                    // trunnion window after the reads.
                    trunnionData.frmTrunnionLiftLugsData.st = ((TrunnionASME)v1).frmTrunnionLiftLugs.st;
                    trunnionData.frmTrunnionLiftLugsData.ss = ((TrunnionASME)v1).frmTrunnionLiftLugs.ss;
                    trunnionData.frmTrunnionLiftLugsData.sp = ((TrunnionASME)v1).frmTrunnionLiftLugs.sp;
                    trunnionData.frmTrunnionLiftLugsData.sb = ((TrunnionASME)v1).frmTrunnionLiftLugs.sb;
                    trunnionData.frmTrunnionLiftLugsData.sws = ((TrunnionASME)v1).frmTrunnionLiftLugs.sws;
                    trunnionData.frmTrunnionLiftLugsData.sy = ((TrunnionASME)v1).frmTrunnionLiftLugs.sy;
                    trunnionData.frmTrunnionLiftLugsData.isResetStresstoB30_20 = ((TrunnionASME)v1).frmTrunnionLiftLugs.isResetStresstoB30_20;
                    trunnionData.frmTrunnionLiftLugsData.shellOD = ((TrunnionASME)v1).frmTrunnionLiftLugs.shellOD;
                    trunnionData.frmTrunnionLiftLugsData.shellThickness = ((TrunnionASME)v1).frmTrunnionLiftLugs.shellThickness;
                    trunnionData.frmTrunnionLiftLugsData.tpad = ((TrunnionASME)v1).frmTrunnionLiftLugs.tpad;
                    trunnionData.frmTrunnionLiftLugsData.allowableStressAmbt = ((TrunnionASME)v1).frmTrunnionLiftLugs.allowableStressAmbt;
                    trunnionData.frmTrunnionLiftLugsData.vesselYieldStress = ((TrunnionASME)v1).frmTrunnionLiftLugs.vesselYieldStress;
                    // Created on first use, as for the other lug lists.
                    if (uc.ud.trunnionASMEDataList == null)
                        uc.ud.trunnionASMEDataList = new List<TrunnionASMEData>();

                    uc.ud.trunnionASMEDataList.Add(trunnionData);
                }
            }
        }
    }
}
