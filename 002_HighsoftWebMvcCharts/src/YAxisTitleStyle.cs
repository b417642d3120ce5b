using System;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{

	public class YAxisTitleStyle : BaseObject
	{
		#region Ctors

		public YAxisTitleStyle()
		{
			Color = Color_DefaultValue = "#666666";
			FontSize = FontSize_DefaultValue = "0.8em";
			CustomFields = new Hashtable();
		}

		#endregion

		#region Variables

		Hashtable h = new Hashtable();

		#endregion

		#region Properties

		/// <summary>
		/// Default Value: #666666
		/// </summary>
		public string Color
		{ 
			get;
			set;
		}
		private string Color_DefaultValue
		{
			get;
			set;
		}

		/// <summary>
		/// Default Value: 0.8em
		/// </summary>
		public string FontSize
		{ 
			get;
			set;
		}
		private string FontSize_DefaultValue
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
		/// Once h holds an entry it is returned unchanged, so later edits are not seen.
		/// CustomFields must not be null.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{

			// If hashtable is already populated return it
			if (h.Count > 0)
			{
				return h;
			}

			// Handle all the variables in this class
			if (Color != Color_DefaultValue)
			{
				h.Add("color", Color);
			}
			// The comparison is case-sensitive, so "0.8EM" is written. Setting null writes
			// "fontSize": null.
			if (FontSize != FontSize_DefaultValue)
			{
				h.Add("fontSize", FontSize);
			}

			// Handle custom fields
			if (CustomFields.Count > 0)
			{
				// A custom "color" or "fontSize" is dropped when that property already differs
				// from its default.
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
