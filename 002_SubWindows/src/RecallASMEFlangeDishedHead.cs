/*
 * Opens an editing window for a flanged-and-dished head clicked in the 3D view. The constructor
 * tints the clicked model green, builds a head-input form paired with the form stored on the
 * model, and shows it. In tabbed mode it hosts that form and a dimensions form in a two-tab modal
 * window; otherwise it shows the form as a plain dialog. Switching tabs resizes the window to a
 * stored size per tab, and the first visit to the dimensions tab reads material data and builds a
 * new dimensions form. A separate results window is kept in frmFDHeadResults, which is hidden,
 * moved and closed along with the tab window.
 */
namespace SubWindows
{
    using Common;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using HelixToolkit.Wpf;
    using System.Windows.Media.Media3D;

    internal class RecallASMEFlangeDishedHead
    {
        /// <summary>
        /// Passed by ref to DynamicMoveResultsWin on each window move, so any count it keeps
        /// persists across moves.
        /// </summary>
        private int clickNumber = 1;
        private UserControl1 uc;
        private EllipsoidalHeadWin frmEllipsoidalHeadWin;
        private FDHeadDimWin frmFDHeadDimWin;
        private TabControl tb;
        private TabPage tbPge0;
        private TabPage tbPge1;
        private Tabs frmTabs;
        /// <summary>
        /// Outer window sizes applied when tab 0 or tab 1 is selected; both are set in
        /// IntialWinform.
        /// </summary>
        private Size frm0Size;
        private Size frm1Size;
        private string tbPage0Title;
        private string tbPage1Title;
        private string tbFormTile;
        private LoadResultsWin frmLoadResults;
        private LoadMaterialsToCombox loadToComb;
        private CopyEllipsoidalHeadWin objCopyEllipsoidalHeadWin;
        /// <summary>
        /// Screen point of a group box's lower-right corner. For EllipsoidalHeadWin it holds the
        /// circumferential seam box corner. It stays (0,0) for other form types.
        /// </summary>
        private Point grbLongSeamLowerRight;
        private Form frm0;
        private Form frm1;
        /// <summary>
        /// Stays null until the dimensions tab has produced a results window.
        /// </summary>
        public EllipsoidalResults frmFDHeadResults;

        /// <summary>
        /// The ref parameters let the caller see the clicked head and a hitTested flag that is true
        /// for the whole modal session. Every dialog here is modal, so the restore steps at the end
        /// run only after the window closes.
        /// </summary>
        public RecallASMEFlangeDishedHead(ref FlangeDishedHeadASME testedFlangeDishedHead, FlangeDishedHeadASME clickedItem, ref bool hitTested, UserControl1 uc1)
        {
            testedFlangeDishedHead = clickedItem;
            // The original front and back materials are saved so the green highlight can be undone
            // afterwards.
            Material material = testedFlangeDishedHead.Material;
            Material backMaterial = testedFlangeDishedHead.BackMaterial;
            testedFlangeDishedHead.Material = Materials.Green;
            testedFlangeDishedHead.BackMaterial = Materials.Green;
            hitTested = true;
            this.frmEllipsoidalHeadWin = new EllipsoidalHeadWin();
            this.frmEllipsoidalHeadWin.uc1 = uc1;
            // Fills the form's material combo and the user control's pad material combo.
            this.loadToComb = new LoadMaterialsToCombox(this.frmEllipsoidalHeadWin.cmbMaterial, uc1.cmbPadMaterial);
            this.objCopyEllipsoidalHeadWin = new CopyEllipsoidalHeadWin(this.frmEllipsoidalHeadWin, testedFlangeDishedHead.frmEllipsoidal);
            // Tabbed mode hides Cancel and Next and passes the current code to the form.
            if (uc1.ud.isPVPUI)
            {
                this.uc = uc1;
                this.frmEllipsoidalHeadWin.btnCancel.Visible = false;
                this.frmEllipsoidalHeadWin.btnNext.Visible = false;
                this.frmEllipsoidalHeadWin.currentCode = uc1.ud.currentCode;
                if (uc1.ud.isChineseUI)
                {
                    this.tbPage0Title = "蝶形封头";
                    this.tbPage1Title = "蝶形封头尺寸";
                    this.tbFormTile = "封头设计";
                }
                else
                {
                    this.tbPage0Title = "F&D Head";
                    this.tbPage1Title = "F&D Head Dimensions";
                    this.tbFormTile = "Head Design";
                }
                // tbFormTile must already be set here, because Crt2TabPages copies it into the tab
                // window title.
                this.Crt2TabPages(this.tbPage0Title, this.tbPage1Title);
                this.frmEllipsoidalHeadWin.headType = "F & D Head";
                // This first dimensions form goes on tab 1. FDHeadDimensions can later replace the
                // reference with a new instance.
                this.frmFDHeadDimWin = new FDHeadDimWin();
                this.frmFDHeadDimWin.uc2 = uc1;
                this.IntialWinform(this.frmEllipsoidalHeadWin, this.frmFDHeadDimWin, this.tbFormTile);
            }
            else
            {
                // Non-tabbed mode shows only the head form as a blocking dialog and disposes it on
                // return.
                this.frmEllipsoidalHeadWin.ShowDialog();
                this.frmEllipsoidalHeadWin.Dispose();
            }
            hitTested = false;
            testedFlangeDishedHead.Material = material;
            testedFlangeDishedHead.BackMaterial = backMaterial;
        }

