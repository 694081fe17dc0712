using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Windows.Media;
using WpfPoint = System.Windows.Point;
using Ellipse = System.Windows.Shapes.Ellipse;
using Line = System.Windows.Shapes.Line;

namespace SubWindows
{
    /// <summary>
    /// Plan view of the vessel's nozzle orientations: the shell seen along the vessel axis, with
    /// each nozzle drawn from the shell out to its flange face at its angle about the vessel
    /// (degrees from +X toward +Y), offset sideways for offset nozzles, and labelled with its mark.
    /// </summary>
    public partial class NozzlePlainView : Form
    {
        public UserControl1 uc1;

        public NozzlePlainView()
        {
            InitializeComponent();
        }

        private void NozzlePlainView_Load(object sender, EventArgs e)
        {
            if (uc1.ud.isChineseUI)
            {
                Text = "接管方位图";
                btnClose.Text = "关闭";
            }

            List<NozzleASME> nozzles = new List<NozzleASME>();
            double shellRadius = uc1.ud.currentShellID / 2;
            double reach = shellRadius;
            foreach (object item in uc1.SolidModels.Children)
            {
                if (item is NozzleASME nozzle && !nozzle.IsNozzleOnNozzle)
                {
                    nozzles.Add(nozzle);
                    reach = Math.Max(reach, Math.Abs(nozzle.FlangeFaceToCenter) + Math.Abs(nozzle.NozzleOffset));
                }
                else if (item is ASMECylinder cylinder)
                {
                    shellRadius = Math.Max(shellRadius, cylinder.OutsideRadius);
                    reach = Math.Max(reach, shellRadius);
                }
            }
            if (reach <= 0)
            {
                return;
            }

            Canvas canvas = userControl2D1.plotCanvas;
            // Model units to canvas: the reach plus a margin for the labels fills the smaller side.
            double scale = 0.4 * Math.Min(canvas.Width, canvas.Height) / reach;
            WpfPoint centre = new WpfPoint(canvas.Width / 2, canvas.Height / 2);

            Ellipse shell = new Ellipse
            {
                Width = 2 * shellRadius * scale,
                Height = 2 * shellRadius * scale,
                Stroke = Brushes.Black,
                StrokeThickness = 1
            };
            Canvas.SetLeft(shell, centre.X - shellRadius * scale);
            Canvas.SetTop(shell, centre.Y - shellRadius * scale);
            canvas.Children.Add(shell);

            foreach (NozzleASME nozzle in nozzles)
            {
                double angle = nozzle.NozzleAroundVesselAngle * Math.PI / 180;
                double cos = Math.Cos(angle), sin = Math.Sin(angle);
                // Offset nozzles are moved toward (sin, -cos) of their angle.
                double offX = nozzle.NozzleOffset * sin, offY = -nozzle.NozzleOffset * cos;
                double inner = nozzle.CurrentShellID > 0 ? nozzle.CurrentShellID / 2 : shellRadius;
                WpfPoint from = ToCanvas(inner * cos + offX, inner * sin + offY, centre, scale);
                WpfPoint to = ToCanvas(nozzle.FlangeFaceToCenter * cos + offX, nozzle.FlangeFaceToCenter * sin + offY, centre, scale);
                canvas.Children.Add(new Line
                {
                    X1 = from.X,
                    Y1 = from.Y,
                    X2 = to.X,
                    Y2 = to.Y,
                    Stroke = Brushes.Blue,
                    StrokeThickness = Math.Max(2, nozzle.BoreSize * scale)
                });

                string mark = nozzle.frmNozzleTypesWin != null ? nozzle.frmNozzleTypesWin.txtNozzleMark.Text : "";
                TextBlock label = new TextBlock { Text = mark, Foreground = Brushes.DarkBlue, FontSize = 12 };
                Canvas.SetLeft(label, to.X + 4 * cos);
                Canvas.SetTop(label, to.Y - 4 * sin - 8);
                canvas.Children.Add(label);
            }
        }

        /// <summary>
        /// Canvas Y grows downward, so the model's Y is turned over.
        /// </summary>
        private static WpfPoint ToCanvas(double x, double y, WpfPoint centre, double scale)
        {
            return new WpfPoint(centre.X + x * scale, centre.Y - y * scale);
        }
    }
}
