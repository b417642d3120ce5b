/*
 * Builds the cached option table for the point-level settings of an areaspline series, which here
 * are only the nested Events object plus any CustomFields entries.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    #nullable enable

    public class AreasplineSeriesPoint : BaseObject  {
        private Hashtable h = new Hashtable();

        
        public AreasplineSeriesPointEvents Events { get; set; }
        
        private AreasplineSeriesPointEvents Events_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        public AreasplineSeriesPoint() {
            this.Events = this.Events_DefaultValue = new AreasplineSeriesPointEvents();
            CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }

            // "events" appears only when the child has an event string or a custom field set, and
            // the child's IsDirty call also fills the child's cache.
            if (this.Events.IsDirty(highcharts)) {
                h.Add("events", this.Events.ToHashtable(highcharts));
            }

                foreach (var customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }


            return h;
        }

        internal override string ToJSON( Highcharts highcharts ) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject ( h ) ;
            }
            return "";
        }

        internal override bool IsDirty( Highcharts highcharts ) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
    #nullable disable
}