        private void Crt2TabPages(string tbPge0Name, string tbPge1Name)
        {
            // Must run before IntialWinform, which fills the pages and the frmTabs window created
            // here.
            this.uc.ud.isPVPUI = true;
            this.tb = new TabControl();
            this.tb.SelectedIndexChanged += new EventHandler(this.tb2_SelectedIndexChanged);
            this.frmTabs = new Tabs();
            this.frmTabs.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.frmTabs.LocationChanged += new EventHandler(this.frmTabs_LocationChanged);
            this.frmTabs.FormClosing += new FormClosingEventHandler(this.frmTabs_FormClosing);
            this.frmTabs.Text = this.tbFormTile;
            // Exposes the open tab window to the user control; IntialWinform clears it after the
            // dialog closes.
            this.uc.frmTabs = this.frmTabs;
            this.tbPge0 = new TabPage(tbPge0Name);
            this.tbPge1 = new TabPage(tbPge1Name);
            this.tbPge0.Text = tbPge0Name;
            this.tbPge1.Text = tbPge1Name;
            this.tb.Controls.Add(this.tbPge0);
            this.tb.Controls.Add(this.tbPge1);
        }

        private void IntialWinform(Form frm0, Form frm1, string tabName)
        {
            this.frm0 = frm0;
            this.frm1 = frm1;
            // WinForms refuses to add a top-level form as a child control, so both forms become
            // borderless non-top-level children.
            frm0.FormBorderStyle = FormBorderStyle.None;
            frm1.FormBorderStyle = FormBorderStyle.None;
            frm0.TopLevel = false;
            frm1.TopLevel = false;
            this.tbPge0.Controls.Add(frm0);
            this.tbPge1.Controls.Add(frm1);
            // Each page is sized to its form before the forms are docked to fill it.
            this.tbPge0.ClientSize = frm0.Size;
            this.tbPge1.ClientSize = frm1.Size;
            frm0.Dock = DockStyle.Fill;
            frm1.Dock = DockStyle.Fill;
            this.frmTabs.Controls.Add(this.tb);
            // Size minus ClientSize is the window's border and title overhead, added on top of the
            // first form's size.
            this.frmTabs.ClientSize = frm0.Size + (this.frmTabs.Size - this.frmTabs.ClientSize);
            this.tb.Dock = DockStyle.Fill;
            this.frmTabs.Text = tabName;
            // Takes the group box's own client corner (Width, Height) and converts it to screen
            // coordinates.
            if (frm0 is CylinderWin)
            {
                this.grbLongSeamLowerRight = ((CylinderWin)frm0).grbLongSeam.PointToScreen(new Point(((CylinderWin)frm0).grbLongSeam.Width, ((CylinderWin)frm0).grbLongSeam.Height));
            }
            else if (frm0 is EllipsoidalHeadWin)
            {
                this.grbLongSeamLowerRight = ((EllipsoidalHeadWin)frm0).grbCircSeam.PointToScreen(new Point(((EllipsoidalHeadWin)frm0).grbCircSeam.Width, ((EllipsoidalHeadWin)frm0).grbCircSeam.Height));
            }
            // Screen point of the tab window's client-area bottom-right corner.
            Point point = this.frmTabs.PointToScreen(new Point(this.frmTabs.ClientRectangle.Location.X + this.frmTabs.ClientRectangle.Width, this.frmTabs.ClientRectangle.Location.Y + this.frmTabs.ClientRectangle.Height));
            // If frm0 is neither CylinderWin nor EllipsoidalHeadWin, grbLongSeamLowerRight stays
            // (0,0). The height then becomes the screen Y of the client area's bottom.
            int height = point.Y - this.grbLongSeamLowerRight.Y;
            // Only tab 0 is trimmed, so its window ends at the group box. Example: client bottom
            // at screen Y 700 and box corner at 620 give height 80. frm0Size and the current
            // client height both shrink by 80, while frm1Size keeps its full height.
            this.frm0Size = frm0.Size + (this.frmTabs.Size - this.frmTabs.ClientSize);
            this.frm0Size.Height -= height;
            this.frm1Size = frm1.Size + (this.frmTabs.Size - this.frmTabs.ClientSize);
            this.frmTabs.ClientSize = new Size(this.frmTabs.ClientSize.Width, this.frmTabs.ClientSize.Height - height);
            // Child forms are not visible when added, so the first form is shown explicitly; the
            // second is shown by the tab handler.
            frm0.Show();
            // Blocks until the tab window closes, then releases it and clears the user control's
            // reference.
            this.frmTabs.ShowDialog();
            this.frmTabs.Dispose();
            this.uc.frmTabs = null;
        }

