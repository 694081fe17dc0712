/*
 * Copies the sketch choice, the UG39d checkbox and the head thickness from one FlatHeadWin to
 * another. The target's own CheckedChanged handlers are kept from running while the sketch and
 * UG39d states change.
 */
using System;
using System.Windows.Forms;

namespace SubWindows
{
    class CopyFlatHeadWin
    {
        public CopyFlatHeadWin(FlatHeadWin tgFlatHeadWin, FlatHeadWin srFlatHeadWin)
        {
            // Each handler is removed before Checked is set and added back afterward. Removing
            // with a new EventHandler works because delegates compare equal by target and method.
            // Without this step, setting each radio button would run rdSketch_CheckedChanged on
            // the target once per change.
            tgFlatHeadWin.rdSketchJ.CheckedChanged -= new EventHandler(tgFlatHeadWin.rdSketch_CheckedChanged);
            tgFlatHeadWin.rdSketchK.CheckedChanged -= new EventHandler(tgFlatHeadWin.rdSketch_CheckedChanged);
            tgFlatHeadWin.rdSketchP.CheckedChanged -= new EventHandler(tgFlatHeadWin.rdSketch_CheckedChanged);
            tgFlatHeadWin.rdSketchJ.Checked = srFlatHeadWin.rdSketchJ.Checked;
            tgFlatHeadWin.rdSketchK.Checked = srFlatHeadWin.rdSketchK.Checked;
            tgFlatHeadWin.rdSketchP.Checked = srFlatHeadWin.rdSketchP.Checked;
            tgFlatHeadWin.rdSketchJ.CheckedChanged += new EventHandler(tgFlatHeadWin.rdSketch_CheckedChanged);
            tgFlatHeadWin.rdSketchK.CheckedChanged += new EventHandler(tgFlatHeadWin.rdSketch_CheckedChanged);
            tgFlatHeadWin.rdSketchP.CheckedChanged += new EventHandler(tgFlatHeadWin.rdSketch_CheckedChanged);            

            tgFlatHeadWin.chUG39d.CheckedChanged -= new EventHandler(tgFlatHeadWin.chkUG39d_CheckedChanged);
            tgFlatHeadWin.chUG39d.Checked = srFlatHeadWin.chUG39d.Checked;
            tgFlatHeadWin.chUG39d.CheckedChanged += new EventHandler(tgFlatHeadWin.chkUG39d_CheckedChanged);
            tgFlatHeadWin.txtHeadThk_L.Text = srFlatHeadWin.txtHeadThk_L.Text;
        }
    }
}
