/*
 * Reopens the head-design windows for an ellipsoid head that the user clicked in the 3D view. The
 * constructor tints the clicked model green while it is being edited. It then either shows the
 * head window as a modal dialog, or embeds the head window and a dimensions window as borderless
 * child forms in the two tab pages of a modal Tabs host. Switching tabs resizes the host and shows
 * a dimensions window: an existing one is reused, or EllipHeadDimensions builds a new one from
 * material data. The results window follows the host when it moves and is closed with it; the tint
 * and hitTested flag are restored after the modal window returns.
 */
using Common;
using HelixToolkit.Wpf;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SubWindows
{
    class RecallASMEEllipsoid
    {
        /// <summary>
        /// Set only in the multi-vessel branch of the constructor; every tab helper below reads it,
        /// so they are only reached from that branch.
        /// </summary>
        private UserControl1 uc;
        private EllipsoidalHeadWin frmEllipsoidalHeadWin;
        private EllipsoidalHeadDimensionsWin frmEllipsoidalHeadDimensionsWin;
        private HemiHeadDimWin frmHemiHeadDimWin;
        private PipeCapDimWin frmPipeCapDimWin;
        private TabControl tb;
        private TabPage tbPge0;
        private TabPage tbPge1;
        private Tabs frmTabs;
        /// <summary>
        /// Host sizes for tab 0 and tab 1, computed once in IntialWinform and reapplied by
        /// tb2_SelectedIndexChanged on each tab switch.
        /// </summary>
        private Size frm0Size;
        private Size frm1Size;
        string tbPage0Title;
        string tbPage1Title;
        string tbFormTile;
        private CylinderResultsWin frmHemiHeadResults;
        private EllipsoidalResults frmEllipsoidalResults;
        private LoadResultsWin frmLoadResults;
        private LoadMaterialsToCombox loadToComb;
        private CopyEllipsoidalHeadWin objCopyEllipsoidalHeadWin;
        /// <summary>
        /// Screen position of the lower-right corner of the head window's seam group box; the tab-0
        /// host height is trimmed so the window ends there.
        /// </summary>
        private Point grbLongSeamLowerRight;
        private Form frm0;
        private Form frm1;
        private DynamicMoveResultsWin frmDynamicMoveResults;
        /// <summary>
        /// Counter handed by reference to every DynamicMoveResultsWin, so any change it makes
        /// carries over to the next move event.
        /// </summary>
        private int clickNumber = 1;

        /// <summary>
        /// Assigning clickedItem through the ref parameter leaves the caller's variable pointing at
        /// the clicked head; hitTested stays true while the editor is open, and both it and the
        /// material are reset once the modal window closes.
        /// </summary>
        public RecallASMEEllipsoid(ref Ellipsoid testedEllipsoidalHead, Ellipsoid clickedItem, ref bool hitTested, UserControl1 uc1)
        {
            testedEllipsoidalHead = clickedItem;
            System.Windows.Media.Media3D.Material savePrevMat = testedEllipsoidalHead.Material;
            testedEllipsoidalHead.Material = Materials.Green;

            // save original material and replace with Materials.Green to have visual cue of which
            // object has been active

            hitTested = true;
            frmEllipsoidalHeadWin = new EllipsoidalHeadWin();
            frmEllipsoidalHeadWin.uc1 = uc1;
            // Fills the head window's material combo (and the pad material combo) before the
            // window is shown, so EllipHeadDimensions can later read a selected ComboboxItem from
            // it.
            loadToComb = new LoadMaterialsToCombox(frmEllipsoidalHeadWin.cmbMaterial, uc1.cmbPadMaterial);
            objCopyEllipsoidalHeadWin = new CopyEllipsoidalHeadWin(frmEllipsoidalHeadWin, testedEllipsoidalHead.frmEllipsoidal);
            if (uc1.ud.isPVPUI)    //more than one pressure vessel is working at the same time.
            {
                uc = uc1;
                frmEllipsoidalHeadWin.btnCancel.Visible = false;
                frmEllipsoidalHeadWin.btnNext.Visible = false;
                frmEllipsoidalHeadWin.currentCode = uc1.ud.currentCode;
                // The head type comes from whichever dimension window the clicked ellipsoid
                // already holds, checked in the order ellipsoidal, hemispherical, pipe cap; if all
                // three are null, nothing is shown and the method goes straight to restoring the
                // material.
                if (testedEllipsoidalHead.frmEllipsoidalHeadDimensions != null)
                {
                    if (uc1.ud.isChineseUI)
                    {
                        tbPage0Title = "椭圆封头";
                        tbPage1Title = "椭圆封头尺寸";
                        tbFormTile = "封头设计";
                    }
                    else
                    {
                        tbPage0Title = "Ellipsoidal Head";
                        tbPage1Title = "Ellipsoidal Head Dimensions";
                        tbFormTile = "Head Design";
                    }
                    // The titles and tbFormTile must be assigned before this call, because
                    // Crt2TabPages copies tbFormTile into the host caption.
                    Crt2TabPages(tbPage0Title, tbPage1Title);
                    // headType is the string that EllipHeadDimensions compares later, so it must
                    // match one of the three literals tested there.
                    frmEllipsoidalHeadWin.headType = "Ellipsoidal Head";
                    frmEllipsoidalHeadDimensionsWin = new EllipsoidalHeadDimensionsWin();
                    frmEllipsoidalHeadDimensionsWin.uc2 = uc1;
                    // Blocks in frmTabs.ShowDialog until the user closes the tab host.
                    IntialWinform(frmEllipsoidalHeadWin, frmEllipsoidalHeadDimensionsWin, tbFormTile);
                }
                else if (testedEllipsoidalHead.frmHemiHeadDimWin != null)
                {
                    if (uc.ud.isChineseUI)
                    {
                        tbPage0Title = "半圆封头";
                        tbPage1Title = "半圆封头尺寸";
                        tbFormTile = "封头设计";
                    }
                    else
                    {
                        tbPage0Title = "Hemispherical Head";
                        tbPage1Title = "Hemispherical Head Dimensions";
                        tbFormTile = "Head Design";
                    }

                    Crt2TabPages(tbPage0Title, tbPage1Title);
                    frmHemiHeadDimWin = new HemiHeadDimWin();
                    frmHemiHeadDimWin.uc2 = uc;
                    frmEllipsoidalHeadWin.headType = "Hemispherical Head";
                    IntialWinform(frmEllipsoidalHeadWin, frmHemiHeadDimWin, tbFormTile);
                }
                else if (testedEllipsoidalHead.frmPipeCapDimWin != null)  //PipeCap
                {
                    if (uc.ud.isChineseUI)
                    {
                        tbPage0Title = "管盖封头";
                        tbPage1Title = "管盖封头尺寸";
                        tbFormTile = "B16.9 管盖";
                    }
                    else
                    {
                        tbPage0Title = "F&D Head";
                        tbPage1Title = "F&D Head Dimensions";
                        tbFormTile = "B16.9 Pipe Cap";
                    }
                    Crt2TabPages(tbPage0Title, tbPage1Title);
                    frmEllipsoidalHeadWin.headType = "ASME B16.9 Pipe Cap";
                    frmPipeCapDimWin = new PipeCapDimWin();
                    frmPipeCapDimWin.uc2 = uc;
                    IntialWinform(frmEllipsoidalHeadWin, frmPipeCapDimWin, tbFormTile);
                }
            }
            else
            {
                // Outside the multi-vessel mode, no tab host is built; the head window runs on its
                // own as a modal dialog and is disposed when it returns.
                frmEllipsoidalHeadWin.ShowDialog(); //it has own material dialog.
                frmEllipsoidalHeadWin.Dispose();
            }
            // Reached only after the modal window has closed, so the green tint stays on for the
            // whole editing session.
            hitTested = false;
            testedEllipsoidalHead.Material = savePrevMat;
        }
        /// <summary>
        /// Builds the TabControl with its two pages and the host form, and wires the tab-switch,
        /// move and closing handlers; the forms themselves are placed into the pages later by
        /// IntialWinform.
        /// </summary>
        private void Crt2TabPages(string tbPge0Name, string tbPge1Name)
        {
            uc.ud.isPVPUI = true;
            tb = new TabControl();
            tb.SelectedIndexChanged += new EventHandler(tb2_SelectedIndexChanged);

            frmTabs = new Tabs();
            frmTabs.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            frmTabs.LocationChanged += new EventHandler(frmTabs_LocationChanged);
            frmTabs.FormClosing += new FormClosingEventHandler(frmTabs_FormClosing);

            frmTabs.Text = tbFormTile;
            // Publishing the host on uc lets the rest of the control reach it while it is open;
            // IntialWinform sets it back to null after the dialog closes.
            uc.frmTabs = frmTabs;
            tbPge0 = new TabPage(tbPge0Name);
            tbPge1 = new TabPage(tbPge1Name);
            tbPge0.Text = tbPge0Name;
            tbPge1.Text = tbPge1Name;
            tb.Controls.Add(tbPge0);
            tb.Controls.Add(tbPge1);
        }
        /// <summary>
        /// Embeds the two forms as non-top-level children, sizes the host, stores the two tab
        /// sizes, and then runs the host modally, so this call returns only after the user closes
        /// it.
        /// </summary>
        private void IntialWinform(Form frm0, Form frm1, string tabName)
        {
            this.frm0 = frm0;
            this.frm1 = frm1;
            #region Two forms within two tabs
            frm0.FormBorderStyle = FormBorderStyle.None;
            frm1.FormBorderStyle = FormBorderStyle.None;
            // A Form can only be added to another control's Controls collection once TopLevel is
            // false.
            frm0.TopLevel = false;
            frm1.TopLevel = false;
            tbPge0.Controls.Add(frm0);                  //set the forms into the tabpages
            tbPge1.Controls.Add(frm1);

            // The page sizes are taken from the forms' designer sizes before Dock.Fill is applied
            // and the forms start stretching.
            tbPge0.ClientSize = frm0.Size;
            tbPge1.ClientSize = frm1.Size;

            frm0.Dock = DockStyle.Fill;
            frm1.Dock = DockStyle.Fill;
            #endregion
            #region Set tab and initial form
            frmTabs.Controls.Add(tb);                   //set the tabs into the frmTabs
            // The host's frame is the difference between Size and ClientSize; adding it to the
            // form size pads the client area. For example, with a host Size of 300x200, a
            // ClientSize of 294x174 and frm0 at 500x400, the new ClientSize becomes 506x426.
            frmTabs.ClientSize = frm0.Size + (frmTabs.Size - frmTabs.ClientSize);
            tb.Dock = DockStyle.Fill;
            frmTabs.Text = tabName;

            // Only the lower-right corner of the seam group box is used; in this class frm0 is
            // always an EllipsoidalHeadWin, so the CylinderWin case is not reached from here.
            if (frm0 is CylinderWin)
            {
                grbLongSeamLowerRight = ((CylinderWin)frm0).grbLongSeam.PointToScreen(new Point(((CylinderWin)frm0).grbLongSeam.Width, ((CylinderWin)frm0).grbLongSeam.Height));
            }
            else if (frm0 is EllipsoidalHeadWin)
            {
                grbLongSeamLowerRight = ((EllipsoidalHeadWin)frm0).grbCircSeam.PointToScreen(new Point(((EllipsoidalHeadWin)frm0).grbCircSeam.Width, ((EllipsoidalHeadWin)frm0).grbCircSeam.Height));
            }
            Point calcPtFrmTabsLoLft = frmTabs.PointToScreen(new Point(frmTabs.ClientRectangle.Location.X + frmTabs.ClientRectangle.Width, frmTabs.ClientRectangle.Location.Y + frmTabs.ClientRectangle.Height));
            // Vertical gap between the bottom of the host client area and the bottom of the group
            // box. For example, a client bottom at screen Y 800 and a group box corner at Y 650
            // give 150, and both frm0Size and the current client height shrink by 150.
            int remainng = calcPtFrmTabsLoLft.Y - grbLongSeamLowerRight.Y;

            frm0Size = frm0.Size + (frmTabs.Size - frmTabs.ClientSize);
            frm0Size.Height -= remainng;

            // frm1Size is not trimmed, so the dimensions tab is shown at its full designer height
            // plus the host frame.
            frm1Size = frm1.Size + (frmTabs.Size - frmTabs.ClientSize);
            frmTabs.ClientSize = new Size(frmTabs.ClientSize.Width, frmTabs.ClientSize.Height - remainng);
            frm0.Show();
            // Modal; everything after this line runs only when the host closes, and the results
            // windows have already been closed by frmTabs_FormClosing.
            frmTabs.ShowDialog();
            frmTabs.Dispose();
            uc.frmTabs = null;

            #endregion

        }

        /// <summary>
        /// Tab 1 first restores frm1Size and then reuses a dimensions window only when the head
        /// window holds a reference to it. That reference is set only when the user has gone back
        /// to tab 0 after results existed. On the first visit none is set, so control falls through
        /// to EllipHeadDimensions, which builds a fresh window.
        /// </summary>
        private void tb2_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region Isolate Tabpage "dimensions"
            if (tb.SelectedIndex == 1)
            {
                frmTabs.ClientSize = frm1Size;
                if ((frm1 is EllipsoidalHeadDimensionsWin) && (frmEllipsoidalHeadWin.RefEllipsoidalDimensionWin != null))
                {
                    frmEllipsoidalHeadDimensionsWin.RefToEllipticalHeadWin = frmEllipsoidalHeadWin;
                    frmEllipsoidalHeadDimensionsWin.Show();
                    frmEllipsoidalResults = frmEllipsoidalHeadDimensionsWin.frmEllipsoidalResults;
                    frmLoadResults = new LoadResultsWin(frmTabs, frmEllipsoidalResults);
                    // Focusing the shear-factor box first and then the diameter box is the focus
                    // sequence that the comment below depends on; the diameter text ends up
                    // selected for overtyping.
                    frmEllipsoidalHeadDimensionsWin.txtSF_L.Focus();
                    frmEllipsoidalHeadDimensionsWin.txtHeadDia_L.Focus();
                    frmEllipsoidalHeadDimensionsWin.txtHeadDia_L.SelectAll();
                    //have to focus on a sequential control or first control in these sequences..., otherwise
                    //the focus is on the next window - slightly bizarre... (text focus bias toward following windows)
                    return;
                }
                else if ((frm1 is HemiHeadDimWin) && (frmEllipsoidalHeadWin.RefHemiHeadDimWin != null))
                {
                    frmHemiHeadDimWin.RefToHemiHeadWin = frmEllipsoidalHeadWin;
                    frmHemiHeadDimWin.Show();
                    frmHemiHeadResults = frmHemiHeadDimWin.frmHemiHeadResults;
                    frmLoadResults = new LoadResultsWin(frmTabs, frmHemiHeadResults);
                    frmHemiHeadDimWin.txtHeadThk_L.Focus();
                    frmHemiHeadDimWin.txtHeadDia_L.Focus();
                    frmHemiHeadDimWin.txtHeadDia_L.SelectAll();
                    return;
                }
                else if ((frm1 is PipeCapDimWin) && (frmEllipsoidalHeadWin.RefPipeCapDimWin != null))
                {
                    frmPipeCapDimWin.RefToEllipticalHeadWin = frmEllipsoidalHeadWin;
                    frmPipeCapDimWin.Show();
                    frmEllipsoidalResults = frmPipeCapDimWin.frmEllipsoidalResults;
                    frmLoadResults = new LoadResultsWin(frmTabs, frmEllipsoidalResults);
                    frmPipeCapDimWin.txtHeadThk_L.Focus();
                    frmPipeCapDimWin.txtHeadDia_L.Focus();
                    frmPipeCapDimWin.txtHeadDia_L.SelectAll();
                    return;
                }
                else if (frm0 is EllipsoidalHeadWin)
                {
                    EllipHeadDimensions();
                    return;
                }
            }
            #endregion
            #region Isolate Tabpage "HeadGeom"
            else      //index == 0
            {
                // Going back to tab 0 hides any open results window and stores the dimension
                // windows on the head window, which enables the reuse branches above on the next
                // visit to tab 1.
                frmTabs.ClientSize = frm0Size;
                if (frmEllipsoidalResults != null)
                {
                    frmEllipsoidalResults.Hide();
                    frmEllipsoidalHeadWin.RefEllipsoidalDimensionWin = frmEllipsoidalHeadDimensionsWin;
                    // Both references are set from the same results check because ellipsoidal and
                    // pipe-cap windows share frmEllipsoidalResults.
                    frmEllipsoidalHeadWin.RefPipeCapDimWin = frmPipeCapDimWin;
                }
                if (frmHemiHeadResults != null)
                {
                    frmHemiHeadResults.Hide();
                    frmEllipsoidalHeadWin.RefHemiHeadDimWin = frmHemiHeadDimWin;
                }
            }
            #endregion
        }
        /// <summary>
        /// Looks up the selected material and the material properties at three temperatures, and
        /// stops with a message box if any required value is zero. Otherwise it builds the
        /// dimensions window matching headType, fills it with the material data, and docks it into
        /// tab page 1.
        /// </summary>
        private void EllipHeadDimensions()
        {
            // The combo value is zero-based while the table IDs start at 1, so a combo value of 4
            // selects the row with ID '5'; the selected value must map to an existing row, because
            // resultrows[0] is read without a length check.
            int index = (int)((ComboboxItem)frmEllipsoidalHeadWin.cmbMaterial.SelectedItem).Value + 1; //index to material database starts w/1
            System.Data.DataRow[] resultrows = uc.materialTable.Select("ID='" + index.ToString() + "'");
            string vChart = resultrows[0]["External Pressure Chart"].ToString();
            string alloyDesig = resultrows[0]["Alloy Desig/UNS No"].ToString();
            string alloyType = resultrows[0]["Type/Grade"].ToString();
            // This is an unboxing cast, so the column must hold a double.
            double Sy = (double)resultrows[0]["Min Yield Strength"];
            string class_con = resultrows[0]["Class/Cond/Temper"].ToString();
            double allowableStress;
            double allowableStressAmbt;
            double E;

            // Three lookups share the same material (using the raw combo value, without the +1)
            // but take their temperatures from the internal, test and external temperature boxes.
            // They supply the design allowable stress, the ambient allowable stress and the
            // elastic modulus.
            MaterialProperties matPropInternal = new MaterialProperties(frmEllipsoidalHeadWin.txtInternal_T.Text,
            (int)((ComboboxItem)frmEllipsoidalHeadWin.cmbMaterial.SelectedItem).Value, uc.materialTable, uc);

            MaterialProperties matPropTest = new MaterialProperties(frmEllipsoidalHeadWin.txtTestTemp_T.Text,
            (int)((ComboboxItem)frmEllipsoidalHeadWin.cmbMaterial.SelectedItem).Value, uc.materialTable, uc);


            MaterialProperties matPropExternal = new MaterialProperties(frmEllipsoidalHeadWin.txtExternal_T.Text,
            (int)((ComboboxItem)frmEllipsoidalHeadWin.cmbMaterial.SelectedItem).Value, uc.materialTable, uc);

            allowableStress = matPropInternal.allowableStress;
            allowableStressAmbt = matPropTest.allowableStress;
            E = matPropExternal.elasticity;
            // The checks run in order and only the first zero is reported; in that case no
            // dimensions window is built and tab 1 keeps whatever it already contains.
            if (allowableStress == 0)
            {
                if (uc.ud.isChineseUI)
                {
                    MessageBox.Show("许用应力不可用于 " + frmEllipsoidalHeadWin.txtInternal_T.Text);
                }
                else
                {
                    MessageBox.Show("Allowable stress is not available at " + frmEllipsoidalHeadWin.txtInternal_T.Text);
                }
            }
            else if (allowableStressAmbt == 0)
            {
                if (uc.ud.isChineseUI)
                {
                    MessageBox.Show("无法获得环境条件下许用应力!");
                }
                else
                {
                    MessageBox.Show("Allowable stress is not available at ambient!");
                }
            }
            else if (E == 0)
            {
                if (uc.ud.isChineseUI)
                {
                    MessageBox.Show("弹性模量不可用!");
                }
                else
                {
                    MessageBox.Show("Elasticity is not available!");
                }
            }
            else if (frmEllipsoidalHeadWin.headType == "Hemispherical Head")
            {
                frmHemiHeadDimWin = new SubWindows.HemiHeadDimWin();
                // Unit conversion runs on the new form before any material values are assigned to
                // it.
                if (uc.ud.units == "SI")
                {
                    Common.PVPUtility.FormBoxUnitConverter(frmHemiHeadDimWin);//开启新窗体时，单位转换
                }
                frmHemiHeadDimWin.RefToHemiHeadWin = frmEllipsoidalHeadWin;
                frmHemiHeadDimWin.uc2 = uc;
                frmHemiHeadDimWin.vChart = vChart;
                frmHemiHeadDimWin.alloyDesig = alloyDesig;
                frmHemiHeadDimWin.alloyType = alloyType;
                frmHemiHeadDimWin.Sy = Sy;
                frmHemiHeadDimWin.class_con = class_con;
                frmHemiHeadDimWin.allowableStress = allowableStress;
                frmHemiHeadDimWin.allowableStressAmbt = allowableStressAmbt;
                frmHemiHeadDimWin.E = E;
                frmHemiHeadDimWin.TopLevel = false;
                frmHemiHeadDimWin.FormBorderStyle = FormBorderStyle.None;
                frmHemiHeadDimWin.btnPrevious.Visible = false;
                frmHemiHeadDimWin.btnDetails.Visible = false;
                // The new form is added to tbPge1 and the host is resized to its designer size
                // plus the host frame, using the same sizing formula as IntialWinform.
                tbPge1.Controls.Add(frmHemiHeadDimWin);
                tbPge1.ClientSize = frmHemiHeadDimWin.Size;
                frmTabs.ClientSize = frmHemiHeadDimWin.Size + (frmTabs.Size - frmTabs.ClientSize);
                frmHemiHeadDimWin.Dock = DockStyle.Fill;
                frmHemiHeadDimWin.Show();
                // The results window is read back from the dimensions form, so the tab-switch,
                // move and closing handlers act on the window belonging to the newest dimensions
                // form.
                frmHemiHeadResults = frmHemiHeadDimWin.frmHemiHeadResults;
                frmLoadResults = new LoadResultsWin(frmTabs, frmHemiHeadResults);
                frmHemiHeadDimWin.txtHeadDia_L.Focus();
                frmHemiHeadDimWin.txtHeadDia_L.SelectAll();
            }
            else if (frmEllipsoidalHeadWin.headType == "Ellipsoidal Head")
            {
                frmEllipsoidalHeadDimensionsWin = new EllipsoidalHeadDimensionsWin();
                frmEllipsoidalHeadDimensionsWin.uc2 = uc;
                if (uc.ud.units == "SI")
                {
                    Common.PVPUtility.FormBoxUnitConverter(frmEllipsoidalHeadDimensionsWin);//开启新窗体时，单位转换
                }
                frmEllipsoidalHeadDimensionsWin.RefToEllipticalHeadWin = frmEllipsoidalHeadWin;
                frmEllipsoidalHeadDimensionsWin.vChart = vChart;
                frmEllipsoidalHeadDimensionsWin.alloyDesig = alloyDesig;
                frmEllipsoidalHeadDimensionsWin.alloyType = alloyType;
                frmEllipsoidalHeadDimensionsWin.Sy = Sy;
                frmEllipsoidalHeadDimensionsWin.class_con = class_con;
                // Diameter settings are copied from the cylinder only when a cylinder exists and
                // no earlier ellipsoidal dimensions window is attached to the head window.
                if ((uc.cylinder != null) && (frmEllipsoidalHeadWin.RefEllipsoidalDimensionWin == null))
                {
                    //just make the new win exactly equal to the cylinder inital settings
                    frmEllipsoidalHeadDimensionsWin.rdInnerDiameter.Checked = uc.cylinder.frmCylinderDimensions.rdInnerDiameter.Checked;
                    frmEllipsoidalHeadDimensionsWin.rdOuterDiameter.Checked = uc.cylinder.frmCylinderDimensions.rdOuterDiameter.Checked;
                    //always starts w/inner shell...
                    frmEllipsoidalHeadDimensionsWin.txtHeadDia_L.Text = uc.cylinder.frmCylinderDimensions.txtShellDiam_L.Text;
                }
                // The attachment group is shown only for a second head or an internal head.
                if (uc.hasSecondHead || frmEllipsoidalHeadWin.chInternalHead.Checked)
                {
                    frmEllipsoidalHeadDimensionsWin.grpAttachedTo.Visible = true;
                    frmEllipsoidalHeadDimensionsWin.grpAttachedTo.Enabled = true;
                }
                frmEllipsoidalHeadDimensionsWin.allowableStress = allowableStress;
                frmEllipsoidalHeadDimensionsWin.allowableStressAmbt = allowableStressAmbt;
                frmEllipsoidalHeadDimensionsWin.E = E;
                frmEllipsoidalHeadDimensionsWin.TopLevel = false;
                frmEllipsoidalHeadDimensionsWin.FormBorderStyle = FormBorderStyle.None;
                frmEllipsoidalHeadDimensionsWin.btnPrevious.Visible = false;
                frmEllipsoidalHeadDimensionsWin.btnDetails.Visible = false;
                tbPge1.Controls.Add(frmEllipsoidalHeadDimensionsWin);
                tbPge1.ClientSize = frmEllipsoidalHeadDimensionsWin.Size;
                frmTabs.ClientSize = frmEllipsoidalHeadDimensionsWin.Size + (frmTabs.Size - frmTabs.ClientSize);
                frmEllipsoidalHeadDimensionsWin.Dock = DockStyle.Fill;
                frmEllipsoidalHeadDimensionsWin.Show();
                frmEllipsoidalResults = frmEllipsoidalHeadDimensionsWin.frmEllipsoidalResults;
                frmLoadResults = new LoadResultsWin(frmTabs, frmEllipsoidalResults);
                frmEllipsoidalHeadDimensionsWin.txtHeadDia_L.Focus();
                frmEllipsoidalHeadDimensionsWin.txtHeadDia_L.SelectAll();
            }
            else if (frmEllipsoidalHeadWin.headType == "ASME B16.9 Pipe Cap")
            {
                // This branch runs no SI unit conversion, and of the material fields it sets all
                // except class_con.
                frmPipeCapDimWin = new SubWindows.PipeCapDimWin();
                frmPipeCapDimWin.uc2 = uc;
                frmPipeCapDimWin.RefToEllipticalHeadWin = frmEllipsoidalHeadWin;
                frmPipeCapDimWin.vChart = vChart;
                frmPipeCapDimWin.alloyDesig = alloyDesig;
                frmPipeCapDimWin.alloyType = alloyType;
                frmPipeCapDimWin.Sy = Sy;
                frmPipeCapDimWin.allowableStress = allowableStress;
                frmPipeCapDimWin.allowableStressAmbt = allowableStressAmbt;
                frmPipeCapDimWin.E = E;
                frmPipeCapDimWin.TopLevel = false;
                frmPipeCapDimWin.FormBorderStyle = FormBorderStyle.None;
                frmPipeCapDimWin.btnPrevious.Visible = false;
                frmPipeCapDimWin.btnDetails.Visible = false; //button w/rectangle image...
                tbPge1.Controls.Add(frmPipeCapDimWin);
                tbPge1.ClientSize = frmPipeCapDimWin.Size;
                frmTabs.ClientSize = frmPipeCapDimWin.Size + (frmTabs.Size - frmTabs.ClientSize);
                frmPipeCapDimWin.Dock = DockStyle.Fill;
                frmPipeCapDimWin.Show();
                frmEllipsoidalResults = frmPipeCapDimWin.frmEllipsoidalResults;
                frmLoadResults = new LoadResultsWin(frmTabs, frmEllipsoidalResults);
                frmPipeCapDimWin.txtHeadDia_L.Focus();
                frmPipeCapDimWin.txtHeadDia_L.SelectAll();
            }
        }
        /// <summary>
        /// Runs on every move of the host but acts only while tab 1 is selected. It builds a new
        /// DynamicMoveResultsWin for each move event, using the hemispherical results when frm1 is
        /// a HemiHeadDimWin and the ellipsoidal results otherwise.
        /// </summary>
        private void frmTabs_LocationChanged(object sender, EventArgs e)
        {
                if (tb.SelectedIndex == 1)
                {
                    if (frm1 is HemiHeadDimWin)
                    {
                        frmDynamicMoveResults = new DynamicMoveResultsWin(frmTabs, frmHemiHeadResults, ref clickNumber);
                    }
                    else
                    {
                        frmDynamicMoveResults = new DynamicMoveResultsWin(frmTabs, frmEllipsoidalResults, ref clickNumber);
                    }
                }
        }
        /// <summary>
        /// The results windows are separate forms tracked by this class; each one that has been
        /// created is closed when the tab host closes.
        /// </summary>
        private void frmTabs_FormClosing(object sender, EventArgs e)
        {
            if (frmEllipsoidalResults != null)
            {
                frmEllipsoidalResults.Close();
            }
            if (frmHemiHeadResults != null)
            {
                frmHemiHeadResults.Close();
            }
        }
    }
}
