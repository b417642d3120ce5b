using Newtonsoft.Json;
using System.Collections.Generic;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Maps the pitch of the instrument to a data property. Note that Highcharts
    /// <para>Sonification</para> does not support two-way mapping of the same
    /// <para>data</para> property.
    /// <para></para><para></para><para>Requires Highcharts Sonification module.</para>
    /// </summary>
    public class XrangeSeriesSonificationContextTracksMappingPitch : BaseObject
    {
        /// <summary>
        /// Cache of emitted options. Once filled it is returned unchanged on later calls.
        /// </summary>
        Hashtable h = new Hashtable();

        public XrangeSeriesSonificationContextTracksMappingPitch()
        {
            // Each default is stored beside its property, so only values the caller changes are
            // emitted.
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // The default is one specific empty list instance. Scale is compared by reference, so
            // assigning a different list, even an empty one, emits "scale", while adding items to
            // the default list emits nothing.
            this.Scale = this.Scale_DefaultValue = new List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new Hashtable();
        }
        /// <value>string</value>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }
        /// <summary>
        /// <para>The musical note to use as the maximum pitch.</para>
        /// </summary>
        /// <value>string</value>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }
        /// <summary>
        /// <para>The musical note to use as the minimum pitch.</para>
        /// </summary>
        /// <value>string</value>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }
        /// <summary>
        /// <para>The musical scale to use. Divides the pitch range into</para>
        /// <para>musical notes belonging to this scale. The following</para>
        /// <para>named scales are supported: c-major, c-major-pentatonic,</para>
        /// <para>c-minor, c-minor-pentatonic, chromatic. Scales can also</para>
        /// <para>be configured as an array of positive numbers between</para>
        /// <para>0...1, in which the numbers represent frequency percentages</para>
        /// <para>within the range, i.e. each note is located at equal</para>
        /// <para>increments within the range. This example represents</para>
        /// <para>a C major scale:</para><para>```js scale: [0, 2/12, 4/12, 5/12,</para>
        /// <para>7/12, 9/12, 11/12, 1] ````</para>
        /// </summary>
        /// <value>List<double></value>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }
        /// <summary>
        /// <para>When a point is mapped to a pitch, it can be relative</para>
        /// <para>to the point's plot area, or the whole track's plot</para>
        /// <para>area. If a point has the highest y value in the track,</para>
        /// <para>that will be the maximum pitch when `mapTo` is `"y"`</para>
        /// <para>and `within` is set to `"yAxis"`. If `within` is</para>
        /// <para>set to `"plotArea"`, the relative position within</para>
        /// <para>the track plot area determines the pitch.</para>
        /// </summary>
        /// <value>string</value>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }
        /// <value>Hashtable</value>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits only the properties that differ from their defaults, then custom fields under keys
        /// not already used.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled table is returned as is, so property changes made after the first non-empty
            // call are not reflected.
            if (h.Count > 0)
            {
                return h;
            }
            // The string comparison is by value, so setting MapTo back to "y" emits nothing.
            // Setting it to null emits a null "mapTo".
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
            // This is reference inequality on the list, not a comparison of its contents.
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
                // Named options take precedence, so a custom "max" key cannot replace an emitted
                // Max.
                foreach (object key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Returns an empty string until ToHashtable has produced at least one entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// True when any pitch option differs from its default or a custom field exists.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
