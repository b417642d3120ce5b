using System.Collections;
using Newtonsoft.Json;

#nullable enable

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping of various note properties, to the tremolo filter applied to the instrument playing the
    /// note. The tremolo can be used to add a more developed vibrato effect compared to the from vibrato
    /// node property.
    /// </summary>
    public class ColumnSeriesSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {

        // A hash map made specifically for the javascript conversions
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Depth and Speed start as the default instances, so they are emitted only when they have
        /// entries of their own.
        /// </summary>
        public ColumnSeriesSonificationDefaultSpeechOptionsMappingTremolo()
        {
            Depth = Depth_DefaultValue = new ColumnSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new ColumnSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Tremolo depth of the note playing this instrument. Disabled by default, set to 0 to not apply any tremolo
        /// and give the note a more pure tone without the effect of vibrato.
        /// </summary>
        public ColumnSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private ColumnSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        /// <summary>
        /// Tremolo speed of the note playing this instrument. Disabled by default, allowing the instrument to
        /// play notes with the natural pitch of the instrument.
        /// </summary>
        public ColumnSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private ColumnSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the Tremolo object to a Hashtable to be passed to the JSON parser
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Check if the hashtable has already been created
            if (h.Count > 0)
            {
                return h;
            }
            // A child goes in as a nested table and only when it has entries.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }
            // Custom keys never replace "depth" or "speed" when those are already set above.
            if(CustomFields.Count > 0)
            {
                foreach(object key in CustomFields.Keys)
                {
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Returns an empty string unless an earlier ToHashtable call filled the table.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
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
