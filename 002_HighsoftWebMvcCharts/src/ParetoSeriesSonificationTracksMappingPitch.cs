namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// The instrument pitch in semitones. The default C4 note is 0, C3 is -12, and C5 is 12.
    /// </summary>
    public class ParetoSeriesSonificationTracksMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Gets or sets the MapTo.
        /// </summary>
        /// <value>The MapTo.</value>
        public string MapTo
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for MapTo.
        /// </summary>
        /// <value>The default MapTo.</value>
        private string MapTo_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Max.
        /// </summary>
        /// <value>The Max.</value>
        public string Max
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Max.
        /// </summary>
        /// <value>The default Max.</value>
        private string Max_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Min.
        /// </summary>
        /// <value>The Min.</value>
        public string Min
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Min.
        /// </summary>
        /// <value>The default Min.</value>
        private string Min_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Scale.
        /// </summary>
        /// <value>The Scale.</value>
        public List<double> Scale
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Scale.
        /// </summary>
        /// <value>The default Scale.</value>
        private List<double> Scale_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Within.
        /// </summary>
        /// <value>The Within.</value>
        public string Within
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Within.
        /// </summary>
        /// <value>The default Within.</value>
        private string Within_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// For adding custom fields that we don't officially support. Helpful for creating modules that wrap the Highstock JS library.
        /// </summary>
        public Hashtable CustomFields
        {
            get; set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParetoSeriesSonificationTracksMappingPitch" /> class.
        /// </summary>
        public ParetoSeriesSonificationTracksMappingPitch()
        {
            // The string defaults compare by value, so assigning the same text again, such as
            // "c6", emits nothing.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Emits only the pitch settings that differ from their defaults. The first non-empty table
        /// is cached and returned unchanged later.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            if (MapTo != MapTo_DefaultValue)
            {
                this.h.Add("mapTo", MapTo);
            }

            if (Max != Max_DefaultValue)
            {
                this.h.Add("max", Max);
            }

            if (Min != Min_DefaultValue)
            {
                this.h.Add("min", Min);
            }

            // List comparison is by reference. Adding items to the default list is never emitted,
            // while assigning any other list, even an empty one, always is.
            if (Scale != Scale_DefaultValue)
            {
                this.h.Add("scale", Scale);
            }

            if (Within != Within_DefaultValue)
            {
                this.h.Add("within", Within);
            }
            // Custom fields cannot replace a key already written by a typed property.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Returns an empty string until ToHashtable has cached a non-empty table.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
