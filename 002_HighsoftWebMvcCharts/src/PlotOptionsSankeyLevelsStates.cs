using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Hover and inactive state options for a level. Each nested object is emitted only when it
    /// reports changes of its own.
    /// </summary>
    public class PlotOptionsSankeyLevelsStates : BaseObject
    {
        private Hashtable h = new Hashtable();
        public PlotOptionsSankeyLevelsStates()
        {
            // The nested objects are not null by default. Assigning null would make ToHashtable
            // fail at the IsDirty call.
            this.Hover = this.Hover_DefaultValue = new PlotOptionsSankeyLevelsStatesHover();
            this.Inactive = this.Inactive_DefaultValue = new PlotOptionsSankeyLevelsStatesInactive();
            this.CustomFields = new Hashtable();
        }
		public PlotOptionsSankeyLevelsStatesHover Hover { get; set; }

        private PlotOptionsSankeyLevelsStatesHover Hover_DefaultValue { get; set; }
		public PlotOptionsSankeyLevelsStatesInactive Inactive { get; set; }

        private PlotOptionsSankeyLevelsStatesInactive Inactive_DefaultValue { get; set; }
        /// <summary>
        /// The result is cached once non-empty, so nested state changes made after the first build
        /// do not appear.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Checking IsDirty fills the child's cache, so the child's table is built once and
            // shared here.
            if (this.Hover.IsDirty(highcharts))
            {
                h.Add("hover", this.Hover.ToHashtable(highcharts));
            }

            if (this.Inactive.IsDirty(highcharts))
            {
                h.Add("inactive", this.Inactive.ToHashtable(highcharts));
            }

            // Custom keys such as "hover" are dropped when the generated entry already exists.
            if (this.CustomFields.Count > 0)
            {
                foreach (var field in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(field))
                    {
                        h.Add(field, this.CustomFields[field]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Serializes only a cache filled earlier. Otherwise it returns an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

        // Custom properties
		/// <summary>
		/// Custom properties may be added to this generated C# model, for properties not supported by the generator or any custom data you need for your config.
		/// These properties are added to the options of this object when it is serialized.
		/// </summary>
        public Hashtable CustomFields { get; set; }
    }
}
