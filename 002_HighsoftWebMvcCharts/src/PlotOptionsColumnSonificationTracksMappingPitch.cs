using Newtonsoft.Json;
using System.Collections;
using System.CodeDom.Compiler;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Pitch mapping options. Each option is emitted only when it differs from the default set in
    /// the constructor.
    /// </summary>
    public class PlotOptionsColumnSonificationTracksMappingPitch : BaseObject
    {
        
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Constructor
        /// </summary>
        public PlotOptionsColumnSonificationTracksMappingPitch()
        {
            // The string defaults are compared by value, so assigning the same text again, such as
            // "c6" to Max, is not emitted.
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // Scale is compared by reference. Adding items to the default list in place leaves it
            // equal to its default, so it is not emitted. Only assigning a new list, even an empty
            // one, emits "scale".
            this.Scale = this.Scale_DefaultValue = new System.Collections.Generic.List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// If mapping point values, this option determines which property of the point to map.
        /// </summary>
        public string MapTo { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private string MapTo_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// Maximum value that will be mapped using the given mapping function.
        /// </summary>
        public string Max { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private string Max_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// Minimum value that will be mapped using the given mapping function.
        /// </summary>
        public string Min { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private string Min_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// The notes in a scale. Given a scale containing two notes, the notes will be used to map the point to through all octaves. For example, a scale of `['c2', 'c3']` will will cause a data point with the value 7 to be played at `c4`. Lower or higher values than the scale can provide will shift the point to another octave. In this example, a data point with the value 1 will will be played at `c3`.
        /// </summary>
        public System.Collections.Generic.List<double> Scale { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private System.Collections.Generic.List<double> Scale_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// When using a mapping function that expects values within a certain range, eg. a pan function expecting values from -1 to 1, the *within* option sets what the range of values should be. Available options are `yAxis`, `xAxis`, `chart` and `series`.
        /// </summary>
        public string Within { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private string Within_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// Map of custom fields.
        /// </summary>
        public Hashtable CustomFields { get ; set; }
        
        /// <summary>
        /// Gets the hashtable representation of the js object
        /// </summary>
        /// <param name="highcharts">highcharts object path for formatting</param>
        /// <returns>
        /// A hashtable representation of the js object
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once filled, the cached table is returned as is. Later property changes are not
            // reflected.
            if (h.Count > 0)
            {
                return h;
            }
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
            // Reference inequality, not content inequality. See the note on the constructor.
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", this.Scale);
            }
            // A null Within differs from "yAxis", so it is added with a null value rather than
            // omitted.
            if (Within != Within_DefaultValue)
            {
                h.Add("within", this.Within);
            }
            if (CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    {
                        // A custom field cannot override mapTo, max, min, scale or within once
                        // that option has been emitted.
                        if (!h.ContainsKey(item))
                        {
                            h.Add(item, CustomFields[item]);
                        }
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Gets the JSON representation of the js object
        /// </summary>
        /// <param name="highcharts">highcharts object path for formatting</param>
        /// <returns>
        /// A JSON representation of the js object
        /// </returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Empty string until ToHashtable or IsDirty has populated the cache.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        /// <summary>
        /// Determines whether the specified object is dirty i.e. has one or more changed attributes
        /// </summary>
        /// <param name="highcharts">highcharts object path for formatting</param>
        /// <returns>
        ///   <c>true</c> if the specified object has one or more changed attributes; otherwise, <c>false</c>.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // True when any option or custom field produced a key. The call also caches the
            // result.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
