/*
 * When constructed, redraws the reference axes in uc.ScreenLineModels. Red X and green Y lines of
 * length uc.ud.currentShellID sit at the datum height, and a blue Z line runs from 0 up to
 * uc.ud.z1. The reference-level tag is added in the current UI language.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Media3D;

using HelixToolkit.Wpf;


namespace SubWindows
{
    public class CoordinateLines
    {
        public CoordinateLines(UserControl1 uc)
        {

            double z0 = Convert.ToDouble(uc.ud.frmSetDatumWinData.txtOffsetDatum);

            // Clearing first makes each construction replace the axis lines instead of stacking
            // them.
            uc.ScreenLineModels.Children.Clear();

            LinesVisual3D xLine = new LinesVisual3D();
            xLine.Color = Colors.Red;
            xLine.Thickness = 1.0;
            xLine.Points.Add(new Point3D(0, 0, z0));
            xLine.Points.Add(new Point3D(uc.ud.currentShellID, 0, z0));
            uc.ScreenLineModels.Children.Add(xLine);

            LinesVisual3D yLine = new LinesVisual3D();
            yLine.Color = Colors.Green;
            yLine.Thickness = 1.0;
            yLine.Points.Add(new Point3D(0, 0, z0));
            yLine.Points.Add(new Point3D(0, uc.ud.currentShellID, z0));
            uc.ScreenLineModels.Children.Add(yLine);

            LinesVisual3D zLine = new LinesVisual3D();
            zLine.Color = Colors.Blue;
            zLine.Thickness = 1.0;
            zLine.Points.Add(new Point3D(0, 0, 0));
            zLine.Points.Add(new Point3D(0, 0, uc.ud.z1));
            uc.ScreenLineModels.Children.Add(zLine);

            string refDatumString = "R.L.";
            if (uc.ud.isChineseUI)
            {
                refDatumString = "基准";
            }
            // CylinderTags puts the reference label on +X at 9/16 of currentShellID, at the datum
            // height.
            AddDimsAndTags dimsAndTags = new AddDimsAndTags();

            dimsAndTags.CylinderTags(uc, uc.ud.currentShellID, refDatumString,z0);
        }

        
    }
}
