// Stand-in for the ActiveReports 3 style sheet rule (DDCssLib.StyleSheetRule): a named CSS-like style,
// optionally based on another rule.
namespace DDCssLib
{
    public class StyleSheetRule
    {
        public StyleSheetRule(string style, string name)
            : this(style, name, null)
        {
        }

        public StyleSheetRule(string style, string name, string basedOn)
        {
            Style = style;
            Name = name;
            BasedOn = basedOn;
        }

        public string Style { get; private set; }
        public string Name { get; private set; }
        public string BasedOn { get; private set; }
    }
}
