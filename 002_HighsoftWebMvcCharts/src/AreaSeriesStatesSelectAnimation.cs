/*
 * Holds the animation settings for the select state of an area series and turns them into a
 * Hashtable that contains duration only when it differs from its default of 0, plus custom fields.
 * As in the sibling option classes, ToHashtable caches its result in h, IsDirty triggers that
 * build, and ToJSON serializes only a table that is already built.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class AreaSeriesStatesSelectAnimation: BaseObject
	{
        private Hashtable h = new Hashtable();

		public AreaSeriesStatesSelectAnimation()
		{
			this.Duration = this.Duration_DefaultValue = 0;
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// Set or get duration
		/// </summary>
		public double? Duration { get; set; }
		private double? Duration_DefaultValue { get; set; }
        /// <summary>
        /// A table of custom fields
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }
			// Duration is a nullable double, so setting it to null also differs from 0 and emits
			// "duration": null.
			if(this.Duration != this.Duration_DefaultValue) {
				h.Add("duration", this.Duration);
			}

            if (CustomFields.Count > 0)
            {
                foreach (var entry in CustomFields.Keys)
                {
                    if (!h.ContainsKey(entry))
                        h.Add(entry, CustomFields[entry]);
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
            else
            {
                return "";
            }
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            var hash = ToHashtable(highcharts);
            return hash.Count > 0;
        }
    }
}
