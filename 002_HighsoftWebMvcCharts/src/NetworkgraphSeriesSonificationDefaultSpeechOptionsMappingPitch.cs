namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Collections.Generic;



    
    /// <summary>
    /// Pitch mapping options; each string option is emitted only when it differs from its
    /// constructor default.
    /// </summary>
    public class NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        Hashtable h = new Hashtable();


        
        public NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingPitch()
        {
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // Scale is compared by reference, so editing this default list in place with Add is
            // never emitted; assigning a new list is, even an empty one.
            Scale = Scale_DefaultValue = new List<double>();

            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }

/// <summary>
/// <p>The data property to map to the pitch/octave of the instrument.</p>
/// </summary>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }

/// <summary>
/// <p>Where to end the pitch scale within a data set (maximum value). A higher
/// note indicates a higher value. Can be specified as a number or the name of
/// a note (e.g. "c6" or "D5").</p>
/// </summary>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }

/// <summary>
/// <p>Where to start the pitch scale within a data set (minimum value). A higher
/// note indicates a higher value. Can be specified as a number or the name of
/// a note (e.g. "c6" or "D5").</p>
/// </summary>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }

/// <summary>
/// <p>An optional scale to use instead of 12 tone western notes, between the max
/// and min note. For example, a pentatonic scale using frequency ratios
/// <code>[1, 9/8, 5/4, 3/2, 5/3]</code>:</p><p>Note that any scale specified will repeat, so for example a pentatonic scale using
/// this model will increase in pitch as follows: D5, E5, F#5, A5, B5, D6, E6,
/// sharing the in plan with the western scale (10th and 15th degree of the
/// first [2/1] and last [5/3] ratios), even if not on the same octave.</p>
/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }

/// <summary>
/// <p>The note within a data set to play on the Y axis. Defaults to the
/// <code>yAxis</code>, or to the preferred axis for the series type. For example,
/// series of typy map is "value" instead of "y".</p>
/// </summary>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// The table is cached once non-empty, so later property changes are not picked up.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // String != compares by value, so assigning "y" again is not emitted.
            if (MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", MapTo);
            }
                    
            // The comparison is case-sensitive, so "C6" is emitted even though it differs from
            // "c6" only in case.
            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }
                    
            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }
                    
            // This is a reference comparison, so any newly assigned list is emitted, even one with
            // the same contents as the default.
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }

            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }
                    
            // A custom key that matches an emitted option such as "max" is skipped.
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

        /// <summary>
        /// Returns an empty string until ToHashtable has produced at least one entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        } 
    } 
} 
