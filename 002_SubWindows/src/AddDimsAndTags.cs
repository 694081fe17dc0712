/*
 * Draws blue dimension and tag annotations around a vessel model. Each public method builds
 * LinesVisual3D leader lines into uc.DimLinesModels and passes a formatted label to AddText.
 * AddText makes a bold blue TextBox, anchors it at a 3D point through Overlay.SetPosition3D and
 * routes it to one of three overlays. Numbers use "F0" when uc.ud.units is "SI" and "F2"
 * otherwise, text switches to Chinese when uc.ud.isChineseUI is set, and leader lengths are fixed
 * fractions of ExtenLine, mostly 9/16.
 */
using System;
using System.Windows.Media.Media3D;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows;
using System.Security.Policy;

using HelixToolkit.Wpf;

namespace SubWindows
{
    public class AddDimsAndTags
    {
        /// <summary>
        /// Draws a leader at height ExtenLinePosition from the axis out to 9/16 of ExtenLine and
        /// labels its far end. When rotated, it runs along +X and the label is the height minus the
        /// datum plus the "To Ref." suffix. Otherwise it runs along +Y and shows ExtenLinePosition
        /// as given, with no suffix. Example: ExtenLine 1600, position 2500, datum 500, SI, rotated
        /// gives a line to (900, 0, 2500) labelled "2000 To Ref.".
        /// </summary>
        public void DimExtention(UserControl1 uc, double ExtenLine, double ExtenLinePosition, bool isRotated90Degree = false)
        {

            string heightString = " To Ref.";
            if (uc.ud.isChineseUI)
            {
                heightString = " 到基准";
            }
            LinesVisual3D tmpLine = new LinesVisual3D();
            tmpLine.Color = Colors.Blue;
            tmpLine.Thickness = 1.0;

            tmpLine.Points.Add(new Point3D(0, 0, ExtenLinePosition));

            if (isRotated90Degree)
            {
                double z0 = Convert.ToDouble(uc.ud.frmSetDatumWinData.txtOffsetDatum);
                tmpLine.Points.Add(new Point3D(ExtenLine * 9.0 / 16.0, 0, ExtenLinePosition));
                if (uc.ud.units =="SI")
                {
                    AddText(uc, new Point3D(ExtenLine * 9.0 / 16.0, 0, ExtenLinePosition), (ExtenLinePosition-z0).ToString("F0")+heightString, false);
                }
                else
                {
                    AddText(uc, new Point3D(ExtenLine * 9.0 / 16.0, 0, ExtenLinePosition), (ExtenLinePosition - z0).ToString("F2") + heightString, false);
                }
               
                
            }
            else
            {
                tmpLine.Points.Add(new Point3D(0, ExtenLine * 9.0 / 16.0, ExtenLinePosition));

                if (uc.ud.units == "SI")
                {
                    AddText(uc, new Point3D(0, ExtenLine * 9.0 / 16.0, ExtenLinePosition), ExtenLinePosition.ToString("F0"), false);
                }
                else
                {
                    AddText(uc, new Point3D(0, ExtenLine * 9.0 / 16.0, ExtenLinePosition), ExtenLinePosition.ToString("F2"), false);
                }
            }
            
            uc.DimLinesModels.Children.Add(tmpLine);
        }

        /// <summary>
        /// Same leader, aimed at rotatedAngle degrees from +Y toward +X (sin gives X, cos gives Y),
        /// so 0 matches the unrotated direction and 90 the rotated one. The label is always
        /// datum-relative with no suffix. Example: ExtenLine 1600 and angle 30 end at (450, about
        /// 779.4, position).
        /// </summary>
        public void DimExtentionRotated(UserControl1 uc, double ExtenLine, double ExtenLinePosition, double rotatedAngle)
        {
            double z0 = Convert.ToDouble(uc.ud.frmSetDatumWinData.txtOffsetDatum);
            LinesVisual3D tmpLine = new LinesVisual3D();
            tmpLine.Color = Colors.Blue;
            tmpLine.Thickness = 1.0;

            tmpLine.Points.Add(new Point3D(0, 0, ExtenLinePosition));
            tmpLine.Points.Add(new Point3D(ExtenLine * 9.0 / 16.0 * Math.Sin(rotatedAngle * Math.PI / 180), ExtenLine * 9.0 / 16.0 * Math.Cos(rotatedAngle * Math.PI / 180), ExtenLinePosition));

            if (uc.ud.units == "SI")
            {
                AddText(uc, new Point3D(ExtenLine * 9.0 / 16.0 * Math.Sin(rotatedAngle * Math.PI / 180), ExtenLine * 9.0 / 16.0 * Math.Cos(rotatedAngle * Math.PI / 180), ExtenLinePosition), (ExtenLinePosition-z0).ToString("F0"), false);
            }
            else
            {
                AddText(uc, new Point3D(ExtenLine * 9.0 / 16.0 * Math.Sin(rotatedAngle * Math.PI / 180), ExtenLine * 9.0 / 16.0 * Math.Cos(rotatedAngle * Math.PI / 180), ExtenLinePosition), (ExtenLinePosition - z0).ToString("F2"), false);
            }

            uc.DimLinesModels.Children.Add(tmpLine);

        }

