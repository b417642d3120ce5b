namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Map this option to pitch (music semitone). The suitable range for pitch is between two octaves below middle C (C2) and two octaves above middle C.
    /// </summary>
    public class SplineSeriesSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {
        /// <summary>
        /// Cache of changed settings; once non-empty it is returned unchanged on later calls.
        /// </summary>
        private Hashtable h = new Hashtable();
        private string MapTo_DefaultValue { get; set; }
        private string Max_DefaultValue { get; set; }
        private string Min_DefaultValue { get; set; }
        /// <summary>
        /// The default list is compared by reference, so a new empty list still counts as changed
        /// while mutating this instance does not.
        /// </summary>
        private List<double> Scale_DefaultValue { get; set; }
        private string Within_DefaultValue { get; set; }
        
        
        public SplineSeriesSonificationDefaultInstrumentOptionsMappingPitch()
        {
            // Each default is stored twice so ToHashtable can emit only values that differ from
            // it.
            this.MapTo = this.MapTo_DefaultValue = ("y");
            this.Max = this.Max_DefaultValue = ("c6");
            this.Min = this.Min_DefaultValue = ("c2");
            this.Scale = this.Scale_DefaultValue = (new List<double>());
            this.Within = this.Within_DefaultValue = ("yAxis");
            this.CustomFields = new Hashtable();
        }
        
        public string MapTo { get; set; }
        
        /// <summary>
        /// Defines the maximum value in a range for pitch. See also the <pre>min</pre> option. May be expressed either as a pitch name in scientific pitch notation between C1 and C8 , for example <code>c4</code>. Or as a musical note between <code>C1</code> and <code>C8</code>.
        /// </summary>
        public string Max { get; set; }
        
        /// <summary>
        /// Defines the minimum value in a range for pitch. See also the <pre>max</pre> option. May be expressed either as a pitch name in scientific pitch notation, for example <code>c3</code>. Or as a musical note, <code>C3</code>.
        /// </summary>
        public string Min { get; set; }
        
        /// <summary>
        /// Defines a musical scale, an array of semi-tones. The first index in the array represents the first semitone in this scale, and the next and so on. The <pre>mapTo</pre> option defines the range of values that the <pre>scale</pre> is mapped to. Notes that are not part of <pre>scale</pre> will be rounded to the nearest semitone in <pre>scale</pre>.
        /// </summary>
        public List<double> Scale { get; set; }
        
        /// <summary>
        /// Whether to restrict the mapping to the data range for the current <pre>x</pre> axis. Determines the minimum and maximum for the scale.
        /// </summary>
        public string Within { get; set; }
        
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // String comparison is by value, so "c6" is omitted but "C6" is emitted as changed.
            if (MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", this.MapTo);
            }
            
            if (Max != Max_DefaultValue)
            {
                h.Add("max", this.Max);
            }
            
            if (Min != Min_DefaultValue)
            {
                h.Add("min", this.Min);
            }
            
            // Reference inequality: assigning any other list instance adds "scale", even with the
            // same contents.
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", this.Scale);
            }
            
            if (Within != Within_DefaultValue)
            {
                h.Add("within", this.Within);
            }
            
            // Custom keys that collide with a typed key already added are skipped, so typed
            // settings win.
            if (CustomFields.Count > 0)
            {
                foreach(var key in CustomFields.Keys)
                {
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
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Builds and caches the table as a side effect; a parent calls this before
            // ToHashtable.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
