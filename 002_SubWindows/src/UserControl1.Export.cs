/*
 * Handles keyboard and mouse input on the viewport of UserControl1 and exports its 3D scene.
 * Ctrl+Z works as a one-step undo: the last child of SolidModels is removed by matching its exact
 * runtime type. For some types, shared state is rolled back as well: ud.z1 for cylinders and
 * transitions, and the head flags for ellipsoids. DisplayDimsTags then redraws the dimension tags.
 * A left click only reports a held Delete or Z key in a message box. Export3D writes all of
 * SolidModels to an OBJ file with a matching material file and turns every failure into a message
 * box.
 */
using HelixToolkit.Wpf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime;
using System.Security.Policy;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Media3D;
using MessageBox = System.Windows.Forms.MessageBox;
using Point = System.Windows.Point;

namespace SubWindows {
    /// <summary>
    /// Interaction logic for PVPUserControl.xaml
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        /// <summary>
        /// Runs on every key press in the viewport, but acts only when Ctrl and Z are both down.
        /// Key state is polled through Keyboard instead of being read from e, and e is never marked
        /// handled. Each press removes at most one model.
        /// </summary>
        private void ViewPort_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Either Ctrl key counts. Z is tested on its own below, so Ctrl+Z still undoes while
            // other keys are held too.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)) // Check if the left or right control key is down

