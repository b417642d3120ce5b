using System.Linq;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Holds the label style options for a lollipop series. Only options that differ from the
	/// values set in the constructor are emitted, plus any custom fields.
	/// </summary>
	public class PlotOptionsLollipopLabelStyle : BaseObject
	{
		/// <summary>
		/// Caches the built table. Once it holds entries, ToHashtable returns it unchanged, so
		/// later property edits are not picked up.
		/// </summary>
		private Hashtable h = new Hashtable();
		/// <summary>
		/// Constructor for Highsoft.Web.Mvc.Charts.PlotOptionsLollipopLabelStyle.
		/// </summary>
		public PlotOptionsLollipopLabelStyle()
		{
			// Each option and its private default get the same value, so a fresh object emits
			// nothing.
			FontSize = FontSize_DefaultValue = "0.8em";
			FontWeight = FontWeight_DefaultValue = "bold";
			CustomFields = new Hashtable();
		}
		public string FontSize { get; set; }
		private string FontSize_DefaultValue { get; set; }

		public string FontWeight { get; set; }
		private string FontWeight_DefaultValue { get; set; }

		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// Returns true if the C# object has been modified from the default value on the JavaScript side,
		/// inferring that the object needs to be re-rendered.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			// This builds and caches the table as a side effect, so it also fills what ToJSON
			// reads.
			return this.ToHashtable(highcharts).Count > 0;
		}

		/// <summary>
		/// Turns the object C# into a JSON string that matches the values configured in C#.
		///
		/// Only variables that are modified or are not set to the correct default by the Constructors are added to the
		/// conversion set.
		/// </summary>
		/// <returns>The resulting JSON string</returns>
		internal override string ToJSON(Highcharts highcharts)
		{
			// This reads only the cached table and never builds it. It returns "" until
			// ToHashtable or IsDirty has produced at least one entry.
			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}

		/// <summary>
		/// Turns the object C# into a hashtable that matches the values configured in this class
		/// </summary>
		/// <returns>The resulting hashtable</returns>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// A cached result is reused. An empty result is rebuilt on every call, because the
			// table stays empty.
			if (h.Count > 0) {
				return h;
			}

			// String != compares by value, so setting "0.8em" again still counts as default.
			if (this.FontSize != this.FontSize_DefaultValue) {
				h.Add("fontSize", this.FontSize);
			}
			if (this.FontWeight != this.FontWeight_DefaultValue) {
				h.Add("fontWeight", this.FontWeight);
			}

            if (CustomFields.Count > 0)
            {
                // Custom keys never replace a key already written from a property. For example, a
                // custom "fontSize" is ignored when FontSize was changed.
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

			return h;
		}
	}
}
