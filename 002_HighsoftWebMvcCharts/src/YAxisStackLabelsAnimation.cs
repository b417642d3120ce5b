using System;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{

	public class YAxisStackLabelsAnimation : BaseObject
	{
		#region Ctors

		public YAxisStackLabelsAnimation()
		{
			Defer_DefaultValue = null;
			Defer = null;
			CustomFields = new Hashtable();
		}

		#endregion

		#region Variables

		Hashtable h = new Hashtable();

		#endregion

		#region Properties

		/// <summary>
		/// A number indicating in milliseconds how much to delay the animation. 
		/// 
		/// Default Value: null
		/// </summary>
		public Double? Defer
		{ 
			get;
			set;
		}
		private Double? Defer_DefaultValue
		{
			get;
			set;
		}

		public Hashtable CustomFields
		{
			get;
			set;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Once h holds an entry it is returned unchanged, so later edits to Defer or CustomFields
		/// are ignored. An all-default object is rebuilt on each call.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{

			// If hashtable is already populated return it
			if (h.Count > 0)
			{
				return h;
			}

			// Handle all the variables in this class
			if (Defer != Defer_DefaultValue)
			{
				// The default is null, so any set value is written, even 0.
				h.Add("defer", Defer);
			}

			// Handle custom fields
			if (CustomFields.Count > 0)
			{
				foreach (var key in CustomFields.Keys)
				{
					// See if H already has the key
					if (!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);
					}
				}
			}

			return h;
		}

		/// <summary>
		/// Reads h only, so this returns "" until ToHashtable or IsDirty has filled it.
		/// </summary>
		internal override String ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			return (ToHashtable(highcharts).Count > 0);
		}

		#endregion

	}

}
