using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Mapping definitions for the playDelay midi option. See <a href="#sonification.defaultInstrumentOptions">sonification.defaultInstrumentOptions</a> or <a href="#sonification.tracks.mapping">sonification.tracks.mapping</a> for usage.</p>
    /// </summary>
    public class PlotOptionsSplineSonificationDefaultSpeechOptionsMappingPlayDelay : BaseObject
    {
    
        /// <summary>
        /// Holds the serialized settings. It stays empty until a custom field is added and
        /// ToHashtable runs.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        /// <summary>
        /// Default constructor for PlotOptionsSplineSonificationDefaultSpeechOptionsMappingPlayDelay class. Will set up default parameters.
        /// </summary>
        public PlotOptionsSplineSonificationDefaultSpeechOptionsMappingPlayDelay()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }
    
        /// <summary>
        /// A collection of custom fields. Here you will find any fields that have been specified that are not part of the API for this object. In some cases fields added to a Highcharts object might not be correctly serialized automatically. These need to be added to the <code>CustomFields</code> collection to be properly serialized.
        /// </summary>
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }
    
        /// <summary>
        /// When h is not empty it is returned at once, so custom fields added after the first
        /// non-empty result are never included.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }
            if(this.CustomFields.Count > 0)
            {
                foreach(var item in this.CustomFields.Keys)
                {
                    // Keys already present in h are not written again, which avoids the exception
                    // Hashtable.Add throws on a duplicate key.
                    if(!h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);   
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// This does not call ToHashtable. It returns an empty string unless h was already filled.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// This class only has custom fields, so it is dirty exactly when CustomFields has at least
        /// one entry. The call also caches h.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
