using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define when to sonify this speech source during sonification playback, as a set of key/value conditions acting as filter to the speech. If the conditions are not true when this speech source is hit by the marker during playback, it will be skipped. There are multiple conditions allowed for speech (but not for instruments). Available conditions are described below.
    /// </summary>
    public class OrganizationSeriesSonificationDefaultSpeechOptionsActiveWhen : BaseObject
    {
        /// <summary>
        /// Holds the built table. Once it is non-empty, it is reused as it stands.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Instantiates a new <code>OrganizationSeriesSonificationDefaultSpeechOptionsActiveWhen<code> instance.
        /// </summary>
        public OrganizationSeriesSonificationDefaultSpeechOptionsActiveWhen()
        {
            // All numeric conditions default to null and are written only once they are given a
            // value.
            double? crossingDown = null;
            CrossingDown = crossingDown;
            CrossingDown_DefaultValue = null;
            double? crossingUp = null;
            CrossingUp = crossingUp;
            CrossingUp_DefaultValue = null;
            double? max = null;
            Max = max;
            Max_DefaultValue = null;
            double? min = null;
            Min = min;
            Min_DefaultValue = null;
            // Prop starts as the empty string and is written only when it is set to something
            // else.
            Prop = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Value that a datapoint should be crossing when coming from below, in order to trigger the speech. For instance, when sonifying a data series showing weather temperatures, you can use this to only trigger the speech source when crossing above the freezing temperature.
        /// </summary>
        public double? CrossingDown { get; set; }

        private double? CrossingDown_DefaultValue { get; set; }

        /// <summary>
        /// Value that a datapoint should be crossing when rising from above, in order to trigger the speech. For instance, when sonifying a data series showing weather temperatures, you can use this to only trigger the speech source when crossing below the freezing temperature.
        /// </summary>
        public double? CrossingUp { get; set; }

        private double? CrossingUp_DefaultValue { get; set; }

        /// <summary>
        /// Maximum value for a data point required to trigger the speech.
        /// </summary>
        public double? Max { get; set; }

        private double? Max_DefaultValue { get; set; }

        /// <summary>
        /// Minimum value for a data point required to trigger the speech.
        /// </summary>
        public double? Min { get; set; }

        private double? Min_DefaultValue { get; set; }

        /// <summary>
        /// Define the data value used to evaluate the conditions.
        /// </summary>
        public string Prop { get; set; }

        private string Prop_DefaultValue { get; set; }

        /// <summary>
        /// Available for chaning the properties when they are absent from the library.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Writes only the conditions that have been set, then any custom keys that are not already
        /// used.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A table that is already filled is returned without picking up later edits.
            if (h.Count > 0)
            {
                return h;
            }

            // Nullable doubles compare by value, so a condition set back to null is left out
            // again.
            if (CrossingDown != CrossingDown_DefaultValue) { h.Add("crossingDown", CrossingDown); }
            if (CrossingUp != CrossingUp_DefaultValue) { h.Add("crossingUp", CrossingUp); }
            if (Max != Max_DefaultValue) { h.Add("max", Max); }
            if (Min != Min_DefaultValue) { h.Add("min", Min); }
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Typed keys win over custom keys with the same name.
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
