using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    ///<summary>
    ///The normal state of a single point within a series.
    ///</summary>

    public class BarSeriesStatesNormal : BaseObject
    {
        /// <summary>
        /// Cache of the built options. Once it is non-empty, property changes are no longer read.
        /// </summary>
        private Hashtable h = new Hashtable();
        ///<summary>
        ///The animation when the item enters the normal state.
        ///</summary>

        public Animation Animation {set;get;}

        private Animation Animation_DefaultValue {set;get;}

        ///<summary>
        ///The animation when the item enters the normal state.
        ///</summary>
        ///<defaultValue>true</defaultValue>

        public bool? AnimationBool {set;get;}

        private bool? AnimationBool_DefaultValue {set;get;}

        // Custom fields are those added to an instance of this class that are not part of the Highcharts API
        public Hashtable CustomFields {set;get;}

        public BarSeriesStatesNormal ()
        {
            // A fresh instance. Its own IsDirty decides whether an "animation" object is written.
            Animation_DefaultValue = new Animation();
            Animation = new Animation();
            // Unlike the hover, select and inactive states, AnimationBool defaults to true here,
            // so only false or null is written.
            bool? tempAnimationBool = true;
            AnimationBool_DefaultValue = tempAnimationBool;
            AnimationBool = tempAnimationBool;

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

            // Null is not equal to true, so setting AnimationBool to null writes "animation" with
            // a null value.
            if (AnimationBool != AnimationBool_DefaultValue)
            {
                h["animation"] = AnimationBool;
            }

            // Add the custom fields that are not part of the Highcharts API
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Custom keys never replace a key already written from a typed option.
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
            // Returns "" unless ToHashtable or IsDirty has filled h.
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