        /// <summary>
        /// On tab 1, an existing dimensions form is reused when RefFDHeadDimWin is set, which the
        /// tab-0 branch does once results exist. Otherwise FDHeadDimensions builds one. Returning
        /// to tab 0 restores its size and hides the results window.
        /// </summary>
        private void tb2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tb.SelectedIndex == 1)
            {
                this.frmTabs.ClientSize = this.frm1Size;
                if ((this.frm1 is FDHeadDimWin) && (this.frmEllipsoidalHeadWin.RefFDHeadDimWin != null))
                {
                    this.frmFDHeadDimWin.RefToEllipticalHeadWin = this.frmEllipsoidalHeadWin;
                    this.frmFDHeadDimWin.Show();
                    this.frmFDHeadResults = this.frmFDHeadDimWin.frmFDHeadResults;
                    this.frmLoadResults = new LoadResultsWin(this.frmTabs, this.frmFDHeadResults);
                    // Focus moves to txtSF_L and then to txtHeadDia_L, so the head diameter box
                    // ends up focused with its text selected.
                    this.frmFDHeadDimWin.txtSF_L.Focus();
                    this.frmFDHeadDimWin.txtHeadDia_L.Focus();
                    this.frmFDHeadDimWin.txtHeadDia_L.SelectAll();
                }
                else if (this.frm1 is FDHeadDimWin)
                {
                    this.FDHeadDimensions();
                }
            }
            else
            {
                this.frmTabs.ClientSize = this.frm0Size;
                if (this.frmFDHeadResults != null)
                {
                    this.frmFDHeadResults.Hide();
                    this.frmEllipsoidalHeadWin.RefFDHeadDimWin = this.frmFDHeadDimWin;
                }
            }
        }

        /// <summary>
        /// The results window is not a child of the tab window, so it is closed here explicitly.
        /// </summary>
        private void frmTabs_FormClosing(object sender, EventArgs e)
        {
            if (this.frmFDHeadResults != null)
            {
                this.frmFDHeadResults.Close();
            }
        }

        /// <summary>
        /// Acts only while the dimensions tab is showing. The DynamicMoveResultsWin instance is
        /// discarded; its constructor does the work.
        /// </summary>
        private void frmTabs_LocationChanged(object sender, EventArgs e)
        {
            if ((this.tb.SelectedIndex == 1) && (this.frm1 is FDHeadDimWin))
            {
                DynamicMoveResultsWin win = new DynamicMoveResultsWin(this.frmTabs, this.frmFDHeadResults, ref this.clickNumber);
            }
        }

        /// <summary>
        /// Validates material data, then builds and embeds a dimensions form loaded with that data.
        /// The first zero among allowable stress at design temperature, allowable stress at test
        /// temperature and elasticity at external temperature shows a message, and no form is
        /// created.
        /// </summary>
        private void FDHeadDimensions()
        {
            // The material table ID is the combo item's Value plus one (Value 4 selects ID '5').
            // MaterialProperties receives the unadjusted Value.
            int num = ((int)((ComboboxItem)this.frmEllipsoidalHeadWin.cmbMaterial.SelectedItem).Value) + 1;
            // Only the first row matching that ID is read.
            DataRow[] rowArray = this.uc.materialTable.Select("ID='" + num.ToString() + "'");
            string vChart = rowArray[0]["External Pressure Chart"].ToString();
            string alloyDesig = rowArray[0]["Alloy Desig/UNS No"].ToString();
            string alloyType = rowArray[0]["Type/Grade"].ToString();
            double sY = (double)rowArray[0]["Min Yield Strength"];
            string class_con = rowArray[0]["Class/Cond/Temper"].ToString();
            // Design-temperature text gives the allowable stress. Test-temperature text gives the
            // ambient allowable and tensile stress. External-temperature text gives the
            // elasticity.
            double allowableStress = new MaterialProperties(this.frmEllipsoidalHeadWin.txtInternal_T.Text, (int)((ComboboxItem)this.frmEllipsoidalHeadWin.cmbMaterial.SelectedItem).Value, this.uc.materialTable, this.uc).allowableStress;
            MaterialProperties properties = new MaterialProperties(this.frmEllipsoidalHeadWin.txtTestTemp_T.Text, (int)((ComboboxItem)this.frmEllipsoidalHeadWin.cmbMaterial.SelectedItem).Value, this.uc.materialTable, this.uc);
            double allowableStressAmbt = properties.allowableStress;
            double minimumTensileStress = properties.minimumTensileStress;
            double e = new MaterialProperties(this.frmEllipsoidalHeadWin.txtExternal_T.Text, (int)((ComboboxItem)this.frmEllipsoidalHeadWin.cmbMaterial.SelectedItem).Value, this.uc.materialTable, this.uc).elasticity;
            if (allowableStress == 0.0)
            {
                if (this.uc.ud.isChineseUI)
                {
                    MessageBox.Show("许用应力不可用于 " + this.frmEllipsoidalHeadWin.txtInternal_T.Text);
                }
                else
                {
                    MessageBox.Show("Allowable stress is not available at " + this.frmEllipsoidalHeadWin.txtInternal_T.Text);
                }
            }
            else if (allowableStressAmbt == 0.0)
            {
                if (this.uc.ud.isChineseUI)
                {
                    MessageBox.Show("无法获得环境条件下许用应力!");
                }
                else
                {
                    MessageBox.Show("Allowable stress is not available at ambient!");
                }
            }
            else if (e == 0.0)
            {
                if (this.uc.ud.isChineseUI)
                {
                    MessageBox.Show("弹性模量不可用!");
                }
                else
                {
                    MessageBox.Show("Elasticity is not available!");
                }
            }
            else
            {
                // The new form is embedded like the tab-0 form, with Previous and Details hidden,
                // and the window is resized to fit it.
                this.frmFDHeadDimWin = new FDHeadDimWin();
                this.frmFDHeadDimWin.uc2 = this.uc;
                this.frmFDHeadDimWin.RefToEllipticalHeadWin = this.frmEllipsoidalHeadWin;
                this.frmFDHeadDimWin.vChart = vChart;
                this.frmFDHeadDimWin.alloyDesig = alloyDesig;
                this.frmFDHeadDimWin.alloyType = alloyType;
                this.frmFDHeadDimWin.Sy = sY;
                this.frmFDHeadDimWin.class_con = class_con;
                this.frmFDHeadDimWin.allowableStress = allowableStress;
                this.frmFDHeadDimWin.allowableStressAmbt = allowableStressAmbt;
                this.frmFDHeadDimWin.minimumTensileStress = minimumTensileStress;
                this.frmFDHeadDimWin.E = e;
                this.frmFDHeadDimWin.TopLevel = false;
                this.frmFDHeadDimWin.FormBorderStyle = FormBorderStyle.None;
                this.frmFDHeadDimWin.btnPrevious.Visible = false;
                this.frmFDHeadDimWin.btnDetails.Visible = false;
                this.tbPge1.Controls.Add(this.frmFDHeadDimWin);
                this.tbPge1.ClientSize = this.frmFDHeadDimWin.Size;
                this.frmTabs.ClientSize = this.frmFDHeadDimWin.Size + (this.frmTabs.Size - this.frmTabs.ClientSize);
                this.frmFDHeadDimWin.Dock = DockStyle.Fill;
                this.frmFDHeadDimWin.Show();
                // The results window is read from the dimensions form only after it has been
                // shown.
                this.frmFDHeadResults = this.frmFDHeadDimWin.frmFDHeadResults;
                this.frmLoadResults = new LoadResultsWin(this.frmTabs, this.frmFDHeadResults);
                this.frmFDHeadDimWin.txtHeadDia_L.Focus();
                this.frmFDHeadDimWin.txtHeadDia_L.SelectAll();
            }
        }
    }
}
