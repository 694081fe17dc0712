/*
 * Builds black line visuals of thickness 1 that outline a cylinder: Draw_Circle traces the rim at
 * two heights, and Draw_SeamLine draws one axial line at a given angle. Both return a new
 * LinesVisual3D instead of adding points to this instance, so the caller must add the result to a
 * viewport.
 */
using HelixToolkit.Wpf;
using HtmlAgilityPack;
using System;
using System.Windows.Media;

namespace SubWindows
{
    public class ASMECylinderEdges : LinesVisual3D
    {
        public LinesVisual3D Draw_Circle(double outsieRadius, double z1, double z2, int resolution)
        {

            LinesVisual3D linesVisual = new LinesVisual3D
            {
                Color = Colors.Black,
                Thickness = 1,
            };

            // Angular step per segment; a resolution of 4 gives π/2. With a resolution of zero the
            // loop never runs and the visual stays empty.
            double theta = 2 * Math.PI / resolution;

            for (int i = 0; i < resolution; i++)
            {
                // LinesVisual3D draws each consecutive pair of points as one segment, so each pass
                // adds one chord at z1 and the matching chord at z2. The negated sine makes angles
                // run from +X toward -Y: with resolution 4, i = 0 joins (r, 0) to (0, -r).
                linesVisual.Points.Add(new System.Windows.Media.Media3D.Point3D(
                    outsieRadius * Math.Cos(theta * i), -outsieRadius * Math.Sin(theta * i), z1
                    ));
                linesVisual.Points.Add(new System.Windows.Media.Media3D.Point3D(
                   outsieRadius * Math.Cos(theta * (i + 1)), -outsieRadius * Math.Sin(theta * (i + 1)), z1
                   ));
                linesVisual.Points.Add(new System.Windows.Media.Media3D.Point3D(
                    outsieRadius * Math.Cos(theta * i), -outsieRadius * Math.Sin(theta * i), z2
                    ));
                linesVisual.Points.Add(new System.Windows.Media.Media3D.Point3D(
                   outsieRadius * Math.Cos(theta * (i + 1)), -outsieRadius * Math.Sin(theta * (i + 1)), z2
                   ));
            }

            return linesVisual;
        }

        public LinesVisual3D Draw_SeamLine(double outsieRadius, double z1, double z2, double seamAngle)
        {

            // Converts degrees to radians; 90 degrees gives π/2, so the seam sits 90 degrees
            // from +Y.
            double theta = seamAngle * Math.PI / 180;

            LinesVisual3D linesVisual = new LinesVisual3D
            {
                Color = Colors.Black,
                Thickness = 1,
            };

            // Sine on X and cosine on Y put angle zero at +Y, turning toward +X, while
            // Draw_Circle's angles start at +X.
            linesVisual.Points.Add(new System.Windows.Media.Media3D.Point3D(
                outsieRadius * Math.Sin(theta), outsieRadius * Math.Cos(theta), z1
                ));
            linesVisual.Points.Add(new System.Windows.Media.Media3D.Point3D(
                outsieRadius * Math.Sin(theta), outsieRadius * Math.Cos(theta), z2
                )); return linesVisual;
        }
    }
}
