using System.Collections;
using Newtonsoft.Json;
// ReSharper disable UnusedMemberInSuper.Global
// ReSharper disable PartialTypeWithSinglePart

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// An array of points for the shape. This option is available for shapes which can
	/// have several points (e.g. path and polyline).
	/// </summary>
	public class AnnotationsShapesPoints : BaseObject
	{
		Hashtable h = new Hashtable();

		public AnnotationsShapesPoints()
		{
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// Create a new object literal that will serve as a container
		/// for all custom fields that should be included in the JSON
		/// output when serializing the chart's options.
		/// </summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// Returns the cache once it is non-empty, so fields added after the first filled call are
		/// not picked up.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}

			// CustomFields is read without a null check, so assigning null to it makes this throw.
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
			// This stays "" until ToHashtable or IsDirty has copied at least one custom field.
			if (h.Count > 0)
			{
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}
		
		internal override bool IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
