using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Condition for when the track is active.
    /// </summary>
    public class PyramidSeriesSonificationContextTracksActiveWhen : BaseObject
    {
        /// <summary>
        /// Cached after the first non-empty build; later changes are ignored.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Constructor to set main properties for <see cref="PyramidSeriesSonificationContextTracksActiveWhen"/>.
        /// </summary>
        public PyramidSeriesSonificationContextTracksActiveWhen()
        {
            // Null means unset, so an explicit 0 is still emitted.
            this.CrossingDown = null;
            this.CrossingDown_DefaultValue = null;

            this.CrossingUp = null;
            this.CrossingUp_DefaultValue = null;

            this.Max = null;
            this.Max_DefaultValue = null;

            this.Min = null;
            this.Min_DefaultValue = null;

            // An empty Prop equals the default and is left out.
            this.Prop = "";
            this.Prop_DefaultValue = "";

            this.CustomFields = new System.Collections.Hashtable();
        }


        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }

        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }

        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }

        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }

        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        /// <summary>
        /// Used for any custom javascript fields in the configuration that do not
        /// correspond to highcharts-dotnet setters.
        /// </summary>
        /// <value>Default value: new System.Collections.Hashtable()</value>
        public System.Collections.Hashtable CustomFields { get; set; }


        /// <summary>
        /// Returns the properties of the PyramidSeriesSonificationContextTracksActiveWhen in a Hashtable.
        /// </summary>
        /// <param name="highcharts">A configuration class for building strings.</param>
        /// <remarks>Internal</remarks>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }


            // The lifted comparison lets only values that have been set through.
            if (this.CrossingDown != this.CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", this.CrossingDown);
            }

            if (this.CrossingUp != this.CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", this.CrossingUp);
            }

            if (this.Max != this.Max_DefaultValue)
            {
                h.Add("max", this.Max);
            }

            if (this.Min != this.Min_DefaultValue)
            {
                h.Add("min", this.Min);
            }

            if (this.Prop != this.Prop_DefaultValue)
            {
                h.Add("prop", this.Prop);
            }

            // Custom fields come last and cannot override typed keys such as "min" or "prop".
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// JSON representation of the object.
        /// </summary>
        /// <param name="highcharts">A configuration class for building strings.</param>
        /// <remarks>Internal</remarks>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only the cached table; an empty condition gives "" and its parent leaves
            // out "activeWhen".
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Returns true once any bound, crossing value, prop or custom field has been written.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
