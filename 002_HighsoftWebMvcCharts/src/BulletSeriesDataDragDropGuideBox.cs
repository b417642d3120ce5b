/*
 * Emits the guide box's default-state style under "default" only when that inner object has
 * changes, then adds custom fields whose keys are not already used. As in the other option
 * classes, the first table built is kept in h and returned on every later call.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class BulletSeriesDataDragDropGuideBox : BaseObject
	{
		public BulletSeriesDataDragDropGuideBox()
		{
			Default = Default_DefaultValue = new BulletSeriesDataDragDropGuideBoxDefault();
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// Style options for the guide box default state.
		/// </summary>
		public BulletSeriesDataDragDropGuideBoxDefault Default { get; set; }
		private BulletSeriesDataDragDropGuideBoxDefault Default_DefaultValue { get; set; }

		Hashtable h = new Hashtable();
		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0)
				return this.h;

			// IsDirty already builds and caches the inner table, so the ToHashtable call after it
			// returns that same instance.
			if (this.Default.IsDirty(highcharts)) {
				this.h.Add("default", this.Default.ToHashtable(highcharts));
			}

			if (CustomFields.Count > 0)
			{
				foreach (var i in CustomFields.Keys)
				{
					if (!h.ContainsKey(i))
						h.Add(i, CustomFields[i]);
				}
			}

			return h;
		}

		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			if (this.ToHashtable(highcharts).Count > 0)
				return true;
			return false;
		}
	}
}
