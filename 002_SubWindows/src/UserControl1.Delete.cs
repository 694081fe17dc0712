/*
 * Handles hit tests on the 3D vessel model held in SolidModels. MyHitTestResult reopens the editor
 * of the clicked part through a Recall object. DeleteObject paints the part green, asks for
 * confirmation in a modal DeletePart dialog and, on yes, removes the part from SolidModels and
 * updates the state that depends on it. Both callbacks choose a branch by the exact runtime type
 * of the visual hit and return Stop, so only the nearest hit is handled. Deletion keeps shared
 * state in step: the has*Head slot flags, ud.z1 for shells and transitions, nozzle attachment
 * lists through DeleteItemFromNozzleComponentAttachedTo, and the dimension tags through
 * DisplayDimsTags. The skirt branch calls FindSingleBaseGassets first, which fills
 * currentSingleBaseGassets so the gusset is painted and removed together with the skirt.
 */
using Common;
using HelixToolkit.Wpf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Threading;

namespace SubWindows
{
    /// <summary>
    /// UserControl1.xaml 的交互逻辑
    /// </summary>
    public partial class UserControl1
    {
        /// <summary>
        /// Hit-test callback that reopens the editor of the clicked part. The type match uses
        /// GetType() == typeof(...), so it is exact: a subclass of a listed type matches no branch
        /// and the click does nothing.
        /// </summary>
        public HitTestResultBehavior MyHitTestResult(HitTestResult result)
        {
            // Did we hit 3D?
            var rayResult = result as RayHitTestResult;
            // A non-ray result, such as a 2D hit, skips every branch and still ends the test.
            if (rayResult != null)
            {

                // Did we hit a MeshGeometry3D?
                var rayMeshResult = rayResult as RayMeshGeometry3DHitTestResult;
                // Only hits on mesh geometry carry VisualHit in this form. Other 3D hits fall
                // through unchanged.
                if (rayMeshResult != null)
                {
                    // Yes we did!

                    if (rayMeshResult.VisualHit.GetType() == typeof(ASMECylinder))
                    {
                       // The Recall object is built only for what its constructor does. The field
                       // passed by ref is then set back to null so the next click starts with no
                       // part held.
                       new RecallASMECylinder(ref testedCylinder, (ASMECylinder)rayMeshResult.VisualHit, ref hitTested, this);
                        // Resetting here drops whatever the Recall constructor wrote back through
                        // the ref. hitTested is not reset, so any value the constructor leaves in
                        // it is still there on the next call.
                        testedCylinder = null;
                    }
                    else if (rayMeshResult.VisualHit.GetType() == typeof(Ellipsoid))
                    {
                        // Only the exact Ellipsoid type reaches this branch. FlangeDishedHeadASME
                        // also carries a frmEllipsoidal editor, but it has its own branch below
                        // and never reaches RecallASMEEllipsoid.
                        new RecallASMEEllipsoid(ref testedEllipsoidalHead, (Ellipsoid)rayMeshResult.VisualHit, ref hitTested, this);
                        // Cleared like testedCylinder, so the next click starts with no
                        // ellipsoidal head held in this field.
                        testedEllipsoidalHead = null;
                    }

                    else if (rayMeshResult.VisualHit.GetType() == typeof(NozzleASME))
                    {
                        // Nozzles also get the current projection from ud, unlike the other parts.
                        new RecallASMENozzle(ref testedNozzle, (NozzleASME)rayMeshResult.VisualHit,
                        ref hitTested, this, ud.currentNozzleProjection);
                        // ud.currentNozzleProjection is read at the moment the click is handled,
                        // so the editor gets the projection that is current at that time.
                        testedNozzle = null;
                        SolidModels.Children.Remove(testedNozzle);
                    }

                    else if (rayMeshResult.VisualHit.GetType() == typeof(TransitionASME))
                    {
                        // Transitions share the hitTested flag with shells, heads and most other
                        // parts.
                        new RecallASMETransition(ref testedTransition, (TransitionASME)rayMeshResult.VisualHit, ref hitTested, this);
                        // Cleared so a later click on another transition starts from an empty
                        // field.
                        testedTransition = null;
                    }

                    else if (rayMeshResult.VisualHit.GetType() == typeof(FlangeDishedHeadASME))
                    {
                        // FlangeDishedHeadASME is its own type, so only F&D heads come here, even
                        // though DeleteObject reads their identifier from a frmEllipsoidal editor.
                        new RecallASMEFlangeDishedHead(ref testedFlangeDishedHead, (FlangeDishedHeadASME)rayMeshResult.VisualHit, ref hitTested, this);
                        // Cleared the same way as the other part fields.
                        testedFlangeDishedHead = null;
                    }

                    else if (rayMeshResult.VisualHit.GetType() == typeof(SkirtASME))
                    {
                        // The skirt editor also gets the model collection and the gusset field by
                        // ref, so it can act on the base gussets that belong with the skirt.
                        new RecallASMESkirt(ref testedSkirt, (SkirtASME)rayMeshResult.VisualHit, ref hitTested, this,
                        SolidModels, ref currentSingleBaseGassets);
                        // Only testedSkirt is cleared. currentSingleBaseGassets keeps whatever the
                        // skirt editor put into it, and DeleteObject and FindSingleBaseGassets
                        // later read that same field.
                        testedSkirt = null;
                    }

                    else if (rayMeshResult.VisualHit.GetType() == typeof(SaddlesASME))
                    {
                        // Saddles use the shared hitTested flag and get no extra arguments.
                        new RecallASMESaddle(ref testedSaddles, (SaddlesASME)rayMeshResult.VisualHit, ref hitTested, this);
                        testedSaddles = null;
                    }
                    else if (rayMeshResult.VisualHit.GetType() == typeof(Appendix2FlangeASME))
                    {
                        // Appendix 2 flanges follow the plain pattern: their own field, the shared
                        // flag, and this control.
                        new RecallAppendix2Flange(ref testedAppendix2Flg, (Appendix2FlangeASME)rayMeshResult.VisualHit, ref hitTested, this);
                        // Cleared so the field holds no flange between clicks.
                        testedAppendix2Flg = null;
                    }
                    else if (rayMeshResult.VisualHit.GetType() == typeof(ASMEFlatHead))
                    {
                        // In DeleteObject the same ASMEFlatHead type is held as boltedCover and
                        // its identifier is read through frmBoltedCover.
                        new RecallASMEFlatHead(ref testedFlatHead, (ASMEFlatHead)rayMeshResult.VisualHit, ref hitTested, this);
                        // Cleared like the other part fields after the Recall object has run.
                        testedFlatHead = null;
                    }
                    else if (rayMeshResult.VisualHit.GetType() == typeof(WeldedCoverASME))
                    {
                        // Welded covers take the plain path here, but in DeleteObject they can
                        // also clear a head slot flag.
                        new RecallASMEWeldedCover(ref testedWeldedCover, (WeldedCoverASME)rayMeshResult.VisualHit, ref hitTested, this);
                        testedWeldedCover = null;
                    }
                    else if (rayMeshResult.VisualHit.GetType() == typeof(SupportLugsASME))
                    {
                        // Support lugs and support legs are separate types with separate Recall
                        // classes and fields, so a click on one never opens the other's editor.
                        new RecallASMESupportLugs(ref testedSupportLugs, (SupportLugsASME)rayMeshResult.VisualHit, ref hitTested, this);
                        testedSupportLugs = null;
                    }
                    else if (rayMeshResult.VisualHit.GetType() == typeof(SupportLegsASME))
                    {
                        // Support legs are handled apart from support lugs.
                        new RecallASMESupportLegs(ref testedSupportLegs, (SupportLegsASME)rayMeshResult.VisualHit, ref hitTested, this);
                        // Cleared after the Recall constructor returns.
                        testedSupportLegs = null;
                    }
                    else if (rayMeshResult.VisualHit.GetType() == typeof(DishedCoverASME))
                    {
                        // Dished covers have their own Recall class, apart from the ellipsoidal
                        // and F&D heads.
                        new RecallASMEDishedCover(ref testedDishedCover, (DishedCoverASME)rayMeshResult.VisualHit, ref hitTested, this);
                        testedDishedCover = null;
                    }
                    else if (rayMeshResult.VisualHit.GetType() == typeof(VacuumRingASME))
                    {
                        // Vacuum rings follow the plain pattern with the shared hitTested flag.
                        new RecallASMEVacuumRing(ref testedVacuumRing, (VacuumRingASME)rayMeshResult.VisualHit, ref hitTested, this);
                        testedVacuumRing = null;
                    }
                    else if (rayMeshResult.VisualHit.GetType() == typeof(BedASME))
                    {
                        // Beds follow the plain pattern.
                        new RecallASMEBed(ref testedBed, (BedASME)rayMeshResult.VisualHit, ref hitTested, this);
                        testedBed = null;
                    }
                    else if (rayMeshResult.VisualHit.GetType() == typeof(TraysASME))
                    {
                        // Trays follow the plain pattern.
                        new RecallASMETray(ref testedTrays, (TraysASME)rayMeshResult.VisualHit, ref hitTested, this);
                        // Cleared so the next click starts with no tray held.
                        testedTrays = null;
                    }
                    else if (rayMeshResult.VisualHit.GetType() == typeof(CircularPlatformASME))
                    {
                        // Platforms pass their own hit flags (hitCircPlatformTested,
                        // hitTopPlatformTested) instead of the shared hitTested.
                        new RecallASMECircularPlatform(ref testedCircularPlatform, (CircularPlatformASME)rayMeshResult.VisualHit, ref hitCircPlatformTested, this);
                        // Cleared like the other fields. hitCircPlatformTested is left at whatever
                        // value the Recall constructor set through the ref.
                        testedCircularPlatform = null;
                    }
                    else if (rayMeshResult.VisualHit.GetType() == typeof(RectangularPlatformASME))
                    {
                        // The rectangular platform is held in the testedTopPlatform field.
                        new RecallASMERectangularPlatform(ref testedTopPlatform, (RectangularPlatformASME)rayMeshResult.VisualHit, ref hitTopPlatformTested, this);
                        // hitTopPlatformTested is likewise left at the value the constructor set.
                        // Only the part field is reset.
                        testedTopPlatform = null;
                    }
                    else if (rayMeshResult.VisualHit.GetType() == typeof(LiftingLug))
                    {
                        // LiftingLug and EarLiftingLugASME are distinct types with distinct Recall
                        // classes, so each opens only its own editor.
                        new RecallLiftingLug(ref testedLiftingLug, (LiftingLug)rayMeshResult.VisualHit, ref hitTested, this);
                        // Cleared after the lifting lug editor has been reopened.
                        testedLiftingLug = null;
                    }
                    else if (rayMeshResult.VisualHit.GetType() == typeof(EarLiftingLugASME))
                    {
                        // Ear lifting lugs use the shared hitTested flag.
                        new RecallEarLiftLugs(ref testedEarLiftingLug, (EarLiftingLugASME)rayMeshResult.VisualHit, ref hitTested, this);
                        // Cleared like the other fields.
                        testedEarLiftingLug = null;
                    }
                    else if (rayMeshResult.VisualHit.GetType() == typeof(TrunnionASME))
                    {
                        // Trunnions are the last listed type. A mesh of any other type falls
                        // through with no action.
                        new RecallTrunnion(ref testedTrunnionASME, (TrunnionASME)rayMeshResult.VisualHit, ref hitTested, this);
                        // Cleared so no trunnion stays held in the field.
                        testedTrunnionASME = null;
                    }
                }
            }

            // Stop ends hit testing after the first (nearest) result, whether or not a branch
            // matched.
            return HitTestResultBehavior.Stop;
        }

