using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DORRABEX.Database.Helpers
{
    public class RoundedButton : Button
    {
        private GraphicsPath GetRoundPath(RectangleF Rect, int radius)
        {
            var diameter = 2.75f;
            float r2 = radius / 2f;
            GraphicsPath GraphPath = new GraphicsPath();
            GraphPath.AddArc(Rect.X + diameter, Rect.Y + diameter, radius, radius, 180, 90);
            GraphPath.AddLine(Rect.X + r2 + diameter, Rect.Y + diameter, Rect.Width - r2 - diameter, Rect.Y + diameter);
            GraphPath.AddArc(Rect.X + Rect.Width - radius - diameter, Rect.Y + diameter, radius, radius, 270, 90);
            GraphPath.AddLine(Rect.Width - diameter, Rect.Y + r2, Rect.Width - diameter, Rect.Height - r2 - diameter);
            GraphPath.AddArc(Rect.X + Rect.Width - radius - diameter, Rect.Y + Rect.Height - radius - diameter, radius,
                radius, 0, 90);
            GraphPath.AddLine(Rect.Width - r2 - diameter, Rect.Height - diameter, Rect.X + r2 - diameter,
                Rect.Height - diameter);
            GraphPath.AddArc(Rect.X + diameter, Rect.Y + Rect.Height - radius - diameter, radius, radius, 90, 90);
            GraphPath.AddLine(Rect.X + diameter, Rect.Height - r2 - diameter, Rect.X + diameter, Rect.Y + r2 + diameter);
            GraphPath.CloseFigure();
            return GraphPath;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int radius1 = 10;
            float diameter1 = 1.75f;
            base.OnPaint(e);
            RectangleF rect = new RectangleF(0, 0, Width, Height);
            using (GraphicsPath graphPath = GetRoundPath(rect, radius1))
            {
                this.Region = new System.Drawing.Region(graphPath);
                using (Pen pen = new Pen(System.Drawing.Color.Silver, diameter1))
                {
                    pen.Alignment = PenAlignment.Inset;
                    e.Graphics.DrawPath(pen, graphPath);
                }
            }
        }
    }
}
