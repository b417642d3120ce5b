using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Specify when this track should be active. Either based on a pitch or
	/// volume setting on the referenced prop, or by passing a callback in
	/// `activeWhen.callback`.
	///
	/// If there is no time that passes where the track is inactive, the
	/// instrument will *not* stop playing. So if there is a gap in the data for
	/// the audio track to be disabled, the instrument must be silenced separately.
	///
	/// The value can also be a callback that returns a boolean.
	/// </summary>	
	public class PlotOptionsColumnpyramidSonificationContextTracksActiveWhen : BaseObject
	{
		
		/// <summary>
		/// Specify when this track should be active. Either based on a pitch or
		/// volume setting on the referenced prop, or by passing a callback in
		/// `activeWhen.callback`.
		///
		/// If there is no time that passes where the track is inactive, the
		/// instrument will *not* stop playing. So if there is a gap in the data for
		/// the audio track to be disabled, the instrument must be silenced separately.
		///
		/// The value can also be a callback that returns a boolean.
		/// </summary>
		public PlotOptionsColumnpyramidSonificationContextTracksActiveWhen()
		{
			
			// All thresholds default to null and Prop defaults to "", so any assigned number
			// (including 0) and any other Prop text is rendered.
			this.CrossingDown = CrossingDown_DefaultValue = null;
			this.CrossingUp = CrossingUp_DefaultValue = null;
			this.Max = Max_DefaultValue = null;
			this.Min = Min_DefaultValue = null;
			this.Prop = Prop_DefaultValue = "";
			this.CustomFields = new Hashtable();
		}
		
		
		/// <summary>
		/// When the prop is `y`, the track will only play as long as `point.y` is
		/// above `activeWhen.crossingDown`.
		/// </summary>
		public double? CrossingDown
		{ 
			get;
			set;
		}
		private double? CrossingDown_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		/// <summary>
		/// When the prop is `y`, the track will only play when `point.y` is above
		/// `activeWhen.crossingUp`.
		/// </summary>
		public double? CrossingUp
		{ 
			get;
			set;
		}
		private double? CrossingUp_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		/// <summary>
		/// The track will only play when the value of `valueProp` is below this
		/// value.
		/// </summary>
		public double? Max
		{ 
			get;
			set;
		}
		private double? Max_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		/// <summary>
		/// The track will only play when the value of `valueProp` is above this
		/// value.
		/// </summary>
		public double? Min
		{ 
			get;
			set;
		}
		private double? Min_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		/// <summary>
		/// Property name to check for when deciding whether it is active or not.
		/// </summary>
		public string Prop
		{ 
			get;
			set;
		}
		private string Prop_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		
		/// <summary>
		/// A hashtable which can be used to pass custom properties that are not defined in
		/// the Highcharts for .NET API. These properties aren't necessary for regular use,
		/// but may be useful in extreme cases where very specific behaviour needs to be 
		/// implemented. Please note that you will have to handle the server-side output manually .
		/// </summary>
		public Hashtable CustomFields
		{
			get;
			set;
		}
		
		
		
		/// <summary>
		/// Render cache. Once it holds any entry, it is returned unchanged, so thresholds changed
		/// after the first non-empty render are not reflected.
		/// </summary>
		private Hashtable h = new Hashtable();
		
		/// <summary>
		/// Renders the properties of this type as a Hashtable.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}

			// Each threshold is rendered on its own, with no check against the others. For
			// example, Min = 10 with Max = 5 is sent exactly as given.
			if (this.CrossingDown != CrossingDown_DefaultValue)
			{
				h.Add("crossingDown", this.CrossingDown);
			}
			
			if (this.CrossingUp != CrossingUp_DefaultValue)
			{
				h.Add("crossingUp", this.CrossingUp);
			}
			
			// Lifted comparison: Max = 0 differs from null and is sent as "max": 0.
			if (this.Max != Max_DefaultValue)
			{
				h.Add("max", this.Max);
			}
			
			if (this.Min != Min_DefaultValue)
			{
				h.Add("min", this.Min);
			}
			
			// String inequality compares text. A null Prop differs from "" and is sent as JSON
			// null.
			if (this.Prop != Prop_DefaultValue)
			{
				h.Add("prop", this.Prop);
			}
			
			// Known keys win. For example, a custom "min" is dropped when Min is set, and is sent
			// while Min is still null. CustomFields must not be null.
			if (this.CustomFields.Count > 0)
			{
				foreach (var key in this.CustomFields.Keys)
				{
					if (!h.ContainsKey(key))
					{
						h.Add(key, this.CustomFields[key]);
					}
				}
			}
				
			return h;
		}

		/// <summary>
		/// Renders the properties of this type as a JSON string.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{

			// Returns "" when nothing differs or before ToHashtable or IsDirty has filled the
			// cache. Otherwise it serializes the cached table.
			if (h.Count > 0)
			{
				return JsonConvert.SerializeObject(h);
			}

			return "";
		}

		/// <summary>
		/// Determines whether this instance has any properties which contain different values from the defaults as defined by Highcharts.
		/// </summary>
		/// <returns><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}

    }
}
