using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Mapping definitions for the pan midi option. See <a href="#sonification.defaultInstrumentOptions">sonification.defaultInstrumentOptions</a> or <a href="#sonification.tracks.mapping">sonification.tracks.mapping</a> for usage.</p>
    /// </summary>
    public class PlotOptionsSplineSonificationDefaultSpeechOptionsMappingPan : BaseObject
    {
    
        /// <summary>
        /// Holds the serialized settings. It is filled on the first ToHashtable call that finds
        /// anything to write, and is returned unchanged after that.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        /// <summary>
        /// Default constructor for PlotOptionsSplineSonificationDefaultSpeechOptionsMappingPan class. Will set up default parameters.
        /// </summary>
        public PlotOptionsSplineSonificationDefaultSpeechOptionsMappingPan()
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
        /// Once h holds any entry, later calls return it as it is, so CustomFields changed after
        /// that point are not picked up.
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
                    // Keys already present in h take precedence, so a custom field never
                    // overwrites an entry that is already there.
                    if(!h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);   
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// This reads h without filling it. It returns an empty string unless ToHashtable has
        /// already run and found something to write.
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
        /// This is true only when a custom field is set, because this class has no other settings.
        /// The call also fills and caches h.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
