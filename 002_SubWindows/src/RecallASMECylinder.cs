/*
 * Reopens a clicked 3D cylinder for editing: the cylinder is turned green while its design dialog
 * is open, and its original materials are put back once the dialog returns. In the tabbed mode, a
 * CylinderWin and a CylinderDimensionsWin are set into two tab pages of a Tabs dialog as
 * borderless child forms. Switching tabs resizes the dialog, and it either reuses the dimensions
 * page or builds it from the material and temperatures chosen on the first page. In the other
 * mode, a CylinderWin is shown modally on its own. The constructor does not return until the
 * dialog is closed, because IntialWinform ends in ShowDialog.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;
using Common;
using System.Data;

namespace SubWindows
{
    class RecallASMECylinder
    {
        CylinderWin frmCylinderWin;
        CylinderDimensionsWin frmCylinderDimensionsWin;
        TabControl tb;
        TabPage tbPge0;
        TabPage tbPge1;
        Tabs frmTabs;
        Size frm0Size;
        Size frm1Size;
        UserControl1 uc;
        string cylinder;
        string cylinderDesign;
        string cylinderDimensions;
        LoadResultsWin frmLoadResults;
        Point grbLongSeamLowerRight;
        Form frm0;
        Form frm1;
        CylinderResultsWin frmCylinderResults;
        /// <summary>
        /// Starts at 1 and is passed by ref to DynamicMoveResultsWin, so any change that
        /// constructor makes carries over to the next move of the dialog.
        /// </summary>
        int clickNumber = 1;

        /// <summary>
        /// testedCylinder is a ref, so the caller's variable ends up pointing at clickedItem.
        /// hitTested is true only while the dialog is open.
        /// </summary>
        public RecallASMECylinder(ref ASMECylinder testedCylinder, ASMECylinder clickedItem, ref bool hitTested, UserControl1 uc1)
        {
            testedCylinder = clickedItem;

            Material faceMaterial = testedCylinder.Material;
            // Both materials are saved before recolouring, and both are restored afterwards, even
            // though only the face material is changed.
            Material backMaterial = testedCylinder.BackMaterial;

            testedCylinder.Material = Materials.Green;

            hitTested = true;

            // Crt2TabPages sets isPVPUI true again, while the else branch forces it false before
            // showing the standalone window.
            if (uc1.ud.isPVPUI)
            {
                if (uc1.ud.isChineseUI)
                {
                    cylinder = "筒体";
                    cylinderDimensions = "筒体尺寸";
                    cylinderDesign = "筒体设计";
                }
                else
                {
                    cylinder = "Cylinder";
                    cylinderDimensions = "Cylinder Dimensions";
                    cylinderDesign = "Cylinder Design";
                }

                // uc must be assigned before Crt2TabPages, which reads uc.ud and writes
                // uc.frmTabs.
                uc = uc1;

                Crt2TabPages(cylinder, cylinderDimensions);

                frmCylinderWin = new CylinderWin();
                frmCylinderDimensionsWin = new CylinderDimensionsWin();

                frmCylinderWin.uc1 = uc;
                frmCylinderDimensionsWin.uc2 = uc;

                // These buttons are hidden in tabbed mode, where the user moves between pages by
                // selecting tabs.
                frmCylinderWin.btnCancel.Visible = false;
                frmCylinderWin.btnNext.Visible = false;

                IntialWinform(frmCylinderWin, frmCylinderDimensionsWin, cylinderDesign);
            }
            else
            {
                frmCylinderWin = new CylinderWin();

                frmCylinderWin.uc1 = uc1;

                uc1.ud.isPVPUI = false;

                // ShowDialog blocks, so Close and Dispose run only after the user dismisses the
                // window.
                frmCylinderWin.ShowDialog();
                frmCylinderWin.Close();
                frmCylinderWin.Dispose();
            }

            // Both branches reach this point only after their modal dialog has closed.
            hitTested = false;
            testedCylinder.Material = faceMaterial;
            testedCylinder.BackMaterial = backMaterial;
        }
        /// <summary>
        /// Builds the tab control and the Tabs form and wires their handlers, but does not add tb
        /// to frmTabs; IntialWinform does that.
        /// </summary>
        private void Crt2TabPages(string tbPge0Name, string tbPge1Name)
        {
            uc.ud.isPVPUI = true;

            tb = new TabControl();
            tb.SelectedIndexChanged += tb2_SelectedIndexChanged;

            frmTabs = new Tabs();
            frmTabs.LocationChanged += frmTabs_LocationChanged;
            frmTabs.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            frmTabs.FormClosing += frmTabs_FormClosing;

            // IntialWinform overwrites this title with its tabName argument, and the constructor
            // passes cylinderDesign for both.
            frmTabs.Text = cylinderDesign;

            // uc.frmTabs refers to the open dialog until IntialWinform clears it after ShowDialog
            // returns.
            uc.frmTabs = frmTabs;

            tbPge0 = new TabPage(tbPge0Name);
            tbPge1 = new TabPage(tbPge1Name);

            tbPge0.Text = tbPge0Name;
            tbPge1.Text = tbPge1Name;

            tb.Controls.Add(tbPge0);
            tb.Controls.Add(tbPge1);
        }
        /// <summary>
        /// A form must have TopLevel set to false before it can be added to another control's
        /// Controls collection; WinForms throws otherwise.
        /// </summary>
        private void IntialWinform(Form frm0, Form frm1, string tabName)
        {
            this.frm0 = frm0;
            this.frm1 = frm1;

            frm0.FormBorderStyle = FormBorderStyle.None;
            frm1.FormBorderStyle = FormBorderStyle.None;

            frm0.TopLevel = false;
            frm1.TopLevel = false;

            tbPge0.Controls.Add(frm0);
            tbPge1.Controls.Add(frm1);

            tbPge0.ClientSize = frm0.Size;
            tbPge1.ClientSize = frm1.Size;

            frm0.Dock = DockStyle.Fill;
            frm1.Dock = DockStyle.Fill;

            frmTabs.Controls.Add(tb);
            // frmTabs.Size - frmTabs.ClientSize is the border and title overhead. For example, a
            // 300x200 dialog with a 294x171 client area has a 6x29 overhead, so a 400x500 frm0
            // gives a client size of 406x529.
            frmTabs.ClientSize = frm0.Size + (frmTabs.Size - frmTabs.ClientSize);

            tb.Dock = DockStyle.Fill;

            frmTabs.Text = tabName;

            if (frm0 is CylinderWin)
            {
                // Dialog client coordinates of the group box's lower-right corner. Only set when frm0 is
                // a CylinderWin; otherwise it stays at the default point and deltaHeight uses
                // that.
                grbLongSeamLowerRight = frmTabs.PointToClient(((CylinderWin)frm0).grbLongSeam.PointToScreen
                    (new Point(((CylinderWin)frm0).grbLongSeam.Width, ((CylinderWin)frm0).grbLongSeam.Height)));
            }

            Point clientLowerRight = new Point(frmTabs.ClientRectangle.Location.X + 
                frmTabs.ClientRectangle.Width, frmTabs.ClientRectangle.Location.Y + frmTabs.ClientRectangle.Height);

            // Height of the unused strip below the group box. For example, a client bottom at 529
            // and a group box bottom at 480 give 49, which is trimmed from both the stored page-0
            // size and the dialog.
            int deltaHeight = clientLowerRight.Y - grbLongSeamLowerRight.Y;

            // frm0Size is later applied to frmTabs.ClientSize whenever tab 0 is selected.
            frm0Size = frm0.Size + (frmTabs.Size - frmTabs.ClientSize);
            frm0Size.Height -= deltaHeight;

            // This uses the frmCylinderDimensionsWin field, which is the same object as frm1 in
            // the constructor's call. CylinderDimensions later replaces the field with a new
            // instance without recomputing frm1Size.
            frm1Size = frmCylinderDimensionsWin.Size + (frmTabs.Size - frmTabs.ClientSize);
            frmTabs.ClientSize = new Size(frmTabs.ClientSize.Width, frmTabs.ClientSize.Height - deltaHeight);

            // A non-top-level form stays hidden until Show is called. frm1 is not shown here; it
            // is shown when tab 1 is selected.
            frm0.Show();

            // Blocks until the dialog closes; tab switching while it is open is handled in
            // tb2_SelectedIndexChanged.
            frmTabs.ShowDialog();

            frmTabs.Dispose();
            uc.frmTabs = null;
        }
        /// <summary>
        /// Tab 1 reuses the dimensions form if CylinderWin holds a reference to one, and builds a
        /// new one otherwise. Tab 0 restores the page-0 size and, once results exist, stores the
        /// dimensions form in CylinderWin so the next visit to tab 1 reuses it.
        /// </summary>
        private void tb2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tb.SelectedIndex == 1)
            {
                frmTabs.ClientSize = frm1Size;

                if (frmCylinderWin.RefCylinderDimensionWin != null)
                {
                    frmCylinderDimensionsWin.RefToCylinderWin = frmCylinderWin;

                    frmCylinderDimensionsWin.Show();
                    frmCylinderResults = frmCylinderDimensionsWin.frmCylinderResults;

                    // A new LoadResultsWin is created each time the reused page is shown, tied to
                    // the dialog and the results window.
                    frmLoadResults = new LoadResultsWin(frmTabs, frmCylinderResults);

                    // Focus moves through txtShell_L and ends on the diameter box, whose text is
                    // then selected.
                    frmCylinderDimensionsWin.txtShell_L.Focus();
                    frmCylinderDimensionsWin.txtShellDiam_L.Focus();
                    frmCylinderDimensionsWin.txtShellDiam_L.SelectAll();
                }
                else if (frm0 is CylinderWin)
                {
                    CylinderDimensions();
                }
            }
            else
            {
                frmTabs.ClientSize = frm0Size;

                // frmCylinderResults is set only after a dimensions page has been shown, so it is
                // null on early visits to tab 0.
                if (frmCylinderResults != null)
                {
                    frmCylinderResults.Hide();
                    frmCylinderWin.RefCylinderDimensionWin = frmCylinderDimensionsWin;
                }
            }
        }
        /// <summary>
        /// The combo box Value is zero-based and the table ID one-based, so a Value of 3 selects
        /// the row with ID '4'. The code reads the first matching row.
        /// </summary>
        private void CylinderDimensions()
        {
            int materialID = (int)((ComboboxItem)frmCylinderWin.cmbMaterial.SelectedItem).Value + 1;

            DataRow[] matRows = uc.materialTable.Select("ID='" + materialID.ToString() + "'");

            string vChart = matRows[0]["External Pressure Chart"].ToString();
            string alloyDesig = matRows[0]["Alloy Desig/UNS No"].ToString();
            string alloyType = matRows[0]["Type/Grade"].ToString();
            double Sy = (double)matRows[0]["Min Yield Strength"];
            string class_con = matRows[0]["Class/Cond/Temper"].ToString();

            frmCylinderDimensionsWin = new CylinderDimensionsWin();

            if (uc.ud.units == "SI")
            {
                PVPUtility.FormBoxUnitConverter(frmCylinderDimensionsWin);
            }

            frmCylinderDimensionsWin.RefToCylinderWin = frmCylinderWin;
            frmCylinderDimensionsWin.uc2 = uc;

            frmCylinderDimensionsWin.vChart = vChart;
            frmCylinderDimensionsWin.alloyDesig = alloyDesig;
            frmCylinderDimensionsWin.alloyType = alloyType;
            if (uc.ud.units == "SI")
            {
                // The table value is scaled by 1000 before the psi conversion, so a stored 30
                // becomes 30000 psi, about 206.8 MPa.
                frmCylinderDimensionsWin.Sy = UnitsConverter.psiToMPa(1000.0 * Sy);
            }
            else
            {
                frmCylinderDimensionsWin.Sy = Sy;
            }
            frmCylinderDimensionsWin.class_con = class_con;

            // Looks up properties at the internal, test and external temperature texts. These
            // calls pass the raw combo Value, not the +1 ID used above.
            MaterialProperties intrnlMatProp = new MaterialProperties(frmCylinderWin.txtInternal_T.Text,
                (int)((ComboboxItem)frmCylinderWin.cmbMaterial.SelectedItem).Value, uc.materialTable, uc);

            MaterialProperties testMatProp = new MaterialProperties(frmCylinderWin.txtTestTemp_T.Text,
                (int)((ComboboxItem)frmCylinderWin.cmbMaterial.SelectedItem).Value, uc.materialTable, uc);

            MaterialProperties extrnlMatProp = new MaterialProperties(frmCylinderWin.txtExternal_T.Text,
                (int)((ComboboxItem)frmCylinderWin.cmbMaterial.SelectedItem).Value, uc.materialTable, uc);

            // A zero means the property is not available. Each check returns early, leaving the
            // new form unattached and frmCylinderResults unchanged.
            if (intrnlMatProp.allowableStress == 0)
            {
                if (uc.ud.isChineseUI)
                {
                    MessageBox.Show
                        ("许用应力不可用于 " + frmCylinderWin.txtInternal_T.Text);
                }
                else
                {
                    MessageBox.Show
                        ("Allowable stress is not available at " + frmCylinderWin.txtInternal_T.Text);
                }
                return;
            }
            if (testMatProp.allowableStress == 0)
            {
                if (uc.ud.isChineseUI)
                {
                    MessageBox.Show("无法获得环境条件下许用应力!");
                }
                else
                {
                    MessageBox.Show("Allowable stress is not available at ambient!");
                }
                return;
            }
            if (extrnlMatProp.elasticity == 0)
            {
                if (uc.ud.isChineseUI)
                {
                    MessageBox.Show("弹性模量不可用!");
                }
                else
                {
                    MessageBox.Show("Elasticity is not available!");
                }
                return;
            }

            // Reached only when all three lookups returned nonzero values.
            frmCylinderDimensionsWin.allowableStress = intrnlMatProp.allowableStress;
            frmCylinderDimensionsWin.allowableStressAmbt = testMatProp.allowableStress;
            frmCylinderDimensionsWin.E = extrnlMatProp.elasticity;
            frmCylinderDimensionsWin.materialDensity = intrnlMatProp.materialDensity;

            frmCylinderDimensionsWin.TopLevel = false;
            frmCylinderDimensionsWin.FormBorderStyle = FormBorderStyle.None;

            frmCylinderDimensionsWin.btnPrevious.Visible = false;
            frmCylinderDimensionsWin.btnDetails.Visible = false;

            tbPge1.Controls.Add(frmCylinderDimensionsWin);
            tbPge1.ClientSize = frmCylinderDimensionsWin.Size;

            // Sizes the dialog to this new form, replacing the frm1Size the handler applied just
            // before this call.
            frmTabs.ClientSize = frmCylinderDimensionsWin.Size + (frmTabs.Size - frmTabs.ClientSize);
            frmCylinderDimensionsWin.Dock = DockStyle.Fill;

            frmCylinderDimensionsWin.Show();

            frmCylinderResults = frmCylinderDimensionsWin.frmCylinderResults;

            frmLoadResults = new LoadResultsWin(frmTabs, frmCylinderResults);

            frmCylinderDimensionsWin.txtShellDiam_L.Focus();
            frmCylinderDimensionsWin.txtShellDiam_L.SelectAll();
        }
        private void frmTabs_LocationChanged(object sender, EventArgs e)
        {
            // Only while tab 1 is active is DynamicMoveResultsWin constructed with the dialog and
            // the results window; nothing else is done with the instance.
            if (tb.SelectedIndex == 1)
            {
                DynamicMoveResultsWin dMoveResultsWin = new DynamicMoveResultsWin(frmTabs, frmCylinderResults, ref clickNumber);
            }
        }
        private void frmTabs_FormClosing(object sender, EventArgs e)
        {
            // The results window is separate from the tab dialog, so closing the dialog closes it
            // as well.
            if (frmCylinderResults != null)
            {
                frmCylinderResults.Close();
            }
        }
    }
}
