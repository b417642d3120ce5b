using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Stereo pan mapping, where -1 is fully left, and 1 is fully
    /// right.
    /// </summary>
    /// <remarks>
    /// Requires that the instrument supports panning
    /// and reacts to `onPlay`.
    /// </remarks>
    public class WindbarbSeriesSonificationContextTracksMappingPan : BaseObject
    {
        /// <summary>
        /// Cache of collected entries. It is returned unchanged once non-empty.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksMappingPan ()
        {
            // No named options exist here. Pan settings in the -1 to 1 range must be supplied
            // through CustomFields.
            this.CustomFields = new Hashtable();
        }

        /// <exclude />
        public Hashtable CustomFields { get; set; }

        /// <exclude />
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Later changes to CustomFields are ignored after the first non-empty build.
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
            // Returns "" when nothing has been collected.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <exclude />
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Controls whether the parent mapping emits "pan".
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
