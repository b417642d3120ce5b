/*
 * Holds the network graph series options and converts them into a Hashtable of only the values
 * that differ from the defaults set in the constructor. Nested option objects are asked through
 * IsDirty whether they hold anything, and their own cached tables are nested under camel-case
 * keys. Enum values become their member name with the first letter lowered. The table is built
 * once and cached in h, so IsDirty and ToHashtable share it, and ToJSON returns an empty string
 * unless one of them has already filled it. During the build, the point description formatter
 * string is also handed to the Highcharts object.
 */
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class PlotOptionsNetworkgraph : BaseObject
	{
		/// <summary>
		/// Per-instance cache of the built table; an empty table does not count as cached, so an
		/// object with no changes repeats every comparison on each call.
		/// </summary>
		private Hashtable h = new Hashtable();

		/// <summary>
		/// Each property and its private _DefaultValue start out equal, so ToHashtable emits
		/// nothing until a caller changes a value. The nested objects created here must stay
		/// non-null, because ToHashtable calls IsDirty on them without a check.
		/// </summary>
		public PlotOptionsNetworkgraph()
		{
			Accessibility = Accessibility_DefaultValue = new PlotOptionsNetworkgraphAccessibility();
			AllowPointSelect = AllowPointSelect_DefaultValue = false;
			ClassName = ClassName_DefaultValue = "";
			Clip = Clip_DefaultValue = true;
			Color = Color_DefaultValue = "";
			ColorIndex = ColorIndex_DefaultValue = null;
			Crisp = Crisp_DefaultValue = true;
			Cursor = Cursor_DefaultValue = PlotOptionsNetworkgraphCursor.Null;
			Custom = Custom_DefaultValue = new Hashtable();
			DashStyle = DashStyle_DefaultValue = PlotOptionsNetworkgraphDashStyle.Solid;
			DataLabels = DataLabels_DefaultValue = new PlotOptionsNetworkgraphDataLabels();
			Description = Description_DefaultValue = "";
			Draggable = Draggable_DefaultValue = true;
			EnableMouseTracking = EnableMouseTracking_DefaultValue = true;
			Events = Events_DefaultValue = new PlotOptionsNetworkgraphEvents();
			FindNearestPointBy = FindNearestPointBy_DefaultValue = PlotOptionsNetworkgraphFindNearestPointBy.Xy;
			InactiveOtherPoints = InactiveOtherPoints_DefaultValue = new PlotOptionsNetworkgraphInactiveOtherPoints();
			IncludeInDataExport = IncludeInDataExport_DefaultValue = null;
			Keys = Keys_DefaultValue = new List<string>();
			LayoutAlgorithm = LayoutAlgorithm_DefaultValue = new PlotOptionsNetworkgraphLayoutAlgorithm();
			LegendSymbol = LegendSymbol_DefaultValue = PlotOptionsNetworkgraphLegendSymbol.Rectangle;
			LineWidth = LineWidth_DefaultValue = 2;
			Link = Link_DefaultValue = new PlotOptionsNetworkgraphLink();
			LinkedTo = LinkedTo_DefaultValue = "";
			Marker = Marker_DefaultValue = new PlotOptionsNetworkgraphMarker();
			OnPoint = OnPoint_DefaultValue = new PlotOptionsNetworkgraphOnPoint();
			Opacity = Opacity_DefaultValue = 1;
			Point = Point_DefaultValue = new PlotOptionsNetworkgraphPoint();
			PointDescriptionFormat = PointDescriptionFormat_DefaultValue = "";
			PointDescriptionFormatter = PointDescriptionFormatter_DefaultValue = "";
			RelativeXValue = RelativeXValue_DefaultValue = false;
			Selected = Selected_DefaultValue = false;
			Shadow = Shadow_DefaultValue = new Shadow();
			ShadowBool = ShadowBool_DefaultValue = false;
			ShowCheckbox = ShowCheckbox_DefaultValue = false;
			ShowInLegend = ShowInLegend_DefaultValue = false;
			SkipKeyboardNavigation = SkipKeyboardNavigation_DefaultValue = null;
			Sonification = Sonification_DefaultValue = new PlotOptionsNetworkgraphSonification();
			States = States_DefaultValue = new PlotOptionsNetworkgraphStates();
			StickyTracking = StickyTracking_DefaultValue = false;
			Tooltip = Tooltip_DefaultValue = new PlotOptionsNetworkgraphTooltip();
			TurboThreshold = TurboThreshold_DefaultValue = 1000;
			UseOhlcData = UseOhlcData_DefaultValue = null;
			Visible = Visible_DefaultValue = true;
			Zones = Zones_DefaultValue = new List<PlotOptionsNetworkgraphZone>();
			CustomFields = new Hashtable();
		}

		public PlotOptionsNetworkgraphAccessibility Accessibility { get; set; }

		private PlotOptionsNetworkgraphAccessibility Accessibility_DefaultValue { get; set; }

		public bool? AllowPointSelect { get; set; }

		private bool? AllowPointSelect_DefaultValue { get; set; }

		public string ClassName { get; set; }

		private string ClassName_DefaultValue { get; set; }

		public bool? Clip { get; set; }

		private bool? Clip_DefaultValue { get; set; }

		public string Color { get; set; }

		private string Color_DefaultValue { get; set; }

		public double? ColorIndex { get; set; }

		private double? ColorIndex_DefaultValue { get; set; }

		public bool? Crisp { get; set; }

		private bool? Crisp_DefaultValue { get; set; }

		public PlotOptionsNetworkgraphCursor Cursor { get; set; }

		private PlotOptionsNetworkgraphCursor Cursor_DefaultValue { get; set; }

		/// <summary>
		/// Compared by reference against the Hashtable made in the constructor, so it is written
		/// only after a new Hashtable is assigned; adding entries to the default one leaves it out.
		/// </summary>
		public Hashtable Custom { get; set; }

		private Hashtable Custom_DefaultValue { get; set; }

		public PlotOptionsNetworkgraphDashStyle DashStyle { get; set; }

		private PlotOptionsNetworkgraphDashStyle DashStyle_DefaultValue { get; set; }

		public PlotOptionsNetworkgraphDataLabels DataLabels { get; set; }

		private PlotOptionsNetworkgraphDataLabels DataLabels_DefaultValue { get; set; }

		public string Description { get; set; }

		private string Description_DefaultValue { get; set; }

		public bool? Draggable { get; set; }

		private bool? Draggable_DefaultValue { get; set; }

		public bool? EnableMouseTracking { get; set; }

		private bool? EnableMouseTracking_DefaultValue { get; set; }

		public PlotOptionsNetworkgraphEvents Events { get; set; }

		private PlotOptionsNetworkgraphEvents Events_DefaultValue { get; set; }

		public PlotOptionsNetworkgraphFindNearestPointBy FindNearestPointBy { get; set; }

		private PlotOptionsNetworkgraphFindNearestPointBy FindNearestPointBy_DefaultValue { get; set; }

		public PlotOptionsNetworkgraphInactiveOtherPoints InactiveOtherPoints { get; set; }

		private PlotOptionsNetworkgraphInactiveOtherPoints InactiveOtherPoints_DefaultValue { get; set; }

		public bool? IncludeInDataExport { get; set; }

		private bool? IncludeInDataExport_DefaultValue { get; set; }

		/// <summary>
		/// Same reference rule as Custom: assigning a new list, even an empty one, writes "keys",
		/// while adding to the default list does not.
		/// </summary>
		public List<string> Keys { get; set; }

		private List<string> Keys_DefaultValue { get; set; }

		public PlotOptionsNetworkgraphLayoutAlgorithm LayoutAlgorithm { get; set; }

		private PlotOptionsNetworkgraphLayoutAlgorithm LayoutAlgorithm_DefaultValue { get; set; }

		public PlotOptionsNetworkgraphLegendSymbol LegendSymbol { get; set; }

		private PlotOptionsNetworkgraphLegendSymbol LegendSymbol_DefaultValue { get; set; }

		public double? LineWidth { get; set; }

		private double? LineWidth_DefaultValue { get; set; }

		public PlotOptionsNetworkgraphLink Link { get; set; }

		private PlotOptionsNetworkgraphLink Link_DefaultValue { get; set; }

		public string LinkedTo { get; set; }

		private string LinkedTo_DefaultValue { get; set; }

		public PlotOptionsNetworkgraphMarker Marker { get; set; }

		private PlotOptionsNetworkgraphMarker Marker_DefaultValue { get; set; }

		public PlotOptionsNetworkgraphOnPoint OnPoint { get; set; }

		private PlotOptionsNetworkgraphOnPoint OnPoint_DefaultValue { get; set; }

		public double? Opacity { get; set; }

		private double? Opacity_DefaultValue { get; set; }

		public PlotOptionsNetworkgraphPoint Point { get; set; }

		private PlotOptionsNetworkgraphPoint Point_DefaultValue { get; set; }

		public string PointDescriptionFormat { get; set; }

		private string PointDescriptionFormat_DefaultValue { get; set; }

		public string PointDescriptionFormatter { get; set; }

		private string PointDescriptionFormatter_DefaultValue { get; set; }

		public bool? RelativeXValue { get; set; }

		private bool? RelativeXValue_DefaultValue { get; set; }

		public bool? Selected { get; set; }

		private bool? Selected_DefaultValue { get; set; }

		public Shadow Shadow { get; set; }

		private Shadow Shadow_DefaultValue { get; set; }

		public bool? ShadowBool { get; set; }

		private bool? ShadowBool_DefaultValue { get; set; }

		public bool? ShowCheckbox { get; set; }

		private bool? ShowCheckbox_DefaultValue { get; set; }

		public bool? ShowInLegend { get; set; }

		private bool? ShowInLegend_DefaultValue { get; set; }

		public bool? SkipKeyboardNavigation { get; set; }

		private bool? SkipKeyboardNavigation_DefaultValue { get; set; }

		public PlotOptionsNetworkgraphSonification Sonification { get; set; }

		private PlotOptionsNetworkgraphSonification Sonification_DefaultValue { get; set; }

		public PlotOptionsNetworkgraphStates States { get; set; }

		private PlotOptionsNetworkgraphStates States_DefaultValue { get; set; }

		public bool? StickyTracking { get; set; }

		private bool? StickyTracking_DefaultValue { get; set; }

		public PlotOptionsNetworkgraphTooltip Tooltip { get; set; }

		private PlotOptionsNetworkgraphTooltip Tooltip_DefaultValue { get; set; }

		public double? TurboThreshold { get; set; }

		private double? TurboThreshold_DefaultValue { get; set; }

		public bool? UseOhlcData { get; set; }

		private bool? UseOhlcData_DefaultValue { get; set; }

		public bool? Visible { get; set; }

		private bool? Visible_DefaultValue { get; set; }

		/// <summary>
		/// Also compared by reference, so only a newly assigned list is serialized, through
		/// HashifyList.
		/// </summary>
		public List<PlotOptionsNetworkgraphZone> Zones { get; set; }

		private List<PlotOptionsNetworkgraphZone> Zones_DefaultValue { get; set; }

		/// <summary>
		/// Extra raw options merged in at the end of ToHashtable; must not be null.
		/// </summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// Walks the options in a fixed order and adds a key only when a value differs from its
		/// default. Add throws on a repeated key, so each option uses its own key, and only
		/// "shadow" is overwritten through the indexer.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// A non-empty cache is returned as is, so changes made after a build that added
			// anything are not reflected.
			if (h.Count > 0)
			{
				return h;
			}
			// IsDirty builds and caches the child's table, so the ToHashtable call that follows
			// returns that same Hashtable instead of building a second one.
			if (Accessibility.IsDirty(highcharts))
			{
				h.Add("accessibility", Accessibility.ToHashtable(highcharts));
			}


			// Nullable comparisons treat null as a value of its own: AllowPointSelect defaults to
			// false, so setting it to null writes "allowPointSelect": null.
			if (AllowPointSelect != AllowPointSelect_DefaultValue)
			{
				h.Add("allowPointSelect", AllowPointSelect);
			}



			if (ClassName != ClassName_DefaultValue)
			{
				h.Add("className", ClassName);
			}


			// Clip defaults to true, so only false or null is written.
			if (Clip != Clip_DefaultValue)
			{
				h.Add("clip", Clip);
			}


			if (Color != Color_DefaultValue)
			{
				h.Add("color", Color);
			}


			if (ColorIndex != ColorIndex_DefaultValue)
			{
				h.Add("colorIndex", ColorIndex);
			}


			if (Crisp != Crisp_DefaultValue)
			{
				h.Add("crisp", Crisp);
			}


			// Cursor defaults to its Null member, which is therefore never written; any other
			// member is written as its name with the first letter lowered.
			if (Cursor != Cursor_DefaultValue)
			{
				h.Add("cursor", highcharts.FirstCharacterToLower(Cursor.ToString()));
			}


			if (Custom != Custom_DefaultValue)
			{
				h.Add("custom", Custom);
			}


			if (DashStyle != DashStyle_DefaultValue)
			{
				h.Add("dashStyle", highcharts.FirstCharacterToLower(DashStyle.ToString()));
			}


			if (DataLabels.IsDirty(highcharts))
			{
				h.Add("dataLabels", DataLabels.ToHashtable(highcharts));
			}


			if (Description != Description_DefaultValue)
			{
				h.Add("description", Description);
			}


			if (Draggable != Draggable_DefaultValue)
			{
				h.Add("draggable", Draggable);
			}


			if (EnableMouseTracking != EnableMouseTracking_DefaultValue)
			{
				h.Add("enableMouseTracking", EnableMouseTracking);
			}


			if (Events.IsDirty(highcharts))
			{
				h.Add("events", Events.ToHashtable(highcharts));
			}


			if (FindNearestPointBy != FindNearestPointBy_DefaultValue)
			{
				h.Add("findNearestPointBy", highcharts.FirstCharacterToLower(FindNearestPointBy.ToString()));
			}


			if (InactiveOtherPoints.IsDirty(highcharts))
			{
				h.Add("inactiveOtherPoints", InactiveOtherPoints.ToHashtable(highcharts));
			}


			if (IncludeInDataExport != IncludeInDataExport_DefaultValue)
			{
				h.Add("includeInDataExport", IncludeInDataExport);
			}


			if (Keys != Keys_DefaultValue)
			{
				h.Add("keys", Keys);
			}


			if (LayoutAlgorithm.IsDirty(highcharts))
			{
				h.Add("layoutAlgorithm", LayoutAlgorithm.ToHashtable(highcharts));
			}


			if (LegendSymbol != LegendSymbol_DefaultValue)
			{
				h.Add("legendSymbol", highcharts.FirstCharacterToLower(LegendSymbol.ToString()));
			}


			// With a default of 2, setting LineWidth to 2 writes nothing, while setting it to 3
			// writes "lineWidth": 3.
			if (LineWidth != LineWidth_DefaultValue)
			{
				h.Add("lineWidth", LineWidth);
			}


			if (Link.IsDirty(highcharts))
			{
				h.Add("link", Link.ToHashtable(highcharts));
			}


			if (LinkedTo != LinkedTo_DefaultValue)
			{
				h.Add("linkedTo", LinkedTo);
			}


			if (Marker.IsDirty(highcharts))
			{
				h.Add("marker", Marker.ToHashtable(highcharts));
			}


			if (OnPoint.IsDirty(highcharts))
			{
				h.Add("onPoint", OnPoint.ToHashtable(highcharts));
			}


			if (Opacity != Opacity_DefaultValue)
			{
				h.Add("opacity", Opacity);
			}


			if (Point.IsDirty(highcharts))
			{
				h.Add("point", Point.ToHashtable(highcharts));
			}


			if (PointDescriptionFormat != PointDescriptionFormat_DefaultValue)
			{
				h.Add("pointDescriptionFormat", PointDescriptionFormat);
			}


			// The formatter is also registered through AddFunction. The registration happens
			// during table building, so it only occurs on the build that fills the cache.
			if (PointDescriptionFormatter != PointDescriptionFormatter_DefaultValue)
			{
				h.Add("pointDescriptionFormatter", PointDescriptionFormatter);

				highcharts.AddFunction("pointDescriptionFormatter", PointDescriptionFormatter);

			}


			if (RelativeXValue != RelativeXValue_DefaultValue)
			{
				h.Add("relativeXValue", RelativeXValue);
			}


			if (Selected != Selected_DefaultValue)
			{
				h.Add("selected", Selected);
			}
			// Shadow and ShadowBool both write the "shadow" key. If both differ from their
			// defaults, ShadowBool replaces Shadow.
			if (Shadow.IsDirty(highcharts))
			{
				h.Add("shadow", Shadow.ToHashtable(highcharts));
			}


			if (ShadowBool != ShadowBool_DefaultValue)
			{
				h["shadow"] = ShadowBool;
			}


			if (ShowCheckbox != ShowCheckbox_DefaultValue)
			{
				h.Add("showCheckbox", ShowCheckbox);
			}


			if (ShowInLegend != ShowInLegend_DefaultValue)
			{
				h.Add("showInLegend", ShowInLegend);
			}


			if (SkipKeyboardNavigation != SkipKeyboardNavigation_DefaultValue)
			{
				h.Add("skipKeyboardNavigation", SkipKeyboardNavigation);
			}
			if (Sonification.IsDirty(highcharts))
			{
				h.Add("sonification", Sonification.ToHashtable(highcharts));
			}


			if (States.IsDirty(highcharts))
			{
				h.Add("states", States.ToHashtable(highcharts));
			}


			if (StickyTracking != StickyTracking_DefaultValue)
			{
				h.Add("stickyTracking", StickyTracking);
			}
			if (Tooltip.IsDirty(highcharts))
			{
				h.Add("tooltip", Tooltip.ToHashtable(highcharts));
			}


			// TurboThreshold defaults to 1000, so setting it to 0 differs and writes
			// "turboThreshold": 0.
			if (TurboThreshold != TurboThreshold_DefaultValue)
			{
				h.Add("turboThreshold", TurboThreshold);
			}


			if (UseOhlcData != UseOhlcData_DefaultValue)
			{
				h.Add("useOhlcData", UseOhlcData);
			}


			if (Visible != Visible_DefaultValue)
			{
				h.Add("visible", Visible);
			}


			if (Zones != Zones_DefaultValue)
			{
				h.Add("zones", HashifyList(highcharts, Zones));
			}





			// Runs last so built-in keys win: a CustomFields "opacity" entry is ignored when
			// Opacity differs from 1, but added when Opacity stays at 1.
			if (CustomFields.Count > 0)
			{
				foreach (var _key in CustomFields.Keys)
				{
					if (!h.ContainsKey(_key))
					{
						h.Add(_key, CustomFields[_key]);
					}
				}
			}

			return h;
		}

		/// <summary>
		/// Does not build the table itself; call ToHashtable or IsDirty first, otherwise an empty
		/// string comes back even when options were changed.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}

		/// <summary>
		/// Builds and caches the table as a side effect, which fixes its content for all later
		/// calls.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
