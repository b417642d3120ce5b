/*
 * Builds the normal-state options from an Animation object and an AnimationBool that both map to
 * the "animation" key, followed by CustomFields entries under free keys. Unlike in Hover, Inactive
 * and Select, the bool starts as true here, so it is written only when set to false or null.
 */
using System.Collections;
using System.Web;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieStatesNormal : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPieStatesNormal()
        {
            this.Animation = PlotOptionsPieStatesNormal_Animation_DefaultValue = new Animation(); 
            // Leaving AnimationBool at true lets a dirty Animation table stand; setting it to
            // false replaces that table with "animation": false.
            this.AnimationBool = PlotOptionsPieStatesNormal_AnimationBool_DefaultValue = true; 
            CustomFields = new Hashtable();
        }

        public Animation Animation
        {
            get;
            set;
        }

        private Animation PlotOptionsPieStatesNormal_Animation_DefaultValue
        {
            get;
            set;
        }
        public bool? AnimationBool
        {
            get;
            set;
        }

        private bool? PlotOptionsPieStatesNormal_AnimationBool_DefaultValue
        {
            get;
            set;
        }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Animation must be non-null; its IsDirty call also caches its table for the nested
            // entry.
            if (this.Animation.IsDirty(highcharts))
            {
                h.Add("animation", this.Animation.ToHashtable(highcharts));
            }
            // Setting AnimationBool to null also counts as a change: null != true, so the indexer
            // writes a JSON null over any nested Animation table.
            if (this.AnimationBool != this.PlotOptionsPieStatesNormal_AnimationBool_DefaultValue)
            {
                h["animation"] = this.AnimationBool;
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }

            return this.h;

        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }



    }
}
