using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Conditions under which a context track becomes active. All numeric limits default to null
    /// and are emitted only when set.
    /// </summary>
    public class TimelineSeriesSonificationContextTracksActiveWhen : BaseObject
    {
        /// <summary>
        /// Cache of emitted options, returned unchanged once it holds entries.
        /// </summary>
        private Hashtable h = new Hashtable();

        public TimelineSeriesSonificationContextTracksActiveWhen() 
        {
            // With null defaults, any assigned number, including 0, is emitted.
            CrossingDown_DefaultValue = CrossingDown = default(double?);
            CrossingUp_DefaultValue = CrossingUp = default(double?);
            Max_DefaultValue = Max = default(double?);
            Min_DefaultValue = Min = default(double?);
            // Prop defaults to an empty string. Assigning null counts as a change and emits
            // "prop": null.
            Prop_DefaultValue = Prop = "";
    
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// A value that the main track prop must cross in the downwards direction for 
        /// the context track to be active.
        /// </summary>
        public double? CrossingDown
        {
            get; set;
        }
        private double? CrossingDown_DefaultValue { get; set; }
    
        /// <summary>
        /// A value that the main track prop must cross in the upwards direction for the 
        /// context track to be active.
        /// </summary>
        public double? CrossingUp
        {
            get; set;
        }
        private double? CrossingUp_DefaultValue { get; set; }
    
        /// <summary>
        /// A maximum value for the main track prop to reach, before this context track 
        /// becomes active.
        /// </summary>
        public double? Max
        {
            get; set;
        }
        private double? Max_DefaultValue { get; set; }
    
        /// <summary>
        /// A minimum value for the main track prop to reach, before this context track 
        /// becomes active.
        /// </summary>
        public double? Min
        {
            get; set;
        }
        private double? Min_DefaultValue { get; set; }
    
        /// <summary>
        /// The property to observe to determine if context track should be activated. 
        /// If not defined, defaults to outer track's valueProp.
        /// </summary>
        public string Prop
        {
            get; set;
        }
        private string Prop_DefaultValue { get; set; }
    
        public Hashtable CustomFields
        {
            get; set;
        }

        /// <summary>
        /// Builds the activation table. No relationship between Min and Max, or between the
        /// crossing values, is checked here; the values are passed through as given.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
    
            if (this.CrossingDown != CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", CrossingDown);
            }

            if (this.CrossingUp != CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", CrossingUp);
            }

            if (this.Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }

            if (this.Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }

            if (this.Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            // Custom fields are added only for keys not already present.
            if (CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, CustomFields[item]);
                    }
                }
            }
    
            return h;
        }
    
        internal override string ToJSON(Highcharts highcharts)
        {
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