        /// <summary>
        /// Hit-test callback for deletion. It highlights the part in green, asks for confirmation,
        /// and on "yes" removes the part and updates dependent state. On "no" it puts back the
        /// saved materials.
        /// </summary>
        public HitTestResultBehavior DeleteObject(HitTestResult result)
        {
            // The prompts are assigned on every call, so a change of isChineseUI takes effect on
            // the next click. Each prompt ends in a space because the part identifier and "?" are
            // appended after it.
            if (isChineseUI)
            {
                // The Chinese set matches the English set below field for field, so every branch
                // reads the same field whichever language is active.
                deleteShell = "删除筒体 ";
                // deleteHead is read only by the Ellipsoid branch. F&D heads, flat heads, welded
                // covers and dished covers each read a prompt of their own.
                deleteHead = "删除封头 ";
                deleteNozzle = "删除接管 ";
                deleteTransition = "删除过渡 ";
                deleteFDhead = "删除碟形（F&D）封头 ";
                // deleteSupport is read only by the skirt branch.
                deleteSupport = "删除支撑 ";
                deleteSaddle = "删除鞍座 ";
                deleteAppendix2Flange = "删除附录2法兰 ";
                deleteFlatHead = "删除平封头 ";
                deleteWeldedCover = "删除焊接盖板 ";
                deleteSupportLugs = "删除支撑凸耳 ";
                deleteSupportLegs = "删除支撑腿 ";
                deleteDishedCover = "删除碟形封盖 ";
                deleteVacuumRings = "删除负压环 ";
                deleteBed = "删除塔床 ";
                deleteTrays = "删除托盘 ";
                deleteCircularPlatform = "删除环平台 ";
                // deleteRegularPlatform is the prompt read by the RectangularPlatformASME branch.
                deleteRegularPlatform = "删除方形平台 ";
                deleteLiftingLug = "删除吊耳 ";
                // The lifting lug and the ear lifting lug share the same Chinese prompt. Only the
                // English text tells them apart.
                deleteEarLiftingLug = "删除吊耳 ";
                // The trunnion prompt ends the set and is read only by the trunnion branch.
                deleteTrunnion = "删除耳轴 ";
            }
            else
            {
                // Worked example: for a cylinder whose editor identifier is "S1", the dialog text
                // becomes "Delete shell S1?".
                deleteShell = "Delete shell ";
                // The word head here covers only ellipsoidal heads. Other head and cover types
                // have separate fields below.
                deleteHead = "Delete head ";
                deleteNozzle = "Delete nozzle ";
                deleteTransition = "Delete transition ";
                deleteFDhead = "Delete F&D head ";
                // The skirt branch reads this field, so a skirt is announced as a support in
                // English.
                deleteSupport = "Delete support ";
                deleteSaddle = "Delete saddle ";
                // Read by the Appendix2FlangeASME branch.
                deleteAppendix2Flange = "Delete Appendix 2 flange ";
                deleteFlatHead = "Delete flat head ";
                deleteWeldedCover = "Delete welded cover ";
                deleteSupportLugs = "Delete support lugs ";
                // Support legs have a prompt of their own, apart from deleteSupport and
                // deleteSupportLugs.
                deleteSupportLegs = "Delete support legs ";
                deleteDishedCover = "Delete dished cover ";
                deleteVacuumRings = "Delete vacuum rings ";
                deleteBed = "Delete bed ";
                deleteTrays = "Delete trays ";
                deleteCircularPlatform = "Delete circular platform ";
                // Read by the RectangularPlatformASME branch, which holds the part as topPlatform.
                deleteRegularPlatform = "Delete regular platform ";
                deleteLiftingLug = "Delete lifting lug ";
                deleteEarLiftingLug = "Delete ear lifting lug ";
                // The trunnion prompt is read only by the trunnion branch, as in the Chinese set.
                deleteTrunnion = "Delete trunnion ";
            }



            // Did we hit 3D?
            var rayResult = result as RayHitTestResult;
            // A result that is not a ray hit takes no branch, shows no dialog and leaves
            // isModelRevised unchanged.
            if (rayResult != null)
            {

                // Did we hit a MeshGeometry3D?
                var rayMeshResult = rayResult as RayMeshGeometry3DHitTestResult;
                // isModelRevised is set just below, before the type is checked and before any
                // answer. A cancelled dialog, or a hit on a type no branch lists, still leaves it
                // true.
                if (rayMeshResult != null)
                {
                    // Yes we did!
                    isModelRevised = true;
                    // Each branch has the same shape: save the material, paint it green, show the
                    // modal dialog, then either remove the visual or restore the material. The
                    // branches differ in which materials they save and which follow-up calls run
                    // after removal.
                    if (rayMeshResult.VisualHit.GetType() == typeof(ASMECylinder))
                    {
                        // The cast cannot fail because the exact runtime type was just compared.
                        ASMECylinder cylinder = (ASMECylinder)rayMeshResult.VisualHit;
                        // Both materials are saved before the green highlight, so a cancel can put
                        // back exactly what was there.
                        Material oldColor = cylinder.Material;
                        Material oldBackColor = cylinder.BackMaterial;
                        // Green is applied only after both saves. In the other order, a cancel
                        // would restore green instead of the part's colour.
                        cylinder.Material = Materials.Green;
                        cylinder.BackMaterial = Materials.Green;
                        // A new dialog is built for each deletion and disposed at the end of this
                        // branch.
                        Common.DeletePart f = new Common.DeletePart();
                        // The identifier is read from the part's own editor at this moment, so the
                        // prompt shows whatever that editor holds now.
                        f.txtPartDeletion.Text = deleteShell + cylinder.frmCylinder.txtIdentifier.Text + "?";
                        // ShowDialog is modal. isDeletion is read only after the user has
                        // answered.
                        f.ShowDialog();
                        // isDeletion is the only answer read. Any way of closing the dialog that
                        // leaves it false takes the cancel path.
                        if (f.isDeletion)
                        {
                            // The Z1 of the removed shell is stored in ud.z1 before the visual is
                            // removed.
                            ud.z1 = cylinder.Z1;
                            // Removing the visual from SolidModels takes it out of the scene and
                            // out of every later loop over SolidModels.Children, including the
                            // nozzle scan that follows.
                            SolidModels.Children.Remove((Visual3D)cylinder);
                            // The tags are rebuilt after the removal, so the removed part no
                            // longer gets a dimension tag.
                            DisplayDimsTags();
                            // The identifier is taken from the part's editor and removed from
                            // nozzle attachment lists, so no nozzle stays attached to a part that
                            // no longer exists.
                            DeleteItemFromNozzleComponentAttachedTo(cylinder.frmCylinder.txtIdentifier.Text);
                        }
                        else
                        {
                            // On cancel the part stays in SolidModels and gets back both saved
                            // materials, and neither ud.z1 nor the nozzle lists change.
                            cylinder.Material = oldColor;
                            cylinder.BackMaterial = oldBackColor;
                        }
                        // The dialog is disposed on both paths.
                        f.Dispose();
                    }
                    else if (rayMeshResult.VisualHit.GetType() == typeof(Ellipsoid))
                    {
                        // Only the front Material is highlighted and restored for this head type.
                        // BackMaterial is left alone.
                        Ellipsoid ellipsoidalHead = (Ellipsoid)rayMeshResult.VisualHit;
                        // Saved before the green is applied, so a cancel restores the head's own
                        // front material.
                        Material oldColor = ellipsoidalHead.Material;
                        ellipsoidalHead.Material = Materials.Green;
                        Common.DeletePart f = new Common.DeletePart();
                        f.txtPartDeletion.Text = deleteHead + ellipsoidalHead.frmEllipsoidal.txtIdentifier.Text + "?";
                        f.ShowDialog();
                        // Everything inside this block, including the slot flags, changes only
                        // after the user confirms.
                        if (f.isDeletion)
                        {
                            // headName tells which head slot the part filled. Clearing the
                            // matching has*Head flag marks that slot empty. A name matching none
                            // of the three leaves every flag as it was.
                            if (ellipsoidalHead.headName == "secondSealHead")
                            {
                                hasSecondHead = false;
                            }
                            else if (ellipsoidalHead.headName == "firstSealHead")
                            {
                                hasFirstHead = false;
                            }
                            else if (ellipsoidalHead.headName == "internalSealHead")
                            {
                                // The internal head clears hasThirdHead, so the third slot counts
                                // as empty after this deletion.
                                hasThirdHead = false;
                            }
                            // The slot flag is cleared before the visual is removed. Both happen
                            // only on the confirmed path, so a cancelled deletion keeps the slot
                            // marked as filled.
                            SolidModels.Children.Remove((Visual3D)ellipsoidalHead);
                            DisplayDimsTags();
                            // As with the shell, the head's identifier is dropped from the nozzle
                            // attachment lists after the tags are rebuilt.
                            DeleteItemFromNozzleComponentAttachedTo(ellipsoidalHead.frmEllipsoidal.txtIdentifier.Text);
                        }
                        else
                        {
                            // Only the front material needs restoring because only the front was
                            // painted.
                            ellipsoidalHead.Material = oldColor;
                        }
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(Ellipsoid))
                    
                    else if (rayMeshResult.VisualHit.GetType() == typeof(NozzleASME))
                    {
                        NozzleASME nozzle = (NozzleASME)rayMeshResult.VisualHit;
                        // Nozzles save and paint both faces, like shells and transitions.
                        Material oldColor = nozzle.Material;
                        Material oldBackColor = nozzle.BackMaterial;
                        nozzle.Material = Materials.Green;
                        nozzle.BackMaterial = Materials.Green;
                        Common.DeletePart f = new Common.DeletePart();
                        // Nozzles are named in the prompt by txtNozzleMark rather than by
                        // txtIdentifier.
                        f.txtPartDeletion.Text = deleteNozzle + nozzle.frmNozzleTypesWin.txtNozzleMark.Text + "?";
                        f.ShowDialog();
                        if (f.isDeletion)
                        {
                            // Nozzle deletion rebuilds the tags but does not touch the attachment
                            // lists of other nozzles.
                            SolidModels.Children.Remove((Visual3D)nozzle);
                            // DeleteItemFromNozzleComponentAttachedTo is not called for nozzles,
                            // so other nozzles' attachment lists keep any entry that matches this
                            // nozzle's mark.
                            DisplayDimsTags();
                        }
                        else
                        {
                            // Cancel restores both faces of the nozzle.
                            nozzle.Material = oldColor;
                            nozzle.BackMaterial = oldBackColor;
                        }
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(NozzleASME))
                    
                    else if (rayMeshResult.VisualHit.GetType() == typeof(TransitionASME))
                    {
                        TransitionASME transition = (TransitionASME)rayMeshResult.VisualHit;
                        Material oldColor = transition.Material;
                        Material oldBackColor = transition.BackMaterial;
                        transition.Material = Materials.Green;
                        transition.BackMaterial = Materials.Green;
                        Common.DeletePart f = new Common.DeletePart();
                        // The transition's identifier comes from frmTransitionWin, both for the
                        // prompt and for the attachment-list cleanup.
                        f.txtPartDeletion.Text = deleteTransition + transition.frmTransitionWin.txtIdentifier.Text + "?";
                        f.ShowDialog();
                        if (f.isDeletion)
                        {
                            // As with the shell, the removed transition's Z1 is recorded in ud.z1.
                            ud.z1 = transition.Z1;
                            SolidModels.Children.Remove((Visual3D)transition);
                            DisplayDimsTags();
                            // The transition's identifier is removed from nozzle lists in the same
                            // way as a shell's.
                            DeleteItemFromNozzleComponentAttachedTo(transition.frmTransitionWin.txtIdentifier.Text);
                        }
                        else
                        {
                            // On cancel ud.z1 keeps its earlier value, because it is written only
                            // on the confirmed path.
                            transition.Material = oldColor;
                            transition.BackMaterial = oldBackColor;
                        }
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(TransitionASME))
                    
                    else if (rayMeshResult.VisualHit.GetType() == typeof(FlangeDishedHeadASME))
                    {
                        FlangeDishedHeadASME fdHead = (FlangeDishedHeadASME)rayMeshResult.VisualHit;
                        Material oldColor = fdHead.Material;
                        Material oldBackColor = fdHead.BackMaterial;
                        fdHead.Material = Materials.Green;
                        fdHead.BackMaterial = Materials.Green;
                        Common.DeletePart f = new Common.DeletePart();
                        // The F&D head's identifier comes from its frmEllipsoidal editor.
                        f.txtPartDeletion.Text = deleteFDhead + fdHead.frmEllipsoidal.txtIdentifier.Text + "?";
                        f.ShowDialog();
                        if (f.isDeletion)
                        {
                            SolidModels.Children.Remove((Visual3D)fdHead);
                            DisplayDimsTags();
                            // The name removed from the nozzle lists is the same frmEllipsoidal
                            // text the prompt showed. No head slot flag is cleared for an F&D
                            // head.
                            DeleteItemFromNozzleComponentAttachedTo(fdHead.frmEllipsoidal.txtIdentifier.Text);
                        }
                        else
                        {
                            fdHead.Material = oldColor;
                            fdHead.BackMaterial = oldBackColor;
                        }
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(FlangeDishedHeadASME))
                    
                    else if (rayMeshResult.VisualHit.GetType() == typeof(SkirtASME))
                    {
                        SkirtASME skirt = (SkirtASME)rayMeshResult.VisualHit;
                        Material oldColor = skirt.Material;
                        Material oldBackColor = skirt.BackMaterial;
                        skirt.Material = Materials.Green;
                        skirt.BackMaterial = Materials.Green;
                        // This sets currentSingleBaseGassets to the first gusset in the model. If
                        // there is none, the field keeps whatever it held before.
                        FindSingleBaseGassets();
                        // The null check skips every gusset step when no gusset has ever been
                        // stored in the field.
                        if (currentSingleBaseGassets != null)
                        {
                            // Only the single gusset held in the field is painted. If the model
                            // has more than one gusset, the others keep their colours.
                            currentSingleBaseGassets.Material = Materials.Green;
                            currentSingleBaseGassets.BackMaterial = Materials.Green;
                        }
                        Common.DeletePart f = new Common.DeletePart();
                        // The skirt is announced with deleteSupport and named by its
                        // frmSkirtSupportWin identifier.
                        f.txtPartDeletion.Text = deleteSupport + skirt.frmSkirtSupportWin.txtIdentifier.Text + "?";
                        f.ShowDialog();
                        if (f.isDeletion)
                        {
                            // The gussets are removed before the skirt, so no gusset is left
                            // without its support.
                            if (currentSingleBaseGassets != null)
                            {
                                // Only the stored gusset is removed, and the field is not cleared
                                // afterwards, so it still refers to the visual that was just
                                // removed.
                                SolidModels.Children.Remove(currentSingleBaseGassets);
                            }
                            // Removing the skirt does not call
                            // DeleteItemFromNozzleComponentAttachedTo, so nozzle attachment lists
                            // keep the skirt's identifier.
                            SolidModels.Children.Remove(skirt);
                            DisplayDimsTags();
                        }
                        else
                        {
                            if (currentSingleBaseGassets != null)
                            {
                                // On cancel the gussets get the skirt's saved materials, not
                                // materials of their own.
                                currentSingleBaseGassets.Material = oldColor;
                                currentSingleBaseGassets.BackMaterial = oldBackColor;
                            }
                            // The skirt gets back its own saved materials after the gusset has
                            // received the same ones.
                            skirt.Material = oldColor;
                            skirt.BackMaterial = oldBackColor;

                        }
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(SkirtASME)))
                    
                    else if (rayMeshResult.VisualHit.GetType() == typeof(SaddlesASME))
                    {
                        SaddlesASME saddle = (SaddlesASME)rayMeshResult.VisualHit;
                        Material oldColor = saddle.Material;
                        Material oldBackColor = saddle.BackMaterial;
                        saddle.Material = Materials.Green;
                        saddle.BackMaterial = Materials.Green;
                        Common.DeletePart f = new Common.DeletePart();
                        // The saddle's identifier is read from frmSaddleDesignWin.
                        f.txtPartDeletion.Text = deleteSaddle + saddle.frmSaddleDesignWin.txtIdentifier.Text + "?";
                        f.ShowDialog();
                        if (f.isDeletion)
                        {
                            // Saddles are removed with only a tag refresh. No slot flag and no
                            // attachment list changes.
                            SolidModels.Children.Remove((Visual3D)saddle);
                            DisplayDimsTags();
                        }
                        else
                        {
                            saddle.Material = oldColor;
                            saddle.BackMaterial = oldBackColor;
                        }
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(SaddlesASME))
                    
                    else if (rayMeshResult.VisualHit.GetType() == typeof(Appendix2FlangeASME))
                    {
                        Appendix2FlangeASME appendix2Flange = (Appendix2FlangeASME)rayMeshResult.VisualHit;
                        Material oldColor = appendix2Flange.Material;
                        // Appendix 2 flanges are painted and restored on the front Material only.
                        appendix2Flange.Material = Materials.Green;
                        Common.DeletePart f = new Common.DeletePart();
                        f.txtPartDeletion.Text = deleteAppendix2Flange + appendix2Flange.frmAppendix2FlangeWin.txtIdentifier.Text + "?";
                        f.ShowDialog();
                        if (f.isDeletion)
                        {
                            SolidModels.Children.Remove((Visual3D)appendix2Flange);
                            // No attachment-list cleanup follows for this flange, unlike the shell
                            // and head branches.
                            DisplayDimsTags();                            
                        }
                        else
                        {
                            appendix2Flange.Material = oldColor;
                        }
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(Appendix2FlangeASME))
                    
                    else if (rayMeshResult.VisualHit.GetType() == typeof(ASMEFlatHead))
                    {
                        // ASMEFlatHead is held as boltedCover and prompted with the flat-head
                        // text.
                        ASMEFlatHead boltedCover = (ASMEFlatHead)rayMeshResult.VisualHit;
                        Material oldColor = boltedCover.Material;
                        // Only the front face is painted for the flat head.
                        boltedCover.Material = Materials.Green;
                        Common.DeletePart f = new Common.DeletePart();
                        f.txtPartDeletion.Text = deleteFlatHead + boltedCover.frmBoltedCover.txtIdentifier.Text + "?";
                        f.ShowDialog();
                        if (f.isDeletion)
                        {
                            SolidModels.Children.Remove((Visual3D)boltedCover);
                            DisplayDimsTags();
                            // The flat head's identifier, taken from frmBoltedCover, is removed
                            // from nozzle attachment lists like a shell's or head's.
                            DeleteItemFromNozzleComponentAttachedTo(boltedCover.frmBoltedCover.txtIdentifier.Text);
                        }
                        else
                        {
                            // Cancel restores the single saved front material.
                            boltedCover.Material = oldColor;
                        }
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(ASMEFlatHead))
                    
                    else if (rayMeshResult.VisualHit.GetType() == typeof(WeldedCoverASME))
                    {
                        WeldedCoverASME weldedCover = (WeldedCoverASME)rayMeshResult.VisualHit;
                        Material oldColor = weldedCover.Material;
                        weldedCover.Material = Materials.Green;
                        Common.DeletePart f = new Common.DeletePart();
                        // The welded cover's identifier comes from frmWeldedCoverWin.
                        f.txtPartDeletion.Text = deleteWeldedCover + weldedCover.frmWeldedCoverWin.txtIdentifier.Text + "?";
                        f.ShowDialog();
                        if (f.isDeletion)
                        {
                            // A welded cover can fill a head slot, so deleting it clears the same
                            // has*Head flags as the ellipsoidal head.
                            if (weldedCover.headName == "secondSealHead")
                            {
                                hasSecondHead = false;
                            }
                            else if (weldedCover.headName == "firstSealHead")
                            {
                                hasFirstHead = false;
                            }
                            else if (weldedCover.headName == "internalSealHead")
                            {
                                hasThirdHead = false;
                            }
                            // A welded cover whose headName matches none of the three names clears
                            // no flag, but it is still removed and pruned from nozzle lists.
                            SolidModels.Children.Remove((Visual3D)weldedCover);
                            DisplayDimsTags();
                            // Uses the same editor text that the prompt showed.
                            DeleteItemFromNozzleComponentAttachedTo(weldedCover.frmWeldedCoverWin.txtIdentifier.Text);
                        }
                        else
                        {
                            weldedCover.Material = oldColor;
                        }
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(WeldedCoverASME))
                    
                    else if (rayMeshResult.VisualHit.GetType() == typeof(SupportLugsASME))
                    {
                        SupportLugsASME supportLugs = (SupportLugsASME)rayMeshResult.VisualHit;
                        Material oldColor = supportLugs.Material;
                        // Support lugs, support legs, dished covers, vacuum rings, beds, trays and
                        // both platforms all use the front-only paint and refresh the tags after
                        // removal without touching nozzle lists.
                        supportLugs.Material = Materials.Green;
                        Common.DeletePart f = new Common.DeletePart();
                        f.txtPartDeletion.Text = deleteSupportLugs + supportLugs.frmSupportLugsWin.txtIdentifier.Text + "?";
                        f.ShowDialog();
                        if (f.isDeletion)
                        {
                            SolidModels.Children.Remove((Visual3D)supportLugs);
                            DisplayDimsTags();
                        }
                        else
                        {
                            supportLugs.Material = oldColor;
                        }
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(SupportLugsASME))
                    
                    else if (rayMeshResult.VisualHit.GetType() == typeof(SupportLegsASME))
                    {
                        SupportLegsASME supportLegs = (SupportLegsASME)rayMeshResult.VisualHit;
                        Material oldColor = supportLegs.Material;
                        supportLegs.Material = Materials.Green;
                        Common.DeletePart f = new Common.DeletePart();
                        // Support legs read their identifier from frmSupportLegsWin1.
                        f.txtPartDeletion.Text = deleteSupportLegs + supportLegs.frmSupportLegsWin1.txtIdentifier.Text + "?";
                        f.ShowDialog();
                        if (f.isDeletion)
                        {
                            SolidModels.Children.Remove((Visual3D)supportLegs);
                            DisplayDimsTags();
                        }
                        else
                        {
                            supportLegs.Material = oldColor;
                        }
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(SupportLegsASME))
                    
                    else if (rayMeshResult.VisualHit.GetType() == typeof(DishedCoverASME))
                    {
                        DishedCoverASME dishedHead = (DishedCoverASME)rayMeshResult.VisualHit;
                        Material oldColor = dishedHead.Material;
                        dishedHead.Material = Materials.Green;
                        Common.DeletePart f = new Common.DeletePart();
                        // The dished cover reads its identifier from frmDishedHeadWin and is not
                        // covered by the headName checks, so no slot flag changes when it is
                        // deleted.
                        f.txtPartDeletion.Text = deleteDishedCover + dishedHead.frmDishedHeadWin.txtIdentifier.Text + "?";
                        f.ShowDialog();
                        if (f.isDeletion)
                        {
                            SolidModels.Children.Remove((Visual3D)dishedHead);
                            DisplayDimsTags();
                        }
                        else
                        {
                            dishedHead.Material = oldColor;
                        }
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(DishedCoverASME))
                    
                    else if (rayMeshResult.VisualHit.GetType() == typeof(VacuumRingASME))
                    {
                        VacuumRingASME vacuumRings = (VacuumRingASME)rayMeshResult.VisualHit;
                        Material oldColor = vacuumRings.Material;
                        vacuumRings.Material = Materials.Green;
                        Common.DeletePart f = new Common.DeletePart();
                        // Vacuum rings take their identifier from frmStiffenerRingWin.
                        f.txtPartDeletion.Text = deleteVacuumRings + vacuumRings.frmStiffenerRingWin.txtIdentifier.Text + "?";
                        f.ShowDialog();
                        if (f.isDeletion)
                        {
                            SolidModels.Children.Remove((Visual3D)vacuumRings);
                            DisplayDimsTags();
                        }
                        else
                        {
                            vacuumRings.Material = oldColor;
                        }
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(VacuumRingASME))
                    
                    else if (rayMeshResult.VisualHit.GetType() == typeof(BedASME))
                    {
                        BedASME bed = (BedASME)rayMeshResult.VisualHit;
                        Material oldColor = bed.Material;
                        bed.Material = Materials.Green;
                        Common.DeletePart f = new Common.DeletePart();
                        // Beds are named by their frmPackedBedWin identifier.
                        f.txtPartDeletion.Text = deleteBed + bed.frmPackedBedWin.txtIdentifier.Text + "?";
                        f.ShowDialog();
                        if (f.isDeletion)
                        {
                            SolidModels.Children.Remove((Visual3D)bed);
                            DisplayDimsTags();
                        }
                        else
                        {
                            bed.Material = oldColor;
                        }
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(BedASME))
                    
                    else if (rayMeshResult.VisualHit.GetType() == typeof(TraysASME))
                    {
                        TraysASME tray = (TraysASME)rayMeshResult.VisualHit;
                        Material oldColor = tray.Material;
                        tray.Material = Materials.Green;
                        Common.DeletePart f = new Common.DeletePart();
                        // Trays are named by their frmTraysWin identifier.
                        f.txtPartDeletion.Text = deleteTrays + tray.frmTraysWin.txtIdentifier.Text + "?";
                        f.ShowDialog();
                        if (f.isDeletion)
                        {
                            SolidModels.Children.Remove((Visual3D)tray);
                            DisplayDimsTags();
                        }
                        else
                        {
                            tray.Material = oldColor;
                        }
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(TraysASME))
                    
                    else if (rayMeshResult.VisualHit.GetType() == typeof(CircularPlatformASME))
                    {
                        CircularPlatformASME circularPlatform = (CircularPlatformASME)rayMeshResult.VisualHit;
                        Material oldColor = circularPlatform.Material;
                        circularPlatform.Material = Materials.Green;
                        Common.DeletePart f = new Common.DeletePart();
                        // Circular and rectangular platforms both read a frmLadderAndPlatformWin
                        // editor, but they are separate types, so each has its own branch and
                        // prompt.
                        f.txtPartDeletion.Text = deleteCircularPlatform + circularPlatform.frmLadderAndPlatformWin.txtIdentifier.Text + "?";
                        f.ShowDialog();
                        if (f.isDeletion)
                        {
                            SolidModels.Children.Remove((Visual3D)circularPlatform);
                            DisplayDimsTags();
                        }
                        else
                        {
                            circularPlatform.Material = oldColor;
                        }
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(CircularPlatformASME))
                    
                    else if (rayMeshResult.VisualHit.GetType() == typeof(RectangularPlatformASME))
                    {
                        RectangularPlatformASME topPlatform = (RectangularPlatformASME)rayMeshResult.VisualHit;
                        Material oldColor = topPlatform.Material;
                        topPlatform.Material = Materials.Green;
                        Common.DeletePart f = new Common.DeletePart();
                        // The rectangular platform is prompted with deleteRegularPlatform.
                        f.txtPartDeletion.Text = deleteRegularPlatform + topPlatform.frmLadderAndPlatformWin.txtIdentifier.Text + "?";
                        f.ShowDialog();
                        if (f.isDeletion)
                        {
                            SolidModels.Children.Remove((Visual3D)topPlatform);
                            DisplayDimsTags();
                        }
                        else
                        {
                            topPlatform.Material = oldColor;
                        }
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(RectangularPlatformASME))
                    
                    else if (rayMeshResult.VisualHit.GetType() == typeof(LiftingLug))
                    {
                        LiftingLug liftingLugs = (LiftingLug)rayMeshResult.VisualHit;
                        Material oldColor = liftingLugs.Material;
                        liftingLugs.Material = Materials.Green;
                        Common.DeletePart f = new Common.DeletePart();
                        // The lifting lug is named by its frmLiftingLugsWin identifier.
                        f.txtPartDeletion.Text = deleteLiftingLug + liftingLugs.frmLiftingLugsWin.txtIdentifier.Text + "?";
                        f.ShowDialog();
                        if (f.isDeletion)
                        {
                            // Lifting lugs, ear lugs and trunnions are removed without rebuilding
                            // the dimension tags and without any attachment-list update.
                            SolidModels.Children.Remove((Visual3D)liftingLugs);
                        }
                        else
                        {
                            // Cancel restores the front material only.
                            liftingLugs.Material = oldColor;
                        }
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(LiftingLug))
                    
                    else if (rayMeshResult.VisualHit.GetType() == typeof(EarLiftingLugASME))
                    {
                        EarLiftingLugASME earLiftingLug = (EarLiftingLugASME)rayMeshResult.VisualHit;
                        Material oldColor = earLiftingLug.Material;
                        earLiftingLug.Material = Materials.Green;
                        Common.DeletePart f = new Common.DeletePart();
                        // The ear lifting lug is named by its frmEarTypeLiftLugs identifier.
                        f.txtPartDeletion.Text = deleteEarLiftingLug + earLiftingLug.frmEarTypeLiftLugs.txtIdentifier.Text + "?";
                        f.ShowDialog();
                        if (f.isDeletion)
                        {
                            // Removal is the only step on the confirmed path for this type.
                            SolidModels.Children.Remove((Visual3D)earLiftingLug);
                        }
                        else
                        {
                            earLiftingLug.Material = oldColor;
                        }
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(EarLiftingLugASME))
                    
                    else if (rayMeshResult.VisualHit.GetType() == typeof(TrunnionASME))
                    {
                        TrunnionASME trunnion = (TrunnionASME)rayMeshResult.VisualHit;
                        Material oldColor = trunnion.Material;
                        trunnion.Material = Materials.Green;
                        Common.DeletePart f = new Common.DeletePart();
                        // The trunnion is named by its frmTrunnionLiftLugs identifier.
                        f.txtPartDeletion.Text = deleteTrunnion + trunnion.frmTrunnionLiftLugs.txtIdentifier.Text + "?";
                        f.ShowDialog();
                        if (f.isDeletion)
                        {
                            // As with both lug types, removal is the only step taken on
                            // confirmation.
                            SolidModels.Children.Remove((Visual3D)trunnion);
                        }
                        else
                        {
                            trunnion.Material = oldColor;
                        }
                        // Disposed whether or not the trunnion was removed.
                        f.Dispose();
                    } // end else if (rayMeshResult.VisualHit.GetType() == typeof(TrunnionASME))
                    
                } // end if (rayMeshResult != null)
            } // if (rayResult != null)

