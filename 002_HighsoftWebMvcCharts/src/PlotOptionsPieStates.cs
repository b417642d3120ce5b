/*
 * Groups four per-state option objects, Hover, Inactive, Normal and Select, and builds a Hashtable
 * that nests each child's own table under its key only when that child reports IsDirty. The
 * children are created empty in the constructor, so a fresh instance yields an empty table and its
 * own IsDirty is false. CustomFields fill in keys the children did not take, and the result is
 * cached in h.
 */
using System.Collections;
using System.Web;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieStates : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPieStates()
        {
            // All four children must stay non-null: ToHashtable calls IsDirty on each without
            // checking, and a null child would throw.
            this.Hover = PlotOptionsPieStates_Hover_DefaultValue = new PlotOptionsPieStatesHover(); 
            this.Inactive = PlotOptionsPieStates_Inactive_DefaultValue = new PlotOptionsPieStatesInactive(); 
            this.Normal = PlotOptionsPieStates_Normal_DefaultValue = new PlotOptionsPieStatesNormal(); 
            this.Select = PlotOptionsPieStates_Select_DefaultValue = new PlotOptionsPieStatesSelect(); 
            CustomFields = new Hashtable();
        }

        public PlotOptionsPieStatesHover Hover
        {
            get;
            set;
        }

        private PlotOptionsPieStatesHover PlotOptionsPieStates_Hover_DefaultValue
        {
            get;
            set;
        }
        public PlotOptionsPieStatesInactive Inactive
        {
            get;
            set;
        }

        private PlotOptionsPieStatesInactive PlotOptionsPieStates_Inactive_DefaultValue
        {
            get;
            set;
        }
        public PlotOptionsPieStatesNormal Normal
        {
            get;
            set;
        }

        private PlotOptionsPieStatesNormal PlotOptionsPieStates_Normal_DefaultValue
        {
            get;
            set;
        }
        public PlotOptionsPieStatesSelect Select
        {
            get;
            set;
        }

        private PlotOptionsPieStatesSelect PlotOptionsPieStates_Select_DefaultValue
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
            // IsDirty on a child builds and caches that child's table, so the ToHashtable call
            // right after returns the same cached instance instead of building it twice.
            if (this.Hover.IsDirty(highcharts))
            {
                h.Add("hover", this.Hover.ToHashtable(highcharts));
            }
            if (this.Inactive.IsDirty(highcharts))
            {
                h.Add("inactive", this.Inactive.ToHashtable(highcharts));
            }
            if (this.Normal.IsDirty(highcharts))
            {
                h.Add("normal", this.Normal.ToHashtable(highcharts));
            }
            if (this.Select.IsDirty(highcharts))
            {
                h.Add("select", this.Select.ToHashtable(highcharts));
            }

            // A custom key named "hover", "inactive", "normal" or "select" is dropped whenever the
            // matching child was dirty, because the typed keys are added first.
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

        /// <summary>
        /// Produces JSON only from a cache that is already built; calling it before ToHashtable or
        /// IsDirty yields an empty string.
        /// </summary>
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
