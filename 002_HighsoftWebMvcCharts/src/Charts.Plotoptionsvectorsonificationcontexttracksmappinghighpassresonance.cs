/*
 * Copies CustomFields entries into the cached table h, which IsDirty, ToHashtable and ToJSON all
 * read; the copy happens on the first call that finds h empty.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVectorSonificationContextTracksMappingHighpassResonance : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsVectorSonificationContextTracksMappingHighpassResonance()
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
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // If CustomFields has been set to null, this Count read throws NullReferenceException.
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
            if (this.h.Count > 0)
            {
                // Serializes the cached table only, as a JSON object.
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        /// <summary>
        /// Example: CustomFields {"a": 1} gives a one-entry h and true; an empty CustomFields gives
        /// false and leaves h empty, so the next call rebuilds it.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