        /// <summary>
        /// Here ExtenLinePosition is taken as already relative to the datum: the line is drawn at
        /// ExtenLinePosition + z0 but labelled with ExtenLinePosition. Example: position 1200 with
        /// datum 500 is drawn at height 1700 and reads "1200" in SI.
        /// </summary>
        public void DimExtentionLugs(UserControl1 uc, double ExtenLine, double ExtenLinePosition, double rotatedAngle)
        {
            double z0 = Convert.ToDouble(uc.ud.frmSetDatumWinData.txtOffsetDatum);
            LinesVisual3D tmpLine = new LinesVisual3D();
            tmpLine.Color = Colors.Blue;
            tmpLine.Thickness = 1.0;

            tmpLine.Points.Add(new Point3D(0, 0, ExtenLinePosition + z0));
            tmpLine.Points.Add(new Point3D(ExtenLine * 9.0 / 16.0 * Math.Sin(rotatedAngle * Math.PI / 180), ExtenLine * 9.0 / 16.0 * Math.Cos(rotatedAngle * Math.PI / 180), ExtenLinePosition + z0));

            if (uc.ud.units == "SI")
            {
                AddText(uc, new Point3D(ExtenLine * 9.0 / 16.0 * Math.Sin(rotatedAngle * Math.PI / 180), ExtenLine * 9.0 / 16.0 * Math.Cos(rotatedAngle * Math.PI / 180), ExtenLinePosition + z0), ExtenLinePosition.ToString("F0"), false);
            }
            else
            {
                AddText(uc, new Point3D(ExtenLine * 9.0 / 16.0 * Math.Sin(rotatedAngle * Math.PI / 180), ExtenLine * 9.0 / 16.0 * Math.Cos(rotatedAngle * Math.PI / 180), ExtenLinePosition + z0), ExtenLinePosition.ToString("F2"), false);
            }

            uc.DimLinesModels.Children.Add(tmpLine);

        }


        /// <summary>
        /// Places a name tag 9/16 of ExtenLine from the axis at height z. It goes along +X when
        /// tagName equals the reference-level label of the current UI language, and along +Y for
        /// any other name.
        /// </summary>
        public void CylinderTags(UserControl1 uc, double ExtenLine, string tagName, double z)
        {
            string refHoriString = "R.L.";
            if (uc.ud.isChineseUI)
            {
                refHoriString = "基准";
            }
            if (tagName == refHoriString)
            {
                AddText(uc, new Point3D(ExtenLine * 9.0 / 16.0, 0, z), tagName, true);
            }
            else
            {
                AddText(uc, new Point3D(0, ExtenLine * 9.0 / 16.0, z), tagName, true);
            }

        }

        /// <summary>
        /// ExtenLine is not used; the tag sits exactly at tagLocation.
        /// </summary>
        public void BootHeadTag(UserControl1 uc,double ExtenLine, string tagName, Point3D tagLocation)
        {


            AddText(uc, tagLocation, tagName, true);

        }

        
        
        
        

