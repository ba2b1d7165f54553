using System.Drawing;

namespace ZenbeVel.CustomModels
{
    /// <summary>
    /// A text drawn across the whole printable width.
    /// </summary>
    public class PrintDrawStringModel
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public Brush Brush { get; set; }
        public StringFormat Format { get; set; }
        public int Height { get; set; }
    }
}
