/*
 * Wraps the per-point event options, emitting an "events" entry only when the events object
 * reports output, then merging custom keys into the cached table h that ToJSON later serializes.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json; 
    public class PlotOptionsTimelinePoint : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsTimelinePoint()
        {
            this.Events_DefaultValue = Events = new PlotOptionsTimelinePointEvents();
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Events for each single point.. Default Value: null
        /// </summary>
        public PlotOptionsTimelinePointEvents Events { get; set; }
        private PlotOptionsTimelinePointEvents Events_DefaultValue { get; set; }
        // Additional options written to the output unless a named option already uses the key.

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
			if (h.Count > 0)
            {
                return h;
            }
   
            // Events must not be null, or this call throws.
            if (Events.IsDirty(highcharts))
            {
                this.h.Add("events", Events.ToHashtable(highcharts));
            }

            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // A custom "events" key is skipped when the events object already wrote one.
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
                return  JsonConvert.SerializeObject(h);
            }
            return "";
            
        }

        /// <summary>
        /// Also fills the cache, so a later ToJSON call returns the serialized table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }


}

}
