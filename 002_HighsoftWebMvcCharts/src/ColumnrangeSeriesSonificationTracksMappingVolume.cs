using System.Collections;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Holds no built-in options, so the table it emits is exactly the entries of CustomFields, and
	/// an empty CustomFields emits nothing.
	/// </summary>
	public class ColumnrangeSeriesSonificationTracksMappingVolume : BaseObject
	{
		Hashtable h = new Hashtable();

		///<summary>
		/// Constructor for the ColumnrangeSeriesSonificationTracksMappingVolume class.
		///</summary>
		public ColumnrangeSeriesSonificationTracksMappingVolume()
		{
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// All custom fields in the ColumnrangeSeriesSonificationTracksMappingVolume object are put inside a Hashtable named CustomFields.
		/// </summary>
		public Hashtable CustomFields { get; set; }
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			
			// Once h holds entries it is returned as already built, so later changes to
			// CustomFields are not picked up.
			if (h.Count > 0)
			{
				return h;
			}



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

		/// <summary>
		/// Reads h without filling it, so this returns "" unless ToHashtable or IsDirty has already
		/// run.
		/// </summary>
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
