/*
 * Describes how a data property maps to pitch and serializes only the settings that differ from
 * the constructor's defaults. The constructor records each default in a private *_DefaultValue
 * property. ToHashtable compares each property against its default, adds the changed values under
 * camel-case keys and then appends the custom fields. The result is cached in h and reused by
 * ToJSON and IsDirty.
 */
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Maps a data property value to the pitch of an audio track.
    /// </summary>
    public class StreamgraphSeriesSonificationTracksMappingPitch : BaseObject
    {
        public StreamgraphSeriesSonificationTracksMappingPitch()
        {
            // Each property starts equal to its default, so an untouched instance serializes to an
            // empty table and IsDirty returns false.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // Scale is compared by reference. Adding items to this list keeps it equal to its
            // default, so it is not emitted, while assigning any new list, even an empty one, adds
            // "scale".
            Scale = Scale_DefaultValue = new System.Collections.Generic.List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new System.Collections.Hashtable();
        }
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Default: "y".
        /// </summary>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }
        /// <summary>
        /// Default: "c6".
        /// </summary>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }
        /// <summary>
        /// Default: "c2".
        /// </summary>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }
        /// <summary>
        /// Default: [  ].
        /// </summary>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }
        /// <summary>
        /// Default: "yAxis".
        /// </summary>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }
        /// <summary>
        /// Provides the option to set custom options on object.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        #region Internals
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once built, h is returned unchanged, so property changes made after the first
            // non-empty call are ignored.
            if (h.Count > 0)
            {
                return h;
            }
            // Strings compare by value, so setting MapTo to "y" again emits nothing, while "x"
            // gives {"mapTo": "x"}.
            if (MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", MapTo);
            }
            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }
            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }
            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Typed properties win on a key clash: with Max = "c5" and a custom "max"
                    // entry, the custom value is skipped.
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
            // Returns "" until ToHashtable or IsDirty has filled h.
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
        #endregion
    }
}
