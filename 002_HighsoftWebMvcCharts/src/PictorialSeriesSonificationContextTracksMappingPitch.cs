/*
 * Builds the pitch mapping's Hashtable, writing each of MapTo, Max, Min, Scale and Within only
 * when it differs from its constructor value, then adding custom fields under keys not yet used.
 * The table is cached in h and ToJSON serializes only that cache, so ToHashtable or IsDirty must
 * run first. The parent mapping embeds this table under "pitch", but a PitchString or PitchNumber
 * that differs from its default later replaces that entry.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Linq.Expressions;
    using System.Web;
    using System.Collections;
    using System.Collections.Generic;
    using System.Dynamic;
    using Newtonsoft.Json;

    /// <summary>Maps the pitch of the played note to the unique data property defined by the prop property. The data property is either a number on the file scale, where 0 is the lower limit of the scale.</summary>

    public class PictorialSeriesSonificationContextTracksMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable(); 
        public PictorialSeriesSonificationContextTracksMappingPitch()
        {
            // These defaults are the comparison baseline: MapTo left at "y" is omitted, set to "x"
            // it adds "mapTo": "x", and set to null it adds a null entry because null differs from
            // "y".
            this.MapTo = MapTo_DefaultValue = "y";
            this.Max = Max_DefaultValue = "c6";
            this.Min = Min_DefaultValue = "c2";
            this.Scale = Scale_DefaultValue = new List<double>();
            this.Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }
    
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }
    
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }
    
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }
    
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }
    
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // String checks use value equality, so a separately built string equal to the default
            // is still left out.
            if (this.MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", this.MapTo);
            }
			if (this.Max != Max_DefaultValue)
            {
                h.Add("max", this.Max);
            }
			if (this.Min != Min_DefaultValue)
            {
                h.Add("min", this.Min);
            }
			// Scale is compared by reference: it is written only when a different list object is
			// assigned, even an empty one, while items added to the constructor's list keep it
			// out.
			if (this.Scale != Scale_DefaultValue)
            {
                h.Add("scale", this.Scale);
            }
			if (this.Within != Within_DefaultValue)
            {
                h.Add("within", this.Within);
            }
            // Custom keys come after the named options and skip keys already present, so a changed
            // "max" cannot be replaced by a custom "max".
            if (CustomFields.Count > 0)
            {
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

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
