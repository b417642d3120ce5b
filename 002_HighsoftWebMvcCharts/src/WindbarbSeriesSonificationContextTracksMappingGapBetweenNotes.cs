using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Hertz between each note played, used with percussive
    /// instruments. This parameter works just like "pitch" but is
    /// in Hertz instead of semitones.
    /// </summary>
    public class WindbarbSeriesSonificationContextTracksMappingGapBetweenNotes : BaseObject
    {
        /// <summary>
        /// Cache of the collected entries. Later additions to CustomFields are ignored once it is
        /// non-empty.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksMappingGapBetweenNotes ()
        {
            // No named options exist here. Only CustomFields produce output.
            this.CustomFields = new Hashtable();
        }

        /// <exclude />
        public Hashtable CustomFields { get; set; }

        /// <exclude />
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The cached table is reused, so the parent's IsDirty call followed by ToHashtable
            // builds it only once.
            if (h.Count > 0)
            {
                return h;
            }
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

        /// <exclude />
        internal override string ToJSON(Highcharts highcharts)
        {
            // Empty output is "" rather than "{}".
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <exclude />
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Governs whether the parent mapping emits "gapBetweenNotes" at all.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
