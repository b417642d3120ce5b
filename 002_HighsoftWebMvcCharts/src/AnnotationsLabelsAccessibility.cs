using System.Collections;
using Newtonsoft.Json;
// ReSharper disable UnusedMemberInSuper.Global
// ReSharper disable PartialTypeWithSinglePart

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// A collection of attributes for the annotation's label.
	/// </summary>
	public class AnnotationsLabelsAccessibility : BaseObject
	{
		/// <summary>
		/// Holds the non-default values. Once it has any entry, ToHashtable returns it without
		/// rereading the properties.
		/// </summary>
		Hashtable h = new Hashtable();

		public AnnotationsLabelsAccessibility()
		{
			Description = Description_DefaultValue = "";
			CustomFields = new Hashtable();
		}

		public string Description { get; set; }
		private string Description_DefaultValue { get; set; }

		/// <summary>
		/// Create a new object literal that will serve as a container
		/// for all custom fields that should be included in the JSON
		/// output when serializing the chart's options.
		/// </summary>
		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}
			// A null Description differs from the empty default too, so it is written as null.
			if (this.Description != Description_DefaultValue) h.Add("description", (this.Description));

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
			// ToJSON reads only the cache, so it returns "" until ToHashtable or IsDirty has found
			// something to write.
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
