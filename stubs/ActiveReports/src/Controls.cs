// Stand-in for the ActiveReports 3 report controls (DataDynamics.ActiveReports.ARControl and the
// Label, TextBox, CheckBox, Picture, Line, Shape, PageBreak and SubReport controls): each keeps what
// the report sets on it, and Label, TextBox and CheckBox give the text they print.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace DataDynamics.ActiveReports
{
    public enum BorderLineStyle
    {
        None
    }

    public enum SizeModes
    {
        Zoom
    }

    public enum PictureAlignment
    {
        TopLeft
    }

    public class Border
    {
        public Color BottomColor { get; set; }
        public BorderLineStyle BottomStyle { get; set; }
        public Color LeftColor { get; set; }
        public BorderLineStyle LeftStyle { get; set; }
        public Color RightColor { get; set; }
        public BorderLineStyle RightStyle { get; set; }
        public Color TopColor { get; set; }
        public BorderLineStyle TopStyle { get; set; }
    }

    /// <summary>Position and size are in inches from the top left of the section.</summary>
    public abstract class ARControl
    {
        protected ARControl()
        {
            Border = new Border();
            Visible = true;
        }

        public Border Border { get; private set; }
        public string Name { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; }

        public SizeF Size
        {
            get { return new SizeF(Width, Height); }
            set
            {
                Width = value.Width;
                Height = value.Height;
            }
        }

        /// <summary>The text the control prints; null for controls that print none.</summary>
        internal virtual string PrintedText()
        {
            return null;
        }
    }

    public class Label : ARControl, ISupportInitialize
    {
        private Font font;

        public string Text { get; set; }
        public string Style { get; set; }
        public string HyperLink { get; set; }

        /// <summary>Until one is set, the font that the Style string describes.</summary>
        public Font Font
        {
            get { return font ?? StyleFont.FromStyle(Style); }
            set { font = value; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        internal override string PrintedText()
        {
            return Text;
        }
    }

    /// <summary>A Label whose text may come from a column of the report's DataSource.</summary>
    public class TextBox : Label
    {
        public bool CanShrink { get; set; }

        /// <summary>The column of the report's DataSource whose value the box prints.</summary>
        public string DataField { get; set; }
    }

    public class CheckBox : ARControl, ISupportInitialize
    {
        public string Text { get; set; }
        public string Style { get; set; }
        public bool Checked { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        internal override string PrintedText()
        {
            return (Checked ? "[X] " : "[ ] ") + Text;
        }
    }

    public class Picture : ARControl, ISupportInitialize
    {
        public Image Image { get; set; }
        public Stream ImageData { get; set; }
        public Color LineColor { get; set; }
        public float LineWeight { get; set; }
        public SizeModes SizeMode { get; set; }
        public PictureAlignment PictureAlignment { get; set; }

        /// <summary>The column of the report's DataSource that holds the image.</summary>
        public string DataField { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class Line : ARControl
    {
        public Color LineColor { get; set; }
        public float LineWeight { get; set; }
        public float X1 { get; set; }
        public float X2 { get; set; }
        public float Y1 { get; set; }
        public float Y2 { get; set; }
    }

    public class Shape : ARControl
    {
        public Color BackColor { get; set; }
        public Color LineColor { get; set; }
        public float RoundingRadius { get; set; }
    }

    /// <summary>Starts a new page where it is printed.</summary>
    public class PageBreak : ARControl
    {
    }

    /// <summary>Prints the report it holds, run inside the parent, in its place.</summary>
    public class SubReport : ARControl
    {
        public bool CloseBorder { get; set; }
        public string ReportName { get; set; }
        public ActiveReport3 Report { get; set; }
    }

    /// <summary>Reads the font keys of a style string, such as "font-family: Arial; font-size: 9pt; font-weight: bold; ".</summary>
    internal static class StyleFont
    {
        internal static Font FromStyle(string style)
        {
            string family = "Arial";
            float size = 10F;
            FontStyle fontStyle = FontStyle.Regular;
            foreach (string setting in (style ?? "").Split(';'))
            {
                string[] keyValue = setting.Split(':');
                if (keyValue.Length != 2)
                    continue;
                string key = keyValue[0].Trim();
                string value = keyValue[1].Trim();
                if (key == "font-family")
                    family = value;
                else if (key == "font-size")
                    size = Single.Parse(value.Replace("pt", ""), System.Globalization.CultureInfo.InvariantCulture);
                else if (key == "font-weight" && value == "bold")
                    fontStyle |= FontStyle.Bold;
                else if (key == "font-style" && value == "italic")
                    fontStyle |= FontStyle.Italic;
            }
            return new Font(family, size, fontStyle);
        }
    }
}
