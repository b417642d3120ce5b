using System;
using System.Collections;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

using System;

namespace Highsoft.Web.Mvc.Charts {
	/// <summary>
	/// Options for a single sankey node. Each property is written only when it differs from its
	/// default, and several properties share one output key.
	/// </summary>
	public class SankeySeriesNodes : BaseObject {

		private Hashtable h = new Hashtable();

		private string Color_DefaultValue = "";
		/// <summary>
		/// The color of the auto generated node.
		/// </summary>
		public string Color { get; set; }

		private double? ColorIndex_DefaultValue = null;
		/// <summary>
		/// The color index of the auto generated node.
		/// </summary>
		public double? ColorIndex { get; set; }

		private double? Column_DefaultValue = null;
		/// <summary>
		/// An optional column index of where to place the node.
		/// </summary>
		public double? Column { get; set; }

		private SankeySeriesNodesDataLabels DataLabels_DefaultValue = new SankeySeriesNodesDataLabels();
		public SankeySeriesNodesDataLabels DataLabels { get; set; }

		private string Id_DefaultValue = "";
		/// <summary>
		/// The id of the auto generated node.
		/// </summary>
		public string Id { get; set; }

		private double? Level_DefaultValue = null;
		/// <summary>
		/// Depcreated, use series.levels instead. Set node options on specific levels.
		/// </summary>
		public double? Level { get; set; }

		private string Name_DefaultValue = "";
		/// <summary>
		/// The node name in data labels, tooltips and other places where this is displayed. By default the node name is inferred from a node id, and if there is no match, the node id is displayed. Name can also be used when referring to a node in link configuration etc.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Offset defaults to the string "0", so setting "0" writes nothing. OffsetNumber = 0 does
		/// write "offset": 0, because its default is null.
		/// </summary>
		private string Offset_DefaultValue = "0";
		/// <summary>
		/// The distance between a node and other nodes in the same column. A number is interpreted as pixels, a percentage string is the percentage of the plot area height.
		/// </summary>
		public string Offset { get; set; }

		private double? OffsetNumber_DefaultValue = null;
		/// <summary>
		/// The distance between a node and other nodes in the same column. A number is interpreted as pixels, a percentage string is the percentage of the plot area height.
		/// </summary>
		public double? OffsetNumber { get; set; }

		private string OffsetHorizontal_DefaultValue = "";
		/// <summary>
		/// The pixel offset from the default position of a sankey node.
		/// </summary>
		public string OffsetHorizontal { get; set; }

		private double? OffsetHorizontalNumber_DefaultValue = null;
		/// <summary>
		/// The pixel offset from the default position of a sankey node.
		/// </summary>
		public double? OffsetHorizontalNumber { get; set; }

		private string OffsetVertical_DefaultValue = "";
		/// <summary>
		/// The pixel offset from the default position of a sankey node.
		/// </summary>
		public string OffsetVertical { get; set; }

		private double? OffsetVerticalNumber_DefaultValue = null;
		/// <summary>
		/// The pixel offset from the default position of a sankey node.
		/// </summary>
		public double? OffsetVerticalNumber { get; set; }

		/// <summary>
		/// Constructor for a SankeySeriesNodes object.
		/// </summary>
		public SankeySeriesNodes() {
			Color = Color_DefaultValue;
			ColorIndex = ColorIndex_DefaultValue;
			Column = Column_DefaultValue;
			// DataLabels starts as a fresh instance and must stay non-null, because ToHashtable
			// calls IsDirty on it.
			DataLabels = DataLabels_DefaultValue = new SankeySeriesNodesDataLabels();
			Id = Id_DefaultValue;
			Level = Level_DefaultValue;
			Name = Name_DefaultValue;
			Offset = Offset_DefaultValue;
			OffsetNumber = OffsetNumber_DefaultValue;
			OffsetHorizontal = OffsetHorizontal_DefaultValue;
			OffsetHorizontalNumber = OffsetHorizontalNumber_DefaultValue;
			OffsetVertical = OffsetVertical_DefaultValue;
			OffsetVerticalNumber = OffsetVerticalNumber_DefaultValue;
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// Get string containing the current object initalisation.
		/// </summary>
		/// <returns>
		/// Hashtable containing the initialisation
		/// </returns>
		internal override Hashtable ToHashtable(Highcharts highcharts) {

			if (h.Count > 0) {
				return h;
			}

			// Strings compare by value, so an empty string counts as unset. A null Color differs
			// from "" and is written as null.
			if (Color != Color_DefaultValue) {
				h.Add("color", Color);
			}

			if (ColorIndex != ColorIndex_DefaultValue) {
				h.Add("colorIndex", ColorIndex);
			}

			if (Column != Column_DefaultValue) {
				h.Add("column", Column);
			}

			// Nested labels appear only when they carry a change of their own, so an untouched
			// DataLabels adds no "dataLabels" key.
			if (DataLabels.IsDirty(highcharts)) {
				h.Add("dataLabels", (Hashtable) (DataLabels.ToHashtable(highcharts)));
			}

			if (Id != Id_DefaultValue) {
				h.Add("id", Id);
			}

			if (Level != Level_DefaultValue) {
				h.Add("level", Level);
			}

			if (Name != Name_DefaultValue) {
				h.Add("name", Name);
			}

			// Offset and OffsetNumber both write the key "offset"; OffsetNumber, written later,
			// replaces Offset.
			if (Offset != Offset_DefaultValue) {
				h.Add("offset", Offset);
			}

			if (OffsetNumber != OffsetNumber_DefaultValue) {
				h["offset"] = OffsetNumber;
			}

			// OffsetHorizontal and OffsetHorizontalNumber share "offsetHorizontal" under the same
			// rule.
			if (OffsetHorizontal != OffsetHorizontal_DefaultValue) {
				h.Add("offsetHorizontal", OffsetHorizontal);
			}

			if (OffsetHorizontalNumber != OffsetHorizontalNumber_DefaultValue) {
				h["offsetHorizontal"] = OffsetHorizontalNumber;
			}

			// OffsetVertical and OffsetVerticalNumber share "offsetVertical" under the same rule.
			if (OffsetVertical != OffsetVertical_DefaultValue) {
				h.Add("offsetVertical", OffsetVertical);
			}

			if (OffsetVerticalNumber != OffsetVerticalNumber_DefaultValue) {
				h["offsetVertical"] = OffsetVerticalNumber;
			}

			if (CustomFields.Count > 0) {
				foreach (object key in CustomFields.Keys) {
					if (!h.ContainsKey(key)) {
						h.Add(key, CustomFields[key]);
					}
				}
			}

			return h;
		}

		public Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Get string containing the current object initalisation.
		/// </summary>
		/// <returns>
		/// String the dirty string
		/// </returns>
		internal override string ToJSON(Highcharts highcharts) {

			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			} else {
				return "";
			}

		}

		/// <summary>
		/// Check if the current object has been changed from the default values.
		/// </summary>
		/// <returns>
		/// Bool true if changed
		/// </returns>
		internal override bool IsDirty(Highcharts highcharts) {
			return (this.ToHashtable(highcharts).Count > 0);
		}
	}
}
