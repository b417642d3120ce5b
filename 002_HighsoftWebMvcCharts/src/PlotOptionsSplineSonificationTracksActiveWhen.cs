using System.Collections;
using System.Linq;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>When in the chart the track should be active. By default, the track is always active for the full duration of the sonification.</p>
    /// </summary>
    public class PlotOptionsSplineSonificationTracksActiveWhen : BaseObject
    {
    
        /// <summary>
        /// Holds the serialized settings. It is filled on the first ToHashtable call that writes
        /// anything.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        /// <summary>
        /// Default constructor for PlotOptionsSplineSonificationTracksActiveWhen class. Will set up default parameters.
        /// </summary>
        public PlotOptionsSplineSonificationTracksActiveWhen()
        {
            // The numeric bounds default to null, so any number given, including 0, differs from
            // the default and is written.
            this.CrossingDown = this.CrossingDown_DefaultValue = null;
            this.CrossingUp = this.CrossingUp_DefaultValue = null;
            this.Max = this.Max_DefaultValue = null;
            this.Min = this.Min_DefaultValue = null;
            // Prop defaults to an empty string here, so "y" is written when it is set explicitly.
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new System.Collections.Hashtable();
        }
    
        /// <summary>
        /// <p>Sets when the track should be active by measuring when a prop crosses down this value. Works well together with the <code>prop</code>, <code>min</code> and <code>max</code> settings.</p>
        /// </summary>
        public double? CrossingDown
        {
            get;
            set;
        }
    
        private double? CrossingDown_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>Sets when the track should be active by measuring when a prop crosses up this value. Works well together with the <code>prop</code>, <code>min</code> and <code>max</code> settings.</p>
        /// </summary>
        public double? CrossingUp
        {
            get;
            set;
        }
    
        private double? CrossingUp_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>Sets when the track should be active by measuring up to what value of a prop the track should be active.</p>
        /// </summary>
        public double? Max
        {
            get;
            set;
        }
    
        private double? Max_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>Sets when the track should be active by measuring the minimum value of a prop the track should have to be active.</p>
        /// </summary>
        public double? Min
        {
            get;
            set;
        }
    
        private double? Min_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>The prop to test for when setting min/max values. By default, this prop is <code>&#x27;y&#x27;</code>. However, for large blocks of points you may want to use <code>&#x27;percentY&#x27;,</code> for a series of percentages, or for a series of integers sent to a color axis, <code>colorAxise</code>. This way you can define sonification based on relative, rather than absolute changes. </p>
        /// </summary>
        public string Prop
        {
            get;
            set;
        }
    
        private string Prop_DefaultValue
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
        /// When h is not empty it is returned at once, so edits made after the first serialization
        /// are not picked up.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }
            // Both sides are nullable doubles. The condition holds only when a value is set,
            // because the default is null.
            if(this.CrossingDown != this.CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", this.CrossingDown);
            }
            if(this.CrossingUp != this.CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", this.CrossingUp);
            }
            if(this.Max != this.Max_DefaultValue)
            {
                h.Add("max", this.Max);
            }
            if(this.Min != this.Min_DefaultValue)
            {
                h.Add("min", this.Min);
            }
            // Prop is written for any value other than an empty string, including null.
            if(this.Prop != this.Prop_DefaultValue)
            {
                h.Add("prop", this.Prop);
            }
            // A custom key that matches a written setting, such as "min", is dropped.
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
        /// Returns an empty string until ToHashtable has filled h.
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
        /// The track object calls this to decide whether to include "activeWhen". The call also
        /// caches h.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
