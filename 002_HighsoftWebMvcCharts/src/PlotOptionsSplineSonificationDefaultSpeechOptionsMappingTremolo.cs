using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Mapping definitions for the tremolo midi option. See <a href="#sonification.defaultInstrumentOptions">sonification.defaultInstrumentOptions</a> or <a href="#sonification.tracks.mapping">sonification.tracks.mapping</a> for usage.</p>
    /// </summary>
    public class PlotOptionsSplineSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
    
        /// <summary>
        /// Holds the serialized settings. It is filled on the first ToHashtable call that writes
        /// anything.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        /// <summary>
        /// Default constructor for PlotOptionsSplineSonificationDefaultSpeechOptionsMappingTremolo class. Will set up default parameters.
        /// </summary>
        public PlotOptionsSplineSonificationDefaultSpeechOptionsMappingTremolo()
        {
            // Depth and Speed share their instance with the default properties. They are checked
            // through IsDirty, not by reference, so editing them in place is still serialized.
            this.Depth = this.Depth_DefaultValue = new PlotOptionsSplineSonificationDefaultSpeechOptionsMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new PlotOptionsSplineSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            this.CustomFields = new System.Collections.Hashtable();
        }
    
        /// <summary>
        /// <p>Specify the range of volume tremolo by using a map to define the upper end of the tremolo. Can either by a number or a map.</p>
        /// </summary>
        public PlotOptionsSplineSonificationDefaultSpeechOptionsMappingTremoloDepth Depth
        {
            get;
            set;
        }
    
        private PlotOptionsSplineSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>Tremolo speed in Hz. This can either be a number or a map.</p>
        /// </summary>
        public PlotOptionsSplineSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed
        {
            get;
            set;
        }
    
        private PlotOptionsSplineSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue
        {
            get;
            set;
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
        /// Depth and Speed are written as nested tables only when they report changes. When h is
        /// not empty it is returned unchanged.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }
            // IsDirty also caches the child's own table, so the ToHashtable call on the next line
            // returns that same table.
            if(this.Depth.IsDirty(highcharts))
            {
                h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
            if(this.Speed.IsDirty(highcharts))
            {
                h.Add("speed", this.Speed.ToHashtable(highcharts));
            }
            // A custom "depth" or "speed" key is ignored when the matching child already wrote
            // that key.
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
        /// Returns an empty string until ToHashtable has put something into h.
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
        /// This is true when a child has changes or a custom field is set.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
