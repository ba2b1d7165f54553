/*
 * Draws a CheckBox as a switch entirely in OnPaint, without calling the base painter, so neither
 * the box glyph nor Text is drawn. Checked picks between the On and Off color pairs for the track
 * and the knob.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZenbeVel.CustomControls
{
    /// <summary>
    /// A CheckBox drawn as a switch: a rounded track with a round knob, on the right when Checked.
    /// A click toggles Checked, which raises CheckedChanged as any CheckBox does.
    /// </summary>
    public class ToggleSwitchButton : CheckBox
    {
        public Color OnBackColor { get; set; } = Color.MediumSlateBlue;
        public Color OnToggleColor { get; set; } = Color.WhiteSmoke;
        public Color OffBackColor { get; set; } = Color.Gray;
        public Color OffToggleColor { get; set; } = Color.Gainsboro;

        public ToggleSwitchButton()
        {
            // Keeps the control at least 45 by 22, so the arcs and the knob fit.
            MinimumSize = new Size(45, 22);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics graphics = pevent.Graphics;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Clearing to the parent's color makes the area outside the rounded ends blend with
            // the container.
            graphics.Clear(Parent != null ? Parent.BackColor : BackColor);

            int knobSize = Height - 5;
            using (GraphicsPath track = new GraphicsPath())
            {
                int diameter = Height - 1;
                // A left half-circle from 90 through 270 degrees and a right half-circle from 270
                // through 90; CloseFigure joins them with straight top and bottom edges.
                track.AddArc(0, 0, diameter, diameter, 90, 180);
                track.AddArc(Width - diameter - 1, 0, diameter, diameter, 270, 180);
                track.CloseFigure();
                using (SolidBrush brush = new SolidBrush(Checked ? OnBackColor : OffBackColor))
                {
                    graphics.FillPath(brush, track);
                }
            }

            using (SolidBrush brush = new SolidBrush(Checked ? OnToggleColor : OffToggleColor))
            {
                // At 45 by 22 the arc diameter is 21 and the knob 17; off, the knob spans x 2 to
                // 19, and on it starts at 45 - 22 + 1 = 24.
                int x = Checked ? Width - Height + 1 : 2;
                graphics.FillEllipse(brush, new Rectangle(x, 2, knobSize, knobSize));
            }
        }
    }
}
