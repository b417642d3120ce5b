/*
 * Builds the halo options table from Attributes, Opacity and Size plus CustomFields, writing each
 * typed value only when it differs from the starting value set in the constructor. The built table
 * is cached in h, so the first non-empty result is returned by every later ToHashtable and IsDirty
 * call. ToJSON serializes only that cache.
 */
using System.Collections;
using System.Web;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieStatesHoverHalo : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPieStatesHoverHalo()
        {
            this.Attributes = PlotOptionsPieStatesHoverHalo_Attributes_DefaultValue = null; 
            this.Opacity = PlotOptionsPieStatesHoverHalo_Opacity_DefaultValue = null; 
            this.Size = PlotOptionsPieStatesHoverHalo_Size_DefaultValue = 10; 
            CustomFields = new Hashtable();
        }

        public object Attributes
        {
            get;
            set;
        }

        private object PlotOptionsPieStatesHoverHalo_Attributes_DefaultValue
        {
            get;
            set;
        }
        public double? Opacity
        {
            get;
            set;
        }

        private double? PlotOptionsPieStatesHoverHalo_Opacity_DefaultValue
        {
            get;
            set;
        }
        public double? Size
        {
            get;
            set;
        }

        private double? PlotOptionsPieStatesHoverHalo_Size_DefaultValue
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
            // Attributes is typed object, so != is a reference comparison: any non-null value,
            // whatever its contents, is written as is and left for Json.NET to serialize.
            if (this.Attributes != this.PlotOptionsPieStatesHoverHalo_Attributes_DefaultValue)
            {
                h.Add("attributes", this.Attributes);
            }
            // Any opacity, including 0, is written because the baseline is null.
            if (this.Opacity != this.PlotOptionsPieStatesHoverHalo_Opacity_DefaultValue)
            {
                h.Add("opacity", this.Opacity);
            }
            // Size = 10 is omitted; 12 adds "size": 12, and null adds a JSON null.
            if (this.Size != this.PlotOptionsPieStatesHoverHalo_Size_DefaultValue)
            {
                h.Add("size", this.Size);
            }

            // Custom keys named "attributes", "opacity" or "size" are kept only while the matching
            // typed value was not written.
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
