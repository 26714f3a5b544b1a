// Stand-in for the chart engine's brush: a solid colour (Fill text or Color) with optional gradient settings.
namespace Infragistics.Portable.Graphics.Media
{
    public class Brush
    {
        private string _fill;
        private Color _color;

        public string Fill
        {
            get
            {
                return this._fill;
            }
            set
            {
                this._fill = value;
                this._color = Color.Parse(value);
            }
        }

        public Color Color
        {
            get
            {
                return this._color;
            }
            set
            {
                this._color = value;
                this._fill = value.ColorString;
            }
        }

        public virtual bool IsGradient
        {
            get { return false; }
        }

        public virtual bool IsRadial
        {
            get { return false; }
        }

        public virtual bool IsSameAs(Brush other)
        {
            if (other == null)
            {
                return false;
            }
            return other.GetType() == this.GetType() && other.Color == this.Color;
        }

        public virtual Brush Clone()
        {
            return (Brush)this.MemberwiseClone();
        }

        public override string ToString()
        {
            return this._fill;
        }
    }
}
