/*
 * Abstract shape that draws itself onto its assigned Graphics surface.
 */
using System.Drawing;

namespace nc_edit.GraphicsDisplay
{
    public abstract class GeoElementBase
    {
        public abstract void Draw();
        public Graphics GraphicObj { get; set; }
    }
}
