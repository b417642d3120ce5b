using System;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{

	public class YAxisStackShadow : BaseObject
	{
		#region Ctors

		/// <summary>
		/// Each default is stored beside its property, so ToHashtable writes only values changed
		/// after construction.
		/// </summary>
		public YAxisStackShadow()
		{
			BorderColor_DefaultValue = BorderColor = "transparent";
			BorderWidth_DefaultValue = BorderWidth = 0;
			Color_DefaultValue = Color = "#dedede";
			Enabled_DefaultValue = Enabled = null;
			CustomFields = new Hashtable();
		}

		#endregion

		#region Variables

		Hashtable h = new Hashtable();

		#endregion

		#region Properties

		/// <summary>
		/// The border color of the shadow box.
		/// 
		/// Default Value: transparent
		/// </summary>
		public string BorderColor
		{ 
			get;
			set;
		}
		private string BorderColor_DefaultValue
		{
			get;
			set;
		}

		/// <summary>
		/// The border width of the shadow box.
		/// 
		/// Default Value: 0
		/// </summary>
		public Double? BorderWidth
		{ 
			get;
			set;
		}
		private Double? BorderWidth_DefaultValue
		{
			get;
			set;
		}

		/// <summary>
		/// The color of the shadow.
		/// 
		/// Default Value: #dedede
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
		/// Whether or not to display the shadow behind individual stack labels.
		/// 
		/// Default Value: null
		/// </summary>
		public bool? Enabled
		{ 
			get;
			set;
		}
		private bool? Enabled_DefaultValue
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
			if (BorderColor != BorderColor_DefaultValue)
			{
				h.Add("borderColor", BorderColor);
			}
			// Setting null differs from the default 0 and writes "borderWidth": null.
			if (BorderWidth != BorderWidth_DefaultValue)
			{
				h.Add("borderWidth", BorderWidth);
			}
			// The string comparison is case-sensitive: "#DEDEDE" differs from "#dedede" and is
			// written.
			if (Color != Color_DefaultValue)
			{
				h.Add("color", Color);
			}
			// The default is null, so setting false still writes "enabled": false.
			if (Enabled != Enabled_DefaultValue)
			{
				h.Add("enabled", Enabled);
			}

			// Handle custom fields
			if (CustomFields.Count > 0)
			{
				// Named properties win: a custom key equal to one already added is skipped.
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
