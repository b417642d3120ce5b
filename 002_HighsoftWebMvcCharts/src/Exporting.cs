/*
 * Holds the export settings of a chart and turns them into a Hashtable that contains only the
 * options a caller changed, ready for JSON output. The constructor gives every property a value
 * and copies it into a private default twin. ToHashtable compares each pair and adds a camel-case
 * key only when the two differ, while nested option objects are checked through IsDirty and
 * contribute their own tables. Results accumulate in the field h, which IsDirty, ToHashtable and
 * ToJSON all share, so ToJSON returns text only after one of the other two has filled it.
 */
using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class Exporting : BaseObject
	{
		/// <summary>
		/// Cache of the built option table; it is never cleared, so once it holds an entry it keeps
		/// the contents it was built with.
		/// </summary>
		private Hashtable h = new Hashtable ();

		public Exporting ()
		{
			// Each chained assignment makes the property and its default the same value, or for
			// nested objects the same instance, so an option counts as changed only after the
			// caller sets something unequal.
			Accessibility = Accessibility_DefaultValue = new ExportingAccessibility ();
			AllowHTML_DefaultValue = AllowHTML = false;
			AllowTableSorting_DefaultValue = AllowTableSorting = true;
			Buttons = Buttons_DefaultValue = new ExportingButtons ();
			ChartOptions_DefaultValue = ChartOptions = null;
			Csv = Csv_DefaultValue = new ExportingCsv ();
			Enabled_DefaultValue = Enabled = true;
			Error_DefaultValue = Error = "";
			FallbackToExportServer_DefaultValue = FallbackToExportServer = true;
			FetchOptions = FetchOptions_DefaultValue = "";
			Filename_DefaultValue = Filename = "chart";
			FormAttributes_DefaultValue = FormAttributes = null;
			LibURL_DefaultValue = LibURL = "";
			MenuItemDefinitions_DefaultValue = MenuItemDefinitions = null;
			PdfFont = PdfFont_DefaultValue = new ExportingPdfFont ();
			PrintMaxWidth_DefaultValue = PrintMaxWidth = 780;
			Scale_DefaultValue = Scale = 2;
			ShowExportInProgress_DefaultValue = ShowExportInProgress = true;
			ShowTable_DefaultValue = ShowTable = false;
			SourceHeight_DefaultValue = SourceHeight = null;
			SourceWidth_DefaultValue = SourceWidth = null;
			TableCaption_DefaultValue = TableCaption = "";
			TableCaptionBool_DefaultValue = TableCaptionBool = null;
			Type_DefaultValue = Type = "image/png";
			Url_DefaultValue = Url = "https://export.highcharts.com/";
			UseMultiLevelHeaders_DefaultValue = UseMultiLevelHeaders = true;
			UseRowspanHeaders_DefaultValue = UseRowspanHeaders = true;
			Width_DefaultValue = Width = null;
			CustomFields = new Hashtable ();
		}

		public ExportingAccessibility Accessibility { get; set; }
		private ExportingAccessibility Accessibility_DefaultValue { get; set; }

		public Boolean? AllowHTML { get; set; }
		private Boolean? AllowHTML_DefaultValue { get; set; }

		public Boolean? AllowTableSorting { get; set; }
		private Boolean? AllowTableSorting_DefaultValue { get; set; }

		public ExportingButtons Buttons { get; set; }
		private ExportingButtons Buttons_DefaultValue { get; set; }

		public Object ChartOptions { get; set; }
		private Object ChartOptions_DefaultValue { get; set; }

		public ExportingCsv Csv { get; set; }
		private ExportingCsv Csv_DefaultValue { get; set; }

		public Boolean? Enabled { get; set; }
		private Boolean? Enabled_DefaultValue { get; set; }

		public String Error { get; set; }
		private String Error_DefaultValue { get; set; }

		public Boolean? FallbackToExportServer { get; set; }
		private Boolean? FallbackToExportServer_DefaultValue { get; set; }

		public Object FetchOptions { get; set; }
		private Object FetchOptions_DefaultValue { get; set; }

		public String Filename { get; set; }
		private String Filename_DefaultValue { get; set; }

		public Object FormAttributes { get; set; }
		private Object FormAttributes_DefaultValue { get; set; }

		public String LibURL { get; set; }
		private String LibURL_DefaultValue { get; set; }

		public Object MenuItemDefinitions { get; set; }
		private Object MenuItemDefinitions_DefaultValue { get; set; }

		public ExportingPdfFont PdfFont { get; set; }
		private ExportingPdfFont PdfFont_DefaultValue { get; set; }

		public Double? PrintMaxWidth { get; set; }
		private Double? PrintMaxWidth_DefaultValue { get; set; }

		public Double? Scale { get; set; }
		private Double? Scale_DefaultValue { get; set; }

		public Boolean? ShowExportInProgress { get; set; }
		private Boolean? ShowExportInProgress_DefaultValue { get; set; }

		public Boolean? ShowTable { get; set; }
		private Boolean? ShowTable_DefaultValue { get; set; }

		public Double? SourceHeight { get; set; }
		private Double? SourceHeight_DefaultValue { get; set; }

		public Double? SourceWidth { get; set; }
		private Double? SourceWidth_DefaultValue { get; set; }

		public String TableCaption { get; set; }
		private String TableCaption_DefaultValue { get; set; }

		public Boolean? TableCaptionBool { get; set; }
		private Boolean? TableCaptionBool_DefaultValue { get; set; }

		public String Type { get; set; }
		private String Type_DefaultValue { get; set; }

		public String Url { get; set; }
		private String Url_DefaultValue { get; set; }

		public Boolean? UseMultiLevelHeaders { get; set; }
		private Boolean? UseMultiLevelHeaders_DefaultValue { get; set; }

		public Boolean? UseRowspanHeaders { get; set; }
		private Boolean? UseRowspanHeaders_DefaultValue { get; set; }

		public Double? Width { get; set; }
		private Double? Width_DefaultValue { get; set; }

		/// <summary>
		/// Extra keys merged into the output after the named options; a key already written by a
		/// named option keeps the named value.
		/// </summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// If h already has entries, it is returned as it is, so properties changed after the first
		/// non-empty build are not reflected. An empty result is rebuilt on every call. With
		/// everything left at its default, the table is empty.
		/// </summary>
		internal override Hashtable ToHashtable (Highcharts highcharts)
		{			
			if (h.Count > 0) {
				return h;
			}

			// Nested objects are checked through their own IsDirty, which also fills their cache,
			// so the ToHashtable call that follows returns that same table.
			if (Accessibility.IsDirty (highcharts)) {
				h.Add ("accessibility", Accessibility.ToHashtable (highcharts));
			}
			if (AllowHTML != AllowHTML_DefaultValue) {
				h.Add ("allowHTML", AllowHTML);
			}
			if (AllowTableSorting != AllowTableSorting_DefaultValue) {
				h.Add ("allowTableSorting", AllowTableSorting);
			}
			if (Buttons.IsDirty (highcharts)) {
				h.Add ("buttons", Buttons.ToHashtable (highcharts));
			}
			// For Object-typed options, != compares references, so any non-null ChartOptions is
			// written whatever its content.
			if (ChartOptions != ChartOptions_DefaultValue) {
				h.Add ("chartOptions", ChartOptions);
			}
			if (Csv.IsDirty (highcharts)) {
				h.Add ("csv", Csv.ToHashtable (highcharts));
			}
			if (Enabled != Enabled_DefaultValue) {
				h.Add ("enabled", Enabled);
			}
			// Error is stored as a plain string key and is also handed to highcharts.AddFunction
			// under the name "error".
			if (Error != Error_DefaultValue) {
				h.Add ("error", Error);
				highcharts.AddFunction ("error", Error);
			}
			if (FallbackToExportServer != FallbackToExportServer_DefaultValue) {
				h.Add ("fallbackToExportServer", FallbackToExportServer);
			}
			if (FetchOptions != FetchOptions_DefaultValue) {
				h.Add ("fetchOptions", FetchOptions);
			}
			// String options compare by value, so setting Filename to "chart" again writes
			// nothing, while "report" adds filename: report.
			if (Filename != Filename_DefaultValue) {
				h.Add ("filename", Filename);
			}
			if (FormAttributes != FormAttributes_DefaultValue) {
				h.Add ("formAttributes", FormAttributes);
			}
			if (LibURL != LibURL_DefaultValue) {
				h.Add ("libURL", LibURL);
			}
			if (MenuItemDefinitions != MenuItemDefinitions_DefaultValue) {
				h.Add ("menuItemDefinitions", MenuItemDefinitions);
			}
			if (PdfFont.IsDirty(highcharts)) {
				h.Add ("pdfFont", PdfFont.ToHashtable (highcharts));
			}
			if (PrintMaxWidth != PrintMaxWidth_DefaultValue) {
				h.Add ("printMaxWidth", PrintMaxWidth);
			}
			// Nullable doubles compare by value and null counts as different from a number: Scale
			// = 2 is dropped, Scale = 3 gives scale: 3, and Scale = null adds scale with a null
			// value.
			if (Scale != Scale_DefaultValue) {
				h.Add ("scale", Scale);
			}
			if (ShowExportInProgress != ShowExportInProgress_DefaultValue) {
				h.Add ("showExportInProgress", ShowExportInProgress);
			}
			if (ShowTable != ShowTable_DefaultValue) {
				h.Add ("showTable", ShowTable);
			}
			// SourceHeight defaults to null, so any number set here is written.
			if (SourceHeight != SourceHeight_DefaultValue) {
				h.Add ("sourceHeight", SourceHeight);
			}
			if (SourceWidth != SourceWidth_DefaultValue) {
				h.Add ("sourceWidth", SourceWidth);
			}
			// TableCaption and TableCaptionBool both write the key "tableCaption"; TableCaptionBool
			// replaces TableCaption.
			if (TableCaption != TableCaption_DefaultValue) {
				h.Add ("tableCaption", TableCaption);
			}
			if (TableCaptionBool != TableCaptionBool_DefaultValue) {
				h ["tableCaption"] = TableCaptionBool;
			}
			if (Type != Type_DefaultValue) {
				h.Add ("type", Type);
			}
			if (Url != Url_DefaultValue) {
				h.Add ("url", Url);
			}
			if (UseMultiLevelHeaders != UseMultiLevelHeaders_DefaultValue) {
				h.Add ("useMultiLevelHeaders", UseMultiLevelHeaders);
			}
			if (UseRowspanHeaders != UseRowspanHeaders_DefaultValue) {
				h.Add ("useRowspanHeaders", UseRowspanHeaders);
			}
			if (Width != Width_DefaultValue) {
				h.Add ("width", Width);
			}
			// Custom keys are skipped when already present, which also keeps Hashtable.Add from
			// throwing on a duplicate key.
			if (CustomFields.Count > 0) {
				foreach (object customKey in CustomFields.Keys) {
					if (!h.ContainsKey (customKey)) {
						h.Add (customKey, CustomFields [customKey]);
					}
				}
			}
			return h;
		}

		/// <summary>
		/// Serializes only the cached table and never builds it. Before ToHashtable or IsDirty has
		/// produced entries, or when nothing differs from the defaults, the result is an empty
		/// string.
		/// </summary>
		internal override String ToJSON (Highcharts highcharts)
		{
			if (h.Count > 0) {
				return JsonConvert.SerializeObject (h);
			}
			return "";
		}

		/// <summary>
		/// Answers whether any option differs from its default by building the table, so calling it
		/// fills h as a side effect.
		/// </summary>
		internal override Boolean IsDirty (Highcharts highcharts)
		{
			return ToHashtable (highcharts).Count > 0;
		}


	}
}
