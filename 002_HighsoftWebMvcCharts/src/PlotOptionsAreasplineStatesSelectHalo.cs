using System;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    /// <para>
    /// The appearance of the point marker when selected. In order to 
    /// allow a point to be selected, set the <code>series.allowPointSelect</code> 
    /// option to true.
    /// </para>
    public class PlotOptionsAreasplineStatesSelectHalo : BaseObject
    {
        /// <summary>
        /// Cached table; once it is filled, later property changes are not reflected.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public PlotOptionsAreasplineStatesSelectHalo()
        {
            // Attributes is an object, so the != check below compares references; any non-null
            // value is written.
            Attributes = Attributes_DefaultValue = null;
            Opacity = Opacity_DefaultValue = null;
            // Size 10 is treated as unchanged; for example, Size = 12 writes "size": 12.
            Size = Size_DefaultValue = 10;
            CustomFields = new Hashtable();
        }

        /// <value>FunctionData<value>
        public object Attributes
        {
            get;
            set;
        }
        private object Attributes_DefaultValue
        {
            get;
            set;
        }

        /// <value>Double</value>
        public Double? Opacity
        {
            get;
            set;
        }
        private Double? Opacity_DefaultValue
        {
            get;
            set;
        }

        ///  <summary>
        /// The size of the Halo around the point's center.
        /// </summary>
        /// <value>Double</value>
        public Double? Size
        {
            get;
            set;
        }
        private Double? Size_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// For adding in custom properties that are not part of the API.
        /// </summary>
        /// <value>Key/value pairs for custom properties</value>
        public Hashtable CustomFields
        {
            get;
            set;
        }
        /// <summary>
        /// Writes attributes, opacity and size only when they differ from their defaults, then adds
        /// custom keys that do not clash with them.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            if (Attributes != Attributes_DefaultValue) {
                h.Add("attributes", Attributes);
            }
            if (Opacity != Opacity_DefaultValue) {
                h.Add("opacity", Opacity);
            }
            if (Size != Size_DefaultValue) {
                h.Add("size", Size);
            }

        
            // For the rest of the custom properties we just put them directly
            // into the resulting hashtable.
            if (CustomFields.Count > 0)
            {
                // Custom keys are added only where the typed properties left the key free.
                foreach(object k in CustomFields.Keys) {
                    if (!h.ContainsKey(k)) {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Returns JSON only for a table that ToHashtable has already filled, and an empty string
        /// otherwise.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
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
