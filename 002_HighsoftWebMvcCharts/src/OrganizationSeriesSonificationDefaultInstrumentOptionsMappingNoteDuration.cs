using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Controls how the note duration is mapped to a data value.
    /// </summary>
    public class OrganizationSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration : BaseObject
    {
        /// <summary>
        /// Holds the built table for this object. Once it has any entry, later calls return it as
        /// it stands.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Instantiates a new <code>OrganizationSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration<code> instance.
        /// </summary>
        public OrganizationSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Available for chaning the properties when they are absent from the library.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the table of values to send to the client. This class has no typed options, so
        /// only CustomFields can fill it.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A table already built is returned without being rebuilt, so changes made after the
            // first non-empty build do not show up.
            if (h.Count > 0)
            {
                return h;
            }

            if (CustomFields.Count > 0)
            {
                // A key that is already present is kept and the custom value for it is dropped.
                foreach (var key in CustomFields.Keys)
                {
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
            // Gives an empty string until ToHashtable has filled the table at least once. It does
            // not build the table itself.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling this also builds and caches the table, so it counts as the first build.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
