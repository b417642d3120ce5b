namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// Emits only settings that differ from the constructor defaults; defaults are left to the
    /// chart library.
    /// </summary>
    public class WordcloudSeriesSonificationContextTracksMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Gets and sets the MapTo property.
        /// </summary>
        public String MapTo { get; set; }
        private String MapTo_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Max property.
        /// </summary>
        public String Max { get; set; }
        private String Max_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Min property.
        /// </summary>
        public String Min { get; set; }
        private String Min_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Scale property.
        /// </summary>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Within property.
        /// </summary>
        public String Within { get; set; }
        private String Within_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the CustomFields property, which works as a container for any custom fields that are
        /// not legal C# identifiers (such as properties beginning with a digit or containing a minus sign).
        /// Values assigned to properties of this property will override any previous values.
        /// making this a smarter variable .
        /// </summary>
        public Hashtable CustomFields { get; set; }

        public WordcloudSeriesSonificationContextTracksMappingPitch()
        {
            this.MapTo = MapTo_DefaultValue = "y";
            this.Max = Max_DefaultValue = "c6";
            this.Min = Min_DefaultValue = "c2";
            this.Scale = Scale_DefaultValue = new List<double>();
            this.Within = Within_DefaultValue = "yAxis";
            this.CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The table is built once and cached; later calls return it unchanged, so property
            // edits after the first call never reach the output.
            if (this.h.Count > 0)
                return this.h;

            // Strings compare by value, so setting "y" again counts as unchanged and is left out.
            if (MapTo != MapTo_DefaultValue)
                this.h.Add("mapTo", MapTo);
            if (Max != Max_DefaultValue)
                this.h.Add("max", Max);
            if (Min != Min_DefaultValue)
                this.h.Add("min", Min);
            // Lists compare by reference: a new list, even empty, is emitted, while adding items
            // to the default list leaves it out.
            if (Scale != Scale_DefaultValue)
                this.h.Add("scale", Scale);
            if (Within != Within_DefaultValue)
                this.h.Add("within", Within);
            if (this.CustomFields.Count > 0)
            {
                // Custom fields never replace a named setting; a key already present keeps the
                // property's value.
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);
                }
            }
            return this.h;

        }

        /// <summary>
        /// Returns "" until ToHashtable has run, because it only reads the cached table.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            else
                return "";
        }

        /// <summary>
        /// Calls ToHashtable, so the first check also fixes the cached table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
