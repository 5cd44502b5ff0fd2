// Stand-in for Topaz SigPlusNET, the signature pad's control (a device): the members ElriDor calls.
// The pen's strokes are lines appended to the file named by SIGPLUS_POINTS_FILE, each "x,y x,y ..." in tablet
// coordinates; those that come while the tablet is on make the signature that GetSigImage draws. ClearTablet forgets them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Topaz
{
    public class SigPlusNET : IDisposable
    {
        private readonly string pointsFile = Environment.GetEnvironmentVariable("SIGPLUS_POINTS_FILE");
        private readonly List<PointF[]> strokes = new List<PointF[]>();
        private int linesRead;
        private bool tabletOn;
        private int imageXSize = 500;
        private int imageYSize = 100;
        private int justifyMode;

        public SigPlusNET()
        {
            linesRead = ReadLines().Length;
        }

        public void SetTabletState(int state)
        {
            TakeStrokes();
            tabletOn = state == 1;
        }

        public void ClearTablet()
        {
            TakeStrokes();
            strokes.Clear();
        }

        public void SetImageXSize(int size)
        {
            imageXSize = size;
        }

        public void SetImageYSize(int size)
        {
            imageYSize = size;
        }

        // 0: as the pen wrote it; 5: zoomed to fill the image
        public void SetJustifyMode(int mode)
        {
            justifyMode = mode;
        }

        public Image GetSigImage()
        {
            TakeStrokes();
            Bitmap image = new Bitmap(imageXSize, imageYSize);
            PointF[] points = strokes.SelectMany(stroke => stroke).ToArray();
            float left = 0, top = 0, scale = 1;
            if (justifyMode == 5 && points.Length > 0)
            {
                left = points.Min(p => p.X);
                top = points.Min(p => p.Y);
                scale = Math.Min((imageXSize - 10) / Math.Max(points.Max(p => p.X) - left, 1), (imageYSize - 10) / Math.Max(points.Max(p => p.Y) - top, 1));
                left -= 5 / scale;
                top -= 5 / scale;
            }
            using (Graphics graphics = Graphics.FromImage(image))
            using (Pen pen = new Pen(Color.Black, 3))
            {
                graphics.Clear(Color.White);
                foreach (PointF[] stroke in strokes)
                {
                    PointF[] line = stroke.Select(p => new PointF((p.X - left) * scale, (p.Y - top) * scale)).ToArray();
                    graphics.DrawLines(pen, line.Length > 1 ? line : new[] { line[0], new PointF(line[0].X + 1, line[0].Y) });
                }
            }
            return image;
        }

        public void Dispose()
        {
        }

        private void TakeStrokes()
        {
            string[] lines = ReadLines();
            if (tabletOn)
            {
                foreach (string line in lines.Skip(linesRead).Where(l => l.Trim() != ""))
                {
                    strokes.Add(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(point => point.Split(','))
                        .Select(xy => new PointF(float.Parse(xy[0], CultureInfo.InvariantCulture), float.Parse(xy[1], CultureInfo.InvariantCulture))).ToArray());
                }
            }
            linesRead = lines.Length;
        }

        private string[] ReadLines()
        {
            return File.Exists(pointsFile) ? File.ReadAllLines(pointsFile) : new string[0];
        }
    }
}
