using System.Collections;
using Newtonsoft.Json;
// ReSharper disable UnusedMemberInSuper.Global
// ReSharper disable PartialTypeWithSinglePart

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Holds only custom fields. Its output is exactly the CustomFields entries.
	/// </summary>
	public class AnnotationsShapesPoint : BaseObject
	{
		Hashtable h = new Hashtable();

		public AnnotationsShapesPoint()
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
		/// Returns the cache once it is non-empty, so fields added later are not picked up.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}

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
