namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    /// <summary>
    /// The duration of the note. The duration defines how long a note should be played. It is defined as a number (will ultimately be a multiple of the <pre>cursor.seekTime</pre> option), or a string, which is interpreted as a multiple of the distance between two points (usually the <pre>prop</pre> being sonified)..
    /// </summary>
    public class SplineSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration : BaseObject
    {
        /// <summary>
        /// Cache of the emitted options. Once it holds any entry, later calls return it as is, so
        /// changes made after the first conversion are not seen.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public SplineSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration()
        {
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Returns the cached table when non-empty; otherwise copies custom fields in. This class
        /// has no typed options, so only custom fields can make it dirty.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            if (CustomFields.Count > 0)
            {
                foreach(var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return h;
        }
        
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                // Serializes the cache only; before any ToHashtable call this is empty even when
                // custom fields exist.
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
