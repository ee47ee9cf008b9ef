// Stand-in for the ActiveReports 3 run result (DataDynamics.ActiveReports.Document): the text a run
// printed, page by page.
using System.Collections.Generic;

namespace DataDynamics.ActiveReports.Document
{
    public class Document
    {
        public Document()
        {
            Pages = new List<List<string>>();
        }

        /// <summary>Each page's printed text, top to bottom, sub-reports in their place.</summary>
        public List<List<string>> Pages { get; private set; }
    }
}
