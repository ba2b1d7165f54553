using System.Drawing;

namespace ZenbeVel.CustomModels
{
    /// <summary>
    /// A separator line drawn across the printable width, in the middle of its Height.
    /// </summary>
    public class PrintDrawLineModel
    {
        public Pen Pen { get; set; }
        public int Height { get; set; }
    }
}
