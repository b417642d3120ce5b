using System.Collections;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Writes the "depth" and "speed" sub-tables only when the nested objects have something to
	/// emit, so a fresh instance writes nothing.
	/// </summary>
	public class ColumnrangeSeriesSonificationTracksMappingTremolo : BaseObject
	{
		Hashtable h = new Hashtable();/// <value>Works like <see cref="Highsoft.Web.Mvc.Charts.ColumnrangeSeriesSonificationTracksMappingTremoloDepth"/></value>
		public ColumnrangeSeriesSonificationTracksMappingTremoloDepth Depth
    	{
        	get;
        	set;
    	}
		/// <value>Private variable with the default value of <see cref="Highsoft.Web.Mvc.Charts.ColumnrangeSeriesSonificationTracksMappingTremoloDepth"/></value>
		private Highsoft.Web.Mvc.Charts.ColumnrangeSeriesSonificationTracksMappingTremoloDepth Depth_DefaultValue
    	{
        	get;
        	set;
    	}
		/// <value>Works like <see cref="Highsoft.Web.Mvc.Charts.ColumnrangeSeriesSonificationTracksMappingTremoloSpeed"/></value>
		public ColumnrangeSeriesSonificationTracksMappingTremoloSpeed Speed
    	{
        	get;
        	set;
    	}
		/// <value>Private variable with the default value of <see cref="Highsoft.Web.Mvc.Charts.ColumnrangeSeriesSonificationTracksMappingTremoloSpeed"/></value>
		private Highsoft.Web.Mvc.Charts.ColumnrangeSeriesSonificationTracksMappingTremoloSpeed Speed_DefaultValue
    	{
        	get;
        	set;
    	}


		///<summary>
		/// Constructor for the ColumnrangeSeriesSonificationTracksMappingTremolo class.
		///</summary>
		public ColumnrangeSeriesSonificationTracksMappingTremolo()
		{
			// Depth and Speed must stay non-null, because ToHashtable calls IsDirty on them
			// directly.
			this.Depth = Depth_DefaultValue = new ColumnrangeSeriesSonificationTracksMappingTremoloDepth(); 
			this.Speed = Speed_DefaultValue = new ColumnrangeSeriesSonificationTracksMappingTremoloSpeed(); 
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// All custom fields in the ColumnrangeSeriesSonificationTracksMappingTremolo object are put inside a Hashtable named CustomFields.
		/// </summary>
		public Hashtable CustomFields { get; set; }
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			
			// The first non-empty table is kept in h and returned on every later call, ignoring
			// later property changes.
			if (h.Count > 0)
			{
				return h;
			}
			
			// Handle Depth
			if (this.Depth.IsDirty(highcharts)) 
			{
		        h.Add("depth", Depth.ToHashtable(highcharts));
			}

			// Handle Speed
			if (this.Speed.IsDirty(highcharts)) 
			{
		        h.Add("speed", Speed.ToHashtable(highcharts));
			}


			// Avoid displaying empty objects in configuration
			if (CustomFields.Count > 0)
			{
				// A custom key is added only when it is not already present, so a custom "depth"
				// or "speed" never replaces a nested object that was written.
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
