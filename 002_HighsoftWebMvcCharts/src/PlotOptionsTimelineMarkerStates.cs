/*
 * Gathers the hover, normal and select marker state options into one Hashtable that holds only the
 * states producing output, plus any custom keys, for JSON serialization. IsDirty builds the table
 * through ToHashtable, and ToJSON only serializes what is already cached in h, so ToJSON returns
 * an empty string unless one of the other two has run first.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json; 
    public class PlotOptionsTimelineMarkerStates : BaseObject
    {
        /// <summary>
        /// Cache shared by ToHashtable, ToJSON and IsDirty; it is filled by the first ToHashtable
        /// call that yields any entry.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsTimelineMarkerStates()
        {
            this.Hover_DefaultValue = Hover = new PlotOptionsTimelineMarkerStatesHover();
            this.Normal_DefaultValue = Normal = new PlotOptionsTimelineMarkerStatesNormal();
            this.Select_DefaultValue = Select = new PlotOptionsTimelineMarkerStatesSelect();
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// .. Default Value: null
        /// </summary>
        public PlotOptionsTimelineMarkerStatesHover Hover { get; set; }
        private PlotOptionsTimelineMarkerStatesHover Hover_DefaultValue { get; set; }
        /// <summary>
        /// .. Default Value: null
        /// </summary>
        public PlotOptionsTimelineMarkerStatesNormal Normal { get; set; }
        private PlotOptionsTimelineMarkerStatesNormal Normal_DefaultValue { get; set; }
        /// <summary>
        /// .. Default Value: null
        /// </summary>
        public PlotOptionsTimelineMarkerStatesSelect Select { get; set; }
        private PlotOptionsTimelineMarkerStatesSelect Select_DefaultValue { get; set; }
        // Additional options written to the output unless a named option already uses the key.

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
			// Once h has entries it is returned unchanged, so option changes made after that are
			// not reflected; an empty result is rebuilt on every call.
			if (h.Count > 0)
            {
                return h;
            }
   
            // Each state is checked through its own IsDirty, so a state left at its defaults adds
            // no key; setting a state property to null makes this call throw a
            // NullReferenceException.
            if (Hover.IsDirty(highcharts))
            {
                this.h.Add("hover", Hover.ToHashtable(highcharts));
            }

            if (Normal.IsDirty(highcharts))
            {
                this.h.Add("normal", Normal.ToHashtable(highcharts));
            }

            if (Select.IsDirty(highcharts))
            {
                this.h.Add("select", Select.ToHashtable(highcharts));
            }

            // Custom keys are merged last and never replace a key a state already wrote, e.g. a
            // custom "hover" entry is dropped whenever Hover produced output.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
                return  JsonConvert.SerializeObject(h);
            }
            return "";
            
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }


}

}
