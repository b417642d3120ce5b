using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Control how the tremolo depth is mapped to a data value.
    /// </summary>
    public class OrganizationSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth : BaseObject
    {
        /// <summary>
        /// Holds the built table. Once it is non-empty, it is reused as it stands.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Instantiates a new <code>OrganizationSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth<code> instance.
        /// </summary>
        public OrganizationSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Available for chaning the properties when they are absent from the library.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Only CustomFields feed this table.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A table that is already filled is returned without picking up later edits.
            if (h.Count > 0)
            {
                return h;
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A key already in the table keeps its first value.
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
            // Builds and caches the table as a side effect.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
