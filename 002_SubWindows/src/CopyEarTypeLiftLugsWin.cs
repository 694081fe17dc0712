/*
 * Copies an ear-type lift lug form from a source instance to a target inside the constructor: five
 * check states first, then the text boxes verbatim, then six values held outside the controls.
 * Nothing is parsed or checked, so an empty or malformed source entry reaches the target
 * unchanged. The new instance keeps no state, and the whole effect lies in the target.
 */
namespace SubWindows
{
    class CopyEarTypeLiftLugsWin
    {
        public CopyEarTypeLiftLugsWin(EarTypeLiftLugs tgEarTypeLiftLugs, EarTypeLiftLugs srEarTypeLiftLugs)
        {

            // Check states are written before the text boxes, so the text copied below is what
            // stays in the target even if the target reacts to these check changes by editing its
            // own fields.
            tgEarTypeLiftLugs.chBracing.Checked = srEarTypeLiftLugs.chBracing.Checked;
            tgEarTypeLiftLugs.chHasCollar.Checked = srEarTypeLiftLugs.chHasCollar.Checked;
            tgEarTypeLiftLugs.chIsHollowBar.Checked = srEarTypeLiftLugs.chIsHollowBar.Checked;
            tgEarTypeLiftLugs.chHasExtWeldArea.Checked = srEarTypeLiftLugs.chHasExtWeldArea.Checked;
            tgEarTypeLiftLugs.chHasPad.Checked = srEarTypeLiftLugs.chHasPad.Checked;
            // All text fields are copied whatever the check states are, so collar, brace and pad
            // entries travel with the form even when their option is off.
            tgEarTypeLiftLugs.txtIdentifier.Text = srEarTypeLiftLugs.txtIdentifier.Text;
            tgEarTypeLiftLugs.txtMaterial.Text = srEarTypeLiftLugs.txtMaterial.Text;
            tgEarTypeLiftLugs.txtLugThk_L.Text = srEarTypeLiftLugs.txtLugThk_L.Text;
            tgEarTypeLiftLugs.txtLugDiameter_L.Text = srEarTypeLiftLugs.txtLugDiameter_L.Text;
            tgEarTypeLiftLugs.txtHoleDiameter_L.Text = srEarTypeLiftLugs.txtHoleDiameter_L.Text;
            tgEarTypeLiftLugs.txtPinDiameter_L.Text = srEarTypeLiftLugs.txtPinDiameter_L.Text;
            tgEarTypeLiftLugs.txtLugProjection_L.Text = srEarTypeLiftLugs.txtLugProjection_L.Text;
            tgEarTypeLiftLugs.txtLugWidth_L.Text = srEarTypeLiftLugs.txtLugWidth_L.Text;
            tgEarTypeLiftLugs.txtCollarThk_L.Text = srEarTypeLiftLugs.txtCollarThk_L.Text;
            tgEarTypeLiftLugs.txtCollarDiameter_L.Text = srEarTypeLiftLugs.txtCollarDiameter_L.Text;
            tgEarTypeLiftLugs.txtCollarWeldSize_L.Text = srEarTypeLiftLugs.txtCollarWeldSize_L.Text;
            tgEarTypeLiftLugs.txtBraceLength_L.Text = srEarTypeLiftLugs.txtBraceLength_L.Text;
            tgEarTypeLiftLugs.txtWeldLength_L.Text = srEarTypeLiftLugs.txtWeldLength_L.Text;
            tgEarTypeLiftLugs.txtLugWeldSize_L.Text = srEarTypeLiftLugs.txtLugWeldSize_L.Text;
            tgEarTypeLiftLugs.txtLugAngularPosition.Text = srEarTypeLiftLugs.txtLugAngularPosition.Text;
            tgEarTypeLiftLugs.txtImpactFactor.Text = srEarTypeLiftLugs.txtImpactFactor.Text;
            tgEarTypeLiftLugs.txtWRC107DesignFactor.Text = srEarTypeLiftLugs.txtWRC107DesignFactor.Text;
            tgEarTypeLiftLugs.txtWeldLengthb1_L.Text = srEarTypeLiftLugs.txtWeldLengthb1_L.Text;
            tgEarTypeLiftLugs.txtWeldLengthd2_L.Text = srEarTypeLiftLugs.txtWeldLengthd2_L.Text;
            tgEarTypeLiftLugs.txtPadLength_L.Text = srEarTypeLiftLugs.txtPadLength_L.Text;
            tgEarTypeLiftLugs.txtPadWidth_L.Text = srEarTypeLiftLugs.txtPadWidth_L.Text;
            tgEarTypeLiftLugs.txtPadThk_L.Text = srEarTypeLiftLugs.txtPadThk_L.Text;
            tgEarTypeLiftLugs.txtPadWeldSize_L.Text = srEarTypeLiftLugs.txtPadWeldSize_L.Text;

            // These six members are not tied to any control here; without these lines the target
            // would keep its own shell size, stresses, tp and lugToDatum while showing the
            // source's entries.
            tgEarTypeLiftLugs.shellOD = srEarTypeLiftLugs.shellOD;
            tgEarTypeLiftLugs.shellThickness = srEarTypeLiftLugs.shellThickness;
            tgEarTypeLiftLugs.allowableStressAmbt = srEarTypeLiftLugs.allowableStressAmbt;
            tgEarTypeLiftLugs.vesselYieldStress = srEarTypeLiftLugs.vesselYieldStress;
            tgEarTypeLiftLugs.tp = srEarTypeLiftLugs.tp;
            tgEarTypeLiftLugs.lugToDatum = srEarTypeLiftLugs.lugToDatum;
            
        }





    }
}
