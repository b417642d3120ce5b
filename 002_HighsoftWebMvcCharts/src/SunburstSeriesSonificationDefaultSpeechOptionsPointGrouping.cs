/*
 * Turns point-grouping settings into a key/value table that holds only the settings whose values
 * differ from the defaults set in the constructor, plus any custom keys. Each property has a
 * private twin holding its default, and ToHashtable compares the two. Differing values go under
 * camel-case keys in the cached table h, which is returned unchanged on every later call while it
 * is non-empty. IsDirty reports whether that table has entries, and ToJSON serializes the cached
 * table or returns "" when nothing has been cached.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class SunburstSeriesSonificationDefaultSpeechOptionsPointGrouping : BaseObject
    {
		public SunburstSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm { get; set; }

	private SunburstSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

		public bool? Enabled { get; set; }

	private bool? Enabled_DefaultValue { get; set; }

		public double? GroupTimespan { get; set; }

	private double? GroupTimespan_DefaultValue { get; set; }

		public string Prop { get; set; }

	private string Prop_DefaultValue { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0)
			{
				return h;
			}
			
			// Algorithm
			if(Algorithm != Algorithm_DefaultValue)
			{
			   // The enum member's name goes through FirstCharacterToLower; the default Minmax is
			   // never written.
			   h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
			}
			// Enabled
			if(Enabled != Enabled_DefaultValue)
			{
			   h.Add("enabled", Enabled);
			}
			// GroupTimespan
			if(GroupTimespan != GroupTimespan_DefaultValue)
			{
			   // The comparison is on nullable doubles: 15 is omitted, 30 gives groupTimespan 30,
			   // and null differs from 15, so it is written as a null value.
			   h.Add("groupTimespan", GroupTimespan);
			}
			// Prop
			if(Prop != Prop_DefaultValue)
			{
			   h.Add("prop", Prop);
			}

			if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

			return h;
		}

		private Hashtable h = new Hashtable();


		public SunburstSeriesSonificationDefaultSpeechOptionsPointGrouping() 
		{
			this.Algorithm = this.Algorithm_DefaultValue = SunburstSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm.Minmax;
			this.Enabled = this.Enabled_DefaultValue = true;
			this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
			this.Prop = this.Prop_DefaultValue = "y";
			this.CustomFields = new Hashtable();
		}

		public Hashtable CustomFields { get; set; }

		internal override string ToJSON(Highcharts highcharts)
		{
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
			var hash = ToHashtable(highcharts);

			return hash.Count > 0;
		}
	}
}
