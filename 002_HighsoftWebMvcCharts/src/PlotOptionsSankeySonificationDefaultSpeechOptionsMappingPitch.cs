#pragma warning disable 1591

namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections.Generic;
    using System.Collections;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Which property or value to map to pitch. Can be either "x", "y" or "z", which maps to the
    /// point's respective properties (for example a z value, if defined on the point, can be
    /// mapped to the pitch).
    /// 
    /// Also, the value can be any value in the point's options, or in the options.data.get
    /// function. That means we can map to any property value inside each point while sonifying.
    /// </summary>
    public class PlotOptionsSankeySonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        /// <summary>
        /// Cache of the serialized options. After the first non-empty build it is returned as is,
        /// and later property edits are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Each default is stored next to its property so that ToHashtable writes only the values
        /// the caller changed. For example, leaving Min at "c2" writes no "min" key.
        /// </summary>
        public PlotOptionsSankeySonificationDefaultSpeechOptionsMappingPitch()
        {
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            this.Scale = this.Scale_DefaultValue = new List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new System.Collections.Hashtable();
        }

		/// <summary>
		/// Either "x", "y", "z", or option name in point, or a callback JavaScript
		/// function.
		/// 
		/// Example - let pitch be mapped to a custom color value while sonifying:
		/// 
		/// ```js
		/// sonification: {
		///     tracks: {
		///         mapping: {
		///             pitch: 'custom.myValueToMapPitchTo
		///         }
		///     }
		/// }
		/// ```
		/// </summary>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }
        
		/// <summary>
		/// Note or frequency to map to the maximum value on the mapped data
		/// property. Can be string with note and octave, or frequency in Hertz (Hz).
		/// </summary>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }
        
		/// <summary>
		/// Note or frequency to map to the minimum value on the mapped data
		/// property. Can be string with note and octave, or frequency in Hertz (Hz).
		/// </summary>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }
        
		/// <summary>
		/// An array of frequency relations to create a scale to be used for the
		/// pitch.
		/// 
		/// The array must contain one or more numbers, where `1` is the
		/// resulting pitch defined in `pitch.min`, and for example `2` being two
		/// steps (or octaves) up on the scale. The scale is repetitive and
		/// infinite, so for a five note scale, one would use for example `[1, 9/8,
		/// 5/4, 4/3, 3/2]`. This results in the pitches `C4` for value `1`, `D4`
		/// for value `9/8`, `E4` for value `5/4`, `F4` for value `4/3` and `G4`
		/// for value `3/2`. If mapping to pitches further up, or down on the Hz
		/// scale, one could use a scale like `[1, 10/6, 15/6]`, since they share
		/// the same relation.
		/// </summary>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }
        
		/// <summary>
		/// What context or axis to use when mapping the pitch. By default,
		/// this is `yAxis` to match the `y` point property. If we map from a
		/// custom property, you may want to use `chart` for example to always
		/// state the pitch in relation to the global range, containing all
		/// sonified data.
		/// 
		/// - `yAxis`: Map pitch within the point's own value axis.
		/// - `xAxis`: Map the pitch within the point's range based on the
		/// x-axis' scale.
		/// - `chart`: Map pitch within all the chart's combined data.
		/// </summary>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }
        

		/// <summary>
		/// A Hasthable containing properties that are not defined and implemented in the Api yet.
		/// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }



        /// <summary>
        /// Builds a table holding only the changed properties, keyed by their JSON names. An
        /// untouched instance yields an empty table, so the parent omits "pitch" entirely.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
			
			// A non-empty cache short-circuits the build, which prevents Hashtable.Add from
			// throwing on keys that were already added.
			if (this.h.Count > 0)
            {
                return this.h;
            }
			
			// Strings compare by value, so assigning "y" again is not written. Setting the
			// property to null differs from the default and is written as JSON null.
			if (this.MapTo != this.MapTo_DefaultValue)
			{
				this.h.Add("mapTo", MapTo);
			}
			if (this.Max != this.Max_DefaultValue)
			{
				this.h.Add("max", Max);
			}
			if (this.Min != this.Min_DefaultValue)
			{
				this.h.Add("min", Min);
			}
			// Lists compare by reference. Any list other than the default instance is written,
			// even an empty one or one with equal contents, while adding items to the default list
			// is never written.
			if (this.Scale != this.Scale_DefaultValue)
			{
				this.h.Add("scale", Scale);
			}
			if (this.Within != this.Within_DefaultValue)
			{
				this.h.Add("within", Within);
			}
			// Custom keys are added after the typed ones and skip any key already present. A
			// custom "max" is therefore dropped when Max was changed.
			if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            

			return this.h;
		}
        
        /// <summary>
        /// Returns an empty string unless ToHashtable has filled the cache first.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
				return JsonConvert.SerializeObject(this.h);
			}
			return "";
        }



        /// <summary>
        /// Dirty means at least one changed or custom value. The check builds and caches the table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
#pragma warning restore 1591
