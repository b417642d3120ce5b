using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The rules for when the track should be considered active. The properties listed
    /// below mean that the track is active when _all_ the conditions are met.
    /// </summary>
    public class PlotOptionsTreegraphSonificationTracksActiveWhen : BaseObject
    {
        
        /// <summary>
        /// Cache of emitted settings. Once it is non-empty, later edits are not reflected.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Activate the track when the chart is rotated so that the x-axis is moving from
        /// right to left, decreasing in value, either because it is inverted or it's rotated
        /// so that the left side of the x-axis is visually located at a higher value than
        /// the right.
        /// </summary>
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }
        /// <summary>
        /// Activate the track when the chart is rotated so that the x-axis is moving from
        /// left to right, increasing in value, either because it is normally oriented or
        /// because it is rotated so that the right side of the x axis is visually located
        /// at a higher value than the left.
        /// </summary>
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }
        /// <summary>
        /// Activate the track when the maximum value on the x-axis is reached.
        /// </summary>
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }
        /// <summary>
        /// Activate the track when the minimum value on the x-axis is reached.
        /// </summary>
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }
        /// <summary>
        /// Sonify a point property. If set to "y" for example, the track will be active when
        /// the value of the y-value of one of the visible points matches the rules for min/max.
        /// If not set, the track will be active when an axis gets to the point of min or max.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        /// <summary>
        /// CustomFields is used to print out properties that have not been added to this class yet.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Creates a new instance of the PlotOptionsTreegraphSonificationTracksActiveWhen class with defaults.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksActiveWhen()
        {
            // All numeric rules default to null, so any number, including 0, differs from the
            // default and is emitted.
            this.CrossingDown = this.CrossingDown_DefaultValue = null;
            this.CrossingUp = this.CrossingUp_DefaultValue = null;
            this.Max = this.Max_DefaultValue = null;
            this.Min = this.Min_DefaultValue = null;
            // Prop defaults to the empty string. Setting it to null is a change and emits a null
            // "prop".
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new Hashtable();            
        }
        
        /// <summary>
        /// An empty result means no activation rules are set, and the parent then omits
        /// "activeWhen" entirely.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(this.h.Count > 0)
            {
                return this.h;
            }
            
            // For nullable doubles, null equals null and numbers compare by value, so only a value
            // actually set is written.
            if(this.CrossingDown != this.CrossingDown_DefaultValue)
            {
                this.h.Add("crossingDown", this.CrossingDown);    
            }
            if(this.CrossingUp != this.CrossingUp_DefaultValue)
            {
                this.h.Add("crossingUp", this.CrossingUp);    
            }
            if(this.Max != this.Max_DefaultValue)
            {
                this.h.Add("max", this.Max);    
            }
            if(this.Min != this.Min_DefaultValue)
            {
                this.h.Add("min", this.Min);    
            }
            if(this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);    
            }
            // Custom keys never replace the typed rules added above.
            if(this.CustomFields.Count > 0)
            {
                foreach(var key in this.CustomFields.Keys)
                {
                    if(!this.h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);                    
                    }
                }            
            }
            return this.h;
        }
        /// <summary>
        /// Reads the cache only. It returns "" until ToHashtable or IsDirty has filled it.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        /// <summary>
        /// Has the side effect of building, and possibly freezing, the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
