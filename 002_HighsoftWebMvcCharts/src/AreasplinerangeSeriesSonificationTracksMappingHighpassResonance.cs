/*
 * Supplies custom fields for the highpass filter resonance as a Hashtable that the highpass
 * options embed under the resonance key only when it has entries.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class AreasplinerangeSeriesSonificationTracksMappingHighpassResonance : BaseObject
    {
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public AreasplinerangeSeriesSonificationTracksMappingHighpassResonance() {
			this.CustomFields = new System.Collections.Hashtable();
        }

		/// <summary>
		/// Custom fields
		/// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

		/// <summary>
		/// An empty table is rebuilt on every call, while a filled one is returned unchanged from
		/// then on.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			if (this.h.Count > 0) {
				return this.h;
			}
			if (this.CustomFields.Count > 0)
			{
				foreach (var key in this.CustomFields.Keys)
				{
					if (!this.h.ContainsKey(key))
					{
						this.h.Add(key, this.CustomFields[key]);
					}
				}
			}
			return this.h;
		}

		internal override string ToJSON(Highcharts highcharts) {
			if (this.h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts) {
			// This call builds and caches the table as a side effect.
			return this.ToHashtable(highcharts).Count > 0;
		}
    }
}