            {
                if (Keyboard.IsKeyDown(Key.Z))
                {
                    // Only the last child is ever examined. An empty collection falls through to
                    // the message box at the end.
                    if(SolidModels.Children.Count > 0)
                    {
                        // Types are compared with GetType() == typeof, so only an exact match
                        // counts. A subclass of a listed type, or any unlisted type, matches no
                        // branch, and the press then removes nothing and shows nothing.
                        if(SolidModels.Children[SolidModels.Children.Count -1].GetType() == typeof(ASMECylinder))
                        {
                            ASMECylinder cy= (ASMECylinder)SolidModels.Children[SolidModels.Children.Count-1];
                            SolidModels.Children.Remove(cy);
                            // ud.z1 is rolled back to the removed cylinder's own Z1, whatever
                            // value it had reached since. A cylinder with Z1 = 500 leaves ud.z1 at
                            // 500.
                            ud.z1 = cy.Z1;
                            // Called after both the removal and the ud.z1 change, so the tags are
                            // drawn from the updated state.
                            DisplayDimsTags();
                        }
                        else if (SolidModels.Children[SolidModels.Children.Count - 1].GetType() == typeof(Ellipsoid))
                        {
                            Ellipsoid h =(Ellipsoid) SolidModels.Children[SolidModels.Children.Count - 1];
                            SolidModels.Children.Remove(h);
                            // headName picks which of the three head flags to clear. An ellipsoid
                            // with any other name is removed with no flag changed.
                            if(h.headName== "secondSealHead")
                            {
                                hasSecondHead = false;
                            }
                            else if(h.headName== "firstSealHead")
                            {
                                hasFirstHead= false;
                            }
                            else if (h.headName == "internalSealHead")
                            {
                                hasThirdHead = false;
                            }

                            DisplayDimsTags();
                        }
                        else if (SolidModels.Children[SolidModels.Children.Count - 1].GetType() == typeof(NozzleASME))
                        {
                            NozzleASME noz= (NozzleASME)SolidModels.Children[SolidModels.Children.Count - 1];
                            SolidModels.Children.Remove(noz);
                            DisplayDimsTags();
                        }
                        else if (SolidModels.Children[SolidModels.Children.Count - 1].GetType() == typeof(TransitionASME))
                        {
                            TransitionASME tra = (TransitionASME)SolidModels.Children[SolidModels.Children.Count - 1];
                            SolidModels.Children.Remove(tra);
                            // As with cylinders, removing a transition sets ud.z1 back to that
                            // part's Z1, for example 1200 if the transition's Z1 is 1200.
                            ud.z1 = tra.Z1;
                            DisplayDimsTags();
                        }
                        else if (SolidModels.Children[SolidModels.Children.Count - 1].GetType() == typeof(FlangeDishedHeadASME))
                        {
                            FlangeDishedHeadASME flDish = (FlangeDishedHeadASME)SolidModels.Children[SolidModels.Children.Count - 1];
                            SolidModels.Children.Remove(flDish);
                            DisplayDimsTags();
                        }
                        else if (SolidModels.Children[SolidModels.Children.Count - 1].GetType() == typeof(SkirtASME))
                        {
                            SkirtASME skirt= (SkirtASME)SolidModels.Children[SolidModels.Children.Count - 1];
                            // A skirt with a single base plate also takes a gusset model out of
                            // the scene. FindSingleBaseGassets runs first, then
                            // currentSingleBaseGassets is removed, and the skirt goes last. A
                            // skirt without a single base plate removes only itself.
                            if (skirt.SingleBasePlate) {
                                FindSingleBaseGassets();
                                SolidModels.Children.Remove(currentSingleBaseGassets);
                            }  
                            SolidModels.Children.Remove(skirt);                            
                            DisplayDimsTags();
                        }
                        else if (SolidModels.Children[SolidModels.Children.Count - 1].GetType() == typeof(SaddlesASME))
                        {
                            SaddlesASME sad = (SaddlesASME)SolidModels.Children[SolidModels.Children.Count - 1];
                            SolidModels.Children.Remove(sad);
                            DisplayDimsTags();
                        }
                        else if (SolidModels.Children[SolidModels.Children.Count - 1].GetType() == typeof(Appendix2FlangeASME))
                        {
                            Appendix2FlangeASME appFlang = (Appendix2FlangeASME)SolidModels.Children[SolidModels.Children.Count - 1];
                            SolidModels.Children.Remove(appFlang);
                            DisplayDimsTags();
                        }
                        else if (SolidModels.Children[SolidModels.Children.Count - 1].GetType() == typeof(ASMEFlatHead))
                        {
                            ASMEFlatHead flat = (ASMEFlatHead)SolidModels.Children[SolidModels.Children.Count - 1];
                            SolidModels.Children.Remove(flat);
                            DisplayDimsTags();
                        }
                        else if (SolidModels.Children[SolidModels.Children.Count - 1].GetType() == typeof(WeldedCoverASME))
                        {
                            WeldedCoverASME welded = (WeldedCoverASME)SolidModels.Children[SolidModels.Children.Count - 1];
                            SolidModels.Children.Remove(welded);
                            DisplayDimsTags();
                        }
                        else if (SolidModels.Children[SolidModels.Children.Count - 1].GetType() == typeof(SupportLugsASME))
                        {
                            SupportLugsASME lg= (SupportLugsASME)SolidModels.Children[SolidModels.Children.Count - 1];
                            SolidModels.Children.Remove(lg);
                            DisplayDimsTags();
                        }
                        else if (SolidModels.Children[SolidModels.Children.Count - 1].GetType() == typeof(SupportLegsASME))
                        {
                            SupportLegsASME sLegs= (SupportLegsASME)SolidModels.Children[SolidModels.Children.Count - 1];
                            SolidModels.Children.Remove(sLegs);
                            DisplayDimsTags();
                        }
                        else if (SolidModels.Children[SolidModels.Children.Count - 1].GetType() == typeof(DishedCoverASME))
                        {
                            DishedCoverASME dishC= (DishedCoverASME)SolidModels.Children[SolidModels.Children.Count - 1];
                            SolidModels.Children.Remove(dishC);
                            DisplayDimsTags();
                        }
                        else if (SolidModels.Children[SolidModels.Children.Count - 1].GetType() == typeof(VacuumRingASME))
                        {
                            VacuumRingASME vr= (VacuumRingASME)SolidModels.Children[SolidModels.Children.Count - 1];
                            SolidModels.Children.Remove(vr);
                            DisplayDimsTags();
                        }
                        else if (SolidModels.Children[SolidModels.Children.Count - 1].GetType() == typeof(BedASME))
                        {
                            BedASME bd= (BedASME)SolidModels.Children[SolidModels.Children.Count - 1];
                            SolidModels.Children.Remove(bd);
                            DisplayDimsTags();
                        }
                        else if(SolidModels.Children[SolidModels.Children.Count-1].GetType() == typeof(TraysASME))
                        {
                            TraysASME trays = (TraysASME)SolidModels.Children[SolidModels.Children.Count - 1];
                            SolidModels.Children.Remove(trays);
                            DisplayDimsTags();
                        }
                        else if (SolidModels.Children[SolidModels.Children.Count - 1].GetType() == typeof(CircularPlatformASME))
                        {
                            CircularPlatformASME cPlat = (CircularPlatformASME)SolidModels.Children[SolidModels.Children.Count - 1];
                            SolidModels.Children.Remove(cPlat);
                            DisplayDimsTags();
                        }
                        else if (SolidModels.Children[SolidModels.Children.Count - 1].GetType() == typeof(RectangularPlatformASME))
                        {
                            RectangularPlatformASME rPlat = (RectangularPlatformASME)SolidModels.Children[SolidModels.Children.Count - 1];
                            SolidModels.Children.Remove(rPlat);
                            DisplayDimsTags();
                        }
                        else if (SolidModels.Children[SolidModels.Children.Count - 1].GetType() == typeof(LiftingLug))
                        {
                            // The lifting lug, ear lifting lug and trunnion branches remove the
                            // model without calling DisplayDimsTags, so the tags keep their
                            // previous state until something else redraws them.
                            LiftingLug lifL = (LiftingLug)SolidModels.Children[SolidModels.Children.Count - 1];
                            SolidModels.Children.Remove(lifL);
                        }
                        else if (SolidModels.Children[SolidModels.Children.Count - 1].GetType() == typeof(EarLiftingLugASME))
                        {
                            EarLiftingLugASME ear = (EarLiftingLugASME)SolidModels.Children[SolidModels.Children.Count - 1];
                            SolidModels.Children.Remove(ear);
                        }
                        else if (SolidModels.Children[SolidModels.Children.Count - 1].GetType() == typeof(TrunnionASME))
                        {
                            TrunnionASME trun = (TrunnionASME)SolidModels.Children[SolidModels.Children.Count - 1];
                            SolidModels.Children.Remove(trun);
                        }
                    }
                    else
                    {
                        // Reached only when Ctrl+Z is pressed while SolidModels has no children.
                        MessageBox.Show("Nothing in viewport!");
                    }
                    
                }
                
            }
        } 
        /// <summary>
        /// Left clicks in the viewport never remove anything. They only report held keys, and the
        /// two checks are independent, so holding Delete and Z together shows two message boxes one
        /// after the other.
        /// </summary>
        private void ViewPort_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (Keyboard.IsKeyDown(Key.Delete))
            {
                MessageBox.Show("Delete Key down!");
            }

            // Check if the "z" key is pressed
            if (Keyboard.IsKeyDown(Key.Z))
            {
                MessageBox.Show("Z keys were held down: delete");
            }
        }
		
		/// <summary>
		/// Writes SolidModels as OBJ to fileName, with the materials written next to it. Failures
		/// are shown to the user in a message box and never reach the caller.
		/// </summary>
		public void Export3D(string fileName)
        {
            {
                // The try covers the validation as well as the writing. The ArgumentExceptions
                // thrown below are caught by the first handler, so they reach the user as a
                // message and never reach the caller.
                try
                {
                    // Create an instance of the ObjExporter
                    var export = new ObjExporter();

                    // Set the MaterialsFile property
                    if (export.MaterialsFile == null)
                    {

                        // Ensure that fileName is not null or empty before accessing Length
                        if (!string.IsNullOrEmpty(fileName) && fileName.Length > 4)
                        {
                            // Remove the file extension and replace it with .mtl
                            export.MaterialsFile = fileName.Substring(0, fileName.Length - 4) + ".mtl";
                        }
                        else
                        {
                            // Reached for a null or empty name, or one of four characters or
                            // fewer. Otherwise the material name drops the last four characters,
                            // whatever they are, and appends .mtl. For example, "tank.obj" (8
                            // characters) keeps "tank" and becomes "tank.mtl".
                            throw new ArgumentException("fileName is either null or too short.");
                        }
                    }

                    // Set the ExportNormals property
                    export.ExportNormals = true;

                    // Ensure that SolidModels is not null or empty before exporting
                    if (SolidModels == null || SolidModels.Children.Count == 0)
                    {
                        // Checked before the FileStream is opened, so an empty scene stops here
                        // without creating or truncating the target file.
                        throw new ArgumentException("SolidModels cannot be null or empty.");
                    }

                    // Export the SolidModels to the specified file
                    using (var stream = new FileStream(fileName, FileMode.Create))
                    {
                        // FileMode.Create overwrites any existing file. The using block closes the
                        // stream even if Export throws, and that exception then ends in the
                        // general catch below with its message shown.
                        export.Export(this.SolidModels, stream);
                    }
                }
                catch (ArgumentException argEx)
                {
                    // Handle argument exceptions
                    MessageBox.Show(string.Format("Argument error: {0}", argEx.Message));
                }
                catch (Exception ex)
                {
                    // Handle any other exceptions
                    MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));
                }
            }
        }
    }
}
