/// <summary>
/// When using all around multichannel rules, this property evaluates trigger events
/// for when to play the instrument or not. Trigger play when value is between min
/// and max value. If one PlayWhen trigger is hit, the note will plays.
/// <para>Default: {&quot;prop&quot;:&quot;y&quot;,&quot;min&quot;:0,&quot;max&quot;:1,&quot;crossingUp&quot;:0,&quot;crossingDown&quot;:1}</para>
/// </summary>
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Holds the trigger rules for when the instrument plays. Only values that differ from their
    /// defaults are written.
    /// </summary>
    public class FunnelSeriesSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        /// <summary>
        /// This table is filled once by the first ToHashtable call that finds a change.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// When a value is crossing down this value, evaluate to true
        /// <para>The default value of this property is <c>1</c>.</para>
        /// </summary>
        /// <value><see cref="System.Nullable{System.Double}" /></value>
        public double? CrossingDown { get; set; }

        private double? CrossingDown_DefaultValue { get; set; }

        /// <summary>
        /// When a value is crossing this value, evaluate to true
        /// <para>The default value of this property is <c>0</c>.</para>
        /// </summary>
        /// <value><see cref="System.Nullable{System.Double}" /></value>
        public double? CrossingUp { get; set; }

        private double? CrossingUp_DefaultValue { get; set; }

        /// <summary>
        /// The max range of an event property. Used for comparing undefined, or a range from
        /// min to max.
        /// <para>The default value of this property is <c>1</c>.</para>
        /// </summary>
        /// <value><see cref="System.Nullable{System.Double}" /></value>
        public double? Max { get; set; }

        private double? Max_DefaultValue { get; set; }

        /// <summary>
        /// The min range of an event property. Used for comparing undefined, or a range from
        /// min to max.
        /// <para>The default value of this property is <c>0</c>.</para>
        /// </summary>
        /// <value><see cref="System.Nullable{System.Double}" /></value>
        public double? Min { get; set; }

        private double? Min_DefaultValue { get; set; }

        /// <summary>
        /// Property name in the data to check for when we are using the all around rule.
        /// <para>The default value of this property is <c>&quot;y&quot;</c>.</para>
        /// </summary>
        /// <value><see cref="System.String" /></value>
        public string Prop { get; set; }

        private string Prop_DefaultValue { get; set; }

        /// <summary>
        /// The CustomFields property makes dynamic properties possible. This is used when the
        /// model don't contain a property. Normally used for plugins and themes.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Every numeric default here is null and the prop default is an empty string. Because of
        /// this, any number set, including 0 or 1, is written out.
        /// </summary>
        public FunnelSeriesSonificationDefaultInstrumentOptionsActiveWhen()
        {
            double? crossingDownDefaultValue = null;
            CrossingDown_DefaultValue = crossingDownDefaultValue;
            CrossingDown = crossingDownDefaultValue;
            double? crossingUpDefaultValue = null;
            CrossingUp_DefaultValue = crossingUpDefaultValue;
            CrossingUp = crossingUpDefaultValue;
            double? maxDefaultValue = null;
            Max_DefaultValue = maxDefaultValue;
            Max = maxDefaultValue;
            double? minDefaultValue = null;
            Min_DefaultValue = minDefaultValue;
            Min = minDefaultValue;
            Prop = Prop_DefaultValue = "";

            CustomFields = new Hashtable();
        }

        /// <summary>
        /// A cached non-empty table is returned unchanged. Properties set after that call are not
        /// picked up.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Nullable doubles compare by value and by presence. Setting a value back to null
            // counts as unchanged.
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
            
            // Strings compare by value. Any text other than the empty string, and also a null
            // reference, is written.
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            
            // Custom fields cannot overwrite keys already set from the typed properties above.
            if (CustomFields.Count > 0)
            {
                foreach (var pair in CustomFields.Keys)
                {
                    if (!h.ContainsKey(pair))
                    {
                        h.Add(pair, CustomFields[pair]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Returns an empty string until ToHashtable has put at least one entry in the table.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
                    
            return "";
        }

        /// <summary>
        /// A fresh instance reports false, so the parent leaves out "activeWhen".
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
