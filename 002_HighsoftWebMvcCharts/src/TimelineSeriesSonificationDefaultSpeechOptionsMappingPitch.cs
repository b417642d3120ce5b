using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The pitch mapping options. It may either be a number array specifying the range, or a string specifying
    /// the point property to map from. The point properties to use are `x`, `y`, `z`, or a compiled var.
    /// </summary>
    public class TimelineSeriesSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        /// <summary>
        /// Internal hash table.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Each default is stored next to its property. ToHashtable emits only the values that
        /// differ from these defaults, so the keys for the defaults are never written out.
        /// </summary>
        public TimelineSeriesSonificationDefaultSpeechOptionsMappingPitch()
        {
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // The default is a fresh empty list. A caller's list is a different instance, so it is
            // emitted even when it is empty.
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// In `speech`, what point property/key to use for the mapping. The point properties to use are `x`, `y`,
        /// `z`, or a custom key.
        ///
        /// In `sound`, the point property to use for the pitch.
        /// </summary>
        public string MapTo
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private string MapTo_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// The maximum pitch value to use. The value may either way be a tone value like `a3`, or a frequency in
        /// Hertz.
        /// </summary>
        public string Max
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private string Max_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// The minimum pitch value to use. The value may either way be a tone value like `a3`, or a frequency in
        /// Hertz.
        /// </summary>
        public string Min
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private string Min_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// By default, map points to the full pitch range from `minPitch` to `maxPitch`. To use a custom scale,
        /// specify an array of relative points in the range `[0, 1]`. The array may have from 1 and upwards
        /// entries.
        ///
        /// With two values, `0` is equivalent to the `minPitch` and `1` is equivalent to `maxPitch`.
        /// </summary>
        public List<double> Scale
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private List<double> Scale_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// This option establishes what value range to use for the mapping. Points are clamped into the value
        /// range.
        /// </summary>
        public string Within
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private string Within_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// A hash-aray of key/value pairs for custom fields.
        /// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Converts the set values to a <see cref="Hashtable"/>.</para>
        /// </summary>
        /// <returns>Returns a <see cref="Hashtable"/> with all non-default values set.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The table is built only on the first call with something to emit. After that,
            // changes to the properties are ignored because the cached table is returned.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // String comparison is by value. Setting MapTo back to "y" therefore emits nothing,
            // while setting it to null does emit the key.
            if (this.MapTo != this.MapTo_DefaultValue)
            {            
                this.h.Add("mapTo", this.MapTo);
            }

            if (this.Max != this.Max_DefaultValue)
            {            
                this.h.Add("max", this.Max);
            }

            if (this.Min != this.Min_DefaultValue)
            {            
                this.h.Add("min", this.Min);
            }

            // This compares list references, not contents. Adding items to the default list in
            // place leaves the reference equal, so "scale" is not emitted.
            if (this.Scale != this.Scale_DefaultValue)
            {            
                this.h.Add("scale", this.Scale);
            }

            if (this.Within != this.Within_DefaultValue)
            {            
                this.h.Add("within", this.Within);
            }

            // Custom fields are added last and skip keys already present. A custom "max" cannot
            // replace the typed Max value.
            if (this.CustomFields.Count > 0)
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
        /// <para>Converts the set values to JSON.</para>
        /// </summary>
        /// <returns>Returns a <see cref="string"/> with set values as JSON.</returns>
        internal override String ToJSON(Highcharts highcharts)
        {
            // This returns an empty string until ToHashtable has filled the cache.
            if (this.h.Count > 0)
            {               
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Internal method to query if a member is set.
        /// </summary>
        /// <returns>true if a member is set; otherwise false.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // The result is true if any property differs from its default or any custom field
            // exists. It fills the cache as a side effect.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
