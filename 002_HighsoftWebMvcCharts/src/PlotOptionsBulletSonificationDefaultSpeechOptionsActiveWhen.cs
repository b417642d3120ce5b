using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Conditions for announcing a point. Each one is sent only when set, and the client then
    /// requires all sent conditions to hold.
    /// </summary>
    public class PlotOptionsBulletSonificationDefaultSpeechOptionsActiveWhen: BaseObject
    {
        /// <summary>
        /// Constructs the PlotOptionsBulletSonificationDefaultSpeechOptionsActiveWhen object.
        /// </summary>
        public PlotOptionsBulletSonificationDefaultSpeechOptionsActiveWhen ()
        {
            // Null means unset for the four numbers, so any number, including 0, is sent.
            // Assigning null again removes it.
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            Prop = Prop_DefaultValue = "";

            CustomFields = new Hashtable ();
        }

        // Properties
        /// <summary>Make the value be given when the value is crossing down from above the specified number. There is no hysteresis on this setting, so the property is triggered multiple times when crossing back and forth over the limit.</summary>
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set;}

        /// <summary>Make the value be given when the value is crossing up from below the specified number. There is no hysteresis on this setting, so the property is triggered multiple times when crossing back and forth over the limit.</summary>
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set;}

        /// <summary>Make the value be given when the value is below the specified number.</summary>
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set;}

        /// <summary>Make the value be given when the value is above the specified number.</summary>
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set;}

        /// <summary>The actual data value to use when evaluating the conditions stated for each property using the operators. For example, if you state `text: "Hello World", prop: "x", min: 2014, max: 2015`, the value of `x` will be tested against the `min` and `max` to determine whether to synthesize the phrase "Hello World."</summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set;}

        /// <summary>Placeholder for any other Highcharts PlotOptionsBulletSonificationDefaultSpeechOptionsActiveWhen option that is not available as a property of this object.</summary>
        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable ();
        
        internal override Hashtable ToHashtable (Highcharts highcharts)
        {
            //construct the hashtable - will only be built once
            if (h.Count > 0) {
                // Cached after the first non-empty build; later condition changes are ignored.
                return h;
            }
            // Non-JSON properties should be left out of the hashtable
            //add all non-default options
            if (CrossingDown != CrossingDown_DefaultValue) {
                // A set value of 0 is still sent, giving {"crossingDown":0.0} after serialization.
                h.Add ("crossingDown", CrossingDown);
            }
            if (CrossingUp != CrossingUp_DefaultValue) {
                h.Add ("crossingUp", CrossingUp);
            }
            // Max and Min are sent independently. Nothing here checks that Min is below Max.
            if (Max != Max_DefaultValue) {
                h.Add ("max", Max);
            }
            if (Min != Min_DefaultValue) {
                h.Add ("min", Min);
            }
            if (Prop != Prop_DefaultValue) {
                // Prop is only sent when it differs from the constructor value. A null Prop
                // differs and is sent as JSON null.
                h.Add ("prop", Prop);
            }

            //now for our probably dynamically set properties
            if (CustomFields.Count > 0) {
                var en = CustomFields.Keys.GetEnumerator ();
                while (en.MoveNext()) {
                    if (!h.ContainsKey (en.Current)) {
                        // Custom keys matching a condition already added, such as "min", are
                        // skipped.
                        h.Add (en.Current, CustomFields [en.Current]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON (Highcharts highcharts)
        {
            if (h.Count > 0) {
                // Uses the cached table only; run ToHashtable or IsDirty first or an empty string
                // comes back.
                return Newtonsoft.Json.JsonConvert.SerializeObject (h);
            }
            return "";
        }

        internal override bool IsDirty (Highcharts highcharts)
        {
            return ToHashtable (highcharts).Count > 0;
        }
    }
}
