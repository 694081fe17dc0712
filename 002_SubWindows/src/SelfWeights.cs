/*
 * Estimates one saddle's weight from the sizes typed into two saddle design windows and the shell
 * outside diameter passed in. The web, base plate, end ribs, inner ribs and optional wear plate
 * volumes are summed and scaled by 0.28.
 */
using System;

namespace SubWindows
{
    public class SelfWeights
    {
        public double SaddleWeight(SaddleDesignWin frmSaddleDesignWin, SaddleDesign2Win frmSaddleDesign2Win, double shellOD)
        {
            double shellH = Convert.ToDouble(frmSaddleDesignWin.txtSaddleHeight_L.Text);
            double baseL = Convert.ToDouble(frmSaddleDesign2Win.txtBaseLength_L.Text);
            double baseW = Convert.ToDouble(frmSaddleDesign2Win.txtBaseWidth_L.Text);
            double baseT = Convert.ToDouble(frmSaddleDesign2Win.txtBaseThk_L.Text);
            double webT = Convert.ToDouble(frmSaddleDesign2Win.txtWebThk_L.Text);
            double ribT = Convert.ToDouble(frmSaddleDesign2Win.txtRibThk_L.Text);
            // The contact angle is turned into radians for the Sin and Cos calls below.
            double conAgl = Convert.ToDouble(frmSaddleDesignWin.txtSaddleConAngle.Text) * Math.PI / 180;
            double baseEx = Convert.ToDouble(frmSaddleDesign2Win.txtBaseExtends_L.Text);
            double ribNum = Convert.ToDouble(frmSaddleDesign2Win.numRibsNumber.Text);
            double shellSaddleW = Convert.ToDouble(frmSaddleDesignWin.txtSaddleWidth_L.Text);
            double wearPltT = 0;
            double wearPltW = 0;
            double wearPltEx = 0;
            double wearPltArea = 0;
            // When the box is unchecked, the wear plate values stay zero, so shellOD / 2 +
            // wearPltT below is just the shell radius.
            if (frmSaddleDesignWin.chHasWearPlt.Checked)
            {
                wearPltT = Convert.ToDouble(frmSaddleDesignWin.txtWearPltThk_L.Text);
                wearPltW = Convert.ToDouble(frmSaddleDesignWin.txtWearPltWidth_L.Text);
                wearPltEx = Convert.ToDouble(frmSaddleDesignWin.txtWearPltExtend_L.Text);
                // Arc length at the plate's outer radius over the contact angle, plus the
                // extension at both ends.
                wearPltArea = (shellOD / 2 + wearPltT) * conAgl + 2 * wearPltEx;
                wearPltArea = wearPltArea * wearPltW * wearPltT;
            }
            // Saddle height less the base thickness and less R·cos(θ/2), the drop from the shell
            // centre to the chord joining the contact edges.
            double webH = shellH - baseT - (shellOD / 2 + wearPltT) * Math.Cos(conAgl / 2);
            double webL = baseL - 2 * baseEx;
            double webW1 = 2 * (shellOD / 2 + wearPltT) * Math.Sin(conAgl / 2);
            // Circular segment above the chord: the sector 0.5·θ·R² minus the triangle
            // R·cos(θ/2)·R·sin(θ/2). Example: R = 30 and θ = 120° give 942.5 − 389.7 ≈ 552.8.
            double webArea = 0.5 * conAgl * Math.Pow(shellOD / 2 + wearPltT, 2) - (shellOD / 2 + wearPltT) * Math.Cos(conAgl / 2) * (shellOD / 2 + wearPltT) * Math.Sin(conAgl / 2);
            // A trapezoid with parallel sides webL and webW1 and height webH, less the segment,
            // times the web thickness.
            webArea = ((webL + webW1) * webH / 2 - webArea) * webT;
            double baseArea = baseL * baseW * baseT;
            // Slant side of the trapezoid, along which the two end ribs run.
            double webHLength = Math.Sqrt(webH * webH + Math.Pow((webW1 - webL) / 2.0, 2));
            double ribArea = 2 * webHLength * shellSaddleW * ribT;
            double otherRibsArea = ribNum * (shellSaddleW - webT) * webH * ribT;
            double saddleArea = webArea + baseArea + ribArea + otherRibsArea + wearPltArea;

            return 0.28 * saddleArea;
        }
    }
}
