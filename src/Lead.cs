using System;

namespace Obsalin
{
    /// <summary>An ad found on a list page, still to be opened.</summary>
    public class LeadTarget
    {
        public string Url { get; set; }
        public string Title { get; set; }
    }

    public class Lead
    {
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Url { get; set; }
        public string Title { get; set; }
    }

    /// <summary>A page that did not answer 200.</summary>
    public class Log
    {
        public DateTime Time { get; set; }
        public string Url { get; set; }
        public int Status { get; set; }
    }
}
