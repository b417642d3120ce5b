using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Each data point in a series can be an object instant of
    /// PyramidSeriesPoint class where the properties can be
    /// specified.
    /// </summary>
    public class PyramidSeriesPoint : BaseObject
    {
        /// <summary>
        /// The first non-empty result is cached, so changes to Events after the first serialization
        /// are not reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Constructor to set main properties for <see cref="PyramidSeriesPoint"/>.
        /// </summary>
        public PyramidSeriesPoint()
        {
            this.Events = new PyramidSeriesPointEvents();
            // Default and current value share one instance, so dirtiness comes from the child's
            // own IsDirty and not from comparing the two.
            this.Events_DefaultValue = this.Events;

            this.CustomFields = new System.Collections.Hashtable();
        }


        /// <summary>
        /// Point specific events. May be used to highlight points or other
        /// purposes.
        /// </summary>
        /// <value>Default value: new PyramidSeriesPointEvents()</value>
        public PyramidSeriesPointEvents Events { get; set; }
        private PyramidSeriesPointEvents Events_DefaultValue { get; set; }

        /// <summary>
        /// Used for any custom javascript fields in the configuration that do not
        /// correspond to highcharts-dotnet setters.
        /// </summary>
        /// <value>Default value: new System.Collections.Hashtable()</value>
        public System.Collections.Hashtable CustomFields { get; set; }


        /// <summary>
        /// Returns the properties of the PyramidSeriesPoint in a Hashtable.
        /// </summary>
        /// <param name="highcharts">A configuration class for building strings.</param>
        /// <remarks>Internal</remarks>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Skipping a clean Events object keeps an empty "events": {} out of the output.
            if (this.Events.IsDirty(highcharts))
            {
                h.Add("events", this.Events.ToHashtable(highcharts));
            }

            // Custom keys are added after "events" and cannot overwrite it.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// JSON representation of the object.
        /// </summary>
        /// <param name="highcharts">A configuration class for building strings.</param>
        /// <remarks>Internal</remarks>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns "" until the table has been built and holds at least one entry.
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
