/*
 * Holds a CustomFields table and exposes it as the option's serialized form through a build-once
 * cache; IsDirty triggers the build, ToHashtable returns it, and ToJSON reads it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVectorSonificationContextTracksMappingLowpassResonance : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsVectorSonificationContextTracksMappingLowpassResonance()
        {
            this.CustomFields = new System.Collections.Hashtable();;
        }

        /// <summary>
        ///     <para>
        ///         Hide this option object from the API.
        ///     </para>
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty h is not treated as cached, so a build that found no custom entries is
            // redone on every call.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            if (this.CustomFields.Count > 0)
            {
                foreach(object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // An empty cache yields "" rather than "{}".
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        /// <summary>
        /// Example: after CustomFields["q"] = 2, this returns true and h holds {"q": 2}; ToJSON
        /// then gives {"q":2}.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
