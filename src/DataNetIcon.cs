using System.Drawing;
using System.Drawing.Drawing2D;
namespace DataNetCommon
{
    /// <summary>
    /// An icon: its colour and the path that outlines it.
    /// </summary>
    public class DataNetIcon
    {
        // #dynamic
        public Color        TheColor;
        public GraphicsPath ThePath;
    }
}
