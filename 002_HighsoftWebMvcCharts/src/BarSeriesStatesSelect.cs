using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    ///<summary>
    ///The state when a series point is selected, either through API or
    ///when [allowPointSelect](#plotOptions.series.allowPointSelect) is
    ///true. Individual properties can also be set for `select` options on
    ///a point, or for the series generally.
    ///</summary>

    public class BarSeriesStatesSelect : BaseObject
    {
        /// <summary>
        /// Cache of the built options. Once it is non-empty, later edits are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();
        ///<summary>
        ///The animation when the item enters the select state.
        ///</summary>

        public Animation Animation {set;get;}

        private Animation Animation_DefaultValue {set;get;}

        ///<summary>
        ///The animation when the item enters the select state.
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

        // Custom fields are those added to an instance of this class that are not part of the Highcharts API
        public Hashtable CustomFields {set;get;}

        public BarSeriesStatesSelect ()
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

            // Null is not equal to true, so Enabled = null writes "enabled" with a null value.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            // Add the custom fields that are not part of the Highcharts API
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom key is added only if no typed option already wrote it.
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
            // Returns "" unless h was built earlier.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty (Highcharts highcharts)
        {
            // Builds and caches h as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
