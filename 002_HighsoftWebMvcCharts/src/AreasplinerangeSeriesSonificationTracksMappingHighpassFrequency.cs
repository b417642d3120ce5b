/*
 * Carries only custom fields for the highpass filter frequency and exposes them as a Hashtable
 * that the highpass options nest under the frequency key when it is non-empty.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class AreasplinerangeSeriesSonificationTracksMappingHighpassFrequency : BaseObject
    {
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public AreasplinerangeSeriesSonificationTracksMappingHighpassFrequency() {
			this.CustomFields = new System.Collections.Hashtable();
        }

		/// <summary>
		/// Custom fields
		/// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			// The first non-empty build is kept; later CustomFields changes are not seen.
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

		/// <summary>
		/// Returns an empty string until ToHashtable or IsDirty has filled h.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts) {
			if (this.h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts) {
			return this.ToHashtable(highcharts).Count > 0;
		}
    }
}
