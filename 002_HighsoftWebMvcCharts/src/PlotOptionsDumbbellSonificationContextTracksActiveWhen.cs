using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Defines when to display a track as active, ie. when the underlying value is true. Requires that the `crossingUp`, `crossingDown`, `min` or `max` properties are set.
    /// </summary>
    public class PlotOptionsDumbbellSonificationContextTracksActiveWhen : BaseObject
    {
        
        /// <summary>
        /// Pass-through for HashtableCollection
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Defines when to display a track as active, ie. when the underlying value is true. Requires that the `crossingUp`, `crossingDown`, `min` or `max` properties are set.
        /// </summary>
        public PlotOptionsDumbbellSonificationContextTracksActiveWhen()
        {
            // Every threshold starts at null and equals its default until it is given a number, so
            // a threshold left untouched is not written to the output.
            this.CrossingDown_DefaultValue = CrossingDown = null;
            this.CrossingUp_DefaultValue = CrossingUp = null;
            this.Max_DefaultValue = Max = null;
            this.Min_DefaultValue = Min = null;
            // Prop defaults to the empty string, not null. An empty Prop is left out, but a null
            // Prop differs from the default and is written as a null "prop" entry.
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Determines when the track should be active based on the associated property value of the graph. When the value passes this value from above, the track will be active.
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
        /// Determines when the track should be active based on the associated property value of the graph. When the value passes this value from below, the track will be active.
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
        /// Determines when the track should be active based on the associated property value of the graph. When the value falls below this value, the track will be active.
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
        /// Determines when the track should be active based on the associated property value of the graph. When the value reaches this value, the track will be active.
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
        /// Defines which property should be checked to determine if the track should be active or not.. This property supports nested properties (eg. 'sonification.active'). The property must be a boolean.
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
        /// You may store your own custom parameters on this object for use in events.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// The table is built only once. If h already holds entries, it is returned as it is, so
        /// values set after the first non-empty build are not picked up. An object with nothing set
        /// stays empty and is rebuilt on every call.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0) {
                return this.h;
            }
            // Nullable values compare by value here. Null matches the null default, while any
            // number, 0 included, differs and is written.
            if (CrossingDown != CrossingDown_DefaultValue) {
                this.h.Add("crossingDown", CrossingDown);
            }
            if (CrossingUp != CrossingUp_DefaultValue) {
                this.h.Add("crossingUp", CrossingUp);
            }
            if (Max != Max_DefaultValue) {
                this.h.Add("max", Max);
            }
            if (Min != Min_DefaultValue) {
                this.h.Add("min", Min);
            }
            if (Prop != Prop_DefaultValue) {
                this.h.Add("prop", Prop);
            }
            // Custom fields are added after the named options and never replace them; a custom key
            // that a named option already used is dropped. CustomFields must not be null, or
            // reading Count throws.
            if (this.CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) { 
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// This serializes h as it stands and does not build it, so ToHashtable or IsDirty must run
        /// first. An empty table gives an empty string, not "{}".
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return this.h.Count > 0 ? JsonConvert.SerializeObject(this.h) : "";
        }

        /// <summary>
        /// This fills h as a side effect, so a parent's later ToHashtable call gets back this same
        /// table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            this.ToHashtable(highcharts);
            return this.h.Count > 0;
        }
    }
}
