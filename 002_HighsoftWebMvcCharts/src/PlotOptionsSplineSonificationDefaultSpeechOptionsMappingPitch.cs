using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Mapping definitions for the pitch midi option. See <a href="#sonification.defaultInstrumentOptions">sonification.defaultInstrumentOptions</a> or <a href="#sonification.tracks.mapping">sonification.tracks.mapping</a> for usage.</p>
    /// </summary>
    public class PlotOptionsSplineSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
    
        /// <summary>
        /// Holds the serialized settings. It is filled on the first ToHashtable call that writes
        /// anything, and is reused after that.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        /// <summary>
        /// Default constructor for PlotOptionsSplineSonificationDefaultSpeechOptionsMappingPitch class. Will set up default parameters.
        /// </summary>
        public PlotOptionsSplineSonificationDefaultSpeechOptionsMappingPitch()
        {
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // Each object gets its own empty list, and Scale starts as that same instance.
            // Changing the list in place leaves Scale equal to the default by reference, so it is
            // not written.
            this.Scale = this.Scale_DefaultValue = new List<double>(){};
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new System.Collections.Hashtable();
        }
    
        /// <summary>
        /// <p>The data property to map to the array of pitches.</p>
        /// </summary>
        public string MapTo
        {
            get;
            set;
        }
    
        private string MapTo_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>The maximum value of the range given.</p>
        /// </summary>
        public string Max
        {
            get;
            set;
        }
    
        private string Max_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>The lowest value of the range given.</p>
        /// </summary>
        public string Min
        {
            get;
            set;
        }
    
        private string Min_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>An array of frequencies to be played. Use this option to define a custom musical scale to fit a specific genre or style.</p>
        /// </summary>
        public List<double> Scale
        {
            get;
            set;
        }
    
        private List<double> Scale_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>The axis to map within. Can be set to 'yAxis', 'xAxis' or 'colorAxis'.</p>
        /// </summary>
        public string Within
        {
            get;
            set;
        }
    
        private string Within_DefaultValue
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
        /// Only the settings that differ from their constructor defaults are written. When h is not
        /// empty it is returned at once, so later changes to the properties are ignored.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }
            // Strings are compared by value. Setting MapTo back to "y" counts as the default, so
            // mapTo is left out.
            if(this.MapTo != this.MapTo_DefaultValue)
            {
                h.Add("mapTo", this.MapTo);
            }
            if(this.Max != this.Max_DefaultValue)
            {
                h.Add("max", this.Max);
            }
            if(this.Min != this.Min_DefaultValue)
            {
                h.Add("min", this.Min);
            }
            // List comparison uses reference equality. Assigning any new list is written, even an
            // empty one, while editing the default list in place is not.
            if(this.Scale != this.Scale_DefaultValue)
            {
                h.Add("scale", this.Scale);
            }
            if(this.Within != this.Within_DefaultValue)
            {
                h.Add("within", this.Within);
            }
            // Custom fields come after the named settings. A custom key such as "max" is skipped
            // when Max has already been written.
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
        /// Returns an empty string unless an earlier ToHashtable call has already filled h.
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
        /// A clean object stays unfilled, so this recomputes every time until something differs
        /// from its default.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
