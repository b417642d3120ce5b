using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Styles for the series labels.
    /// <para>
    /// Defaults to: <code> new Hashtable
    /// {
    ///   { "fontSize", "0.8em" },
    ///   { "fontWeight", "bold" },
    /// }</code></para>
    /// </summary>
    public class AreaSeriesLabelStyle : BaseObject
    {
        // Hash
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor for the ModuleType.Highcharts.AreaSeriesLabelStyle class.
        /// </summary>
        public AreaSeriesLabelStyle()
        {
            // Both values start equal to their defaults, so only a change to "0.8em" or "bold" is
            // written.
            this.FontSize = this.FontSize_DefaultValue = "0.8em";
            this.FontWeight = this.FontWeight_DefaultValue = "bold";
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// <para>
        /// Defaults to: "0.8em"
        /// </para>
        /// </summary>
        public string FontSize { get; set; }
        private string FontSize_DefaultValue { get; set; }

        /// <summary>
        /// <para>
        /// Defaults to: bold
        /// </para>
        /// </summary>
        public string FontWeight { get; set; }
        private string FontWeight_DefaultValue { get; set; }

        /// <summary>
        /// Used by wrapper classes for other platforms (like .NET)
        /// to add custom properties to the JSON produced by this
        /// object.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Outputs this object and its properties as a hash.
        /// </summary>
        /// <param name="highcharts">The highcharts object that invoked this.</param>
        /// <returns>A Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h has entries it is returned without rechecking FontSize or FontWeight.
            if (this.h.Count > 0) {
                return h;
            }
            // Strings compare by value, and setting FontSize to null writes a JSON null.
            if (this.FontSize != this.FontSize_DefaultValue)
            {
                h.Add("fontSize", this.FontSize);
            }
            if (this.FontWeight != this.FontWeight_DefaultValue)
            {
                h.Add("fontWeight", this.FontWeight);
            }

            // A custom "fontSize" or "fontWeight" entry is skipped if the named property already
            // added that key.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Outputs this object and its properties as a JSON string.
        /// </summary>
        /// <returns>A JSON string.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns "" unless ToHashtable has already filled h.
            return h.Count > 0 ? JsonConvert.SerializeObject(h) : "";
        }
        /// <summary>
        /// Are any options set?
        /// </summary>
        /// <returns>True for yes, False for no.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
