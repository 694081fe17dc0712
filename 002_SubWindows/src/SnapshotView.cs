/*
 * Renders a WPF element to a single-frame GIF named imgName in the user's temp folder, with one
 * constructor per element kind. The 2D user control and the canvas are captured at their own size.
 * The 3D user control is captured against a temporary white viewport background, after which the
 * viewport receives a gradient background, and only the middle half of the image's width is kept.
 * Each file is written with File.Create, so an existing file of the same name is overwritten.
 */
using Common;
using HelixToolkit.Wpf;
using System;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Rectangle = System.Drawing.Rectangle;

namespace SubWindows
{
    internal class SnapshotView
    {
        // win: UserControl2D
        public SnapshotView(UserControl2D userControl2D, string imgName)
        {
            // 获取 UserControl 的宽度和高度
            int width = (int)userControl2D.RenderSize.Width;
            // RenderSize is the size from the last layout pass, truncated to whole pixels (300.7
            // becomes 300). An element not yet laid out has size 0, which the bitmap constructor
            // rejects with an exception.
            int height = (int)userControl2D.RenderSize.Height;

            // 创建 VisualBrush
            VisualBrush brush = new VisualBrush(userControl2D);

            // 创建 RenderTargetBitmap，设置宽度和高度
            RenderTargetBitmap renderTargetBitmap = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);

            // 将 UserControl 绘制到 RenderTargetBitmap 上
            DrawingVisual drawingVisual = new DrawingVisual();
            // Painting the control through a VisualBrush into a DrawingVisual puts it at (0,0) of
            // the bitmap whatever its offset inside its parent; rendering the control directly
            // would carry that offset into the image.
            using (DrawingContext context = drawingVisual.RenderOpen())
            {
                context.DrawRectangle(brush, null, new Rect(0, 0, width, height));
            }
            renderTargetBitmap.Render(drawingVisual);

            // 创建一个 GifBitmapEncoder
            GifBitmapEncoder encoder = new GifBitmapEncoder();

            // 将截图添加到编码器的帧集合中
            encoder.Frames.Add(BitmapFrame.Create(renderTargetBitmap));

            // 保存 GIF 文件的目录
            string tempPath = Path.GetTempPath();

            // 将截图另存为文件
            using (Stream fileStream = File.Create(Path.Combine(tempPath, imgName)))
            {
                encoder.Save(fileStream);
            }
        }

        // win: Canvas
        public SnapshotView(Canvas canvas2D, string imgName)
        {
            // 创建 VisualBrush--这是要转换的容器
            VisualBrush brush = new VisualBrush(canvas2D);

            // 获取 Canvas 的宽度和高度
            int width = (int)canvas2D.Width;
            // Width and Height are the canvas's explicitly set sizes, not its rendered size, so
            // they must be set. Left at their default NaN, the integer conversion gives no usable
            // size.
            int height = (int)canvas2D.Height;

            // 按 Canvas 的大小重新测量和排列
            canvas2D.Measure(new System.Windows.Size(width, height));
            // Arranging at the origin removes any offset the canvas had in its parent, so Render
            // below places it at (0,0) of the bitmap. This also moves the live canvas until its
            // parent arranges it again.
            canvas2D.Arrange(new Rect(0, 0, width, height));
            canvas2D.UpdateLayout();

            // 创建 RenderTargetBitmap，设置宽度和高度
            RenderTargetBitmap renderTargetBitmap = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);

            // 将 Canvas 绘制到 RenderTargetBitmap 上
            renderTargetBitmap.Render(canvas2D);

            // 创建一个 GifBitmapEncoder
            GifBitmapEncoder encoder = new GifBitmapEncoder();

            // 将截图添加到编码器的帧集合中
            encoder.Frames.Add(BitmapFrame.Create(renderTargetBitmap));

            // 保存 GIF 文件的目录
            string tempPath = Path.GetTempPath();

