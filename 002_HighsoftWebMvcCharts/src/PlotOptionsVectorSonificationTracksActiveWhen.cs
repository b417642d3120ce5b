using Newtonsoft.Json;
using System.Collections;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Conditions that decide when a track plays. All numeric limits default to null and are
    /// written only once set.
    /// </summary>
    public class PlotOptionsVectorSonificationTracksActiveWhen : BaseObject
    {

        /// <summary>
        /// Constructor for PlotOptionsVectorSonificationTracksActiveWhen
        /// </summary>
        public PlotOptionsVectorSonificationTracksActiveWhen()
        {
            // Null means unset. Any number, including 0, differs from null and is written.
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            // The default is an empty string. Any other value, including null, is written.
            Prop = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Filled once by ToHashtable. After it is non-empty, later changes to this object are
        /// ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        ///     <para>Start playing this track when the data values are crossing
        /// downwards the given value.</para>
        /// <para></para>
        /// </summary>
        public double? CrossingDown { get; set; }

        private double? CrossingDown_DefaultValue { get; set; }

        /// <summary>
        ///     <para>Start playing this track when the data values are crossing upwards
        /// given this value.</para>
        /// <para></para>
        /// </summary>
        public double? CrossingUp { get; set; }

        private double? CrossingUp_DefaultValue { get; set; }

        /// <summary>
        ///     <para>Start playing this track when the data reaches the maximum value
        /// given in this option.</para>
        /// <para></para>
        /// </summary>
        public double? Max { get; set; }

        private double? Max_DefaultValue { get; set; }

        /// <summary>
        ///     <para>Start playing this track when the data reaches the minimum value
        /// given in this option.</para>
        /// <para></para>
        /// </summary>
        public double? Min { get; set; }

        private double? Min_DefaultValue { get; set; }

        /// <summary>
        ///     <para>The Point data property to tell whether the track is sonified
        /// or not.</para>
        /// <para></para>
        /// </summary>
        public string Prop { get; set; }

        private string Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Nullable comparison: both values null counts as equal, and null against a number
            // counts as different.
            if (CrossingDown != CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", CrossingDown);
            }

            if (CrossingUp != CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", CrossingUp);
            }

            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }

            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }

            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            // Add custom fields (developer-defined fields, not available in Highcharts API).
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A named option already written wins over a custom field with the same key.
                    if (!h.ContainsKey(key))
                    {                        
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Returns an empty string unless ToHashtable or IsDirty has already filled the table.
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
        /// Calling this also fills the output table, and its result decides whether the parent
        /// track writes "activeWhen".
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
