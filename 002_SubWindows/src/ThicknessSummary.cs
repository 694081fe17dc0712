using System;

namespace SubWindows
{
    /// <summary>
    /// One row of the report's thickness summary for a shell course, cone or head: identifier,
    /// material, diameter (inside or outside as entered), length along the vessel, nominal and
    /// design thickness (the larger of the internal and external pressure requirements, with
    /// corrosion), total corrosion, long-seam joint efficiency and the load that governs the
    /// design thickness. An ellipsoidal head adds a second row (the _sf properties) for its
    /// straight flange. The placeholders of the row are %Name% and %Name_sf%.
    /// </summary>
    public class ThicknessSummary
    {
        public string ComponentIdentifier { get; set; }
        public string Material { get; set; }
        public string Diameter { get; set; }
        public double Length { get; set; }
        public double Nominal { get; set; }
        public double Design { get; set; }
        public double TotalCorrosion { get; set; }
        public double JointE { get; set; }
        public string Load { get; set; }

        public string ComponentIdentifier_sf { get; set; }
        public string Material_sf { get; set; }
        public string Diameter_sf { get; set; }
        public double Length_sf { get; set; }
        public double Nominal_sf { get; set; }
        public double Design_sf { get; set; }
        public double TotalCorrosion_sf { get; set; }
        public double JointE_sf { get; set; }
        public string Load_sf { get; set; }