            // As in MyHitTestResult, only the first hit is handled.
            return HitTestResultBehavior.Stop;
        }


        /// <summary>
        /// Removes itemName from the attachment list of every nozzle whose datum selection is index
        /// 2 or 3. Entries are matched by their ToString text, so an identifier that was renamed in
        /// the editor no longer matches.
        /// </summary>
        private void DeleteItemFromNozzleComponentAttachedTo(string itemName)
        {
            // Walks every visual in the model. Removing entries from the nozzle combo lists does
            // not change SolidModels.Children, so this enumeration is not disturbed.
            foreach (var item in SolidModels.Children)
            {
                // An exact type match, so only NozzleASME visuals are scanned.
                if (item.GetType() == typeof(NozzleASME))
                {
                    // Indices 2 and 3 are the datum choices that refer to a component. Nozzles on
                    // other datums are skipped.
                    if (((NozzleASME)item).frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2 || ((NozzleASME)item).frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3)// Component
                    {
                        // Items.Count is read on each pass, so the bound follows the list as
                        // entries are removed. Example: a nozzle with datum index 2 whose list
                        // holds "Shell 1" and "Head 1" keeps only "Head 1" after a call with
                        // "Shell 1".
                        for (int i = 0; i < ((NozzleASME)item).frmNozzleTypesWin.cmbComponentAttachedTo.Items.Count; i++)
                        {
                            // The == comparison is ordinal and case-sensitive, so "shell 1" does
                            // not remove "Shell 1".
                            if (((NozzleASME)item).frmNozzleTypesWin.cmbComponentAttachedTo.Items[i].ToString() == itemName)
                            {
                                ((NozzleASME)item).frmNozzleTypesWin.cmbComponentAttachedTo.Items.RemoveAt(i);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the first BaseGassetsASME found among the model children and stops. If none
        /// exists, currentSingleBaseGassets is not changed.
        /// </summary>
        public void FindSingleBaseGassets()
        {
            // The scan runs in collection order, so the chosen gusset is the first one in
            // SolidModels.Children.
            foreach (var item in SolidModels.Children)
            {
                if (item.GetType() == typeof(BaseGassetsASME))
                {
                    // The as cast cannot yield null here because the exact type was just checked.
                    currentSingleBaseGassets = item as BaseGassetsASME;
                    // Returning at once leaves any later gussets untouched, so the skirt deletion
                    // paints and removes only this one.
                    return;
                }
            }
        }

                
        /// <summary>
        /// Turns every gusset in the model green, not just the first one.
        /// </summary>
        private void ChangeFindSingleBaseGassetsColor()
        {
            // Unlike FindSingleBaseGassets, this loop does not stop at the first match and does
            // not store anything in currentSingleBaseGassets.
            foreach (var item in SolidModels.Children)
            {
                // Exact type match, so only BaseGassetsASME visuals are painted.
                if (item.GetType() == typeof(BaseGassetsASME))
                {
                    (item as BaseGassetsASME).Material = Materials.Green;
                   (item as BaseGassetsASME).BackMaterial = Materials.Green;
                  
                }
            }
        }


        /// <summary>
        /// Sets every gusset to yellow instead of restoring a saved material.
        /// </summary>
        public void ChangeGussetsColorBack()
        {
            // No materials are saved, so every gusset ends yellow whatever colour it had before.
            foreach (var item in SolidModels.Children)
            {
                // Exact type match, the same filter used by the other gusset helpers.
                if (item.GetType() == typeof(BaseGassetsASME))
                {
                    (item as BaseGassetsASME).Material = Materials.Yellow;
                    (item as BaseGassetsASME).BackMaterial = Materials.Yellow;

                }
            }
        }
    }
}
