using System;
using System.Linq;

using System.Collections;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Point grouping settings; each value is sent only when it differs from the default set in the
	/// constructor.
	/// </summary>
	public class PlotOptionsAreasplinerangeSonificationTracksPointGrouping : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		public PlotOptionsAreasplinerangeSonificationTracksPointGrouping()
		{
			this.Algorithm = this.Algorithm_DefaultValue = PlotOptionsAreasplinerangeSonificationTracksPointGroupingAlgorithm.Minmax;
			this.Enabled = this.Enabled_DefaultValue = true;
			// The default is 15 ms, so setting GroupTimespan to 15 sends nothing and setting it to
			// 20 sends "groupTimespan": 20.
			this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
			this.Prop = this.Prop_DefaultValue = "y";
			this.CustomFields = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// The algorithm used to group points in a active selection. Options: 'minmax' Finding minimum and maximum values in the group. 'firstlast' Finding first and last value in the group. 'average' Finding the average between all values in the group. Recommended when outputing complex timbre from average values. 'sum' Sum all values in the group 'last' Finding the last value in the group 'first' Finding the first value in the group 
		/// </summary>
		public PlotOptionsAreasplinerangeSonificationTracksPointGroupingAlgorithm Algorithm
		{
			get;
			set;
		}
		private PlotOptionsAreasplinerangeSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// Option to enable or disable point grouping within selection.
		/// </summary>
		public System.Nullable<bool> Enabled
		{
			get;
			set;
		}
		private System.Nullable<bool> Enabled_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// If the total duration of the time slot allocated for the selection is greater than the average note duration, the selection is grouped together to avoid surpassing the threshold. Grouping is done based in the algorithm specified in pointGrouping. The member groupTimespan corresponds to the maximum grouping duration for such melodic notes.</summary>
		/// <remarks>
		/// The member groupTimespan corresponds to the maximum grouping duration for such melodic notes. By default, this threshold is set to 15ms. Notice that a greater groupTimespan will result in a less precise description of the non-melodic points in the selection.
		/// 
		/// </remarks>
		public System.Nullable<double> GroupTimespan
		{
			get;
			set;
		}
		private System.Nullable<double> GroupTimespan_DefaultValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// The chart property to be grouped. 'y' by default and works for both melody and percussion instruments. Recommended values for percussion instruments are ['low', 'high'] and in this case prop is the array containing both ['low','high'].
		/// 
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
		/// Holds a collection of custom properties that are not natively supported. Can contain strings, numbers, JavaScript-functions (use JavaScriptFunction-type).
		/// </summary>
		public System.Collections.Hashtable CustomFields
		{
			get;
			set;
		}
		
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// The table is built once and cached, so changes made after the first non-empty build
			// are not picked up.
			if (this.h.Count > 0)
			{
				return this.h;
			}
			if (this.Algorithm != this.Algorithm_DefaultValue)
			{
				// The enum name is sent with its first letter lowered, so that the value matches
				// the lower-case option names listed above, for example "minmax".
				this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
			}
			// Comparing nullable values: setting Enabled to null differs from true, so "enabled":
			// null is sent.
			if (this.Enabled != this.Enabled_DefaultValue)
			{
				this.h.Add("enabled", this.Enabled);
			}
			if (this.GroupTimespan != this.GroupTimespan_DefaultValue)
			{
				this.h.Add("groupTimespan", this.GroupTimespan);
			}
			// Prop is a single string, so the ['low','high'] array form can only be sent through
			// CustomFields, and only under a key other than "prop".
			if (this.Prop != this.Prop_DefaultValue)
			{
				this.h.Add("prop", this.Prop);
			}
			if (this.CustomFields.Count > 0)
			{
				foreach (object customItem in this.CustomFields.Keys)
				{
					// Existing keys win, so a custom "algorithm" entry is ignored whenever
					// Algorithm is changed.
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
