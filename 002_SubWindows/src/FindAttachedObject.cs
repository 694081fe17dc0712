using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Finds what a head is welded to: the tag chosen in the attach-to box of its dimensions
    /// window (objectIndentifier) and, when that tag is a shell course, the course itself
    /// (cylinderAttached). With nothing chosen, the course at the head's end of the vessel is
    /// taken: the lowest one for the first head, the highest for the second.
    /// </summary>
    public class FindAttachedObject
    {
        public string objectIndentifier;
        public ASMECylinder cylinderAttached;

        public FindAttachedObject(Ellipsoid head, UserControl1 uc)
        {
            ComboBox attachedTo = null;
            if (head.frmEllipsoidalHeadDimensions != null)
            {
                attachedTo = head.frmEllipsoidalHeadDimensions.cmbAttachedTo;
            }
            else if (head.frmHemiHeadDimWin != null)
            {
                attachedTo = head.frmHemiHeadDimWin.cmbAttachedTo;
            }
            else if (head.frmPipeCapDimWin != null)
            {
                attachedTo = head.frmPipeCapDimWin.cmbAttachedTo;
            }
            Find(attachedTo, head.headName, uc);
        }

        public FindAttachedObject(FlangeDishedHeadASME head, UserControl1 uc)
        {
            Find(head.frmFDHeadDimWin?.cmbAttachedTo, head.headName, uc);
        }

        private void Find(ComboBox attachedTo, string headName, UserControl1 uc)
        {
            if (attachedTo != null && attachedTo.SelectedItem != null)
            {
                objectIndentifier = attachedTo.SelectedItem.ToString();
                cylinderAttached = new FindCylinder(uc.SolidModels, objectIndentifier).cylinderFound;
                if (cylinderAttached != null)
                {
                    return;
                }
            }

            foreach (object item in uc.SolidModels.Children)
            {
                if (item is ASMECylinder cylinder)
                {
                    bool lower = cylinderAttached == null || cylinder.Z1 < cylinderAttached.Z1;
                    bool higher = cylinderAttached == null || cylinder.Z2 > cylinderAttached.Z2;
                    if ((headName == "secondSealHead" && higher) || (headName != "secondSealHead" && lower))
                    {
                        cylinderAttached = cylinder;
                    }
                }
            }
            if (objectIndentifier == null && cylinderAttached != null && cylinderAttached.frmCylinder != null)
            {
                objectIndentifier = cylinderAttached.frmCylinder.txtIdentifier.Text;
            }
        }
    }
}
