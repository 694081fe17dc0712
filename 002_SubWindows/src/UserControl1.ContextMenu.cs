/*
 * Builds the 3D viewport's context menu from the vessel parts found near a click, and reopens the
 * dialog of the part chosen from that menu. HitTestedItems probes a grid of points around the
 * click. For each mesh hit of a known part type it stores the part in hitResultsList, and for most
 * types it adds an icon entry through AddItemToContextManu. newMenuItem_Click then walks
 * hitResultsList and matches the clicked header against each part's label, rebuilt from the part's
 * own window. It opens the first match by creating the matching Recall object, which receives the
 * control's tested part field and hit flag by ref. The header text is the only link between a menu
 * entry and its part, so labels and the matching code must stay in step.
 */
using HelixToolkit.Wpf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Xaml;
using static System.Windows.MessageBox;
using MessageBox = System.Windows.MessageBox;
using Point = System.Windows.Point;
using UserControl = System.Windows.Controls.UserControl;
using System.Text.Json;
using System.Security.Policy;

namespace SubWindows
{
    public partial class UserControl1 : UserControl, IComponentConnector
    {
        #region V a r i a b l e s  


        #endregion

        #region M e t h o d s

        //--------------------------------------------
        //  Check all items by clicking something region
        private void HitTestedItems(Point pt)
        {
            // One set per part type, local to this call. Duplicate checks therefore cover the 64
            // probes and every hit along each ray of this one click, not earlier clicks.
            HashSet<ASMECylinder> itemsASMECylinder = new HashSet<ASMECylinder>();
            HashSet<NozzleASME> itemsNozzleASME = new HashSet<NozzleASME>();
            HashSet<Ellipsoid> itemsEllipsoid = new HashSet<Ellipsoid>();
            HashSet<TransitionASME> itemsTransitionASME = new HashSet<TransitionASME>();
            HashSet<FlangeDishedHeadASME> itemsFlangeDishedHeadASME = new HashSet<FlangeDishedHeadASME>();
            HashSet<SkirtASME> itemsSkirtASME = new HashSet<SkirtASME>();
            HashSet<SaddlesASME> itemsSaddlesASME = new HashSet<SaddlesASME>();
            HashSet<Appendix2FlangeASME> itemsAppendix2FlangeASME = new HashSet<Appendix2FlangeASME>();
            HashSet<ASMEFlatHead> itemsASMEFlatHead = new HashSet<ASMEFlatHead>();
            HashSet<WeldedCoverASME> itemsWeldedCoverASME = new HashSet<WeldedCoverASME>();
            HashSet<SupportLugsASME> itemsSupportLugsASME = new HashSet<SupportLugsASME>();
            HashSet<SupportLegsASME> itemsSupportLegsASME = new HashSet<SupportLegsASME>();
            HashSet<DishedCoverASME> itemsDishedCoverASME = new HashSet<DishedCoverASME>();
            HashSet<VacuumRingASME> itemsVacuumRingASME = new HashSet<VacuumRingASME>();
            HashSet<BedASME> itemsBedASME = new HashSet<BedASME>();
            HashSet<TraysASME> itemsTraysASME = new HashSet<TraysASME>();
            HashSet<CircularPlatformASME> itemsCircularPlatformASME = new HashSet<CircularPlatformASME>();
            HashSet<RectangularPlatformASME> itemsRectangularPlatformASME = new HashSet<RectangularPlatformASME>();
            // The three lifting lug kinds each have their own set, so a lug, an ear lug and a
            // trunnion never suppress one another.
            HashSet<LiftingLug> itemsLiftingLugs = new HashSet<LiftingLug>();
            HashSet<EarLiftingLugASME> itemsEarLiftingLugs = new HashSet<EarLiftingLugASME>();
            HashSet<TrunnionASME> itemsTrunnion = new HashSet<TrunnionASME>();
            // One flag per type. They are all reset at the start of every callback, so a flag only
            // reflects the hit being handled right now.
            bool hasSameCylinderItem = false;
            bool hasSameNozzleItem = false;
            bool hasSameEllipsoidalItem = false;
            bool hasSameTransitionItem = false;
            bool hasSameFlangeDishedHeadItem = false;
            bool hasSameSkirtItem = false;
            bool hasSameSaddleItem = false;
            bool hasSameAppendix2FlangeItem = false;
            bool hasSameFlatHeadItem = false;
            bool hasSameWeldedCoverItem = false;
            bool hasSameSupportLugsItem = false;
            bool hasSameSupportLegsItem = false;
            bool hasSameDishedCoverItem = false;
            bool hasSameVacuumRingItem = false;
            bool hasSameBedItem = false;
            bool hasSameTrayItem = false;
            bool hasSameCircularPlatformItem = false;
            bool hasSameRectangularPlatformItem = false;
            // The lug flags are named isSame rather than hasSame but play the same role as the
            // ones above.
            bool isSameLiftingLug = false;
            bool isSameEarLiftingLug = false;
            bool isSameTrunnion = false;
            // The menu is rebuilt on every probe, so entries from the previous click never carry
            // over.
            ViewPort.ContextMenu.Items.Clear();
            // Probes a grid around the click instead of the single pixel, so thin parts such as
            // nozzles, lugs and rings can be picked without an exact hit. The loop steps 26 units
            // per probe (the ++ plus the 25 added inside), and the bound is tested before the 25
            // is added. Offsets from pt are therefore -75, -49, -23, 3, 29, 55, 81 and 107 on each
            // axis, which gives 8 x 8 = 64 probes that reach slightly past +100.
            for (double x = pt.X - 100.0; x <= pt.X + 100.0; x++)
            {
                // Adding 25 before the probe is why the first probe sits at -75 rather than -100.
                // The step, and so the probe count, depends on both this 25 and the loop's ++.
                x += 25.0;
                // The inner loop restarts at pt.Y - 100 for each column, so every column probes
                // the same 8 rows.
                for (double y = pt.Y - 100.0; y <= pt.Y + 100.0; y++)
                {
                    // Same stepping as the outer loop, giving the 8 row offsets from -75 to +107
                    // around pt.Y.
                    y += 25.0;
                    // The probe point is in ViewPort coordinates, the same space as pt.
                    PointHitTestParameters htParams = new PointHitTestParameters(new Point(x, y));
                    // The filter is null, so every visual under the probe point reaches the
                    // callback, including ones hidden behind the front surface.
                    VisualTreeHelper.HitTest(ViewPort, null, delegate (HitTestResult rayResult)
                    {
                        // Only 3D mesh hits carry a vessel part in VisualHit. Any other kind of
                        // hit result falls through to Continue.
                        RayMeshGeometry3DHitTestResult rayMeshGeometry3DHitTestResult = rayResult as RayMeshGeometry3DHitTestResult;
                        // Without this reset, a flag set by an earlier hit of the same type would
                        // stay true and stop a new, different part of that type from being listed.
                        hasSameCylinderItem = hasSameNozzleItem = hasSameEllipsoidalItem = hasSameTransitionItem = hasSameFlangeDishedHeadItem = hasSameSkirtItem = hasSameSaddleItem = hasSameAppendix2FlangeItem = hasSameFlatHeadItem = hasSameWeldedCoverItem = hasSameSupportLugsItem = hasSameSupportLegsItem = hasSameDishedCoverItem = hasSameVacuumRingItem = hasSameBedItem = hasSameTrayItem = hasSameCircularPlatformItem = hasSameRectangularPlatformItem = isSameLiftingLug = isSameEarLiftingLug = isSameTrunnion = false;
                        // Hits that are not 3D mesh results skip every branch and only return
                        // Continue.
                        if (rayMeshGeometry3DHitTestResult != null)
                        {
                            //<ASME Cylinder>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(ASMECylinder))
                            {
                                // Each part is listed once even when several probes hit it. Each
                                // branch checks its own per-type set, which lives only for this
                                // call.
                                foreach (ASMECylinder item in itemsASMECylinder)
                                {
                                    // The scan compares each stored part with == against the hit.
                                    // A match anywhere in the set marks it as already listed.
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as ASMECylinder))
                                    {
                                        // The loop does not stop at the first match, but the
                                        // result is the same, since the flag is only ever set to
                                        // true.
                                        hasSameCylinderItem = true;
                                    }
                                }
                                if (!hasSameCylinderItem)
                                {
                                    // The as cast is not null here, because the exact type was
                                    // checked with GetType just above.
                                    ASMECylinder aSMECylinder = rayMeshGeometry3DHitTestResult.VisualHit as ASMECylinder;
                                    // Recording the part here makes later probes and hits of the
                                    // same cylinder skip the block.
                                    itemsASMECylinder.Add(aSMECylinder);
                                    // The header text is also the key newMenuItem_Click uses to
                                    // find the part again. A change to the text here must be made
                                    // in the same way there.
                                    AddItemToContextManu("Images\\Cylinder.png", aSMECylinder.frmCylinder.txtIdentifier.Text);
                                    // hitResultsList keeps the order in which parts were first
                                    // found, and newMenuItem_Click searches it in that order. The
                                    // sets guard only within this call; hitResultsList itself is
                                    // not cleared in this method.
                                    hitResultsList.Add(aSMECylinder);
                                }
                            }
                            //<ASME Nozzle>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(NozzleASME))
                            {
                                foreach (NozzleASME item in itemsNozzleASME)
                                {
                                    // Matching rule is the same as for cylinders, applied to
                                    // nozzles.
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as NozzleASME))
                                    {
                                        hasSameNozzleItem = true;
                                    }
                                }
                                if (!hasSameNozzleItem)
                                {
                                    // The label joins identifier and mark with no space. For
                                    // example, identifier N1 with mark A gives the header N1(A).
                                    NozzleASME nozzleASME = rayMeshGeometry3DHitTestResult.VisualHit as NozzleASME;
                                    itemsNozzleASME.Add(nozzleASME);
                                    // The nozzle header is built as identifier plus mark in
                                    // parentheses. newMenuItem_Click rebuilds exactly this string
                                    // to match it.
                                    AddItemToContextManu("Images\\Nozzle.png", nozzleASME.frmNozzleTypesWin.txtNozzleIdentifer.Text + "(" + nozzleASME.frmNozzleTypesWin.txtNozzleMark.Text + ")");
                                    hitResultsList.Add(nozzleASME);
                                }
                            }
                            //<ASME Ellipsoidal head and hemispherical head>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(Ellipsoid))
                            {
                                foreach (Ellipsoid item in itemsEllipsoid)
                                {
                                    // Matching rule is the same as for cylinders, applied to
                                    // Ellipsoid parts.
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as Ellipsoid))
                                    {
                                        hasSameEllipsoidalItem = true;
                                    }
                                }
                                if (!hasSameEllipsoidalItem)
                                {
                                    // A check on the exact type sends every head variant built as
                                    // Ellipsoid into this one branch.
                                    Ellipsoid ellipsoid = rayMeshGeometry3DHitTestResult.VisualHit as Ellipsoid;
                                    itemsEllipsoid.Add(ellipsoid);
                                    // The same Ellipsoid type serves ellipsoidal heads,
                                    // hemispherical heads and pipe caps. Whichever dimension
                                    // window is set picks the icon, and the label always comes
                                    // from frmEllipsoidal. If none of the three windows is set, no
                                    // entry is added, but the part is still stored in
                                    // hitResultsList.
                                    if (ellipsoid.frmEllipsoidalHeadDimensions != null)
                                    {
                                        // All three variants read the label from the same
                                        // frmEllipsoidal identifier box. That is the field
                                        // newMenuItem_Click compares against.
                                        AddItemToContextManu("Images\\EllipsoidHead.png", ellipsoid.frmEllipsoidal.txtIdentifier.Text);
                                    }
                                    else if (ellipsoid.frmHemiHeadDimWin != null)
                                    {
                                        AddItemToContextManu("Images\\SeimHem.png", ellipsoid.frmEllipsoidal.txtIdentifier.Text);
                                    }
                                    else if (ellipsoid.frmPipeCapDimWin != null)
                                    {
                                        AddItemToContextManu("Images\\Cup.png", ellipsoid.frmEllipsoidal.txtIdentifier.Text);
                                    }
                                    // The part is stored whether or not a menu entry was added
                                    // above.
                                    hitResultsList.Add(ellipsoid);
                                }
                            }
                            //<ASME Transition>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(TransitionASME))
                            {
                                foreach (TransitionASME item in itemsTransitionASME)
                                {
                                    // Matching rule is the same as for cylinders, applied to
                                    // transitions.
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as TransitionASME))
                                    {
                                        hasSameTransitionItem = true;
                                    }
                                }
                                if (!hasSameTransitionItem)
                                {
                                    TransitionASME transitionASME = rayMeshGeometry3DHitTestResult.VisualHit as TransitionASME;
                                    itemsTransitionASME.Add(transitionASME);
                                    // The label comes from the transition window's identifier box,
                                    // which newMenuItem_Click reads back.
                                    AddItemToContextManu("Images\\Transition.png", transitionASME.frmTransitionWin.txtIdentifier.Text);
                                    hitResultsList.Add(transitionASME);
                                }
                            }
                            //<ASME FlangeDishedHead> 
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(FlangeDishedHeadASME))
                            {
                                foreach (FlangeDishedHeadASME item in itemsFlangeDishedHeadASME)
                                {
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as FlangeDishedHeadASME))
                                    {
                                        hasSameFlangeDishedHeadItem = true;
                                    }
                                }
                                if (!hasSameFlangeDishedHeadItem)
                                {
                                    FlangeDishedHeadASME flangeDishedHeadASME = rayMeshGeometry3DHitTestResult.VisualHit as FlangeDishedHeadASME;
                                    itemsFlangeDishedHeadASME.Add(flangeDishedHeadASME);
                                    // Flanged and dished heads are a separate type, but like
                                    // Ellipsoid they take their label from a window field named
                                    // frmEllipsoidal.
                                    AddItemToContextManu("Images\\FDHead.png", flangeDishedHeadASME.frmEllipsoidal.txtIdentifier.Text);
                                    hitResultsList.Add(flangeDishedHeadASME);
                                }
                            }
                            //<ASME Skirt, BaseRing and BoltsCrcl>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(SkirtASME))
                            {
                                foreach (SkirtASME item in itemsSkirtASME)
                                {
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as SkirtASME))
                                    {
                                        hasSameSkirtItem = true;
                                    }
                                }
                                if (!hasSameSkirtItem)
                                {
                                    SkirtASME skirtASME = rayMeshGeometry3DHitTestResult.VisualHit as SkirtASME;
                                    itemsSkirtASME.Add(skirtASME);
                                    // Skirt, base ring and bolt circle are one part type, so they
                                    // give a single entry labelled from the skirt window.
                                    AddItemToContextManu("Images\\Skirt.png", skirtASME.frmSkirtSupportWin.txtIdentifier.Text);
                                    hitResultsList.Add(skirtASME);
                                }
                            }
                            //<ASME Saddle>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(SaddlesASME))
                            {
                                foreach (SaddlesASME item in itemsSaddlesASME)
                                {
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as SaddlesASME))
                                    {
                                        hasSameSaddleItem = true;
                                    }
                                }
                                if (!hasSameSaddleItem)
                                {
                                    SaddlesASME saddlesASME = rayMeshGeometry3DHitTestResult.VisualHit as SaddlesASME;
                                    itemsSaddlesASME.Add(saddlesASME);
                                    // The saddle label comes from the saddle design window.
                                    AddItemToContextManu("Images\\Saddle.png", saddlesASME.frmSaddleDesignWin.txtIdentifier.Text);
                                    hitResultsList.Add(saddlesASME);
                                }
                            }
                            //<ASME Appendix2Flange and ASMEB16XFlange>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(Appendix2FlangeASME))
                            {
                                foreach (Appendix2FlangeASME item in itemsAppendix2FlangeASME)
                                {
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as Appendix2FlangeASME))
                                    {
                                        hasSameAppendix2FlangeItem = true;
                                    }
                                }
                                if (!hasSameAppendix2FlangeItem)
                                {
                                    Appendix2FlangeASME appendix2FlangeASME = rayMeshGeometry3DHitTestResult.VisualHit as Appendix2FlangeASME;
                                    itemsAppendix2FlangeASME.Add(appendix2FlangeASME);
                                    // One type serves both the Appendix 2 flange and the B16
                                    // flange. The window that is set decides the icon and which
                                    // identifier box gives the label. With neither window set, the
                                    // part is stored without a menu entry.
                                    if (appendix2FlangeASME.frmAppendix2FlangeWin != null)
                                    {
                                        AddItemToContextManu("Images\\Appendix2Flg.png", appendix2FlangeASME.frmAppendix2FlangeWin.txtIdentifier.Text);
                                    }
                                    else if (appendix2FlangeASME.frmASMEB16XFlangeWin != null)
                                    {
                                        AddItemToContextManu("Images\\B16XFlange.png", appendix2FlangeASME.frmASMEB16XFlangeWin.txtIdentifier.Text);
                                    }
                                    // The flange is stored whichever window supplied its label, so
                                    // newMenuItem_Click checks each window for null before
                                    // comparing.
                                    hitResultsList.Add(appendix2FlangeASME);
                                }
                            }
                            //<ASME FlatHead>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(ASMEFlatHead))
                            {
                                foreach (ASMEFlatHead item in itemsASMEFlatHead)
                                {
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as ASMEFlatHead))
                                    {
                                        hasSameFlatHeadItem = true;
                                    }
                                }
                                if (!hasSameFlatHeadItem)
                                {
                                    ASMEFlatHead aSMEFlatHead = rayMeshGeometry3DHitTestResult.VisualHit as ASMEFlatHead;
                                    itemsASMEFlatHead.Add(aSMEFlatHead);
                                    // Flat heads take their label from the bolted cover window.
                                    AddItemToContextManu("Images\\FlatHead.png", aSMEFlatHead.frmBoltedCover.txtIdentifier.Text);
                                    hitResultsList.Add(aSMEFlatHead);
                                }
                            }
                            //<ASME WeldedCover>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(WeldedCoverASME))
                            {
                                foreach (WeldedCoverASME item in itemsWeldedCoverASME)
                                {
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as WeldedCoverASME))
                                    {
                                        hasSameWeldedCoverItem = true;
                                    }
                                }
                                if (!hasSameWeldedCoverItem)
                                {
                                    WeldedCoverASME weldedCoverASME = rayMeshGeometry3DHitTestResult.VisualHit as WeldedCoverASME;
                                    itemsWeldedCoverASME.Add(weldedCoverASME);
                                    // Welded covers take their label from their own window's
                                    // identifier box.
                                    AddItemToContextManu("Images\\WeldedCover.png", weldedCoverASME.frmWeldedCoverWin.txtIdentifier.Text);
                                    hitResultsList.Add(weldedCoverASME);
                                }
                            }
                            //<ASME SupportLugs>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(SupportLugsASME))
                            {
                                foreach (SupportLugsASME item in itemsSupportLugsASME)
                                {
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as SupportLugsASME))
                                    {
                                        hasSameSupportLugsItem = true;
                                    }
                                }
                                if (!hasSameSupportLugsItem)
                                {
                                    SupportLugsASME supportLugsASME = rayMeshGeometry3DHitTestResult.VisualHit as SupportLugsASME;
                                    itemsSupportLugsASME.Add(supportLugsASME);
                                    // Support lugs take their label from the support lugs window.
                                    AddItemToContextManu("Images\\SupportLug.png", supportLugsASME.frmSupportLugsWin.txtIdentifier.Text);
                                    hitResultsList.Add(supportLugsASME);
                                }
                            }
                            //<ASME SupportLegs>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(SupportLegsASME))
                            {
                                foreach (SupportLegsASME item in itemsSupportLegsASME)
                                {
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as SupportLegsASME))
                                    {
                                        hasSameSupportLegsItem = true;
                                    }
                                }
                                if (!hasSameSupportLegsItem)
                                {
                                    SupportLegsASME supportLegsASME = rayMeshGeometry3DHitTestResult.VisualHit as SupportLegsASME;
                                    itemsSupportLegsASME.Add(supportLegsASME);
                                    // Support legs read from frmSupportLegsWin1, and
                                    // newMenuItem_Click uses the same field.
                                    AddItemToContextManu("Images\\Leg.png", supportLegsASME.frmSupportLegsWin1.txtIdentifier.Text);
                                    hitResultsList.Add(supportLegsASME);
                                }
                            }
                            //<DishedCover>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(DishedCoverASME))
                            {
                                foreach (DishedCoverASME item in itemsDishedCoverASME)
                                {
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as DishedCoverASME))
                                    {
                                        hasSameDishedCoverItem = true;
                                    }
                                }
                                if (!hasSameDishedCoverItem)
                                {
                                    DishedCoverASME dishedCoverASME = rayMeshGeometry3DHitTestResult.VisualHit as DishedCoverASME;
                                    itemsDishedCoverASME.Add(dishedCoverASME);
                                    // The dished cover's label comes from frmDishedHeadWin.
                                    AddItemToContextManu("Images\\DishedCover.png", dishedCoverASME.frmDishedHeadWin.txtIdentifier.Text);
                                    hitResultsList.Add(dishedCoverASME);
                                }
                            }
                            //<ASME VacuumRing>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(VacuumRingASME))
                            {
                                foreach (VacuumRingASME item in itemsVacuumRingASME)
                                {
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as VacuumRingASME))
                                    {
                                        hasSameVacuumRingItem = true;
                                    }
                                }
                                if (!hasSameVacuumRingItem)
                                {
                                    VacuumRingASME vacuumRingASME = rayMeshGeometry3DHitTestResult.VisualHit as VacuumRingASME;
                                    itemsVacuumRingASME.Add(vacuumRingASME);
                                    // Vacuum rings take their label from the stiffener ring
                                    // window.
                                    AddItemToContextManu("Images\\VacuumRings.png", vacuumRingASME.frmStiffenerRingWin.txtIdentifier.Text);
                                    hitResultsList.Add(vacuumRingASME);
                                }
                            }
                            //<ASME Bed>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(BedASME))
                            {
                                foreach (BedASME item in itemsBedASME)
                                {
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as BedASME))
                                    {
                                        hasSameBedItem = true;
                                    }
                                }
                                if (!hasSameBedItem)
                                {
                                    BedASME bedASME = rayMeshGeometry3DHitTestResult.VisualHit as BedASME;
                                    itemsBedASME.Add(bedASME);
                                    // Packed beds take their label from the packed bed window.
                                    AddItemToContextManu("Images\\Bed.png", bedASME.frmPackedBedWin.txtIdentifier.Text);
                                    hitResultsList.Add(bedASME);
                                }
                            }
                            //<ASME Trays>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(TraysASME))
                            {
                                foreach (TraysASME item in itemsTraysASME)
                                {
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as TraysASME))
                                    {
                                        hasSameTrayItem = true;
                                    }
                                }
                                if (!hasSameTrayItem)
                                {
                                    // Trays are stored in hitResultsList, but this branch adds no
                                    // menu entry.
                                    TraysASME traysASME = rayMeshGeometry3DHitTestResult.VisualHit as TraysASME;
                                    // Trays are still recorded, so they take part in
                                    // newMenuItem_Click's search, which reads their label from
                                    // frmTraysWin.
                                    itemsTraysASME.Add(traysASME);
                                    hitResultsList.Add(traysASME);
                                }
                            }
                            //<ASME CircularPlatform>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(CircularPlatformASME))
                            {
                                foreach (CircularPlatformASME item in itemsCircularPlatformASME)
                                {
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as CircularPlatformASME))
                                    {
                                        hasSameCircularPlatformItem = true;
                                    }
                                }
                                if (!hasSameCircularPlatformItem)
                                {
                                    CircularPlatformASME circularPlatformASME = rayMeshGeometry3DHitTestResult.VisualHit as CircularPlatformASME;
                                    itemsCircularPlatformASME.Add(circularPlatformASME);
                                    // Circular and rectangular platforms both read a window named
                                    // frmLadderAndPlatformWin; only the icon tells them apart in
                                    // the menu.
                                    AddItemToContextManu("Images\\platform.png", circularPlatformASME.frmLadderAndPlatformWin.txtIdentifier.Text);
                                    hitResultsList.Add(circularPlatformASME);
                                }
                            }
                            //<ASME Rectangular Platform>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(RectangularPlatformASME))
                            {
                                foreach (RectangularPlatformASME item in itemsRectangularPlatformASME)
                                {
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as RectangularPlatformASME))
                                    {
                                        hasSameRectangularPlatformItem = true;
                                    }
                                }
                                if (!hasSameRectangularPlatformItem)
                                {
                                    RectangularPlatformASME rectangularPlatformASME = rayMeshGeometry3DHitTestResult.VisualHit as RectangularPlatformASME;
                                    itemsRectangularPlatformASME.Add(rectangularPlatformASME);
                                    // The rectangular platform branch is the same as the circular
                                    // one apart from the icon file.
                                    AddItemToContextManu("Images\\PL.png", rectangularPlatformASME.frmLadderAndPlatformWin.txtIdentifier.Text);
                                    hitResultsList.Add(rectangularPlatformASME);
                                }
                            }
                            //<Lifting Lug>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(LiftingLug))
                            {
                                foreach (LiftingLug item in itemsLiftingLugs)
                                {
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as LiftingLug))
                                    {
                                        isSameLiftingLug = true;
                                    }
                                }
                                if (!isSameLiftingLug)
                                {
                                    LiftingLug liftingLug = rayMeshGeometry3DHitTestResult.VisualHit as LiftingLug;
                                    itemsLiftingLugs.Add(liftingLug);
                                    // Standard lifting lugs take their label from
                                    // frmLiftingLugsWin.
                                    AddItemToContextManu("Images\\StdLiftingLug.png", liftingLug.frmLiftingLugsWin.txtIdentifier.Text);
                                    hitResultsList.Add(liftingLug);
                                }
                            }
                            //<Ear Lifting Lug>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(EarLiftingLugASME))
                            {
                                foreach (EarLiftingLugASME item in itemsEarLiftingLugs)
                                {
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as EarLiftingLugASME))
                                    {
                                        isSameEarLiftingLug = true;
                                    }
                                }
                                if (!isSameEarLiftingLug)
                                {
                                    EarLiftingLugASME earLiftingLugASME = rayMeshGeometry3DHitTestResult.VisualHit as EarLiftingLugASME;
                                    itemsEarLiftingLugs.Add(earLiftingLugASME);
                                    // Ear lugs take their label from frmEarTypeLiftLugs.
                                    AddItemToContextManu("Images\\EarLug.png", earLiftingLugASME.frmEarTypeLiftLugs.txtIdentifier.Text);
                                    hitResultsList.Add(earLiftingLugASME);
                                }
                            }

                            //<Trunnion>
                            if (rayMeshGeometry3DHitTestResult.VisualHit.GetType() == typeof(TrunnionASME))
                            {
                                foreach (TrunnionASME item in itemsTrunnion)
                                {
                                    if (item == (rayMeshGeometry3DHitTestResult.VisualHit as TrunnionASME))
                                    {
                                        isSameTrunnion = true;
                                    }
                                }
                                if (!isSameTrunnion)
                                {
                                    TrunnionASME trunnionASME = rayMeshGeometry3DHitTestResult.VisualHit as TrunnionASME;
                                    itemsTrunnion.Add(trunnionASME);
                                    // Trunnions use the same icon as ear lugs.
                                    AddItemToContextManu("Images\\EarLug.png", trunnionASME.frmTrunnionLiftLugs.txtIdentifier.Text);
                                    hitResultsList.Add(trunnionASME);
                                }
                            }
                        }
                        // Continue keeps WPF walking every visual along the ray, so parts behind
                        // the front one are also listed.
                        return HitTestResultBehavior.Continue;

                    }, htParams);

                }
            }

        }
        /// <summary>
        /// Adds one entry with an icon to the viewport's context menu. Every entry shares
        /// newMenuItem_Click, which finds its part only by matching the header text.
        /// </summary>
        private void AddItemToContextManu(string iconName, string itemName)
        {
            // The full name selects the WPF menu item that ViewPort.ContextMenu holds.
            System.Windows.Controls.MenuItem menuItem = new System.Windows.Controls.MenuItem();
            // The plain label string becomes the header, and it is also the key the click handler
            // searches by.
            menuItem.Header = itemName;
            System.Windows.Media.Imaging.BitmapImage bitmapImage = new System.Windows.Media.Imaging.BitmapImage();
            // Properties of a BitmapImage take effect only when set between BeginInit and EndInit.
            // EndInit then loads the file.
            bitmapImage.BeginInit();
            // OnLoad reads the image fully when EndInit is called, so the file is not held open
            // after loading.
            bitmapImage.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
            // The relative path resolves against the application's base location, so the Images
            // folder must be found there at run time.
            bitmapImage.UriSource = new Uri(iconName, UriKind.Relative);
            bitmapImage.EndInit();
            // Each entry gets its own Image element, because a WPF element can have only one
            // parent.
            menuItem.Icon = new System.Windows.Controls.Image
            {
                Source = bitmapImage
            };
            // Every entry shares one handler, which tells entries apart only by their header text.
            menuItem.Click += newMenuItem_Click;
            // ViewPort.ContextMenu must already exist; HitTestedItems also clears its Items on
            // every probe.
            ViewPort.ContextMenu.Items.Add(menuItem);
        }
        /// <summary>
        /// Finds the part behind the clicked entry by comparing the header with each stored part's
        /// label, rebuilt the same way HitTestedItems built it. If two parts share the same label,
        /// the first one in hitResultsList wins because of the break. If nothing matches, no dialog
        /// opens.
        /// </summary>
        private void newMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // The header is compared as a string through ToString.
            System.Windows.Controls.MenuItem menuItem = sender as System.Windows.Controls.MenuItem;
            // The Recall objects are created only for their constructors' effect of reopening the
            // part's dialog. The tested field and hit flag are passed by ref so the constructor
            // can write them back to this control.
            foreach (DependencyObject hitResults in hitResultsList)
            {
                //<ASME Cylinder>
                if (hitResults.GetType() == typeof(ASMECylinder))
                {
                    // The identifier is read at click time, from the same text box used when the
                    // menu was built.
                    if (menuItem.Header.ToString() == ((ASMECylinder)hitResults).frmCylinder.txtIdentifier.Text)
                    {
                        // The break ends the search, so one click opens at most one dialog.
                        RecallASMECylinder recallASMECylinder = new RecallASMECylinder(ref testedCylinder, (ASMECylinder)hitResults, ref hitTested, this);
                        break;
                    }
                }
                //<ASME Ellipsoidal head,hemispherical head and Pipe Cap>
                else if (hitResults.GetType() == typeof(Ellipsoid))
                {
                    if (menuItem.Header.ToString() == ((Ellipsoid)hitResults).frmEllipsoidal.txtIdentifier.Text)
                    {
                        // Heads, hemispherical heads and pipe caps all go through
                        // RecallASMEEllipsoid, whatever icon they were shown with.
                        RecallASMEEllipsoid recallASMEEllipsoid = new RecallASMEEllipsoid(ref testedEllipsoidalHead, (Ellipsoid)hitResults, ref hitTested, this);
                        break;
                    }
                }
                //<ASME Nozzle>
                else if (hitResults.GetType() == typeof(NozzleASME))
                {
                    // This must rebuild the same "identifier(mark)" string used for the nozzle
                    // header, or the click finds nothing.
                    if (menuItem.Header.ToString() == ((NozzleASME)hitResults).frmNozzleTypesWin.txtNozzleIdentifer.Text + "(" + ((NozzleASME)hitResults).frmNozzleTypesWin.txtNozzleMark.Text + ")")
                    {
                        // The nozzle recall also receives the control's current nozzle projection
                        // setting.
                        RecallASMENozzle recallASMENozzle = new RecallASMENozzle(ref testedNozzle, (NozzleASME)hitResults, ref hitTested, this, ud.currentNozzleProjection);
                        break;
                    }
                }
                //<ASME Transition>
                else if (hitResults.GetType() == typeof(TransitionASME))
                {
                    if (menuItem.Header.ToString() == ((TransitionASME)hitResults).frmTransitionWin.txtIdentifier.Text)
                    {
                        // Transitions are matched on the same field used to build their menu
                        // label.
                        RecallASMETransition recallASMETransition = new RecallASMETransition(ref testedTransition, (TransitionASME)hitResults, ref hitTested, this);
                        break;
                    }
                }
                //<ASME FlangeDishedHead>
                else if (hitResults.GetType() == typeof(FlangeDishedHeadASME))
                {
                    if (menuItem.Header.ToString() == ((FlangeDishedHeadASME)hitResults).frmEllipsoidal.txtIdentifier.Text)
                    {
                        // Flanged and dished heads report through testedFlangeDishedHead with the
                        // shared hitTested flag.
                        RecallASMEFlangeDishedHead recallASMEFlangeDishedHead = new RecallASMEFlangeDishedHead(ref testedFlangeDishedHead, (FlangeDishedHeadASME)hitResults, ref hitTested, this);
                        break;
                    }
                }
                //<ASME Skirt, Basering and Boltscrcl>
                else if (hitResults.GetType() == typeof(SkirtASME))
                {
                    if (menuItem.Header.ToString() == ((SkirtASME)hitResults).frmSkirtSupportWin.txtIdentifier.Text)
                    {
                        // Only the skirt recall also receives SolidModels and the base gusset
                        // field, by ref.
                        RecallASMESkirt recallASMESkirt = new RecallASMESkirt(ref testedSkirt, (SkirtASME)hitResults, ref hitTested, this, SolidModels, ref currentSingleBaseGassets);
                        break;
                    }
                }
                //<ASME Saddle>
                else if (hitResults.GetType() == typeof(SaddlesASME))
                {
                    if (menuItem.Header.ToString() == ((SaddlesASME)hitResults).frmSaddleDesignWin.txtIdentifier.Text)
                    {
                        // Saddles go through RecallASMESaddle with testedSaddles.
                        RecallASMESaddle recallASMESaddle = new RecallASMESaddle(ref testedSaddles, (SaddlesASME)hitResults, ref hitTested, this);
                        break;
                    }
                }
                //<Asme appendix2 flange & ASMEB16X Flange>
                else if (hitResults.GetType() == typeof(Appendix2FlangeASME))
                {
                    // Each window is null-checked before its identifier is read, because only one
                    // of the two windows is set for a given flange. Both branches open the same
                    // recall.
                    if (((Appendix2FlangeASME)hitResults).frmAppendix2FlangeWin != null && menuItem.Header.ToString() == ((Appendix2FlangeASME)hitResults).frmAppendix2FlangeWin.txtIdentifier.Text)
                    {
                        // The first condition covers flanges labelled from the Appendix 2 window.
                        RecallAppendix2Flange recallAppendix2Flange = new RecallAppendix2Flange(ref testedAppendix2Flg, (Appendix2FlangeASME)hitResults, ref hitTested, this);
                        break;
                    }
                    else if (((Appendix2FlangeASME)hitResults).frmASMEB16XFlangeWin != null && menuItem.Header.ToString() == ((Appendix2FlangeASME)hitResults).frmASMEB16XFlangeWin.txtIdentifier.Text)
                    {
                        // The B16 window is tried only when the Appendix 2 test failed.
                        RecallAppendix2Flange recallAppendix2Flange = new RecallAppendix2Flange(ref testedAppendix2Flg, (Appendix2FlangeASME)hitResults, ref hitTested, this);
                        break;
                    }
                }
                //<ASME FlatHead BoltedCover>
                else if (hitResults.GetType() == typeof(ASMEFlatHead))
                {
                    if (menuItem.Header.ToString() == ((ASMEFlatHead)hitResults).frmBoltedCover.txtIdentifier.Text)
                    {
                        // Flat heads are matched on the bolted cover window's identifier.
                        RecallASMEFlatHead recallASMEFlatHead = new RecallASMEFlatHead(ref testedFlatHead, (ASMEFlatHead)hitResults, ref hitTested, this);
                        break;
                    }
                }
                //<ASME Welded Cover>
                else if (hitResults.GetType() == typeof(WeldedCoverASME))
                {
                    if (menuItem.Header.ToString() == ((WeldedCoverASME)hitResults).frmWeldedCoverWin.txtIdentifier.Text)
                    {
                        // Welded covers are opened through RecallASMEWeldedCover.
                        RecallASMEWeldedCover recallASMEWeldedCover = new RecallASMEWeldedCover(ref testedWeldedCover, (WeldedCoverASME)hitResults, ref hitTested, this);
                        break;
                    }
                }
                //<ASME Support Lugs>
                else if (hitResults.GetType() == typeof(SupportLugsASME))
                {
                    if (menuItem.Header.ToString() == ((SupportLugsASME)hitResults).frmSupportLugsWin.txtIdentifier.Text)
                    {
                        // Support lugs report through testedSupportLugs.
                        RecallASMESupportLugs recallASMESupportLugs = new RecallASMESupportLugs(ref testedSupportLugs, (SupportLugsASME)hitResults, ref hitTested, this);
                        break;
                    }
                }
                //<ASME Support Legs>
                else if (hitResults.GetType() == typeof(SupportLegsASME))
                {
                    if (menuItem.Header.ToString() == ((SupportLegsASME)hitResults).frmSupportLegsWin1.txtIdentifier.Text)
                    {
                        // Support legs are matched on frmSupportLegsWin1, as when their label was
                        // built.
                        RecallASMESupportLegs recallASMESupportLegs = new RecallASMESupportLegs(ref testedSupportLegs, (SupportLegsASME)hitResults, ref hitTested, this);
                        break;
                    }
                }
                //<ASME DishedCover>
                else if (hitResults.GetType() == typeof(DishedCoverASME))
                {
                    if (menuItem.Header.ToString() == ((DishedCoverASME)hitResults).frmDishedHeadWin.txtIdentifier.Text)
                    {
                        // Dished covers are opened through RecallASMEDishedCover.
                        RecallASMEDishedCover recallASMEDishedCover = new RecallASMEDishedCover(ref testedDishedCover, (DishedCoverASME)hitResults, ref hitTested, this);
                        break;
                    }
                }
                //<ASME VacuumRing>
                else if (hitResults.GetType() == typeof(VacuumRingASME))
                {
                    if (menuItem.Header.ToString() == ((VacuumRingASME)hitResults).frmStiffenerRingWin.txtIdentifier.Text)
                    {
                        // Vacuum rings are matched on the stiffener ring window's identifier.
                        RecallASMEVacuumRing recallASMEVacuumRing = new RecallASMEVacuumRing(ref testedVacuumRing, (VacuumRingASME)hitResults, ref hitTested, this);
                        break;
                    }
                }
                //<ASME Bed>
                else if (hitResults.GetType() == typeof(BedASME))
                {
                    if (menuItem.Header.ToString() == ((BedASME)hitResults).frmPackedBedWin.txtIdentifier.Text)
                    {
                        // Packed beds are opened through RecallASMEBed.
                        RecallASMEBed recallASMEBed = new RecallASMEBed(ref testedBed, (BedASME)hitResults, ref hitTested, this);
                        break;
                    }
                }
                //<ASME Trays>
                else if (hitResults.GetType() == typeof(TraysASME))
                {
                    if (menuItem.Header.ToString() == ((TraysASME)hitResults).frmTraysWin.txtIdentifier.Text)
                    {
                        // Trays are matched on frmTraysWin's identifier and report through
                        // testedTrays.
                        RecallASMETray recallASMETray = new RecallASMETray(ref testedTrays, (TraysASME)hitResults, ref hitTested, this);
                        break;
                    }
                }
                //<ASME CircularPlatform>
                else if (hitResults.GetType() == typeof(CircularPlatformASME))
                {
                    if (menuItem.Header.ToString() == ((CircularPlatformASME)hitResults).frmLadderAndPlatformWin.txtIdentifier.Text)
                    {
                        // Circular and rectangular platforms report through their own flags,
                        // hitCircPlatformTested and hitTopPlatformTested, not through hitTested.
                        RecallASMECircularPlatform recallASMECircularPlatform = new RecallASMECircularPlatform(ref testedCircularPlatform, (CircularPlatformASME)hitResults, ref hitCircPlatformTested, this);
                        break;
                    }
                }
                //<ASME RectangularPlatform>
                else if (hitResults.GetType() == typeof(RectangularPlatformASME))
                {
                    if (menuItem.Header.ToString() == ((RectangularPlatformASME)hitResults).frmLadderAndPlatformWin.txtIdentifier.Text)
                    {
                        // The rectangular platform writes back through hitTopPlatformTested and
                        // testedTopPlatform.
                        RecallASMERectangularPlatform recallASMERectangularPlatform = new RecallASMERectangularPlatform(ref testedTopPlatform, (RectangularPlatformASME)hitResults, ref hitTopPlatformTested, this);
                        break;
                    }
                }
                //<ASME Lifting Lug>
                else if (hitResults.GetType() == typeof(LiftingLug))
                {
                    if (menuItem.Header.ToString() == ((LiftingLug)hitResults).frmLiftingLugsWin.txtIdentifier.Text)
                    {
                        // Standard lifting lugs report through testedLiftingLug.
                        RecallLiftingLug recallLiftingLug = new RecallLiftingLug(ref testedLiftingLug, (LiftingLug)hitResults, ref hitTested, this);
                        break;
                    }
                }
                //<ASME Ear Lifting Lug>
                else if (hitResults.GetType() == typeof(EarLiftingLugASME))
                {
                    if (menuItem.Header.ToString() == ((EarLiftingLugASME)hitResults).frmEarTypeLiftLugs.txtIdentifier.Text)
                    {
                        // Ear lugs report through testedEarLiftingLug.
                        RecallEarLiftLugs recallEarLiftLugs = new RecallEarLiftLugs(ref testedEarLiftingLug, (EarLiftingLugASME)hitResults, ref hitTested, this);
                        break;
                    }
                }
                //<ASME Trunnion>
                else if (hitResults.GetType() == typeof(TrunnionASME))
                {
                    if (menuItem.Header.ToString() == ((TrunnionASME)hitResults).frmTrunnionLiftLugs.txtIdentifier.Text)
                    {
                        // testedTrunnionASME and hitTested are the fields TrunnionLiftLugs_Load
                        // checks to copy the picked trunnion's values. btnOK_Click checks the same
                        // two fields to remove that part from SolidModels before adding the
                        // rebuilt one.
                        RecallTrunnion recallTrunnion = new RecallTrunnion(ref testedTrunnionASME, (TrunnionASME)hitResults, ref hitTested, this);
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
