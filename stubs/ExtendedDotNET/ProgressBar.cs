// Stands in for the outside ExtendedDotNET progress-bar control library, which no registry serves.
// Only the members that the program's designers set are here. It paints the filled share of Value
// and its caption; the properties that only style the bar are kept and not drawn.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ExtendedDotNET.Controls.Progress
{
    public enum ProgressCaptionMode { CaptionValue, Both }
    public enum ProgressBarEdge { Light, Sunken }
    public enum ProgressFloodStyle { Rectangle, WithinLimits }
    public enum ProgressBarDirection { Horizontal }
    public enum ProgressStyle { Full, Solid }

    public class ProgressBar : Control
    {
        private int value;
        private string caption = "";

        public ProgressBar()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            Maximum = 100;
            MainColor = Color.Red;
            ProgressBackColor = Color.White;
            CaptionColor = Color.Black;
        }

        public int Minimum { get; set; }
        public int Maximum { get; set; }
        public Color MainColor { get; set; }
        public Color ProgressBackColor { get; set; }
        public Color CaptionColor { get; set; }
        public ProgressCaptionMode CaptionMode { get; set; }

        public int BarOffset { get; set; }
        public Color CaptionShadowColor { get; set; }
        public bool ChangeByMouse { get; set; }
        public int DashSpace { get; set; }
        public int DashWidth { get; set; }
        public ProgressBarEdge Edge { get; set; }
        public Color EdgeColor { get; set; }
        public Color EdgeLightColor { get; set; }
        public int EdgeWidth { get; set; }
        public float FloodPercentage { get; set; }
        public ProgressFloodStyle FloodStyle { get; set; }
        public bool Invert { get; set; }
        public ProgressBarDirection Orientation { get; set; }
        public ProgressStyle ProgressBarStyle { get; set; }
        public Color SecondColor { get; set; }
        public bool Shadow { get; set; }
        public int ShadowOffset { get; set; }
        public int Step { get; set; }
        public bool TextAntialias { get; set; }

        /// <summary>
        /// Any number is taken; one outside Minimum..Maximum is drawn clamped.
        /// </summary>
        public int Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Invalidate();
            }
        }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle bounds = ClientRectangle;
            e.Graphics.Clear(ProgressBackColor);

            int range = Maximum - Minimum;
            int shown = Math.Max(Minimum, Math.Min(Maximum, value));
            if (range > 0)
            {
                int width = (int)((long)bounds.Width * (shown - Minimum) / range);
                using (Brush brush = new SolidBrush(MainColor))
                    e.Graphics.FillRectangle(brush, bounds.X, bounds.Y, width, bounds.Height);
            }

            string text = CaptionMode == ProgressCaptionMode.Both ? caption + " " + value : caption;
            TextRenderer.DrawText(e.Graphics, text, Font, bounds, CaptionColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            ControlPaint.DrawBorder(e.Graphics, bounds, EdgeColor, ButtonBorderStyle.Solid);
        }
    }
}
