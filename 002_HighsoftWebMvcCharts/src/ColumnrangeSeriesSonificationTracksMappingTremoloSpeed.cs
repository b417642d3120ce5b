using System.Collections;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Has no built-in options, so its table is just CustomFields, and the parent tremolo writes
	/// "speed" only when custom fields are set here.
	/// </summary>
	public class ColumnrangeSeriesSonificationTracksMappingTremoloSpeed : BaseObject
	{
		Hashtable h = new Hashtable();

		///<summary>
		/// Constructor for the ColumnrangeSeriesSonificationTracksMappingTremoloSpeed class.
		///</summary>
		public ColumnrangeSeriesSonificationTracksMappingTremoloSpeed()
		{
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// All custom fields in the ColumnrangeSeriesSonificationTracksMappingTremoloSpeed object are put inside a Hashtable named CustomFields.
		/// </summary>
		public Hashtable CustomFields { get; set; }
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			
			// The first non-empty table is kept in h and returned on every later call.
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
		/// Serializes only what ToHashtable already placed in h, and returns "" when h is empty.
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
