/*
 * Supplies the play-delay entry of a speech mapping from CustomFields alone. ToHashtable copies
 * custom pairs into the cached table h, IsDirty is true once it has entries, and ToJSON serializes
 * whatever that cache holds.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;

    public class PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingPlayDelay : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsColumnrangeSonificationDefaultSpeechOptionsMappingPlayDelay()
        {
            this.CustomFields = new Hashtable();
        }

        /// <summary></summary>
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h has entries it is reused, so changes to CustomFields afterwards are not
            // emitted.
            if (this.h.Count > 0)
            {
                return h;
            }
            // CustomFields must be non-null, because its Count is read directly.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Does not rebuild the table; an empty cache yields an empty string.
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
