// Stand-in for the ActiveReports 3 report sections (DataDynamics.ActiveReports.Section, PageHeader,
// Detail, PageFooter): each holds its controls, raises Format, and prints its controls top to bottom.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;

namespace DataDynamics.ActiveReports
{
    public abstract class Section
    {
        protected Section()
        {
            Controls = new List<ARControl>();
        }

        public event EventHandler Format;

        public string Name { get; set; }
        public float Height { get; set; }
        public List<ARControl> Controls { get; private set; }

        internal void OnFormat()
        {
            if (Format != null)
                Format(this, EventArgs.Empty);
        }

        /// <summary>Gives each bound text box and picture the value of its column in the row.</summary>
        internal void Bind(DataRow row)
        {
            foreach (ARControl control in Controls)
            {
                TextBox textBox = control as TextBox;
                if (textBox != null && !String.IsNullOrEmpty(textBox.DataField) && row.Table.Columns.Contains(textBox.DataField))
                    textBox.Text = Convert.ToString(row[textBox.DataField]);
                Picture picture = control as Picture;
                if (picture != null && !String.IsNullOrEmpty(picture.DataField) && row.Table.Columns.Contains(picture.DataField))
                    picture.Image = row[picture.DataField] as Image;
            }
        }

        /// <summary>
        /// Adds the text of the visible controls to the last page, in order of Top then Left. A page
        /// break starts a new page, and a sub-report prints its own pages in its place.
        /// </summary>
        internal void Print(List<List<string>> pages)
        {
            foreach (ARControl control in Controls.OrderBy(c => c.Top).ThenBy(c => c.Left))
            {
                if (!control.Visible)
                    continue;
                if (control is PageBreak)
                {
                    pages.Add(new List<string>());
                    continue;
                }
                SubReport subReport = control as SubReport;
                if (subReport != null)
                {
                    if (subReport.Report == null)
                        continue;
                    List<List<string>> subPages = subReport.Report.RunBody();
                    pages[pages.Count - 1].AddRange(subPages[0]);
                    for (int i = 1; i < subPages.Count; i++)
                        pages.Add(subPages[i]);
                    continue;
                }
                string text = control.PrintedText();
                if (!String.IsNullOrEmpty(text))
                    pages[pages.Count - 1].Add(text);
            }
        }
    }

    public class PageHeader : Section
    {
    }

    public class Detail : Section
    {
        public float ColumnSpacing { get; set; }
    }

    public class PageFooter : Section
    {
    }
}
