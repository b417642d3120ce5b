using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Pitch mapping; each setting is written only when it differs from the default set in the
    /// constructor.
    /// </summary>
    public class PlotOptionsVectorSonificationContextTracksMappingPitch : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsVectorSonificationContextTracksMappingPitch()
        {
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // The default is a new empty list held by both properties. Adding to this list keeps
            // the reference the same, so the scale is not written; only assigning a different list
            // makes it appear.
            this.Scale = this.Scale_DefaultValue = new System.Collections.Generic.List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new System.Collections.Hashtable();;
        }

        /// <summary>
        ///     <para>
        ///         What point property to map the pitch to. Depends on the point property
        ///         having a range defined (like `y`, `z` or `x`).
        ///     </para>
        /// </summary>
        public string MapTo { get; set; }

        private string MapTo_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         The frequency at the end of the scale. Can be a note, a number or
        ///         `min`/`max` for the same value in the other end.
        ///     </para>
        /// </summary>
        public string Max { get; set; }

        private string Max_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         The frequency at the start of the scale. Can be a note name, a number or
        ///         `min`/`max` for the same value in the other end.
        ///     </para>
        /// </summary>
        public string Min { get; set; }

        private string Min_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         A scale indicating the detune of the frequencies. An array of indexes
        ///         will be looped over if there are more values than the scale is detailed.
        ///     </para>
        /// </summary>
        public List<double> Scale { get; set; }

        private List<double> Scale_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         To what axis the `min`/`max` refer to.
        ///     </para>
        /// </summary>
        public string Within { get; set; }

        private string Within_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         Hide this option object from the API.
        ///     </para>
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build the cached table is returned, so later edits to
            // MapTo, Max, Min, Scale or Within are ignored.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Strings compare by value, so setting MapTo back to "y" leaves it out of the output.
            if (this.MapTo != this.MapTo_DefaultValue)
            {
                this.h.Add("mapTo", this.MapTo);
            }
            // Max equal to "c6" or Min equal to "c2" is left out, since the client falls back to
            // those defaults.
            if (this.Max != this.Max_DefaultValue)
            {
                this.h.Add("max", this.Max);
            }
            if (this.Min != this.Min_DefaultValue)
            {
                this.h.Add("min", this.Min);
            }
            // List comparison is by reference: a new list with the same numbers is still written,
            // while the default list is never written even when filled.
            if (this.Scale != this.Scale_DefaultValue)
            {
                this.h.Add("scale", this.Scale);
            }
            if (this.Within != this.Within_DefaultValue)
            {
                this.h.Add("within", this.Within);
            }
            if (this.CustomFields.Count > 0)
            {
                foreach(object key in this.CustomFields.Keys)
                {
                    // Custom entries cannot replace a key already written from a property.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable has filled the table.
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty when any property differs from its default or a custom entry exists.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
