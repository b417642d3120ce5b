using System.Collections;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Groups the depth and speed settings of the tremolo effect, and writes each child only when
	/// that child has something to send.
	/// </summary>
	public class PlotOptionsAreasplinerangeSonificationTracksMappingTremolo : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		public PlotOptionsAreasplinerangeSonificationTracksMappingTremolo()
		{
			// The current value and the default value are the same instance, so a child counts as
			// changed only through its own IsDirty check.
			this.Depth = this.Depth_DefaultValue = new PlotOptionsAreasplinerangeSonificationTracksMappingTremoloDepth();
			this.Speed = this.Speed_DefaultValue = new PlotOptionsAreasplinerangeSonificationTracksMappingTremoloSpeed();
			this.CustomFields = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// Sonification parameters for the tremolo effect depth. Used when mapping to the tremolo depth parameter.
		/// 
		/// </summary>
		public PlotOptionsAreasplinerangeSonificationTracksMappingTremoloDepth Depth
		{
			get;
			set;
		}
		private PlotOptionsAreasplinerangeSonificationTracksMappingTremoloDepth Depth_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// Sonification parameters for the tremolo speed. Used when mapping to the tremolo speed parameter.
		/// 
		/// </summary>
		public PlotOptionsAreasplinerangeSonificationTracksMappingTremoloSpeed Speed
		{
			get;
			set;
		}
		private PlotOptionsAreasplinerangeSonificationTracksMappingTremoloSpeed Speed_DefaultValue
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
			// The table is built once and cached; later edits to Depth, Speed or CustomFields are
			// ignored after the first non-empty build.
			if (this.h.Count > 0)
			{
				return this.h;
			}
			if (this.Depth.IsDirty(highcharts))
			{
				this.h.Add("depth", this.Depth.ToHashtable(highcharts));
			}
			if (this.Speed.IsDirty(highcharts))
			{
				this.h.Add("speed", this.Speed.ToHashtable(highcharts));
			}
			// Custom fields come last and never replace the "depth" or "speed" keys.
			if (this.CustomFields.Count > 0)
			{
				foreach (object customItem in this.CustomFields.Keys)
				{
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
			// Dirty only when the built table is non-empty, so an untouched Tremolo is left out of
			// the parent.
			return (ToHashtable(highcharts).Count > 0);
		}
	}
}
