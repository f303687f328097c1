/*
 * Builds a graphics path holding one ellipse fitted to the given rectangle, ready to draw or fill.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
namespace Library
{
    public class AutoShape
    {
        // #static
        public static GraphicsPath Ellipse( RectangleF r )
        {
            GraphicsPath g = new GraphicsPath();
            g.AddEllipse( r );
            return g;
        }
    }
}
