/*
 * Wraps a CustomFields table as an option object that produces a Hashtable, a JSON string and a
 * dirty flag. All three go through one cached table, h. Nothing is written until CustomFields gets
 * an entry.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;



    
    public class NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes : BaseObject
    {
        Hashtable h = new Hashtable();


        
        public NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty cache means nothing has been written yet, so each call rebuilds it from
            // CustomFields; a filled cache is reused from then on.
            if (h.Count > 0)
            {
                return h;
            }


            // CustomFields must not be set to null, because reading Count on null throws
            // NullReferenceException.
            if (CustomFields.Count > 0)
            {
                foreach(var key in CustomFields.Keys)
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
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Filling h is a side effect of this check, so a later ToHashtable or ToJSON call sees the
        /// same table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        } 
    } 
} 
