/*
 * Draws a plus-shaped cross centred at X, Y as two one-pixel lines on the Graphics passed to the
 * constructor.
 */
using System.Drawing;

namespace nc_edit.GraphicsDisplay
{
    public class Kreuz : GeoElementBase
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Lang { get; set; }
        public Color Farbe { get; set; }

        public Kreuz(Graphics graphicObj, int x, int y, int lang, Color color)
        {
            GraphicObj = graphicObj;
            X = x;
            Y = y;
            Lang = lang;
            Farbe = color;
        }

        public override void Draw()
        {
            // Integer halving truncates, so Lang 5 gives arms from X-2 to X+2 and odd lengths draw
            // one pixel shorter.
            zeichne_linie(X - (Lang / 2), Y, X + (Lang / 2), Y, Farbe);
            zeichne_linie(X, Y - (Lang / 2), X, Y + (Lang / 2), Farbe);
        }

        public void zeichne_linie(int start_x, int start_y, int end_x, int end_y, Color Farbe)
        {
            // Each line gets a new pen, which is disposed right after drawing.
            Pen pen = new Pen(Farbe, 1);
            GraphicObj.DrawLine(pen, start_x, start_y, end_x, end_y);
            pen.Dispose();
        }
    }
}
