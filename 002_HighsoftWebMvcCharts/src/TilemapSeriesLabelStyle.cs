/*
 * Builds the font size and weight options for a tilemap series label as a Hashtable that holds
 * only values differing from their defaults, plus any custom fields. ToHashtable fills and caches
 * the private table h, IsDirty reports whether it holds anything, and ToJSON serializes h only
 * after one of those has filled it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System.Collections;
    
    public class TilemapSeriesLabelStyle : BaseObject
    {
        private Hashtable h = new Hashtable();
        public TilemapSeriesLabelStyle()
        {
            // Defaults are compared by string value, so assigning "0.8em" or "bold" again emits
            // nothing, while null or any other text is emitted.
            this.FontSize = this.FontSize_DefaultValue = "0.8em";
        this.FontWeight = this.FontWeight_DefaultValue = "bold";
            this.CustomFields = new Hashtable();
        }
        
        public string FontSize
        {
            get;
            set;
        }
        
        private string FontSize_DefaultValue
        {
            get;
            set;
        }

        public string FontWeight
        {
            get;
            set;
        }
        
        private string FontWeight_DefaultValue
        {
            get;
            set;
        }

        public Hashtable CustomFields
        {
            get;
            set;
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h holds any entry it is returned as is, so changes made after the first
            // non-empty build are not seen.
            if (this.h.Count > 0)
            {
                return h;
            }

            if (this.FontSize != this.FontSize_DefaultValue)
            {
                this.h.Add("fontSize", this.FontSize);
            }
            if (this.FontWeight != this.FontWeight_DefaultValue)
            {
                this.h.Add("fontWeight", this.FontWeight);
            }
            
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    // Keys already written by a typed property win, so a custom "fontSize" is
                    // dropped when FontSize was changed.
                    if (!h.ContainsKey(item))
                    {
                        this.h.Add(item, CustomFields[item]);
                    }
                }
            }

            return h;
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
