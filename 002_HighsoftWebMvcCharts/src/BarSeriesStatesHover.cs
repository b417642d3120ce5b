using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    ///<summary>
    ///The Hovered state of the item.
    ///</summary>

    public class BarSeriesStatesHover : BaseObject
    {
        /// <summary>
        /// Cache of the built options. Once it is non-empty, later changes to the properties are
        /// ignored.
        /// </summary>
        private Hashtable h = new Hashtable();
        ///<summary>
        ///The animation when the item enters the hovered state.
        ///</summary>

        public Animation Animation {set;get;}

        private Animation Animation_DefaultValue {set;get;}

        ///<summary>
        ///The animation when the item enters the hovered state.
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

        public BarSeriesStatesHover ()
        {
            // Starts as a fresh instance. Its own IsDirty decides whether an "animation" object is
            // written.
            Animation_DefaultValue = new Animation();
            Animation = new Animation();
            // Starts null, so assigning either true or false writes "animation" as a boolean.
            bool? tempAnimationBool = null;
            AnimationBool_DefaultValue = tempAnimationBool;
            AnimationBool = tempAnimationBool;
            // Enabled defaults to true here, so only false or null is written.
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

            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            // Add the custom fields that are not part of the Highcharts API
            if (CustomFields.Count > 0)
            {
                // Custom keys never replace a key already written from a typed option.
                foreach (var key in CustomFields.Keys)
                {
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
            // Returns "" unless h was already filled by ToHashtable or IsDirty.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty (Highcharts highcharts)
        {
            // Fills the cache as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
