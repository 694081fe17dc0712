/*
 * Copies an ellipsoidal head dimensions window into another. It copies the diameter basis and top
 * or bottom end radios, the size and ratio text, the Case 2260 check, the attachment and boot-head
 * members, and last the attached-to combo selection. All of it happens in the constructor, and the
 * new instance plays no further part.
 */
namespace SubWindows
{
    class CopyEllipsoidalHeadDimensionsWin
    {
        public CopyEllipsoidalHeadDimensionsWin(EllipsoidalHeadDimensionsWin tgEllipsoidalHeadDimensionsWin, EllipsoidalHeadDimensionsWin srEllipsoidalHeadDimensionsWin)
        {
            tgEllipsoidalHeadDimensionsWin.rdInnerDiameter.Checked = srEllipsoidalHeadDimensionsWin.rdInnerDiameter.Checked;
            tgEllipsoidalHeadDimensionsWin.rdOuterDiameter.Checked = srEllipsoidalHeadDimensionsWin.rdOuterDiameter.Checked;
            //set button selection
            tgEllipsoidalHeadDimensionsWin.rdBtmEnd.Checked = srEllipsoidalHeadDimensionsWin.rdBtmEnd.Checked;
            tgEllipsoidalHeadDimensionsWin.rdTopEnd.Checked = srEllipsoidalHeadDimensionsWin.rdTopEnd.Checked;
            tgEllipsoidalHeadDimensionsWin.txtHeadDia_L.Text = srEllipsoidalHeadDimensionsWin.txtHeadDia_L.Text;
            tgEllipsoidalHeadDimensionsWin.txtHeadThk_L.Text = srEllipsoidalHeadDimensionsWin.txtHeadThk_L.Text;
            tgEllipsoidalHeadDimensionsWin.txtSF_L.Text = srEllipsoidalHeadDimensionsWin.txtSF_L.Text;
            tgEllipsoidalHeadDimensionsWin.txtSFThk_L.Text = srEllipsoidalHeadDimensionsWin.txtSFThk_L.Text;
            tgEllipsoidalHeadDimensionsWin.txtHeadRatio.Text = srEllipsoidalHeadDimensionsWin.txtHeadRatio.Text;
            tgEllipsoidalHeadDimensionsWin.chCase2260.Checked = srEllipsoidalHeadDimensionsWin.chCase2260.Checked;
            // These three members are plain assignments with no control behind them, so the
            // source's attachment, boot-head flag and its 3D transform become the target's.
            tgEllipsoidalHeadDimensionsWin.attachedTo = srEllipsoidalHeadDimensionsWin.attachedTo;
            tgEllipsoidalHeadDimensionsWin.isBootHead = srEllipsoidalHeadDimensionsWin.isBootHead;
            tgEllipsoidalHeadDimensionsWin.objBootHeadTransform3D = srEllipsoidalHeadDimensionsWin.objBootHeadTransform3D;
            //set Head attached to snd combobox
            if (srEllipsoidalHeadDimensionsWin.cmbAttachedTo.Items.Count != 0)
            {
                // The guard tests the source list, not the target's, so the target combo must
                // already hold enough items. With the source at index 2, the target needs at least
                // three items or the assignment throws ArgumentOutOfRangeException. A source index
                // of -1 clears the target selection.
                tgEllipsoidalHeadDimensionsWin.cmbAttachedTo.SelectedIndex = srEllipsoidalHeadDimensionsWin.cmbAttachedTo.SelectedIndex;
            }
        }





    }
}
