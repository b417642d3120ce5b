namespace Highsoft.Web.Mvc.Charts
{
    using System.Linq;
    using Newtonsoft.Json;
    
    
    /// <summary>
    /// Settings that decide when a track plays. Every setting here defaults to null or an empty
    /// string, so a new instance writes nothing.
    /// </summary>
    public class WordcloudSeriesSonificationContextTracksActiveWhen : BaseObject
    {
        /// <summary>
        /// Filled by ToHashtable and reused once it has any entry.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public WordcloudSeriesSonificationContextTracksActiveWhen()
        {
            this.CrossingDown = this.CrossingDown_DefaultValue = null;
            this.CrossingUp = this.CrossingUp_DefaultValue = null;
            this.Max = this.Max_DefaultValue = null;
            this.Min = this.Min_DefaultValue = null;
            // Prop is written only when it is not the empty string. Setting it to null counts as a
            // change and writes a null value.
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new System.Collections.Hashtable();;
        }
        
        /// <summary>
        /// Defines when a track is active given a scale value. When the track is
        /// not active, it will not be played and the related instrument will not be
        /// pre-played either.
        ///    
        /// If `crossingDown` and `crossingUp` are not given, the track is active
        /// when the scale value is between `min` and `max`.
        ///    
        /// If `min` and `max` are not given, the track is "on" when the scale value
        /// is below `crossingDown` or above `crossingUp`.
        ///    
        /// If combined, the track is active if the value is between `min` and `max`
        /// OR below `crossingDown` or above `crossingUp`.
        ///    
        /// A `max` value above `min` or a `crossingUp` value above `crossingDown` is
        /// not allowed, the more restrictive of the two `will be used`.
        ///   Defaults to null.
        /// </summary>
        public double? CrossingDown { get; set; }
        
        private double? CrossingDown_DefaultValue { get; set; }
        
        /// <summary>
        /// @see [activeWhen.crossingDown](#sonification.tracks.activeWhen.crossingDown)
        ///   Defaults to null.
        /// </summary>
        public double? CrossingUp { get; set; }
        
        private double? CrossingUp_DefaultValue { get; set; }
        
        /// <summary>
        /// The track is active when the value is at or below this value.
        ///   Defaults to null.
        /// </summary>
        public double? Max { get; set; }
        
        private double? Max_DefaultValue { get; set; }
        
        /// <summary>
        /// The track is active when the value is at or above this value.
        ///   Defaults to null.
        /// </summary>
        public double? Min { get; set; }
        
        private double? Min_DefaultValue { get; set; }
        
        /// <summary>
        /// The name of the scale value in a step, to use for this test. Typically
        /// `'x'` or `'y'`.
        ///   Defaults to ''.
        /// </summary>
        public string Prop { get; set; }
        
        private string Prop_DefaultValue { get; set; }
        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Writes only the bounds that were set. With Nullable&lt;double&gt;, != treats two nulls
        /// as equal and a null against a number as different, so 0 counts as a set bound and is
        /// written.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once filled, later changes to the bounds are not reflected.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
            
            if (this.CrossingDown != this.CrossingDown_DefaultValue) 
            {
                this.h.Add("crossingDown", this.CrossingDown);
            }
            
            if (this.CrossingUp != this.CrossingUp_DefaultValue) 
            {
                this.h.Add("crossingUp", this.CrossingUp);
            }
            
            if (this.Max != this.Max_DefaultValue) 
            {
                this.h.Add("max", this.Max);
            }
            
            if (this.Min != this.Min_DefaultValue) 
            {
                this.h.Add("min", this.Min);
            }
            
            if (this.Prop != this.Prop_DefaultValue) 
            {
                this.h.Add("prop", this.Prop);
            }
            
            // A custom key that matches a bound already written is skipped, so the typed bound
            // wins.
            if ((this.CustomFields.Count > 0)) 
            {
                foreach (object key in this.CustomFields.Keys) 
                {
                    if (!this.h.ContainsKey(key)) 
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Returns an empty string until ToHashtable or IsDirty has filled the cached table.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            
            return "";
        }

        /// <summary>
        /// Calls ToHashtable, which fills the cached table, so this check also fixes the content
        /// that is written.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
