/*
 * Builds a hollow cylinder along the Z axis as a Helix pipe, then attaches a seam line and the
 * outline of both ends as child visuals, so one returned visual carries the solid shell and its
 * black line work. The seam and edge steps repeat the geometry of CylinderSeam and CylinderEdges
 * and use the same outer radius, (CylinderID + 2 * CylinderThk) / 2. Mesh3D calls GetMesh3D on
 * every read, so each read gives a new pipe with new children built from the current property
 * values.
 */
using HelixToolkit.Wpf;
using System;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows;

namespace SubWindows
{
    public class CylinderShell
    {
        public double CylinderID { get; set; }
        public double CylinderLength { get; set; }
        public double CylinderThk { get; set; }
        public double CylinderSeamAngle { get; set; }
        public Material Material { get; set; }

        public CylinderDimensionsWin frmCylinderDimensionsWin { get; set; }
        public CylinderWin frmCylinderWin { get; set; }

        /// <summary>
        /// Sets the number of chords per end circle in CylinderEdgeLines; the pipe surface uses its
        /// own ThetaDiv of 60.
        /// </summary>
        private int resolution = 100;

        public PipeVisual3D Mesh3D => GetMesh3D();

        private PipeVisual3D GetMesh3D()
        {
            // Create the PipeVisual3D
            PipeVisual3D pipe = new PipeVisual3D
            {
                InnerDiameter = CylinderID,
                Diameter = CylinderID + 2 * CylinderThk,
                Point1 = new Point3D(0, 0, 0),
                Point2 = new Point3D(0, 0, CylinderLength),
                ThetaDiv = 60
            };
            // The seam and edges are child visuals of the pipe, so they come along only when the
            // pipe itself is added as a visual; the pipe's Content alone does not hold them.
            pipe.Material = Material;
            pipe.Children.Add(DrawSeamLine());
            pipe.Children.Add(CylinderEdgeLines());
            return pipe;
        }

        private LinesVisual3D DrawSeamLine()
        {
            double Angle = CylinderSeamAngle * Math.PI / 180;
            LinesVisual3D seamlines = new LinesVisual3D();
            seamlines.Color = Colors.Black;
            seamlines.Thickness = 1;
            // Sine is used without negation here, so 0 degrees puts the seam on +X and 90 degrees
            // puts it on +Y at (0, r).
            seamlines.Points.Add(new Point3D((CylinderID + 2 * CylinderThk) / 2 * Math.Cos(Angle), (CylinderID + 2 * CylinderThk) / 2 * Math.Sin(Angle), 0));
            seamlines.Points.Add(new Point3D((CylinderID + 2 * CylinderThk) / 2 * Math.Cos(Angle), (CylinderID + 2 * CylinderThk) / 2 * Math.Sin(Angle), CylinderLength));
            return seamlines;
        }

        private LinesVisual3D CylinderEdgeLines()
        {
            LinesVisual3D edgelines = new LinesVisual3D();
            edgelines.Color = Colors.Black;
            edgelines.Thickness = 1;
            double RotateAngle = 2 * Math.PI / resolution;
            // Each pass adds two segments because LinesVisual3D pairs points: a chord on the z = 0
            // end and the matching chord on the far end. After 100 passes of 3.6 degrees, the
            // final chord ends at 360 degrees and closes each circle.
            for (int i = 0; i < resolution; i++)
            {
                // outer edge
                edgelines.Points.Add(new Point3D((CylinderID + 2 * CylinderThk) / 2 * Math.Cos(RotateAngle * (i)), -(CylinderID + 2 * CylinderThk) / 2 * Math.Sin(RotateAngle * i), 0));
                edgelines.Points.Add(new Point3D((CylinderID + 2 * CylinderThk) / 2 * Math.Cos(RotateAngle * (i + 1)), -(CylinderID + 2 * CylinderThk) / 2 * Math.Sin(RotateAngle * (i + 1)), 0));
                edgelines.Points.Add(new Point3D((CylinderID + 2 * CylinderThk) / 2 * Math.Cos(RotateAngle * (i)), -(CylinderID + 2 * CylinderThk) / 2 * Math.Sin(RotateAngle * i), CylinderLength));
                edgelines.Points.Add(new Point3D((CylinderID + 2 * CylinderThk) / 2 * Math.Cos(RotateAngle * (i + 1)), -(CylinderID + 2 * CylinderThk) / 2 * Math.Sin(RotateAngle * (i + 1)), CylinderLength));
            }
            return edgelines;
        }

    }
}
