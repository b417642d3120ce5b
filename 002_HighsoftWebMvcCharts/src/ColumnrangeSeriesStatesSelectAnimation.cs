using System;
using System.Collections;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Writes "duration" only when it differs from 150, so a Duration of 150 writes nothing.
	/// </summary>
	public class ColumnrangeSeriesStatesSelectAnimation : BaseObject
	{
		Hashtable h = new Hashtable();/// <value>Works like <see cref="System.Nullable`1"/></value>
		public System.Nullable<System.Double> Duration
    	{
        	get;
        	set;
    	}
		/// <value>Private variable with the default value of <see cref="System.Nullable`1"/></value>
		private System.Nullable<System.Double> Duration_DefaultValue
    	{
        	get;
        	set;
    	}


		///<summary>
		/// Constructor for the ColumnrangeSeriesStatesSelectAnimation class.
		///</summary>
		public ColumnrangeSeriesStatesSelectAnimation()
		{
			// For example, a Duration of 300 writes "duration": 300. Null also differs from 150
			// under Nullable.Equals and is written as null.
			this.Duration = Duration_DefaultValue = 150; 
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// All custom fields in the ColumnrangeSeriesStatesSelectAnimation object are put inside a Hashtable named CustomFields.
		/// </summary>
		public Hashtable CustomFields { get; set; }
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			
			// The first non-empty table is kept in h and returned on every later call.
			if (h.Count > 0)
			{
				return h;
			}

			// Handle Duration
			if (!Nullable.Equals(Duration, Duration_DefaultValue)) h.Add("duration", Duration);


			// Avoid displaying empty objects in configuration
			if (CustomFields.Count > 0)
			{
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