            // 将截图另存为文件
            using (Stream fileStream = File.Create(Path.Combine(tempPath, imgName)))
            {
                encoder.Save(fileStream);
            }
        }

        // win: UserControl1
        public SnapshotView(UserControl1 userControl3D, string imgName)
        {
            // 创建线性渐变画刷
            LinearGradientBrush blueLinearGradientBrush = new LinearGradientBrush();
            // The gradient is vertical, running from the top (offset 0) to the bottom (offset 1)
            // of the viewport.
            blueLinearGradientBrush.EndPoint = new System.Windows.Point(0.5, 1);   // 设置渐变终点
            blueLinearGradientBrush.StartPoint = new System.Windows.Point(0.5, 0); // 设置渐变起点
            // 添加渐变颜色和偏移量
            GradientStop gradientStop1 = new GradientStop();
            gradientStop1.Color = System.Windows.Media.Colors.Black; // 设置起始颜色为黑色
            gradientStop1.Offset = 0.0;   // 设置偏移量为0.0表示渐变的起点
            blueLinearGradientBrush.GradientStops.Add(gradientStop1);

            GradientStop gradientStop2 = new GradientStop();
            gradientStop2.Color = System.Windows.Media.Colors.White; // 设置结束颜色为白色
            gradientStop2.Offset = 1.0;   // 设置偏移量为1.0表示渐变的终点
            blueLinearGradientBrush.GradientStops.Add(gradientStop2);

            GradientStop gradientStop3 = new GradientStop();
            // The #AARRGGBB strings are parsed by ConvertStringToColor below. The three stops at
            // offset 0.0 all stay in the collection in the order they were added.
            gradientStop3.Color = ConvertStringToColor("#FF74C11B"); // 设置起始颜色
            gradientStop3.Offset = 0.0;   // 设置偏移量为0.0表示渐变的起点
            blueLinearGradientBrush.GradientStops.Add(gradientStop3);

            GradientStop gradientStop4 = new GradientStop();
            gradientStop4.Color = ConvertStringToColor("#FF8DC6E0"); // 设置结束颜色
            gradientStop4.Offset = 0.994; // 设置偏移量为0.994，接近渐变的终点
            blueLinearGradientBrush.GradientStops.Add(gradientStop4);

            GradientStop gradientStop5 = new GradientStop();
            gradientStop5.Color = ConvertStringToColor("#FF5694CB"); // 设置起始颜色为蓝色
            gradientStop5.Offset = 0.0;   // 设置偏移量为0.0表示渐变的起点
            blueLinearGradientBrush.GradientStops.Add(gradientStop5);

            // The viewport is made plain white for the capture, so the saved image shows the model
            // on white rather than on the gradient.
            userControl3D.ViewPort.Background = System.Windows.Media.Brushes.White;
            userControl3D.ViewPort.UpdateLayout();

            // 获取 UserControl 的宽度和高度
            int width1 = (int)userControl3D.RenderSize.Width;
            int height1 = (int)userControl3D.RenderSize.Height;

            // 创建 VisualBrush
            VisualBrush brush = new VisualBrush(userControl3D);

            // 创建 RenderTargetBitmap，设置宽度和高度
            RenderTargetBitmap renderTarget1 = new RenderTargetBitmap(width1, height1, 96, 96, PixelFormats.Pbgra32);

            // 将 UserControl 绘制到 RenderTargetBitmap 上
            DrawingVisual drawingVisual = new DrawingVisual();
            using (DrawingContext context = drawingVisual.RenderOpen())
            {
                context.DrawRectangle(brush, null, new Rect(0, 0, width1, height1));
            }
            renderTarget1.Render(drawingVisual);

            // 设置回渐变画刷
            userControl3D.ViewPort.Background = blueLinearGradientBrush;
            // The gradient built above replaces whatever background the viewport had before the
            // call; the earlier brush is not restored.
            userControl3D.ViewPort.UpdateLayout();

            // 裁剪截图
            int cropWidth = width1 / 2;
            int cropHeight = height1;
            // The crop keeps the middle half of the width and the full height. For 800 x 600,
            // cropWidth is 400 and the rectangle starts at x = 400 - 200 = 200, y = 300 - 300 = 0.
            // Integer division rounds down, so a width of 801 also gives 400 wide from x = 200.
            Rectangle cropRect = new Rectangle(width1 / 2 - cropWidth / 2, height1 / 2 - cropHeight / 2, cropWidth, cropHeight);

            var croppedBitmap = new CroppedBitmap(renderTarget1, new Int32Rect(cropRect.X, cropRect.Y, cropRect.Width, cropRect.Height));

            // 创建一个 GifBitmapEncoder
            GifBitmapEncoder encoder = new GifBitmapEncoder();

            // 将截图添加到编码器的帧集合中
            encoder.Frames.Add(BitmapFrame.Create(croppedBitmap));

            // 保存 GIF 文件的目录
            string tempPath = Path.GetTempPath();

            // 将截图另存为文件
            using (Stream fileStream = File.Create(Path.Combine(tempPath, imgName)))
            {
                encoder.Save(fileStream);
            }
        }
        /// <summary>
        /// Parses a hex color, removing every '#'. With eight digits the first two are alpha;
        /// otherwise alpha stays 255 and the first six digits are read as RRGGBB, with any extra
        /// digits ignored. For example, #80112233 gives a = 128, r = 0x11, g = 0x22, b = 0x33.
        /// Fewer than six digits make Substring throw ArgumentOutOfRangeException, and non-hex
        /// digits make byte.Parse throw FormatException.
        /// </summary>
        public System.Windows.Media.Color ConvertStringToColor(string hex)
        {
            // 允许使用#或不使用#
            hex = hex.Replace("#", "");

            byte a = 255;
            byte r = 255;
            byte g = 255;
            byte b = 255;

            int start = 0;

            // 如果字符串长度为8，则提取alpha值
            if (hex.Length == 8)
            {
                a = byte.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                start = 2;
            }

            // 提取红色、绿色和蓝色值
            r = byte.Parse(hex.Substring(start, 2), System.Globalization.NumberStyles.HexNumber);
            g = byte.Parse(hex.Substring(start + 2, 2), System.Globalization.NumberStyles.HexNumber);
            b = byte.Parse(hex.Substring(start + 4, 2), System.Globalization.NumberStyles.HexNumber);

            // 构造颜色对象并返回
            return System.Windows.Media.Color.FromArgb(a, r, g, b);
        }
    }
}
