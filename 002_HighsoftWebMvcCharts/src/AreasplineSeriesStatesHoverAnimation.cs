using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Animation setting for hovering the graph in line-type series.
    /// </summary>
    public class AreasplineSeriesStatesHoverAnimation : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AreasplineSeriesStatesHoverAnimation()
        {
            {
                // Setting Duration to 150 emits nothing, while 300 emits duration: 300.
                Double? DurationValue = 150;
                Duration_DefaultValue = DurationValue;
                Duration = DurationValue;
				CustomFields = new Hashtable();
            }
        }
        /// <summary>
        /// The duration of the hover animation in milliseconds. By default the hover state animates quickly in, and slowly back to normal.
        /// </summary>
        public Double? Duration { get; set; }
        private Double? Duration_DefaultValue { get; set; }
		/// <summary>
        /// An entity to overwrite properties of the hashtable
        /// </summary>
		public Hashtable CustomFields { get; set; }


		/// <summary>
		/// Emits duration only when it differs from 150, then adds custom fields under unused keys.
		/// The result is cached once non-empty.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (Duration != Duration_DefaultValue)
            {
                h.Add("duration", Duration);
            }
            if(CustomFields.Count > 0)
            {
                foreach(var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                        h.Add(item, CustomFields[item]);
                }
            }



            return h;
        }
        
		/// <summary>
		/// Returns an empty string until ToHashtable has stored entries.
		/// </summary>
		internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
		/// <summary>
		/// Calling this also fills the cache.
		/// </summary>
		internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
