using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Endpoint of the connector; all four values default to null, so any number, zero included, is
    /// emitted.
    /// </summary>
    public class PyramidSeriesOnPointPosition : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Constructor to set main properties for <see cref="PyramidSeriesOnPointPosition"/>.
        /// </summary>
        public PyramidSeriesOnPointPosition()
        {
            // Null is the "unset" marker here, so an explicit 0 still differs from it and is
            // written.
            this.OffsetX = null;
            this.OffsetX_DefaultValue = null;

            this.OffsetY = null;
            this.OffsetY_DefaultValue = null;

            this.X = null;
            this.X_DefaultValue = null;

            this.Y = null;
            this.Y_DefaultValue = null;

            this.CustomFields = new System.Collections.Hashtable();
        }


        /// <summary>
        /// Works only with X and Y.
        /// </summary>
        /// <value>Default value: null</value>
        public double? OffsetX { get; set; }
        private double? OffsetX_DefaultValue { get; set; }

        /// <summary>
        /// Works only with X and Y.
        /// </summary>
        /// <value>Default value: null</value>
        public double? OffsetY { get; set; }
        private double? OffsetY_DefaultValue { get; set; }

        /// <summary>
        /// x position of connector endpoint.
        /// </summary>
        /// <value>Default value: null</value>
        public double? X { get; set; }
        private double? X_DefaultValue { get; set; }

        /// <summary>
        /// y position of connector endpoint.
        /// </summary>
        /// <value>Default value: null</value>
        public double? Y { get; set; }
        private double? Y_DefaultValue { get; set; }

        /// <summary>
        /// Used for any custom javascript fields in the configuration that do not
        /// correspond to highcharts-dotnet setters.
        /// </summary>
        /// <value>Default value: new System.Collections.Hashtable()</value>
        public System.Collections.Hashtable CustomFields { get; set; }


        /// <summary>
        /// Returns the properties of the PyramidSeriesOnPointPosition in a Hashtable.
        /// </summary>
        /// <param name="highcharts">A configuration class for building strings.</param>
        /// <remarks>Internal</remarks>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }


            // Lifted nullable comparison: null != null is false, so only values that have been set
            // pass.
            if (this.OffsetX != this.OffsetX_DefaultValue)
            {
                h.Add("offsetX", this.OffsetX);
            }

            if (this.OffsetY != this.OffsetY_DefaultValue)
            {
                h.Add("offsetY", this.OffsetY);
            }

            if (this.X != this.X_DefaultValue)
            {
                h.Add("x", this.X);
            }

            if (this.Y != this.Y_DefaultValue)
            {
                h.Add("y", this.Y);
            }

            // A custom "x" or "y" is dropped if the typed X or Y already wrote that key.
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
            // Serializes only the cached table; an untouched position yields "" and its parent
            // leaves "position" out.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// The parent uses this to decide whether "position" is written at all.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
