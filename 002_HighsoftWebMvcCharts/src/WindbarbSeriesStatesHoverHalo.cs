/*
 * Builds the halo options for the hover state from Attributes, Opacity, Size and CustomFields,
 * writing each named option only when it differs from its constructor default. The table is built
 * once into h and reused, and ToJSON serializes whatever that build left there.
 */
using Newtonsoft.Json;
using System.Linq.Expressions;

namespace Highsoft.Web.Mvc.Charts
{
    public class WindbarbSeriesStatesHoverHalo : BaseObject 
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public WindbarbSeriesStatesHoverHalo()
        {
            Attributes = Attributes_DefaultValue = null;
            Opacity = Opacity_DefaultValue = null;
            Size = Size_DefaultValue = 10;
            CustomFields = new System.Collections.Hashtable();
        }
        
        public object Attributes { get; set; }
        private object Attributes_DefaultValue { get; set; }        

        public double? Opacity { get; set; }
        private double? Opacity_DefaultValue { get; set; }        

        public double? Size { get; set; }
        private double? Size_DefaultValue { get; set; }        
        public System.Collections.Hashtable CustomFields { get; set; }
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Attributes is typed object and defaults to null, so != tests references. Any
            // assigned non-null value is written as is, for the serializer to render.
            if (Attributes != Attributes_DefaultValue)
            {
                h.Add("attributes", Attributes);
            }
    
            // Opacity defaults to null, so any number is written, and setting it back to null
            // omits it.
            if (Opacity != Opacity_DefaultValue)
            {
                h.Add("opacity", Opacity);
            }
    
            // Size defaults to 10: Size = 12 writes "size": 12, and Size = null writes a null
            // value.
            if (Size != Size_DefaultValue)
            {
                h.Add("size", Size);
            }

    
            if (CustomFields.Count > 0)
            {
                foreach (var x in CustomFields.Keys)
                {
                    if (!h.ContainsKey(x))
                    {
                        h.Add(x, CustomFields[x]);
                    }
                }
            }

    
            return h;
        }
    
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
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