        /// <summary>
        /// A specific gravity of exactly 0 prints the "None" text instead of a number. For a
        /// horizontal vessel the leader lies at X = level, parallel to +Y, and the label adds half
        /// of ID: level -200 with ID 1000 reads 300. For a vertical vessel the leader runs toward
        /// -X at height ExtenLinePosition and prints level unchanged.
        /// </summary>
        public void LiquidLevelTag(UserControl1 uc, double ExtenLine, double ExtenLinePosition, double level,double ID)
        {
            
            string liquidString = "Liquid: ";
            string liquidNone = "None";
            if (uc.ud.isChineseUI)
            {
                liquidNone = "无";
                liquidString = "液位: ";
            }
            string unitsString = "F2";
            if (uc.ud.units =="SI")
            {
                unitsString = "F0";
            }

            LinesVisual3D tmpLine = new LinesVisual3D();
            tmpLine.Color = Colors.Blue;
            tmpLine.Thickness = 1.0;
            
            double specGrav = Convert.ToDouble(uc.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity);

            if (uc.ud.isHorVessel)
            {
                tmpLine.Points.Add(new Point3D(level, 0, ExtenLinePosition));
                tmpLine.Points.Add(new Point3D(level, ExtenLine * 9.0 / 16.0, ExtenLinePosition));
                
                if (specGrav == 0)
                {
                    AddText(uc, new Point3D(level, ExtenLine * 9.0 / 16.0, ExtenLinePosition), liquidString + liquidNone, false);
                }
                else
                {
                    AddText(uc, new Point3D(level, ExtenLine * 9.0 / 16.0, ExtenLinePosition), liquidString + (level+0.5*ID).ToString(unitsString), false);
                }
            }
            else
            {
                tmpLine.Points.Add(new Point3D(0, 0, ExtenLinePosition));
                tmpLine.Points.Add(new Point3D(-ExtenLine * 9.0 / 16.0, 0, ExtenLinePosition));

                if (specGrav == 0)
                {
                    AddText(uc, new Point3D(-ExtenLine * 9.0 / 16.0, 0, ExtenLinePosition), liquidString + liquidNone, false);
                }
                else
                {
                    AddText(uc, new Point3D(-ExtenLine * 9.0 / 16.0, 0, ExtenLinePosition), liquidString + (level).ToString(unitsString), false);
                }
            }
            

            uc.DimLinesModels.Children.Add(tmpLine);
        }


        
        /// <summary>
        /// Puts the tag 0.1 beyond radius ExtenLine at theta degrees, with cos for X and sin for Y,
        /// so theta 0 lies on +X and 90 on +Y. Example: ExtenLine 600 and theta 90 give about (0,
        /// 600.1, z).
        /// </summary>
        public void NozzleTags(UserControl1 uc, double ExtenLine, string tagNumber, double z, double theta)
        {
            double tagX = (ExtenLine + 0.1) * Math.Cos(Math.PI / 180.0 * theta);
            double tagY = (ExtenLine + 0.1) * Math.Sin(Math.PI / 180.0 * theta);

            AddText(uc, new Point3D(tagX, tagY, z), tagNumber, true);

        }

        /// <summary>
        /// theta is not used; the tag goes straight to (x, y, z).
        /// </summary>
        public void OffsetNozzleTags(UserControl1 uc, double x, double y, double z, string tagNumber, double theta)
        {
            AddText(uc, new Point3D(x, y, z), tagNumber, true);

        }

        public void NozzleTagsOnHead(UserControl1 uc, double x, double y, double z,  string tagNumber)
        {
            

            AddText(uc, new Point3D(x, y, z), tagNumber, true);

        }

        /// <summary>
        /// Draws a leader along +X at height z and labels it with z minus the datum; the line is
        /// added before the label is created.
        /// </summary>
        public void SkirtDimExtention(UserControl1 uc, double ExtenLine, double z)
        {
            double z0 = Convert.ToDouble(uc.ud.frmSetDatumWinData.txtOffsetDatum);
            LinesVisual3D tmpLine = new LinesVisual3D();
            tmpLine.Color = Colors.Blue;
            tmpLine.Thickness = 1.0;

            tmpLine.Points.Add(new Point3D(0, 0, z));
            tmpLine.Points.Add(new Point3D(ExtenLine * 9.0 / 16.0, 0, z));

            uc.DimLinesModels.Children.Add(tmpLine);
            if (uc.ud.units == "SI")
            {
                AddText(uc, new Point3D(ExtenLine * 9.0 / 16.0, 0, z), (z-z0).ToString("F0"), false);
            }
            else
            {
                AddText(uc, new Point3D(ExtenLine * 9.0 / 16.0, 0, z), (z-z0).ToString("F2"), false);
            }
            

        }

