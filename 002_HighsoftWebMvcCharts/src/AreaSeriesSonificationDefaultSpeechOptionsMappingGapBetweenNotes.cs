/*
 * Holds only free-form option entries, kept in CustomFields, and turns them into a Hashtable and a
 * JSON string for an enclosing option object. ToHashtable copies the entries into the cached table
 * h. IsDirty reports whether that table ended up non-empty. ToJSON serializes h only after one of
 * those two has filled it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;

    public class AreaSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes : BaseObject
    {
        // Needed for "ToHashtable()" and "ToJSON()".
        Hashtable h = new Hashtable();

        public Hashtable CustomFields { get; set; }
        public AreaSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes()
        {
            CustomFields = new Hashtable();
        }

        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // If it has already run, don't rerun the process.
            if (h.Count > 0)
            {
                return h;
            }


            // CustomFields must stay non-null, because its Count is read on every call that finds
            // h empty.
            if (CustomFields.Count > 0)
            {
                foreach (var cp in CustomFields.Keys)
                {
                    if (!h.ContainsKey(cp))
                    {
                        h.Add(cp, CustomFields[cp]);
                    }
                }
            }


            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            // An empty string is returned, not an empty JSON object, when no build has run yet or
            // the build found nothing to emit.
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {

            return ToHashtable(highcharts).Count > 0;

        }


    }
}
