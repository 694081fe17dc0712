/*
 * Handles double-clicks on the 3D viewport and saves and imports the model. A double-click
 * hit-tests the viewport. With X held, each hit goes to DeleteObject; otherwise it goes to
 * MyHitTestResult. DeleteHitTestResult asks, for each component mesh under the pointer, whether to
 * remove it from SolidModels. Saving can write a PNG snapshot, export the viewport scene, or
 * binary-serialize ud. Importing zeroes the weight totals, sets the progress counters n and j, and
 * runs a fixed sequence of importer objects on this control. ProgressBar turns a count j out of n
 * into a percentage on the status strip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;
using Environment = System.Environment;

namespace SubWindows
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Runs on a double-click in the viewport. The point is taken relative to the sender, which
        /// is the element the handler is attached to. hitResultsList is emptied first, so
        /// afterwards it holds only visuals from this click.
        /// </summary>
        private void ViewPort_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            System.Windows.Point position = e.GetPosition(sender as System.Windows.IInputElement);
            hitResultsList.Clear();
            // The keyboard state is read at the moment of the click, so X must be held down during
            // the double-click to route hits to the deletion callback.
            if (Keyboard.IsKeyDown(Key.X))
            {
                // A null filter passes every visual under the point to the callback. WPF calls the
                // callback once per hit until it returns Stop.
                VisualTreeHelper.HitTest(ViewPort, null, new HitTestResultCallback(DeleteObject),
                    new PointHitTestParameters(position));
            }
            else
            {
                VisualTreeHelper.HitTest(ViewPort, null, new HitTestResultCallback(MyHitTestResult),
                    new PointHitTestParameters(position));
            }
         
        }

        /// <summary>
        /// Each branch follows the same steps. It records the visual in hitResultsList and keeps it
        /// in that type's tested field. It paints the part green so the user can see which part the
        /// prompt means, then shows a blocking Yes/No warning. Yes removes the visual from
        /// SolidModels, and No puts back the materials saved before the highlight.
        /// </summary>
        public HitTestResultBehavior DeleteHitTestResult(HitTestResult result)
        {
            // Only ray hits on 3D content are handled. Any other hit result gives null here and
            // falls through to Continue.
            RayHitTestResult rayResult = result as RayHitTestResult;
            if (rayResult != null)
            {
                RayMeshGeometry3DHitTestResult rayMeshResult = rayResult as RayMeshGeometry3DHitTestResult;
                if (rayMeshResult != null)
                {
                    // Matching uses exact runtime type equality, so a subclass of any of these
                    // types matches no branch. The branches are separate ifs, but the types all
                    // differ, so at most one branch runs for a given hit.
                    if (rayMeshResult.VisualHit.GetType() == typeof(ASMECylinder))
                    {
                        hitResultsList.Add(rayMeshResult.VisualHit);

                        testedCylinder = rayMeshResult.VisualHit as ASMECylinder;
                        // Both materials are saved before the green highlight, so a No answer puts
                        // the cylinder back as it was. The cast to MeshElement3D is how this
                        // branch reaches Material and BackMaterial.
                        Material oldMat = ((MeshElement3D)testedCylinder).Material;
                        Material oldBackMat = ((MeshElement3D)testedCylinder).BackMaterial;
                        ((MeshElement3D)testedCylinder).Material = Materials.Green;                      

                        // The prompt names the part by the identifier typed in its own form. For
                        // example, an identifier of S1 gives the prompt "Delete S1 cylinder?".
                        string id = testedCylinder.frmCylinder.txtIdentifier.Text;
                        string message = "Delete " + id + " cylinder?";
                        string caption = "Delete a Cylinder.";
                        DialogResult result1;

                        // MessageBox.Show blocks until the user answers, so hit testing waits on
                        // each prompt before the next hit is reported.
                        result1 = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            ud.z1 -= Convert.ToDouble(testedCylinder.frmCylinderDimensions.txtShell_L.Text);

                            // Within this method, ud.z1 is the only value in ud that changes when
                            // a part is deleted. Every other branch only detaches the visual from
                            // SolidModels.
                            SolidModels.Children.Remove(testedCylinder);
                        }
                        else
                        {
                            ((MeshElement3D)testedCylinder).Material = oldMat;
                            ((MeshElement3D)testedCylinder).BackMaterial = oldBackMat;
                        }
                    }

                    if (rayMeshResult.VisualHit.GetType() == typeof(Ellipsoid))
                    {
                        hitResultsList.Add(rayMeshResult.VisualHit);

                        testedEllipsoidalHead = rayMeshResult.VisualHit as Ellipsoid;
                        // Unlike the cylinder branch, only the front material is saved and turned
                        // green; BackMaterial is left alone.
                        Material oldMat = testedEllipsoidalHead.Material;
                        testedEllipsoidalHead.Material = Materials.Green;

                        string id = testedEllipsoidalHead.frmEllipsoidal.txtIdentifier.Text;
                        string message = "Delete " + id + " head?";
                        string caption = "Delete a Head.";
                        DialogResult result1;

                        result1 = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Only heads whose headName is firstSealHead or secondSealHead clear a
                            // flag. A head with any other name is removed without changing
                            // hasFirstHead or hasSecondHead.
                            if(testedEllipsoidalHead.headName== "firstSealHead")
                            {
                                hasFirstHead = false;
                            }
                            if (testedEllipsoidalHead.headName == "secondSealHead")
                            {
                                hasSecondHead= false;   
                            }
                            SolidModels.Children.Remove(testedEllipsoidalHead);


                        }
                        else
                        {
                            testedEllipsoidalHead.Material = oldMat;
                        }

                        // The saved material is put back after either answer, so a removed head
                        // leaves SolidModels carrying its material from before the highlight.
                        testedEllipsoidalHead.Material = oldMat;



                    }

                    if (rayMeshResult.VisualHit.GetType() == typeof(NozzleASME))
                    {
                        hitResultsList.Add(rayMeshResult.VisualHit);

                        // Nozzles have both front and back materials turned green, so the
                        // highlight also shows on inner faces.
                        testedNozzle = rayMeshResult.VisualHit as NozzleASME;
                        Material oldMat = testedNozzle.Material;
                        Material oldBackMat = testedNozzle.BackMaterial;
                        testedNozzle.Material = Materials.Green;
                        testedNozzle.BackMaterial = Materials.Green;
                    
                        // The nozzle's identifier is read from txtNozzleIdentifer on its form, not
                        // from a txtIdentifier field as in most branches.
                        string id = testedNozzle.frmNozzleTypesWin.txtNozzleIdentifer.Text;
                        string message = "Delete " + id + " nozzle?";
                        string caption = "Delete a Nozzle.";
                        DialogResult result1;

                        result1 = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            SolidModels.Children.Remove(testedNozzle);
                        }
                        else
                        {
                            testedNozzle.Material = oldMat;
                            testedNozzle.BackMaterial = oldBackMat;
                        }
                    }

                    // Transitions follow the nozzle pattern: both materials are saved, both are
                    // turned green, and both are restored on No.
                    if (rayMeshResult.VisualHit.GetType() == typeof(TransitionASME))
                    {
                        hitResultsList.Add(rayMeshResult.VisualHit);

                        testedTransition = rayMeshResult.VisualHit as TransitionASME;
                        Material oldMat = testedTransition.Material;
                        Material oldBackMat = testedTransition.BackMaterial;
                        testedTransition.Material = Materials.Green;
                        testedTransition.BackMaterial = Materials.Green;

                        string id = testedTransition.frmTransitionWin.txtIdentifier.Text;
                        string message = "Delete " + id + " transition?";
                        string caption = "Delete a Transition.";
                        DialogResult result1;

                        result1 = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            SolidModels.Children.Remove(testedTransition);
                        }
                        else
                        {
                            testedTransition.Material = oldMat;
                            testedTransition.BackMaterial = oldBackMat;
                        }
                    }

                    if (rayMeshResult.VisualHit.GetType() == typeof(FlangeDishedHeadASME))
                    {
                        hitResultsList.Add(rayMeshResult.VisualHit);

                        // Hits on FlangeDishedHeadASME are kept in testedFlangeDishedHead. This
                        // branch does not touch the hasFirstHead or hasSecondHead flags.
                        testedFlangeDishedHead = rayMeshResult.VisualHit as FlangeDishedHeadASME;
                        Material oldMat = testedFlangeDishedHead.Material;
                        Material oldBackMat = testedFlangeDishedHead.BackMaterial;
                        testedFlangeDishedHead.Material = Materials.Green;
                        testedFlangeDishedHead.BackMaterial = Materials.Green;

                        // The identifier comes from a form field named frmEllipsoidal on this
                        // type, the same field name the Ellipsoid branch uses.
                        string id = testedFlangeDishedHead.frmEllipsoidal.txtIdentifier.Text;
                        string message = "Delete " + id + " Head?";
                        string caption = "Delete a Flange and Dished Head.";
                        DialogResult result1;

                        result1 = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            SolidModels.Children.Remove(testedFlangeDishedHead);
                        }
                        else
                        {
                            testedFlangeDishedHead.Material = oldMat;
                            testedFlangeDishedHead.BackMaterial = oldBackMat;
                        }
                    }

                    // Skirts save, turn green and restore both materials, like nozzles and
                    // transitions.
                    if (rayMeshResult.VisualHit.GetType() == typeof(SkirtASME))
                    {
                        hitResultsList.Add(rayMeshResult.VisualHit);

                        testedSkirt = rayMeshResult.VisualHit as SkirtASME;
                        Material oldMat = testedSkirt.Material;
                        Material oldBackMat = testedSkirt.BackMaterial;
                        testedSkirt.Material = Materials.Green;
                        testedSkirt.BackMaterial = Materials.Green;

                        string id = testedSkirt.frmSkirtSupportWin.txtIdentifier.Text;
                        string message = "Delete " +id +" skirt?";
                        string caption = "Delete a Skirt.";
                        DialogResult result1;

                        result1 = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            SolidModels.Children.Remove(testedSkirt);
                        }
                        else
                        {
                            testedSkirt.Material = oldMat;
                            testedSkirt.BackMaterial = oldBackMat;
                        }
                        // isHorVessel is set to true after either answer, whether or not the skirt
                        // was removed.
                        isHorVessel = true;
                    }

                    if (rayMeshResult.VisualHit.GetType() == typeof(SaddlesASME))
                    {
                        hitResultsList.Add(rayMeshResult.VisualHit);

                        // Saddles save and restore only the front material.
                        testedSaddles = rayMeshResult.VisualHit as SaddlesASME;
                        Material oldMat = testedSaddles.Material;
                        testedSaddles.Material = Materials.Green;

                        string id = testedSaddles.frmSaddleDesignWin.txtIdentifier.Text;
                        string message = "Delete " + id + " saddles?";
                        string caption = "Delete Saddles.";
                        DialogResult result1;

                        result1 = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            SolidModels.Children.Remove(testedSaddles);
                        }
                        else
                        {
                            testedSaddles.Material = oldMat;                            
                        }
                    }

                    if (rayMeshResult.VisualHit.GetType() == typeof(Appendix2FlangeASME))
                    {
                        hitResultsList.Add(rayMeshResult.VisualHit);

                        // Hits on Appendix2FlangeASME are kept in testedAppendix2Flg before the
                        // form check below decides whether a prompt is shown.
                        testedAppendix2Flg = rayMeshResult.VisualHit as Appendix2FlangeASME; ;
                        Material oldMat = testedAppendix2Flg.Material;
                        testedAppendix2Flg.Material = Materials.Green;

                        // When this flange has a frmASMEB16XFlangeWin form, only an information
                        // box is shown. No confirmation is asked, nothing is removed, and the
                        // green material is not restored.
                        if (testedAppendix2Flg.frmASMEB16XFlangeWin != null)
                        {
                            System.Windows.MessageBox.Show("Find a ASMEB16XFlange!");
                        }else
                        {                           
                            // This prompt names no identifier, unlike every other confirmation in
                            // this method.
                            string message = "Delete an appendix 2 flange?";
                            string caption = "Delete an Appendix 2 Flange.";
                            DialogResult result1;

                            result1 = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                            if (result1 == System.Windows.Forms.DialogResult.Yes)
                            {
                                SolidModels.Children.Remove(testedAppendix2Flg);
                            }
                            else
                            {
                                testedAppendix2Flg.Material = oldMat;                                                               
                            }
                        }


                    }

                    if (rayMeshResult.VisualHit.GetType() == typeof(ASMEFlatHead))
                    {
                        hitResultsList.Add(rayMeshResult.VisualHit);

                        // ASMEFlatHead is cast to MeshElement3D to reach Material, as the cylinder
                        // branch does; only the front material is swapped.
                        testedFlatHead = rayMeshResult.VisualHit as ASMEFlatHead;
                        Material oldMat = ((MeshElement3D)testedFlatHead).Material;
                        ((MeshElement3D)testedFlatHead).Material = Materials.Green;

                        // The flat head's identifier comes from its frmBoltedCover form.
                        string id = testedFlatHead.frmBoltedCover.txtIdentifier.Text;
                        string message = "Delete " + id + " flat head?";
                        string caption = "Delete a Flat Head.";
                        DialogResult result1;

                        result1 = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            SolidModels.Children.Remove(testedFlatHead);
                        }
                        else
                        {
                            ((MeshElement3D)testedFlatHead).Material = oldMat;
                        }
                    }

                    if (rayMeshResult.VisualHit.GetType() == typeof(WeldedCoverASME))
                    {
                        hitResultsList.Add(rayMeshResult.VisualHit);

                        // Welded covers save and restore only the front material.
                        testedWeldedCover = rayMeshResult.VisualHit as WeldedCoverASME;
                        Material oldMat = testedWeldedCover.Material;
                        testedWeldedCover.Material = Materials.Green;

                        string id = testedWeldedCover.frmWeldedCoverWin.txtIdentifier.Text;
                        string message = "Delete " + id + " welded head?";
                        string caption = "Delete a Welded Head.";
                        DialogResult result1;

                        result1 = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            SolidModels.Children.Remove(testedWeldedCover);
                        }
                        else
                        {
                            testedWeldedCover.Material = oldMat;
                        }
                    }
                    // Support lugs use the same prompt pattern. Like skirts, they set isHorVessel
                    // whatever the answer.
                    if (rayMeshResult.VisualHit.GetType() == typeof(SupportLugsASME))
                    {
                        hitResultsList.Add(rayMeshResult.VisualHit);

                        testedSupportLugs = rayMeshResult.VisualHit as SupportLugsASME;
                        Material oldMat = testedSupportLugs.Material;
                        testedSupportLugs.Material = Materials.Green;

                        string id = testedSupportLugs.frmSupportLugsWin.txtIdentifier.Text;
                        string message = "Delete " + id + " lugs?";

                        string caption = "Delete Support Lugs.";
                        DialogResult result1;

                        result1 = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            SolidModels.Children.Remove(testedSupportLugs);
                        }
                        else
                        {
                            testedSupportLugs.Material = oldMat;
           
                        }
                        // Runs after either answer, whether or not the lugs were removed.
                        isHorVessel = true;
                    }
                    if (rayMeshResult.VisualHit.GetType() == typeof(SupportLegsASME))
                    {
                        hitResultsList.Add(rayMeshResult.VisualHit);

                        testedSupportLegs = rayMeshResult.VisualHit as SupportLegsASME;
                        Material oldMat = testedSupportLegs.Material;
                        testedSupportLegs.Material = Materials.Green;

                        string id = testedSupportLegs.frmSupportLegsWin1.txtIdentifier.Text;
                        string message = "Delete " + id + " legs?";

                        string caption = "Delete Support Legs.";
                        DialogResult result1;

                        result1 = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            SolidModels.Children.Remove(testedSupportLegs);
                        }
                        else
                        {
                            testedSupportLegs.Material = oldMat;
                        }
                        // Runs after either answer, whether or not the legs were removed.
                        isHorVessel = true;
                    }
                    if (rayMeshResult.VisualHit.GetType() == typeof(DishedCoverASME))
                    {
                        hitResultsList.Add(rayMeshResult.VisualHit);

                        testedDishedCover = rayMeshResult.VisualHit as DishedCoverASME;
                        Material oldMat = testedDishedCover.Material;
                        testedDishedCover.Material = Materials.Green;

                        // The dished cover's identifier comes from its frmDishedHeadWin form.
                        string id = testedDishedCover.frmDishedHeadWin.txtIdentifier.Text;
                        string message = "Delete " + id + " dished head?";
                        
                        string caption = "Delete a Dished Head.";
                        DialogResult result1;

                        result1 = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            SolidModels.Children.Remove(testedDishedCover);
                        }
                        else
                        {
                            testedDishedCover.Material = oldMat;
                        }
                    }

                    if (rayMeshResult.VisualHit.GetType() == typeof(VacuumRingASME))
                    {
                        hitResultsList.Add(rayMeshResult.VisualHit);

                        testedVacuumRing = rayMeshResult.VisualHit as VacuumRingASME;
                        Material oldMat = testedVacuumRing.Material;
                        testedVacuumRing.Material = Materials.Green;

                        // Vacuum rings are named through their frmStiffenerRingWin form.
                        string id = testedVacuumRing.frmStiffenerRingWin.txtIdentifier.Text;
                        string message = "Delete " + id + " stiffiner rings?";
                        string caption = "Delete Stiffiner Rings.";
                        DialogResult result1;

                        result1 = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            SolidModels.Children.Remove(testedVacuumRing);
                        }
                        else
                        {
                            testedVacuumRing.Material = oldMat;
                        }
                    }

                    if (rayMeshResult.VisualHit.GetType() == typeof(BedASME))
                    {
                        hitResultsList.Add(rayMeshResult.VisualHit);

                        testedBed = rayMeshResult.VisualHit as BedASME;
                        Material oldMat = testedBed.Material;
                        testedBed.Material = Materials.Green;

                        // Beds take their identifier from frmPackedBedWin.
                        string id = testedBed.frmPackedBedWin.txtIdentifier.Text;
                        string message = "Delete " + id + " bed?";
                        string caption = "Delete bed.";
                        DialogResult result1;

                        result1 = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            SolidModels.Children.Remove(testedBed);
                        }
                        else
                        {
                            testedBed.Material = oldMat;
                        }
                    }

                    if (rayMeshResult.VisualHit.GetType() == typeof(TraysASME))
                    {
                        hitResultsList.Add(rayMeshResult.VisualHit);

                        testedTrays = rayMeshResult.VisualHit as TraysASME;
                        Material oldMat = testedTrays.Material;
                        testedTrays.Material = Materials.Green;

                        // Trays take their identifier from frmTraysWin.
                        string id = testedTrays.frmTraysWin.txtIdentifier.Text;
                        string message = "Delete " + id + " trays?";
                        string caption = "Delete trays.";
                        DialogResult result1;

                        result1 = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            SolidModels.Children.Remove(testedTrays);
                        }
                        else
                        {
                            testedTrays.Material = oldMat;
                        }
                    }

                    if (rayMeshResult.VisualHit.GetType() == typeof(CircularPlatformASME))
                    {
                        hitResultsList.Add(rayMeshResult.VisualHit);

                        testedCircularPlatform = rayMeshResult.VisualHit as CircularPlatformASME;
                        Material oldMat = testedCircularPlatform.Material;
                        testedCircularPlatform.Material = Materials.Green;

                        // The circular platform's identifier is read from frmLadderAndPlatformWin.
                        string id = testedCircularPlatform.frmLadderAndPlatformWin.txtIdentifier.Text;
                        string message = "Delete " + id + " circular platform?";
                        string caption = "Delete Circular Platform.";
                        DialogResult result1;

                        result1 = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            SolidModels.Children.Remove(testedCircularPlatform);
                        }
                        else
                        {
                            testedCircularPlatform.Material = oldMat;
                        }
                    }

                    if (rayMeshResult.VisualHit.GetType() == typeof(RectangularPlatformASME))
                    {
                        hitResultsList.Add(rayMeshResult.VisualHit);

                        // Hits on RectangularPlatformASME are kept in testedTopPlatform. Like the
                        // circular platform, its identifier comes from a frmLadderAndPlatformWin
                        // form.
                        testedTopPlatform = rayMeshResult.VisualHit as RectangularPlatformASME;
                        Material oldMat = testedTopPlatform.Material;
                        testedTopPlatform.Material = Materials.Green;

                        string id = testedTopPlatform.frmLadderAndPlatformWin.txtIdentifier.Text;
                        string message = "Delete " + id + " top platform?";
                        string caption = "Delete Top Platform.";
                        DialogResult result1;

                        result1 = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            SolidModels.Children.Remove(testedTopPlatform);
                        }
                        else
                        {
                            testedTopPlatform.Material = oldMat;
                        }
                    }
                }
            }
            // Continue makes WPF report the next hit along the ray as well. Stacked parts under
            // one point can therefore each raise their own prompt during a single double-click.
            return HitTestResultBehavior.Continue;
        }

        /// <summary>
        /// Renders the viewport as it currently looks to HtmlForms\PDoe.png under the process's
        /// current directory, overwriting any file already there.
        /// </summary>
        public void snapshotViewPort()
        {
            // RenderSize is in device-independent units, and the cast truncates, so 812.6 becomes
            // 812. At 96 DPI one unit is one pixel, so the bitmap's pixel size matches the
            // on-screen size in units.
            int width = (int)ViewPort.RenderSize.Width;
            int height = (int)ViewPort.RenderSize.Height;
            VisualBrush sourceBrush = new VisualBrush(ViewPort);
            RenderTargetBitmap renderTarget = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);
            // Render draws ViewPort directly into the bitmap; Pbgra32 keeps an alpha channel, so
            // transparent areas stay transparent in the PNG.
            renderTarget.Render(ViewPort);

            PngBitmapEncoder pngEncoder = new PngBitmapEncoder();
            // A PNG encoder needs at least one frame; the rendered bitmap becomes its only frame.
            pngEncoder.Frames.Add(BitmapFrame.Create(renderTarget));

            // The path is built from Environment.CurrentDirectory at the moment of the call, so it
            // follows any change to the current directory. File.Create throws if the HtmlForms
            // folder does not exist there.
            using (System.IO.Stream fileStream = System.IO.File.Create(Environment.CurrentDirectory+"\\HtmlForms\\PDoe.png"))
            {
                pngEncoder.Save(fileStream);
            }
        }

        /// <summary>
        /// This overload needs no dialog, so callers can pass a file name directly. The dialog
        /// overload below also uses it for any extension other than .xaml and .pvp.
        /// </summary>
        public void SaveToFile(string FileName)
        {
            // HelixToolkit's Export writes the viewport's scene and chooses the output format from
            // the extension of FileName.
            ViewPort.Export(FileName);
        }

        /// <summary>
        /// Asks for a file name, starting in the user's documents folder, and then picks a save
        /// path by the chosen name's extension.
        /// </summary>
        public void SaveToFile()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Each filter entry pairs a label with a pattern. The user can still type a name with
            // any extension, so the code below checks the extension itself.
            dlg.Filter = "Text Files (*.pvp)|*.pvp| Xaml Files (*.xaml)|*.xaml|All Files (*.*)|*.*";

            // Cancelling the dialog writes nothing.
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string extension1 = System.IO.Path.GetExtension(dlg.FileName);
                string file1 = dlg.FileName;
                // Lowercasing lets .PVP or .Xaml match as well. A name with no extension yields an
                // empty string and reaches the final else.
                extension1 = extension1.ToLower();
                if (extension1 == ".xaml")
                {
                    XamlExporter Exporter = new XamlExporter();
                    System.IO.FileStream f1 = new System.IO.FileStream(file1, FileMode.Create);
                    f1.Close();
                }
                else if (extension1 == ".pvp")
                {
                    // BinaryFormatter writes the whole object graph reachable from ud. Every type
                    // it reaches must be marked serializable, or Serialize throws
                    // SerializationException.
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter fmt = new
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    // FileMode.Create makes a new file or truncates an existing one, so an earlier
                    // .pvp at the same path is replaced.
                    System.IO.FileStream f = new System.IO.FileStream(file1, FileMode.Create);
                    fmt.Serialize(f, ud);
                    f.Close();
                }
                else
                {
                    // Any other extension exports the viewport rather than ud, in the format the
                    // extension names.
                    SaveToFile(file1);
                }
            }
        }

        /// <summary>
        /// SaveSolidFrameData is given this control and then discarded, so everything it does
        /// happens inside its constructor.
        /// </summary>
        public void SaveSolidsData()
        {
            // The instance is not kept, so nothing later in this class can refer back to it.
            SaveSolidFrameData saveSoildFrame = new SaveSolidFrameData(this);
        }

        /// <summary>
        /// Rebuilds the model from ud. It resets the weight totals and the progress counters, then
        /// runs each importer in turn on this thread while the progress bar is shown.
        /// </summary>
        public void ImportSolids()
        {

            
            // The twelve weight totals, for operating, empty and test cases at base and top, new
            // and corroded, are zeroed before any importer runs.
            oprWeightNewBase = 0;
            oprWeightNewTop = 0;
            oprWeightCorBase = 0;
            oprWeightCorTop = 0;

            emptyWeightNewBase = 0;
            emptyWeightNewTop = 0;
            emptyWeightCorBase = 0;
            emptyWeightCorTop = 0;

            testWeightNewBase = 0; 
            testWeightNewTop = 0;  
            testWeightCorBase = 0; 
            testWeightCorTop = 0;

            // n is the progress denominator: the number of entries in the thirteen lists counted
            // here. Each of these lists must be non-null, because Count is read without a check.
            // The lifting lug, ear lug and trunnion lists add nothing to n.
            n = ud.objectsOrderedByZ1List.Count+ud.saddlesASMEDataList.Count+ud.skirtASMEDataList.Count
                +ud.supportLegsASMEDataList.Count+ud.supportLugsASMEDataList.Count+ud.circularPlatformASMEDataList.Count
                +ud.rectangularPlatformASMEDataList.Count+ud.vacuumRingASMEDataList.Count+ud.traysASMEDataList.Count
                +ud.bedASMEDataList.Count+ud.weldedCoverASMEDataList.Count+ud.dishedCoverASMEDataList.Count
                +ud.nozzleASMEDataList.Count;
            // j is the running count that is passed to ProgressBar, and it restarts at 0 for each
            // import.
            j = 0;

            // The bar stays visible for the whole sequence and is hidden again at the end.
            progressBar.Visible = true;
            // Each importer takes this control and is discarded, so its work happens in its
            // constructor. The importers run one after another in the order written.
            ImportCylindersTransitionsAppendix2Heads import1= new ImportCylindersTransitionsAppendix2Heads(this);
            ImportFDVesselHead import2= new ImportFDVesselHead(this);
            ImportSaddles import3 = new ImportSaddles(this);

            //ImportSkirt
            ImportSkirt import4= new ImportSkirt(this);

            //ImportLegs
            ImportLegs import9= new ImportLegs(this);

            //ImportLugs
            ImportLugs import5 = new ImportLugs(this);

            //ImportCircularPlatform
            ImportCircularPlatform import6=new ImportCircularPlatform(this);

            //ImportRectangularPlatform
            ImportRectangularPlatform import11 =new ImportRectangularPlatform(this);

            //ImportVacuumRings
            ImportVacuumRings import8=new ImportVacuumRings(this);
            
            //ImportTrays
            ImportTrays import10=new ImportTrays(this);

            //ImportBed
            ImportBed import7= new ImportBed(this);


            ImportWeldedCover import12=new ImportWeldedCover(this);
            ImportDishedCover import13=new ImportDishedCover(this);
            // These three lists may be null in ud, so each of their importers runs only when its
            // list exists.
            if (ud.liftingLugsDataList != null)
            {
                ImportLiftingLugs import14=new ImportLiftingLugs(this);
            }
            if(ud.earLiftingLugASMEDataList != null)
            {
                ImportEarLiftingLugs import15=new ImportEarLiftingLugs(this);
            }
            if (ud.trunnionASMEDataList != null)
            {
                ImportTrunnion import16=new ImportTrunnion(this);
            }
            // CalVacuumLength runs after every importer above and before any nozzles or boot heads
            // are imported.
            CalVacuumLength calVacuumLength = new CalVacuumLength(this);



            // ImportNozzles runs twice: with false before the boot heads are imported and with
            // true after them.
            ImportNozzles import17= new ImportNozzles(this,false);
            ImportBootEllipHeads import18=new ImportBootEllipHeads(this);
            ImportFDBootHead import19=new ImportFDBootHead(this);
            ImportNozzles import20=new ImportNozzles(this,true);


            // If any importer throws, this line is not reached and the bar stays visible.
            progressBar.Visible = false;


        }


        /// <summary>
        /// Shows progress as a whole percentage of n. The parameter j hides the field of the same
        /// name, so the value shown is whatever the caller passes in.
        /// </summary>
        public void ProgressBar(int j)
        {
            // Multiplying before dividing keeps integer precision: j of 7 and n of 20 give 700/20
            // = 35, whereas 7/20 first would give 0. n must be above zero, or the division throws
            // DivideByZeroException.
            progressBar.Value = (100 * j) / (n);
            lbStatus.Text = (100 * j / n).ToString() + "%";
            // Update and Refresh make the status strip repaint immediately. The caller's work
            // keeps this thread busy, so the strip would otherwise show no change until that work
            // ends.
            statusStrip.Update();
            statusStrip.Refresh();
            // Reaching exactly 100 holds the full bar for 200 ms on the calling thread, then
            // clears the bar and label for the next run. A value that skips past 100 is not reset
            // here.
            if (progressBar.Value == 100)
            {
                Thread.Sleep(200);
                progressBar.Value = 0;
                lbStatus.Text = "";
            }
        }


    }
}
