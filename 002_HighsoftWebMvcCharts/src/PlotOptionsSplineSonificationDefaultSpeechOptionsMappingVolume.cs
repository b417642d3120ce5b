using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Mapping definitions for the volume midi option. See <a href="#sonification.defaultInstrumentOptions">sonification.defaultInstrumentOptions</a> or <a href="#sonification.tracks.mapping">sonification.tracks.mapping</a> for usage.</p>
    /// </summary>
    public class PlotOptionsSplineSonificationDefaultSpeechOptionsMappingVolume : BaseObject
    {
    
        /// <summary>
        /// Holds the serialized settings. It stays empty until a custom field is added and
        /// ToHashtable runs.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        /// <summary>
        /// Default constructor for PlotOptionsSplineSonificationDefaultSpeechOptionsMappingVolume class. Will set up default parameters.
        /// </summary>
        public PlotOptionsSplineSonificationDefaultSpeechOptionsMappingVolume()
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
        /// After the first non-empty result, this returns the cached table and ignores later
        /// CustomFields changes.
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
                    if(!h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);   
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Returns an empty string unless h was already filled.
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
        /// This class only has custom fields, so it is dirty only when CustomFields has at least
        /// one entry.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
