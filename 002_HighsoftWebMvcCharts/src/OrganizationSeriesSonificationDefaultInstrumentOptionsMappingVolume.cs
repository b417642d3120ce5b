using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Controls how the volume of the notes is mapped to a data value. From 0 (silence) to 1 (100% volume). Note that extreme peak values may easily be clipped resulting in distorted sound. This is less noticeable with more voices playing at the same time. With a single instrument playing, playing notes with maximum volume, it may be wise to define the volume mapping to stay between 0 and 0.7 or similar.
    /// </summary>
    public class OrganizationSeriesSonificationDefaultInstrumentOptionsMappingVolume : BaseObject
    {
        /// <summary>
        /// Holds the built table. Once it is non-empty, it is reused as it stands.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Instantiates a new <code>OrganizationSeriesSonificationDefaultInstrumentOptionsMappingVolume<code> instance.
        /// </summary>
        public OrganizationSeriesSonificationDefaultInstrumentOptionsMappingVolume()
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
