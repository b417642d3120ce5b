using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    ///<summary>
    ///The opposite state of a hover for a single point within a series.
    ///The `inactive` state is particularly useful for de-emphasizing all
    ///other points when one is hovered. Set to `false` to disable.
    ///</summary>

    public class BarSeriesStatesInactive : BaseObject
    {
        /// <summary>
        /// Cache of the built options. Once it is non-empty, it is returned without rechecking the
        /// properties.
        /// </summary>
        private Hashtable h = new Hashtable();
        ///<summary>
        ///The animation when the item enters the inactive state.
        ///</summary>

        public Animation Animation {set;get;}

        private Animation Animation_DefaultValue {set;get;}

        ///<summary>
        ///The animation when the item enters the inactive state.
        ///</summary>
        ///<defaultValue>.</defaultValue>

        public bool? AnimationBool {set;get;}

        private bool? AnimationBool_DefaultValue {set;get;}

        ///<summary>
        ///Whether to enable appropriate state. On an item it defaults to
        ///false for hover, but is always true for select.
        ///</summary>

        public bool? Enabled {set;get;}

        private bool? Enabled_DefaultValue {set;get;}

        ///<summary>
        ///Opacity for the point when inactivated by `plotOptions.series.
        ///inactiveOtherPoints`. Defaults to `0.2`.
        ///</summary>

        public double? Opacity {set;get;}

        private double? Opacity_DefaultValue {set;get;}

        // Custom fields are those added to an instance of this class that are not part of the Highcharts API
        public Hashtable CustomFields {set;get;}

        public BarSeriesStatesInactive ()
        {
            // A fresh instance. Its own IsDirty decides whether an "animation" object is written.
            Animation_DefaultValue = new Animation();
            Animation = new Animation();
            // Starts null, so either true or false is written under "animation".
            bool? tempAnimationBool = null;
            AnimationBool_DefaultValue = tempAnimationBool;
            AnimationBool = tempAnimationBool;
            // Defaults to true, so only false or null is written as "enabled".
            bool? tempEnabled = true;
            Enabled_DefaultValue = tempEnabled;
            Enabled = tempEnabled;
            // Starts null, so any number, including 0.2, is written as "opacity". Only leaving it
            // null keeps it out.
            double? tempOpacity = null;
            Opacity_DefaultValue = tempOpacity;
            Opacity = tempOpacity;

            CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable (Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (Animation.IsDirty(highcharts))
            {
                h.Add("animation", Animation.ToHashtable(highcharts));
            }

            if (AnimationBool != AnimationBool_DefaultValue)
            {
                h["animation"] = AnimationBool;
            }

            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            // For example, Opacity = 0.5 gives "opacity": 0.5.
            if (Opacity != Opacity_DefaultValue)
            {
                h.Add("opacity", Opacity);
            }

            // Add the custom fields that are not part of the Highcharts API
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Custom keys fill only the slots that the typed options left empty.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON (Highcharts highcharts)
        {
            // Returns "" unless ToHashtable or IsDirty filled h first.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty (Highcharts highcharts)
        {
            // Fills the cache as a side effect, so later edits to this state are not emitted.
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
