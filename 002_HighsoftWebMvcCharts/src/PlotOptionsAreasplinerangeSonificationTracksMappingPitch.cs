using System.Collections.Generic;
using System.Linq;

using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Pitch mapping settings; only the values that differ from the defaults set in the constructor
	/// are sent.
	/// </summary>
	public class PlotOptionsAreasplinerangeSonificationTracksMappingPitch : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		public PlotOptionsAreasplinerangeSonificationTracksMappingPitch()
		{
			this.MapTo = this.MapTo_DefaultValue = "y";
			this.Max = this.Max_DefaultValue = "c6";
			this.Min = this.Min_DefaultValue = "c2";
			// Scale is compared by reference, so adding items to this default list never makes it
			// count as changed; only assigning a new list does.
			this.Scale = this.Scale_DefaultValue = new List<double>();
			this.Within = this.Within_DefaultValue = "yAxis";
			this.CustomFields = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// Defines what data value to map to the pitch parameter.
		/// </summary>
		public string MapTo
		{
			get;
			set;
		}
		private string MapTo_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// The maximum musical note to use for sonification, following scientific pitch notation (https://en.wikipedia.org/wiki/Scientific_pitch_notation).
		/// 
		/// </summary>
		public string Max
		{
			get;
			set;
		}
		private string Max_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// The minimum musical note to use for sonification, following scientific pitch notation (https://en.wikipedia.org/wiki/Scientific_pitch_notation).
		/// 
		/// </summary>
		public string Min
		{
			get;
			set;
		}
		private string Min_DefaultValue
		{
			get;
			set;
		}
		
		public List<double> Scale
		{
			get;
			set;
		}
		private List<double> Scale_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// Scale the data within this axis. Defaults to yAxis, meaning the value axis for most series types.
		/// 
		/// </summary>
		public string Within
		{
			get;
			set;
		}
		private string Within_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// Holds a collection of custom properties that are not natively supported. Can contain strings, numbers, JavaScript-functions (use JavaScriptFunction-type).
		/// </summary>
		public System.Collections.Hashtable CustomFields
		{
			get;
			set;
		}
		
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return this.h;
			}
			// Strings are compared by value, so assigning "y" again counts as unchanged and is
			// left out.
			if (this.MapTo != this.MapTo_DefaultValue)
			{
				this.h.Add("mapTo", this.MapTo);
			}
			if (this.Max != this.Max_DefaultValue)
			{
				this.h.Add("max", this.Max);
			}
			if (this.Min != this.Min_DefaultValue)
			{
				this.h.Add("min", this.Min);
			}
			// A newly assigned list is sent even when it is empty, because only reference identity
			// is checked.
			if (this.Scale != this.Scale_DefaultValue)
			{
				this.h.Add("scale", this.Scale);
			}
			if (this.Within != this.Within_DefaultValue)
			{
				this.h.Add("within", this.Within);
			}
			if (this.CustomFields.Count > 0)
			{
				foreach (object customItem in this.CustomFields.Keys)
				{
					// Custom keys that collide with built-in keys such as "max" are dropped, so
					// the built-in value wins.
					if (!this.h.ContainsKey(customItem))
						this.h.Add(customItem, this.CustomFields[customItem]);
				}
			}		
			return this.h;
		}

		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			else
			{
				return "";
			}
		}		
		internal override bool IsDirty(Highcharts highcharts)
		{
			return (ToHashtable(highcharts).Count > 0);
		}
	}
}