        public ThicknessSummary(object child, UserControl1 uc)
        {
            if (child is ASMECylinder)
            {
                ASMECylinder c = (ASMECylinder)child;
                ComponentIdentifier = c.frmCylinder.txtIdentifier.Text;
                Material = c.frmCylinder.cmbMaterial.SelectedItem.ToString();
                // Diameter keeps the text as typed and only adds the ID or OD flag, so no unit
                // conversion happens here.
                Diameter = DiameterText(c.frmCylinderDimensions.txtShellDiam_L.Text, c.frmCylinderDimensions.rdInnerDiameter.Checked);
                Length = c.Z2 - c.Z1;
                Nominal = Convert.ToDouble(c.frmCylinderDimensions.txtShellThk_L.Text);
                TotalCorrosion = Corrosion(c.frmCylinder.txtInnerCor_L.Text, c.frmCylinder.txtOuterCor_L.Text);
                JointE = Efficiency(c.frmCylinder.cmbLongRT.SelectedItem);
                Govern(c.frmCylinderDimensions.td, c.frmCylinderDimensions.tde);
            }
            else if (child is TransitionASME)
            {
                TransitionASME t = (TransitionASME)child;
                ComponentIdentifier = t.frmTransitionWin.txtIdentifier.Text;
                Material = t.frmTransitionWin.cmbMaterial.SelectedItem.ToString();
                // Both ends use the one inner-diameter radio button, so a row reads like "2000 ID
                // / 1500 ID".
                Diameter = DiameterText(t.frmTransitionDimWin.txtLargeEndDia_L.Text, t.frmTransitionDimWin.rdInnerDiameter.Checked)
                    + " / " + DiameterText(t.frmTransitionDimWin.txtSmallEndDia_L.Text, t.frmTransitionDimWin.rdInnerDiameter.Checked);
                Length = Convert.ToDouble(t.frmTransitionDimWin.txtOverallLength_L.Text);
                Nominal = Convert.ToDouble(t.frmTransitionDimWin.txtConeThk_L.Text);
                TotalCorrosion = Corrosion(t.frmTransitionWin.txtInnerCor_L.Text, t.frmTransitionWin.txtOuterCor_L.Text);
                JointE = Efficiency(t.frmTransitionWin.cmbLongRT.SelectedItem);
                Govern(t.frmTransitionDimWin.designThickness, t.frmTransitionDimWin.tde);
            }
            else if (child is Ellipsoid)
            {
                Ellipsoid e = (Ellipsoid)child;
                ComponentIdentifier = e.frmEllipsoidal.txtIdentifier.Text;
                Material = e.frmEllipsoidal.cmbMaterial.SelectedItem.ToString();
                TotalCorrosion = Corrosion(e.frmEllipsoidal.txtInnerCor_L.Text, e.frmEllipsoidal.txtOuterCor_L.Text);
                JointE = Efficiency(e.frmEllipsoidal.cmbLongRT.SelectedItem);
                // If neither dimension form exists, only identifier, material, corrosion and
                // efficiency are set, and the rest stays at its default.
                if (e.frmEllipsoidalHeadDimensions != null)
                {
                    EllipsoidalHeadDimensionsWin d = e.frmEllipsoidalHeadDimensions;
                    Diameter = DiameterText(d.txtHeadDia_L.Text, d.rdInnerDiameter.Checked);
                    double headDia = Convert.ToDouble(d.txtHeadDia_L.Text);
                    // The head depth is the diameter over twice the ratio: 2000 with ratio 2 gives
                    // 2000 / 4 = 500.
                    Length = headDia / (2 * Convert.ToDouble(d.txtHeadRatio.Text));
                    Nominal = Convert.ToDouble(d.txtHeadThk_L.Text);
                    Govern(d.designThickness, d.tde);

                    ComponentIdentifier_sf = ComponentIdentifier + " (SF)";
                    Material_sf = Material;
                    Diameter_sf = Diameter;
                    Length_sf = Convert.ToDouble(d.txtSF_L.Text);
                    Nominal_sf = Convert.ToDouble(d.txtSFThk_L.Text);
                    TotalCorrosion_sf = TotalCorrosion;
                    JointE_sf = JointE;
                    // The straight flange takes its thickness from the head object and is always
                    // labelled Internal; Govern is not used for it.
                    Design_sf = e.tdsf;
                    Load_sf = "Internal";
                }
                else if (e.frmHemiHeadDimWin != null)
                {
                    HemiHeadDimWin d = e.frmHemiHeadDimWin;
                    Diameter = DiameterText(d.txtHeadDia_L.Text, d.rdInnerDiameter.Checked);
                    // A hemispherical head is as deep as its radius: 2000 gives 1000.
                    Length = Convert.ToDouble(d.txtHeadDia_L.Text) / 2;
                    Nominal = Convert.ToDouble(d.txtHeadThk_L.Text);
                    Govern(d.designThickness, d.tde);
                }
            }
            else if (child is FlangeDishedHeadASME)
            {
                FlangeDishedHeadASME f = (FlangeDishedHeadASME)child;
                FDHeadDimWin d = f.frmFDHeadDimWin;
                ComponentIdentifier = f.frmEllipsoidal.txtIdentifier.Text;
                Material = f.frmEllipsoidal.cmbMaterial.SelectedItem.ToString();
                Diameter = DiameterText(d.txtHeadDia_L.Text, d.rdInnerDiameter.Checked);
                // The depth of the flanged and dished head comes from the head object's inside
                // diameter, crown radius and knuckle radius, not from the form text.
                Length = Common.TorisVolumnWeight.DishDepth(f.HeadID, f.CrownRadious, f.NuckleRadius);
                Nominal = Convert.ToDouble(d.txtHeadThk_L.Text);
                TotalCorrosion = Corrosion(f.frmEllipsoidal.txtInnerCor_L.Text, f.frmEllipsoidal.txtOuterCor_L.Text);
                JointE = Efficiency(f.frmEllipsoidal.cmbLongRT.SelectedItem);
                Govern(d.td, d.tde);
            }

            // Values other than Internal and External pass through unchanged, and a null Load_sf
            // (no straight flange) stays null.
            if (uc.isChineseReport)
            {
                Load = Load == "Internal" ? "内压" : (Load == "External" ? "外压" : Load);
                Load_sf = Load_sf == "Internal" ? "内压" : Load_sf;
            }
        }

        /// <summary>
        /// Must run after the part's thickness values are final, because it sets both Design and
        /// Load from them.
        /// </summary>
        private void Govern(double internalThk, double externalThk)
        {
            Design = Math.Max(internalThk, externalThk);
            // A tie goes to Internal: 10 and 10 give Design 10 and Load Internal.
            Load = internalThk >= externalThk ? "Internal" : "External";
        }

        private static string DiameterText(string value, bool isInside)
        {
            // For example, "1200" with isInside true gives "1200 ID".
            return value + (isInside ? " ID" : " OD");
        }

        private static double Corrosion(string inner, string outer)
        {
            // The inner and outer allowances are added as entered: "3" and "1.5" give 4.5.
            return Convert.ToDouble(inner) + Convert.ToDouble(outer);
        }

        private static double Efficiency(object item)
        {
            // The combo box item must be a Common.ComboboxItem whose Value converts to a number;
            // the cast throws if it is anything else.
            return Convert.ToDouble(((Common.ComboboxItem)item).Value);
        }
    }
}
