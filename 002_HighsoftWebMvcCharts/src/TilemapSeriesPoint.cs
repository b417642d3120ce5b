/*
 * Wraps the per-point event handlers of a tilemap series into a Hashtable under an "events" key,
 * followed by any custom fields. ToHashtable caches its result in h. The shared Highcharts
 * instance is passed down so the events object can register its handler functions with
 * AddFunction.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System.Collections;
    
    public class TilemapSeriesPoint : BaseObject
    {
        private Hashtable h = new Hashtable();
        public TilemapSeriesPoint()
        {
            this.Events = this.Events_DefaultValue = new TilemapSeriesPointEvents();
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// The event handlers attached to this point.
        /// </summary>
        public TilemapSeriesPointEvents Events
        {
            get;
            set;
        }
        
        private TilemapSeriesPointEvents Events_DefaultValue
        {
            get;
            set;
        }

        public Hashtable CustomFields
        {
            get;
            set;
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return h;
            }

            // Dirtiness, not reference, decides here: a replacement Events object with no handlers
            // set emits nothing. IsDirty already builds and caches the child table that the next
            // line returns.
            if (this.Events.IsDirty(highcharts))
            {
                this.h.Add("events", this.Events.ToHashtable(highcharts));
            }
            
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    // Custom fields never override the "events" entry.
                    if (!h.ContainsKey(item))
                    {
                        this.h.Add(item, CustomFields[item]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
