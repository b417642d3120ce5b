using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <para>Options for the sorting of the series data.</para>
    /// </summary>
    public class ParetoSeriesDataSorting : BaseObject
    {
        /// <summary>
        /// Cache filled by the first ToHashtable call that finds a non-default value. It is reused
        /// on every later call.
        /// </summary>
        private Hashtable h = new Hashtable();
        public ParetoSeriesDataSorting()
        {
            // Enabled and MatchByName default to null, so any true or false value is written out.
            Enabled = Enabled_DefaultValue = null;
            MatchByName = MatchByName_DefaultValue = null;
            // String != compares contents in C#. A separate "y" instance still counts as the
            // default, while "Y" or null is written as sortKey.
            SortKey = SortKey_DefaultValue = "y";
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// <para>Enable or disable data sorting for the series.</para>
        /// </summary>
        public bool? Enabled { get; set; }
        /// <summary>
        /// <para>(null) *</para>
        /// </summary>
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// <para>Whether to allow matching points by name when the data is updated.</para>
        /// <para></para>
        /// <para></para>
        /// <para>Since 7.1.0</para>
        /// </summary>
        public bool? MatchByName { get; set; }
        /// <summary>
        /// <para>(null) *</para>
        /// </summary>
        private bool? MatchByName_DefaultValue { get; set; }
        /// <summary>
        /// <para>Indicates key of option which will be used for sorting.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: 'y'</para>
        /// </summary>
        public string SortKey { get; set; }
        /// <summary>
        /// <para>('y') *</para>
        /// </summary>
        private string SortKey_DefaultValue { get; set; }
        /// <summary>
        /// <para>Custom serialiser</para>
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// <para>Method to recursively build a dictionary representation of this object.</para>
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the cached table without re-checking the properties.
            if (h.Count > 0)
            {
                return h;
            }
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
            if (this.MatchByName != this.MatchByName_DefaultValue)
            {
                h.Add("matchByName", this.MatchByName);
            }
            if (this.SortKey != this.SortKey_DefaultValue)
            {
                h.Add("sortKey", this.SortKey);
            }
            // Typed keys take precedence. A custom "sortKey" is ignored when SortKey was changed.
            if (this.CustomFields.Count > 0)
            {
                foreach(var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// <para>Method to serialise this object into a JSON string.</para>
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string unless ToHashtable or IsDirty has already filled the table.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// <para>Method to determine if this object has any non-default settings.</para>
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Any changed property or custom field makes this object dirty.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
