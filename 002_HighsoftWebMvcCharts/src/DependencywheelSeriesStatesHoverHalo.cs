using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Linq;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Options for the halo shown around the hovered point.</p>
    /// </summary>
    public class DependencywheelSeriesStatesHoverHalo : BaseObject
	{
        /// <summary>
        /// Container for the rendered values
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the <see cref="DependencywheelSeriesStatesHoverHalo"/> class.
        /// </summary>
		public DependencywheelSeriesStatesHoverHalo() 
        {
			// Attributes is an object with a null default, so any non-null value, even an empty
			// one, counts as changed.
			Attributes = Attributes_DefaultValue = null;
			Opacity_DefaultValue = null;
			Opacity = null;
			// For example, Size = 10 writes nothing, while Size = 12 writes 12.
			double? defaultsizeValue = 10;
			Size_DefaultValue = defaultsizeValue;
			Size = defaultsizeValue;
			CustomFields = new Hashtable();
        }

        /// <summary>
        /// <p>A collection of SVG attributes to override the appearance of the halo, for example <code>fill</code>, <code>stroke</code> and <code>stroke-width</code>.</p>
        /// <p><strong>Styled mode only:</strong> The SVG attributes are unavailable in styled mode, but the halo can be styled with CSS.</p>
        /// </summary>
        public object Attributes { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private object Attributes_DefaultValue { get; set; }

        /// <summary>
        /// <p>Opacity for the halo unless a specific fill is overridden using the <a href="#plotOptions.series.states.hover.halo.attributes">attributes</a> option.</p>
        /// </summary>
        public double? Opacity { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private double? Opacity_DefaultValue { get; set; }

        /// <summary>
        /// <p>The pixel size of the halo. For point markers this is the radius of the halo. Defaults to 10.</p>
        /// </summary>
        public double? Size { get; set; }

        /// <summary>
        /// Private second default value container for easier reference
        /// </summary>
        private double? Size_DefaultValue { get; set; }

		/// <summary>
		/// Container for custom fields
		/// </summary>
		public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Renders the object in a serialization-friendly format
        /// </summary>
        /// <param name="highcharts">Highcharts object for which the object is rendered</param>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty render is cached, so later changes are ignored.
            if(h.Count > 0)
            {
                return h;
            }
            // For the object type, != compares references, so a value equal in content to the
            // default but not the same instance still counts as changed.
            if (Attributes != Attributes_DefaultValue) { h.Add("attributes", Attributes); }
            // Opacity is written only when it is set, since its default is null.
            if (Opacity != Opacity_DefaultValue) { h.Add("opacity", Opacity); }
            if (Size != Size_DefaultValue) { h.Add("size", Size); }
            // Custom fields whose keys match options written above are skipped.
            if (CustomFields.Count > 0)
            {
                foreach (object item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, CustomFields[item]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Renders the object as JSON
        /// </summary>
        /// <param name="highcharts">Calling Highcharts object</param>
        /// <returns>System.String</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns an empty string until ToHashtable has cached at least one entry.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Indicates whether an object has been changed from its default value.
        /// </summary>
        /// <param name="highcharts">Calling Highcharts object</param>
        /// <returns>bool</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // This is true when any halo option differs from its default or a custom field exists.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
