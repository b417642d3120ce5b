/*
 * Collects free-form custom fields for a frequency mapping into a cached Hashtable that a parent
 * object nests under its own key; IsDirty and ToHashtable build that table, and ToJSON only
 * serializes what they have already built.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class AreasplinerangeSeriesSonificationTracksMappingFrequency : BaseObject
    {
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public AreasplinerangeSeriesSonificationTracksMappingFrequency() {
			this.CustomFields = new System.Collections.Hashtable();
        }

		/// <summary>
		/// Custom fields
		/// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			// A non-empty table is returned as is, so CustomFields edits made after the first
			// build are not seen.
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
			return this.ToHashtable(highcharts).Count > 0;
		}
    }
}
