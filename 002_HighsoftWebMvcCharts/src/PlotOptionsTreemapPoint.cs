/*
 * Wraps the treemap point event handlers and emits them under an events key only when the nested
 * events object reports a change; custom keys not already present follow.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreemapPoint : BaseObject
    {
        Hashtable h = new Hashtable ();

        public PlotOptionsTreemapPoint ()
        {
            this.Events = this.Events_DefaultValue = new PlotOptionsTreemapPointEvents ();
            this.CustomFields = new Hashtable ();
        }

        public PlotOptionsTreemapPointEvents Events { get; set; }

        PlotOptionsTreemapPointEvents Events_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
		
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0) {
				return this.h;
			}
			
			// IsDirty builds and caches the events table, so the next ToHashtable returns that
			// same table rather than rebuilding it.
			if (this.Events.IsDirty(highcharts)) {
				this.h.Add("events", this.Events.ToHashtable(highcharts));
			}
			
			if (this.CustomFields.Count > 0) {
				foreach (var key in this.CustomFields.Keys) {
					if (!this.h.ContainsKey(key)) {
						this.h.Add(key, this.CustomFields[key]);
					}
				}
			}
			
			return this.h;
		}

		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}
		
		/// <summary>
		/// Also fills h, which ToJSON depends on.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return (this.ToHashtable(highcharts).Count > 0);
		}

    }
}
