/*
 * Carries the highpass resonance settings only as custom fields, copied into the cached table h.
 * IsDirty fills h through ToHashtable and is true when at least one key exists, which is what the
 * parent highpass object checks before nesting this table.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class WindbarbSeriesSonificationContextTracksMappingHighpassResonance : BaseObject
    {
        Hashtable h = new Hashtable();

        public WindbarbSeriesSonificationContextTracksMappingHighpassResonance ()
        {
            this.CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // CustomFields must not be null, since Count is read directly. With no custom keys, h
            // stays empty and IsDirty returns false.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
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
            // ToJSON does not build the table itself, so before ToHashtable or IsDirty has run
            // this returns an empty string even when CustomFields has entries.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
