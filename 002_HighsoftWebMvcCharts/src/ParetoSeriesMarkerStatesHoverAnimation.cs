using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <para>The animation to apply, when this point is hovered.</para>
    /// <para></para>
    /// <para></para>
    /// <para></para>
    /// <para>Default value: * duration: 150</para>
    /// <para></para>
    /// <para></para>
    /// <para>Since 6.0.0</para>
    /// </summary>
    public class ParetoSeriesMarkerStatesHoverAnimation : BaseObject
    {
        /// <summary>
        /// Cache holding the duration, if changed, and any custom fields. It is built once and then
        /// reused.
        /// </summary>
        private Hashtable h = new Hashtable();
        public ParetoSeriesMarkerStatesHoverAnimation()
        {
            // The 150 default is compared by value, so assigning 150 again writes nothing, while
            // null or any other number is written as duration.
            Duration = Duration_DefaultValue = 150;
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// <para>The duration of the hover animation in milliseconds</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: 150</para>
        /// </summary>
        public double? Duration { get; set; }
        /// <summary>
        /// <para>(150) *</para>
        /// </summary>
        private double? Duration_DefaultValue { get; set; }
        /// <summary>
        /// <para>Custom serialiser</para>
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// <para>Method to recursively build a dictionary representation of this object.</para>
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the cached table, so a duration changed after the first build is not
            // included.
            if (h.Count > 0)
            {
                return h;
            }
            if (this.Duration != this.Duration_DefaultValue)
            {
                h.Add("duration", this.Duration);
            }
            // A custom "duration" key is used only when Duration is still 150.
            if (this.CustomFields.Count > 0)
            {
                foreach(var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// <para>Method to serialise this object into a JSON string.</para>
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string when the table is empty or ToHashtable has not yet run.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// <para>Method to determine if this object has any non-default settings.</para>
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // This is dirty when the duration differs from 150 or any custom field exists.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
