/*
 * Provides a Button that, on each paint, lets the base class draw, then clips the control to a
 * rounded-rectangle outline and strokes that outline in silver. GetRoundPath builds the outline
 * from four corner arcs joined by straight lines, inset a little from the control's edges.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DORRABEX.Database.Helpers
{
    public class RoundedButton : Button
    {
        private GraphicsPath GetRoundPath(RectangleF Rect, int radius)
        {
            var inset = 2.75f;
            float r2 = radius / 2f;
            GraphicsPath GraphPath = new GraphicsPath();
            // Each corner arc fits a radius-by-radius square, so radius 10 gives corners of radius
            // 5 (r2). The 2.75 inset pulls the whole shape in from the control's bounds.
            GraphPath.AddArc(Rect.X + inset, Rect.Y + inset, radius, radius, 180, 90);
            GraphPath.AddLine(Rect.X + r2 + inset, Rect.Y + inset, Rect.Width - r2 - inset, Rect.Y + inset);
            GraphPath.AddArc(Rect.X + Rect.Width - radius - inset, Rect.Y + inset, radius, radius, 270, 90);
            GraphPath.AddLine(Rect.Width - inset, Rect.Y + r2, Rect.Width - inset, Rect.Height - r2 - inset);
            GraphPath.AddArc(Rect.X + Rect.Width - radius - inset, Rect.Y + Rect.Height - radius - inset, radius,
                radius, 0, 90);
            GraphPath.AddLine(Rect.Width - r2 - inset, Rect.Height - inset, Rect.X + r2 - inset,
                Rect.Height - inset);
            GraphPath.AddArc(Rect.X + inset, Rect.Y + Rect.Height - radius - inset, radius, radius, 90, 90);
            GraphPath.AddLine(Rect.X + inset, Rect.Height - r2 - inset, Rect.X + inset, Rect.Y + r2 + inset);
            GraphPath.CloseFigure();
            return GraphPath;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int radius = 10;
            float penWidth = 1.75f;
            base.OnPaint(e);
            RectangleF rect = new RectangleF(0, 0, Width, Height);
            using (GraphicsPath graphPath = GetRoundPath(rect, radius))
            {
                // Setting Region cuts away everything outside the path, including the square
                // corners the base class drew, so both painting and clicks are limited to the
                // rounded shape. The region is rebuilt on every paint.
                this.Region = new System.Drawing.Region(graphPath);
                using (Pen pen = new Pen(System.Drawing.Color.Silver, penWidth))
                {
                    // Inset alignment keeps the 1.75-pixel stroke inside the path, so the region
                    // clip does not cut half of it away.
                    pen.Alignment = PenAlignment.Inset;
                    e.Graphics.DrawPath(pen, graphPath);
                }
            }
        }
    }
}
