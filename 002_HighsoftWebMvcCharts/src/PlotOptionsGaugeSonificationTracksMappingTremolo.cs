/*
 * Builds the Hashtable and JSON output for an option with two nested parts, Depth and Speed, plus
 * caller-supplied CustomFields. ToHashtable asks each nested object whether it is dirty and, if
 * so, stores that object's own table under "depth" or "speed", then copies the custom fields. The
 * result is cached in the private table h. IsDirty runs ToHashtable and checks for entries, and
 * ToJSON serializes h only once it has been filled.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Tremolo, often referred to vibrato, is a rythmic variation in loudness.
    /// </summary>
    public class PlotOptionsGaugeSonificationTracksMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsGaugeSonificationTracksMappingTremolo()
        {
            // Both nested objects are created here so ToHashtable can call them directly. Setting
            // either property to null makes ToHashtable throw.
            Depth = Depth_DefaultValue = new PlotOptionsGaugeSonificationTracksMappingTremoloDepth();
            Speed = Speed_DefaultValue = new PlotOptionsGaugeSonificationTracksMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Tremolo depth reflects the rythmic variation in hertz, and ranges from `0` to `1`.
        /// </summary>
        public PlotOptionsGaugeSonificationTracksMappingTremoloDepth Depth { get; set; }
        private PlotOptionsGaugeSonificationTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

        /// <summary>
        /// Tremolo speed controls the frequency of the speed modulation of the volume. `0` to `1`.
        /// </summary>
        public PlotOptionsGaugeSonificationTracksMappingTremoloSpeed Speed { get; set; }
        private PlotOptionsGaugeSonificationTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

        /// <summary>
        /// CustomFields
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return this.h;
            }

            // IsDirty on the nested object already fills its cached table, so the ToHashtable call
            // that follows returns that same table.
            if (Depth.IsDirty(highcharts))
            {
                this.h.Add("depth", Depth.ToHashtable(highcharts));
            }
            if (Speed.IsDirty(highcharts))
            {
                this.h.Add("speed", Speed.ToHashtable(highcharts));
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Nested entries are added first. A custom field named "depth" or "speed" is
                    // therefore skipped when that nested part is dirty, instead of making Add
                    // throw.
                    if (!h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }

            return this.h;
        }
        
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