        /// <summary>
        /// Dimensions two saddles in the plane X = -saddleHeight. It draws an elevation leader at
        /// z, witness lines at z and z + saddleSpacing out to 19/32 of ExtenLine, and a dimension
        /// line between them at 9/16. With ExtenLine 3200 the witness lines reach Y = 1900, past
        /// the dimension line at 1800.
        /// </summary>
        public void SaddleDim(UserControl1 uc, double ExtenLine, double z, double saddleHeight, double saddleSpacing)
        {

            double z0 = Convert.ToDouble(uc.ud.frmSetDatumWinData.txtOffsetDatum);
            
            LinesVisual3D tmpLine = new LinesVisual3D();
            tmpLine.Color = Colors.Blue;
            tmpLine.Thickness = 1.0;

            tmpLine.Points.Add(new Point3D(-saddleHeight, 0, z));
            tmpLine.Points.Add(new Point3D(-saddleHeight, ExtenLine * 9.0 / 16.0, z));

            uc.DimLinesModels.Children.Add(tmpLine);
            if (uc.ud.units == "SI")
            {
                AddText(uc, new Point3D(-saddleHeight, ExtenLine * 9.0 / 16.0, z), (z - z0).ToString("F0"), false);
            }
            else
            {
                AddText(uc, new Point3D(-saddleHeight, ExtenLine * 9.0 / 16.0, z), (z - z0).ToString("F2"), false);
            }


            LinesVisual3D tmpLine1 = new LinesVisual3D();
            tmpLine1.Color = Colors.Blue;
            tmpLine1.Thickness = 1.0;

            tmpLine1.Points.Add(new Point3D(-saddleHeight, 0, z));
            tmpLine1.Points.Add(new Point3D(-saddleHeight, ExtenLine * 19.0 / 32.0, z));

            uc.DimLinesModels.Children.Add(tmpLine1);

            LinesVisual3D tmpLine2 = new LinesVisual3D();
            tmpLine2.Color = Colors.Blue;
            tmpLine2.Thickness = 1.0;

            tmpLine2.Points.Add(new Point3D(-saddleHeight, 0, z+saddleSpacing));
            tmpLine2.Points.Add(new Point3D(-saddleHeight, ExtenLine * 19.0 / 32.0, z+ saddleSpacing));

            uc.DimLinesModels.Children.Add(tmpLine2);

            LinesVisual3D tmpLine3 = new LinesVisual3D();
            tmpLine3.Color = Colors.Blue;
            tmpLine3.Thickness = 1.0;

            tmpLine3.Points.Add(new Point3D(-saddleHeight, ExtenLine * 9.0 / 16.0, z));
            tmpLine3.Points.Add(new Point3D(-saddleHeight, ExtenLine * 9.0 / 16.0, z + saddleSpacing));

            uc.DimLinesModels.Children.Add(tmpLine3);

            // The spacing label sits halfway up the dimension line: z 1000 and spacing 4000 put it
            // at height 3000.
            if (uc.ud.units == "SI")
            {
                AddText(uc, new Point3D(-saddleHeight, ExtenLine * 9.0 / 16.0, z+ 0.5 * saddleSpacing), saddleSpacing.ToString("F0"), false);
            }
            else
            {
                AddText(uc, new Point3D(-saddleHeight, ExtenLine * 9.0 / 16.0, z + 0.5 * saddleSpacing), saddleSpacing.ToString("F2"), false);
            }
        }

        

        /// <summary>
        /// The TextBox is enabled and not read-only, so the shown text can be edited. isTagName is
        /// checked first, so a dimension is sent to DimsOverlay whatever its text.
        /// </summary>
        static void AddText(UserControl1 uc, Point3D position, string tagNumber, bool isTagName)
        {
            TextBox tagTextbox = new TextBox
            {
                Text = tagNumber,
                FontWeight = FontWeights.Bold,
                FontSize = 14,
                Foreground = Brushes.Blue,
                Background = Brushes.Transparent,

                IsEnabled = true,
                IsReadOnly = false,
            };
            Overlay.SetPosition3D(tagTextbox, position);

            if (isTagName)
            {
                // Routing is by literal text, so either language's reference label goes to
                // CoordinateOverlay whatever the current UI setting.
                if (tagNumber == "R.L." || tagNumber == "基准")
                {
                    uc.CoordinateOverlay.Children.Add(tagTextbox);
                }
                else
                {
                    uc.TagsOverlay.Children.Add(tagTextbox);
                }

            }
            else
            {
                uc.DimsOverlay.Children.Add(tagTextbox);
            }

        }

    }


    
}
