using System.Collections;
using System.Linq;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Define how to group data points for the sonification. If not defined, it will default to the <a href="#sonification.pointGrouping">general setting</a>.</p>
    /// </summary>
    public class PlotOptionsSplineSonificationDefaultSpeechOptionsPointGrouping : BaseObject
    {
    
        /// <summary>
        /// Holds the serialized settings. It is filled on the first ToHashtable call that writes
        /// anything.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        /// <summary>
        /// Default constructor for PlotOptionsSplineSonificationDefaultSpeechOptionsPointGrouping class. Will set up default parameters.
        /// </summary>
        public PlotOptionsSplineSonificationDefaultSpeechOptionsPointGrouping()
        {
            // The defaults are Minmax, enabled, a timespan of 15 and prop "y". Only values that
            // differ from these are sent.
            this.Algorithm = this.Algorithm_DefaultValue = PlotOptionsSplineSonificationDefaultSpeechOptionsPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = (bool)true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = (double)15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new System.Collections.Hashtable();
        }
    
        /// <summary>
        /// <p>The main algorithm determines how the sonification should click from one data point to the next during playback.</p><ul><li><p>Chart: Will calculate the full chart duration based on the <a href="#sonification.duration">total duration</a> and add a calculated <a href="#series.sonification.pointPlayTime">pointPlayTime</a> to every data point. Gives a constant speed.</p></li><li><p>Time: Will click from one data point's x to the next data point's x during playback.</p></li><li><p>Y: Will calculate the shortest distance between two y coordinates in the data set, and use this unit for time. Gives a constant pitch for linear data.</p></li></ul><p>Working together with the add-on modules Highcharts can play sonification sound effects at certain points in the chart. The following algorithms are available.</p><ul><li><p>SUM: Will play the click sound effect as an accumulated sum</p></li><li><p>PROXIMITY: Will calculate the y value proximity, fire the click if the next data point y value is within given prop range</p></li></ul>
        /// </summary>
        public PlotOptionsSplineSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm
        {
            get;
            set;
        }
    
        private PlotOptionsSplineSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>Whether or not to group data points during sonification. Grouping will play all points in the group following the sonification.order setting.</p>
        /// </summary>
        public bool? Enabled
        {
            get;
            set;
        }
    
        private bool? Enabled_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>Will group data points within a timespan. The grouping is based on the duration given, so no more events should fire than within the duration selected. In this example, points are grouped so no more than 2 milliseconds equals 1 sound effect. All groups will be used during 15 seconds of playback. You can combine this with <code>prop</code> to single out a specific value prop such as y value to get a closely matching constant y value for the full chart.</p>
        /// </summary>
        public double? GroupTimespan
        {
            get;
            set;
        }
    
        private double? GroupTimespan_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>Will determine the value interval for changing the midi effect when using the SUM algorithm for Sonification, or the PROXIMITY algorithm for Sonification seriesMapping. The group will be checked for any data point with a value prop within this value interval. Can be combined with groupTimespan to get more closely matching constant tones for larger datasets, where at least one data point falls within the value interval during groupTimespan.</p>
        /// </summary>
        public string Prop
        {
            get;
            set;
        }
    
        private string Prop_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// A collection of custom fields. Here you will find any fields that have been specified that are not part of the API for this object. In some cases fields added to a Highcharts object might not be correctly serialized automatically. These need to be added to the <code>CustomFields</code> collection to be properly serialized.
        /// </summary>
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }
    
        /// <summary>
        /// When h is not empty it is returned at once, so changes made after the first
        /// serialization are not reflected.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }
            // The enum name is lowercased only at its first character. For example, Minmax becomes
            // "minmax".
            if(this.Algorithm != this.Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
            // Nullable comparison means that setting Enabled to null counts as a change, and it is
            // written as a null value.
            if(this.Enabled != this.Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
            // Setting the timespan to exactly 15 matches the default and is omitted. Any other
            // value, including null, is written.
            if(this.GroupTimespan != this.GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", this.GroupTimespan);
            }
            // Strings are compared by value, so "y" is omitted. An empty string or null is
            // written.
            if(this.Prop != this.Prop_DefaultValue)
            {
                h.Add("prop", this.Prop);
            }
            // Custom keys that match a written setting, such as "enabled", are dropped.
            if(this.CustomFields.Count > 0)
            {
                foreach(var item in this.CustomFields.Keys)
                {
                    if(!h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);   
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Returns an empty string until ToHashtable has filled h.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// This also fills the h cache as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
