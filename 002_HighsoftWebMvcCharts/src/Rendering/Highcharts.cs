using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A chart: the id of its container, the options it starts from, and the script functions its
    /// options registered through AddFunction while their tables were built.
    /// </summary>
    public partial class Highcharts
    {
        public Highcharts()
        {
            ID = "chart";
            Series = new List<Series>();
            Subtitle = new Subtitle();
            Exporting = new Exporting();
        }

        /// <summary>
        /// The id of the element the chart is drawn in.
        /// </summary>
        public string ID { get; set; }

        public List<Series> Series { get; set; }

        public Subtitle Subtitle { get; set; }

        public Exporting Exporting { get; set; }

        /// <summary>
        /// Option name and script text of each registered function, in registration order.
        /// </summary>
        internal List<KeyValuePair<string, string>> Functions { get; } = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Marks the text stored under the option name as script, so the output holds it as code
        /// and not as a quoted string.
        /// </summary>
        public void AddFunction(string name, string function)
        {
            if (!string.IsNullOrEmpty(function))
            {
                Functions.Add(new KeyValuePair<string, string>(name, function));
            }
        }

        /// <summary>
        /// Lowers the first character, turning enum names into option values ("Left" to "left").
        /// </summary>
        public string FirstCharacterToLower(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            return char.ToLowerInvariant(text[0]) + text.Substring(1);
        }

        /// <summary>
        /// The chart options table: only the options that are set, each through its own table.
        /// </summary>
        internal Hashtable ToHashtable()
        {
            Hashtable h = new Hashtable();
            if (Series.Count > 0)
            {
                h.Add("series", Series.Select(s => s.ToHashtable(this)).ToList());
            }
            if (Subtitle.IsDirty(this))
            {
                h.Add("subtitle", Subtitle.ToHashtable(this));
            }
            if (Exporting.IsDirty(this))
            {
                h.Add("exporting", Exporting.ToHashtable(this));
            }

            return h;
        }
    }
}
