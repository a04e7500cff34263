/*
 * Draws the outline of an axis-aligned rectangle centred at X, Y with width B and height H, as
 * four one-pixel lines on the constructor's Graphics.
 */
using System.Drawing;

namespace nc_edit.GraphicsDisplay
{
    public class Rechteck : GeoElementBase
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int B { get; set; }
        public int H { get; set; }
        public Color Farbe { get; set; }

        public Rechteck(Graphics graphicObj, int x, int y, int b, int h, Color color)
        {
            GraphicObj = graphicObj;
            X = x;
            Y = y;
            B = b;
            H = h;
            Farbe = color;
        }

        public override void Draw()
        {
            // The edges run clockwise on screen from the top-left corner; B/2 truncates, so B 7 at
            // X 10 spans 7 to 13, a width of 6.
            zeichne_linie(X - (B / 2), Y - (H / 2), X + (B / 2), Y - (H / 2), Farbe);
            zeichne_linie(X + (B / 2), Y - (H / 2), X + (B / 2), Y + (H / 2), Farbe);
            zeichne_linie(X + (B / 2), Y + (H / 2), X - (B / 2), Y + (H / 2), Farbe);
            zeichne_linie(X - (B / 2), Y + (H / 2), X - (B / 2), Y - (H / 2), Farbe);
        }

        public void zeichne_linie(int start_x, int start_y, int end_x, int end_y, Color Farbe)
        {
            // Each call creates and disposes its own pen.
            Pen pen = new Pen(Farbe, 1);
            GraphicObj.DrawLine(pen, start_x, start_y, end_x, end_y);
            pen.Dispose();
        }
    }
}
