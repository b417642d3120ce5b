using System;
using System.Collections;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Each option is written only when it differs from the default set in the constructor, so a
	/// fresh instance emits nothing and IsDirty is false.
	/// </summary>
	public class ColumnrangeSeriesSonificationTracksPointGrouping : BaseObject
	{
		Hashtable h = new Hashtable();/// <value>Works like <see cref="Highsoft.Web.Mvc.Charts.ColumnrangeSeriesSonificationTracksPointGroupingAlgorithm"/></value>
		public ColumnrangeSeriesSonificationTracksPointGroupingAlgorithm Algorithm
    	{
        	get;
        	set;
    	}
		/// <value>Private variable with the default value of <see cref="Highsoft.Web.Mvc.Charts.ColumnrangeSeriesSonificationTracksPointGroupingAlgorithm"/></value>
		private Highsoft.Web.Mvc.Charts.ColumnrangeSeriesSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue
    	{
        	get;
        	set;
    	}
		/// <value>Works like <see cref="System.Nullable`1"/></value>
		public System.Nullable<System.Boolean> Enabled
    	{
        	get;
        	set;
    	}
		/// <value>Private variable with the default value of <see cref="System.Nullable`1"/></value>
		private System.Nullable<System.Boolean> Enabled_DefaultValue
    	{
        	get;
        	set;
    	}
		/// <value>Works like <see cref="System.Nullable`1"/></value>
		public System.Nullable<System.Double> GroupTimespan
    	{
        	get;
        	set;
    	}
		/// <value>Private variable with the default value of <see cref="System.Nullable`1"/></value>
		private System.Nullable<System.Double> GroupTimespan_DefaultValue
    	{
        	get;
        	set;
    	}
		/// <value>Works like <see cref="System.String"/></value>
		public string Prop
    	{
        	get;
        	set;
    	}
		/// <value>Private variable with the default value of <see cref="System.String"/></value>
		private string Prop_DefaultValue
    	{
        	get;
        	set;
    	}


		///<summary>
		/// Constructor for the ColumnrangeSeriesSonificationTracksPointGrouping class.
		///</summary>
		public ColumnrangeSeriesSonificationTracksPointGrouping()
		{
			this.Algorithm = Algorithm_DefaultValue = ColumnrangeSeriesSonificationTracksPointGroupingAlgorithm.Minmax; 
			// Enabled and GroupTimespan are compared with Nullable.Equals, so setting either one
			// to null differs from its default and writes a null value.
			this.Enabled = Enabled_DefaultValue = true; 
			// For example, a GroupTimespan of 15 writes nothing, while 20 writes "groupTimespan":
			// 20.
			this.GroupTimespan = GroupTimespan_DefaultValue = 15; 
			// Prop is compared by string value, so "y" is omitted and any other string, or null,
			// is written as "prop".
			this.Prop = Prop_DefaultValue = "y"; 
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// All custom fields in the ColumnrangeSeriesSonificationTracksPointGrouping object are put inside a Hashtable named CustomFields.
		/// </summary>
		public Hashtable CustomFields { get; set; }
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			
			// The first non-empty table is kept in h and returned on every later call.
			if (h.Count > 0)
			{
				return h;
			}
			
			// Handle Algorithm
			if (this.Algorithm != Algorithm_DefaultValue)
			{
		        // The enum name is passed through FirstCharacterToLower before output, and the
		        // default MINMAX is never written.
		        h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
			}

			// Handle Enabled
			if (!Nullable.Equals(Enabled, Enabled_DefaultValue)) h.Add("enabled", Enabled);

			// Handle GroupTimespan
			if (!Nullable.Equals(GroupTimespan, GroupTimespan_DefaultValue)) h.Add("groupTimespan", GroupTimespan);

			// Handle Prop
			if (this.Prop != Prop_DefaultValue)
			{
		        h.Add("prop", Prop);
			}


			// Avoid displaying empty objects in configuration
			if (CustomFields.Count > 0)
			{
				// A custom key that matches a built-in option already written is skipped.
				foreach (var item in this.CustomFields.Keys)
				{
					if (!h.ContainsKey(item))
					{
						h.Add(item, CustomFields[item]);
					}
				}
				
			}
			
			return h;

		}

		internal override string ToJSON(Highcharts highcharts)
		{
			// Avoid displaying empty objects in configuration
			if (h.Count > 0)
			{

				return JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			
			if (this.ToHashtable(highcharts).Count > 0)
				return true;

			return false;
		}


	}



}
