// Stand-in for the ActiveReports 3 report base class (DataDynamics.ActiveReports.ActiveReport3): Run()
// raises ReportStart, formats each detail section once per DataSource row (once without one), runs
// the sub-reports inside their parent, then formats the page header and footer once per page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace DataDynamics.ActiveReports
{
    public class ActiveReport3 : Component, ISupportInitialize
    {
        public ActiveReport3()
        {
            PageSettings = new PageSettings();
            Sections = new List<Section>();
            StyleSheet = new List<DDCssLib.StyleSheetRule>();
        }

        public event EventHandler ReportStart;

        public bool MasterReport { get; set; }
        public PageSettings PageSettings { get; private set; }
        public float PrintWidth { get; set; }
        public List<Section> Sections { get; private set; }
        public List<DDCssLib.StyleSheetRule> StyleSheet { get; private set; }

        /// <summary>
        /// A DataTable: the detail sections format once per row, and text boxes and pictures with a
        /// DataField take that column's value first. Without one they format once.
        /// </summary>
        public object DataSource { get; set; }

        /// <summary>The page being formatted, from 1; set while the page header and footer format.</summary>
        public int PageNumber { get; private set; }

        /// <summary>What the last Run() printed, page by page.</summary>
        public global::DataDynamics.ActiveReports.Document.Document Document { get; private set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        public void Run()
        {
            List<List<string>> body = RunBody();
            Document = new global::DataDynamics.ActiveReports.Document.Document();
            for (int i = 0; i < body.Count; i++)
            {
                PageNumber = i + 1;
                List<string> page = new List<string>();
                FormatAndPrint(typeof(PageHeader), null, new List<List<string>> { page });
                page.AddRange(body[i]);
                FormatAndPrint(typeof(PageFooter), null, new List<List<string>> { page });
                Document.Pages.Add(page);
            }
        }

        /// <summary>
        /// Runs the report without its page header and footer, as a sub-report prints inside its
        /// parent, and returns the printed text of each page it fills.
        /// </summary>
        internal List<List<string>> RunBody()
        {
            if (ReportStart != null)
                ReportStart(this, EventArgs.Empty);
            List<List<string>> pages = new List<List<string>> { new List<string>() };
            DataTable table = DataSource as DataTable;
            if (table == null)
            {
                FormatAndPrint(typeof(Detail), null, pages);
            }
            else
            {
                foreach (DataRow row in table.Rows)
                    FormatAndPrint(typeof(Detail), row, pages);
            }
            return pages;
        }

        private void FormatAndPrint(Type sectionType, DataRow row, List<List<string>> pages)
        {
            foreach (Section section in Sections)
            {
                if (section.GetType() != sectionType)
                    continue;
                if (row != null)
                    section.Bind(row);
                section.OnFormat();
                section.Print(pages);
            }
        }
    }

    public class PageSettings
    {
        public float PaperHeight { get; set; }
        public float PaperWidth { get; set; }
    }
}
