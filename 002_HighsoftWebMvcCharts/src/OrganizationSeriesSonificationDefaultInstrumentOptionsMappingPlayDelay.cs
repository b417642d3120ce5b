using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Controls how the relative delay is mapped to a data value. A play delay of 1 means that the note will be triggered rightaway, while a play delay of 0.5 will start the note in the middle of the duration of the note. The playDelay is measured relative to the total duration of the instruments internal envelope, so for an instrument with a long release the \"1\" does not correspond to the point in time where the sound is no longer audible, but the point in time where the note has been released and release envelope begins. To change the overall duration of notes, see &lt;a href=\"#sonification.instruments.mapping.noteDuration\"&gt;instruments.mapping.noteDuration&lt;/a&gt;.
    /// </summary>
    public class OrganizationSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay : BaseObject
    {
        /// <summary>
        /// Holds the built table. Once it is non-empty, it is reused as it stands.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Instantiates a new <code>OrganizationSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay<code> instance.
        /// </summary>
        public OrganizationSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Available for chaning the properties when they are absent from the library.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Only CustomFields feed this table, because the class has no typed options.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A table that is already filled is returned without picking up later edits to
            // CustomFields.
            if (h.Count > 0)
            {
                return h;
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // The first value stored under a key is kept.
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
