using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Finds the closure a nozzle is placed on by its tag: an ellipsoidal or hemispherical head,
    /// a flanged and dished head, a bolted cover (blind) on a body flange, or a transition. Only
    /// the first match is kept; the other fields stay null.
    /// </summary>
    public class FindHead
    {
        public Ellipsoid ellipsoidalHeadFound;
        public FlangeDishedHeadASME HDHeadFound;
        public Appendix2FlangeASME blindFound;
        public TransitionASME transitionASMEFound;

        public FindHead(ModelVisual3D SolidModels, string itemName)
        {
            foreach (object item in SolidModels.Children)
            {
                if (item is Ellipsoid head && head.frmEllipsoidal != null && head.frmEllipsoidal.txtIdentifier.Text == itemName)
                {
                    ellipsoidalHeadFound = head;
                    break;
                }
                if (item is FlangeDishedHeadASME fdHead && fdHead.frmEllipsoidal != null && fdHead.frmEllipsoidal.txtIdentifier.Text == itemName)
                {
                    HDHeadFound = fdHead;
                    break;
                }
                if (item is Appendix2FlangeASME flange && flange.frmBoltedCoverWin != null && flange.frmBoltedCoverWin.txtIdentifier.Text == itemName)
                {
                    blindFound = flange;
                    break;
                }
                if (item is TransitionASME transition && transition.frmTransitionWin != null && transition.frmTransitionWin.txtIdentifier.Text == itemName)
                {
                    transitionASMEFound = transition;
                    break;
                }
            }
        }
    }
}
