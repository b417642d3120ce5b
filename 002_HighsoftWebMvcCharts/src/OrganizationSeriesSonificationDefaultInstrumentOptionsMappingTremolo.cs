using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Control how the list of points are mapped to the tremolo effect.
    /// </summary>
    public class OrganizationSeriesSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {
        /// <summary>
        /// Holds the built table. Once it is non-empty, it is reused as it stands.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Instantiates a new <code>OrganizationSeriesSonificationDefaultInstrumentOptionsMappingTremolo<code> instance.
        /// </summary>
        public OrganizationSeriesSonificationDefaultInstrumentOptionsMappingTremolo()
        {
            // Depth and Speed start as the same objects as their defaults. Nested changes are
            // found through IsDirty, not by comparing references.
            Depth = Depth_DefaultValue = new OrganizationSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new OrganizationSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Control how the tremolo depth is mapped to a data value.
        /// </summary>
        public OrganizationSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }

        private OrganizationSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }

        /// <summary>
        /// Control how the tremolo speed is mapped to a data value.
        /// </summary>
        public OrganizationSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }

        private OrganizationSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }

        /// <summary>
        /// Available for chaning the properties when they are absent from the library.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Nested options are added only when they report changes, so an unchanged Depth or Speed
        /// leaves out its key entirely.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A table that is already filled is returned without checking the nested objects
            // again.
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty already builds the child's table, so the ToHashtable call that follows
            // returns the cached child table.
            if (Depth.IsDirty(highcharts)) { h.Add("depth", Depth.ToHashtable(highcharts)); }
            if (Speed.IsDirty(highcharts)) { h.Add("speed", Speed.ToHashtable(highcharts)); }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // "depth" and "speed" take priority over custom keys with the same name.
                    if(!h.ContainsKey(key)) 
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Gives an empty string until ToHashtable has filled the table.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Builds and caches the table, including the nested tables, as a side effect.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
