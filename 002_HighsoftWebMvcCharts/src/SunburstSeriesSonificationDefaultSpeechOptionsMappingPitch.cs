using System.Collections;
using System.Collections.Generic;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Only options that differ from the constructor defaults are written. A value set back to its
    /// default, such as MapTo "y", is left out.
    /// </summary>
    public class SunburstSeriesSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
		/// <summary>Possible values:  
/// "x",  
/// "y".</summary>
public string MapTo { get; set; }

private string MapTo_DefaultValue { get; set; }

		/// <summary>Possible values:  
/// "c6",  
/// "whiteKeyHigh",  
/// 1000.</summary>
public string Max { get; set; }

private string Max_DefaultValue { get; set; }

		/// <summary>Possible values:  
/// "c2",  
/// "whiteKeyLow",  
/// 100.</summary>
public string Min { get; set; }

private string Min_DefaultValue { get; set; }

		public List<double> Scale { get; set; }

	private List<double> Scale_DefaultValue { get; set; }

		/// <summary>Possible values:  
/// "x",  
/// "y",  
/// "xAxis",  
/// "yAxis".</summary>
public string Within { get; set; }

private string Within_DefaultValue { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// After the first non-empty build the table is frozen, so property changes made later
			// are not serialized.
			if(h.Count > 0)
			{
				return h;
			}
			
			// MapTo
			if(MapTo != MapTo_DefaultValue)
			{
			   h.Add("mapTo", MapTo);
			}
			// Max
			if(Max != Max_DefaultValue)
			{
			   h.Add("max", Max);
			}
			// Min
			if(Min != Min_DefaultValue)
			{
			   h.Add("min", Min);
			}
			// Scale
			if(Scale != Scale_DefaultValue)
			{
			   h.Add("scale", Scale);
			}
			// Within
			if(Within != Within_DefaultValue)
			{
			   h.Add("within", Within);
			}

			if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Typed options are added first, so a custom field named like "max" cannot
                    // replace the typed value.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

			return h;
		}

		private Hashtable h = new Hashtable();


		public SunburstSeriesSonificationDefaultSpeechOptionsMappingPitch() 
		{
			this.MapTo = this.MapTo_DefaultValue = "y";
			this.Max = this.Max_DefaultValue = "c6";
			this.Min = this.Min_DefaultValue = "c2";
			// Scale and its default share one list instance.
			this.Scale = this.Scale_DefaultValue = new List<double>
			{
};
			this.Within = this.Within_DefaultValue = "yAxis";
			this.CustomFields = new Hashtable();
		}

		public Hashtable CustomFields { get; set; }

		internal override string ToJSON(Highcharts highcharts)
		{
			// Uses the cached table only. It returns an empty string until ToHashtable or IsDirty
			// has run.
			if(h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}

			return "";
		}

		/// <summary>Determines whether an instance of this object contains any non-default data.</summary>
        /// <returns>True if this object holds non-default data, false if all properties are set to default values.</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			// Builds and caches the table as a side effect.
			var hash = ToHashtable(highcharts);

			return hash.Count > 0;
		}
	}
}
