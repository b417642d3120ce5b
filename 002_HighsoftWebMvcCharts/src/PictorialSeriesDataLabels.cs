/*
 * Builds the Highcharts options map for pictorial series data labels by comparing each public
 * property with a private default captured in the constructor and emitting only the keys whose
 * values differ. The first ToHashtable call fills the private table h, and every later call
 * returns that same table, so property changes made after it are not picked up. IsDirty runs
 * ToHashtable and so fills the cache as a side effect. ToJSON serializes only an already filled h.
 * Nested option objects contribute their keys only when their own IsDirty reports changes.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
			
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Data labels for the pictorial chart. These labels appear next to each data
	/// point in the series.
	/// </summary>
	public class PictorialSeriesDataLabels : BaseObject {

		/// <summary>
		/// Holds the result of the first non-empty ToHashtable run and is returned unchanged on
		/// later calls. If nothing differed from the defaults, it stays empty and the next call
		/// builds it again.
		/// </summary>
		private Hashtable h = new Hashtable();

		/**
		 * <summary>Constructor.</summary>
		 */
		public PictorialSeriesDataLabels()
		{
			// Each property and its private default get the same value here, so a fresh instance
			// emits nothing. Setting a property back to its default, such as Padding to 5, also
			// emits nothing.
			this.Align = this.Align_DefaultValue = PictorialSeriesDataLabelsAlign.Center;
			this.AllowOverlap = this.AllowOverlap_DefaultValue = (bool)false;
			// Animation and AnimationBool both map to the "animation" key; if both differ from
			// their defaults, AnimationBool replaces Animation.
			this.Animation = this.Animation_DefaultValue = new Animation();
			// AnimationBool_DefaultValue is never assigned, so it is null. Any non-null value,
			// true or false, therefore counts as a change.
			this.AnimationBool = this.AnimationBool_DefaultValue;
			this.BackgroundColor = this.BackgroundColor_DefaultValue = "";
			this.BorderColor = this.BorderColor_DefaultValue = "";
			this.BorderRadius = this.BorderRadius_DefaultValue = (double)0;
			this.BorderWidth = this.BorderWidth_DefaultValue = (double)0;
			this.ClassName = this.ClassName_DefaultValue = "";
			this.Color = this.Color_DefaultValue = "";
			this.Crop = this.Crop_DefaultValue = (bool)true;
			this.Defer = this.Defer_DefaultValue = (bool)true;
			this.Enabled = this.Enabled_DefaultValue = (bool)false;
			this.Filter = this.Filter_DefaultValue = new PictorialSeriesDataLabelsFilter();
			// Because the default is this exact text, assigning "point.value" to Format leaves it
			// out of the output.
			this.Format = this.Format_DefaultValue = "point.value";
			this.Formatter = this.Formatter_DefaultValue = "";
			// Inside_DefaultValue is null, so both true and false are emitted.
			this.Inside = this.Inside_DefaultValue;
			this.NullFormat = this.NullFormat_DefaultValue = "";
			// NullFormat and NullFormatBool share the "nullFormat" key; NullFormatBool replaces
			// NullFormat.
			this.NullFormatBool = this.NullFormatBool_DefaultValue;
			this.NullFormatter = this.NullFormatter_DefaultValue = "";
			this.Overflow = this.Overflow_DefaultValue = PictorialSeriesDataLabelsOverflow.Justify;
			this.Padding = this.Padding_DefaultValue = (double)5;
			this.Position = this.Position_DefaultValue = PictorialSeriesDataLabelsPosition.Center;
			this.Rotation = this.Rotation_DefaultValue = (double)0;
			// Shadow and ShadowBool share the "shadow" key; ShadowBool replaces Shadow.
			this.Shadow = this.Shadow_DefaultValue = new Shadow();
			// The default here is false rather than null, so only true, or an explicit null,
			// replaces the "shadow" entry.
			this.ShadowBool = this.ShadowBool_DefaultValue = (bool)false;
			this.Shape = this.Shape_DefaultValue = "square";
			// Entries added to the default Hashtable in place are emitted, and so is a new
			// Hashtable.
			this.Style = this.Style_DefaultValue = new Hashtable();
			this.TextPath = this.TextPath_DefaultValue = new PictorialSeriesDataLabelsTextPath();
			this.UseHTML = this.UseHTML_DefaultValue = (bool)false;
			this.VerticalAlign = this.VerticalAlign_DefaultValue = PictorialSeriesDataLabelsVerticalAlign.Bottom;
			this.X = this.X_DefaultValue = (double)0;
			this.Y = this.Y_DefaultValue = (double)0;
			this.ZIndex = this.ZIndex_DefaultValue = (double)6;
			this.CustomFields = new Hashtable();
		}
		public PictorialSeriesDataLabelsAlign Align { get; set; }
		private PictorialSeriesDataLabelsAlign Align_DefaultValue { get; set; }
		public Nullable<bool> AllowOverlap { get; set; }
		private Nullable<bool> AllowOverlap_DefaultValue { get; set; }
		public Animation Animation { get; set; }
		private Animation Animation_DefaultValue { get; set; }
		public Nullable<bool> AnimationBool { get; set; }
		private Nullable<bool> AnimationBool_DefaultValue { get; set; }
		public string BackgroundColor { get; set; }
		private string BackgroundColor_DefaultValue { get; set; }
		public string BorderColor { get; set; }
		private string BorderColor_DefaultValue { get; set; }
		public Nullable<double> BorderRadius { get; set; }
		private Nullable<double> BorderRadius_DefaultValue { get; set; }
		public Nullable<double> BorderWidth { get; set; }
		private Nullable<double> BorderWidth_DefaultValue { get; set; }
		public string ClassName { get; set; }
		private string ClassName_DefaultValue { get; set; }
		public string Color { get; set; }
		private string Color_DefaultValue { get; set; }
		public Nullable<bool> Crop { get; set; }
		private Nullable<bool> Crop_DefaultValue { get; set; }
		public Nullable<bool> Defer { get; set; }
		private Nullable<bool> Defer_DefaultValue { get; set; }
		public Nullable<bool> Enabled { get; set; }
		private Nullable<bool> Enabled_DefaultValue { get; set; }
		public PictorialSeriesDataLabelsFilter Filter { get; set; }
		private PictorialSeriesDataLabelsFilter Filter_DefaultValue { get; set; }
		public string Format { get; set; }
		private string Format_DefaultValue { get; set; }
		public string Formatter { get; set; }
		private string Formatter_DefaultValue { get; set; }
		public Nullable<bool> Inside { get; set; }
		private Nullable<bool> Inside_DefaultValue { get; set; }
		public string NullFormat { get; set; }
		private string NullFormat_DefaultValue { get; set; }
		public Nullable<bool> NullFormatBool { get; set; }
		private Nullable<bool> NullFormatBool_DefaultValue { get; set; }
		public string NullFormatter { get; set; }
		private string NullFormatter_DefaultValue { get; set; }
		public PictorialSeriesDataLabelsOverflow Overflow { get; set; }
		private PictorialSeriesDataLabelsOverflow Overflow_DefaultValue { get; set; }
		public Nullable<double> Padding { get; set; }
		private Nullable<double> Padding_DefaultValue { get; set; }
		public PictorialSeriesDataLabelsPosition Position { get; set; }
		private PictorialSeriesDataLabelsPosition Position_DefaultValue { get; set; }
		public Nullable<double> Rotation { get; set; }
		private Nullable<double> Rotation_DefaultValue { get; set; }
		public Shadow Shadow { get; set; }
		private Shadow Shadow_DefaultValue { get; set; }
		public Nullable<bool> ShadowBool { get; set; }
		private Nullable<bool> ShadowBool_DefaultValue { get; set; }
		public string Shape { get; set; }
		private string Shape_DefaultValue { get; set; }
		public Hashtable Style { get; set; }
		private Hashtable Style_DefaultValue { get; set; }
		public PictorialSeriesDataLabelsTextPath TextPath { get; set; }
		private PictorialSeriesDataLabelsTextPath TextPath_DefaultValue { get; set; }
		public Nullable<bool> UseHTML { get; set; }
		private Nullable<bool> UseHTML_DefaultValue { get; set; }
		public PictorialSeriesDataLabelsVerticalAlign VerticalAlign { get; set; }
		private PictorialSeriesDataLabelsVerticalAlign VerticalAlign_DefaultValue { get; set; }
		public Nullable<double> X { get; set; }
		private Nullable<double> X_DefaultValue { get; set; }
		public Nullable<double> Y { get; set; }
		private Nullable<double> Y_DefaultValue { get; set; }
		public Nullable<double> ZIndex { get; set; }
		private Nullable<double> ZIndex_DefaultValue { get; set; }

		/**
		 * <summary>Support for custom properties. Used by Create(Options) where there
		 * are serial custom properties for the same base object</summary>
		 */
		public Hashtable CustomFields { get; set; }

		/**
		 * <summary>Converts object to Hashtable for JSON conversion.</summary>
		 */
		internal override Hashtable ToHashtable(Highcharts highcharts) {
			// Returning the cache keeps repeated calls, including the one inside IsDirty, from
			// calling Add on keys that are already present.
			if (this.h.Count > 0) {
				return this.h;
			}
			// Enum values are compared with their defaults, then sent as the enum name passed
			// through highcharts.FirstCharacterToLower.
			if (this.Align != this.Align_DefaultValue) {
				h.Add("align", highcharts.FirstCharacterToLower(this.Align.ToString()));
			}
			// A Nullable comparison treats null as different from false, so setting AllowOverlap
			// to null emits "allowOverlap": null.
			if (this.AllowOverlap != this.AllowOverlap_DefaultValue) {
				h.Add("allowOverlap", this.AllowOverlap);
			}
			//Add object
			if (this.Animation.IsDirty(highcharts)) {
				// Emitted whenever the nested Animation reports changes, whether it is the
				// original default instance or a replacement. An unchanged replacement emits
				// nothing.
				h.Add("animation", this.Animation.ToHashtable(highcharts));
			}
			//Add bool
			if (this.AnimationBool != this.AnimationBool_DefaultValue) {
				// The indexer overwrites an "animation" entry added just above, where Add would
				// throw on the duplicate key.
				h["animation"] = this.AnimationBool;
			}
			// String inequality compares contents, so any non-empty color is emitted. Null is
			// emitted too, because it differs from the empty default.
			if (this.BackgroundColor != this.BackgroundColor_DefaultValue) {
				h.Add("backgroundColor", this.BackgroundColor);
			}
			if (this.BorderColor != this.BorderColor_DefaultValue) {
				h.Add("borderColor", this.BorderColor);
			}
			if (this.BorderRadius != this.BorderRadius_DefaultValue) {
				h.Add("borderRadius", this.BorderRadius);
			}
			if (this.BorderWidth != this.BorderWidth_DefaultValue) {
				h.Add("borderWidth", this.BorderWidth);
			}
			if (this.ClassName != this.ClassName_DefaultValue) {
				h.Add("className", this.ClassName);
			}
			if (this.Color != this.Color_DefaultValue) {
				h.Add("color", this.Color);
			}
			if (this.Crop != this.Crop_DefaultValue) {
				h.Add("crop", this.Crop);
			}
			if (this.Defer != this.Defer_DefaultValue) {
				h.Add("defer", this.Defer);
			}
			if (this.Enabled != this.Enabled_DefaultValue) {
				h.Add("enabled", this.Enabled);
			}
			//Add object
			if (this.Filter.IsDirty(highcharts)) {
				h.Add("filter", this.Filter.ToHashtable(highcharts));
			}
			if (this.Format != this.Format_DefaultValue) {
				h.Add("format", this.Format);
			}
			if (this.Formatter != this.Formatter_DefaultValue) {
				// The function text is stored under its key and also handed to
				// highcharts.AddFunction under the same name.
				h.Add("formatter", this.Formatter);
				highcharts.AddFunction("formatter", this.Formatter);
			}
			if (this.Inside != this.Inside_DefaultValue) {
				h.Add("inside", this.Inside);
			}
			if (this.NullFormat != this.NullFormat_DefaultValue) {
				h.Add("nullFormat", this.NullFormat);
			}
			if (this.NullFormatBool != this.NullFormatBool_DefaultValue) {
				// Uses the indexer for the same reason as "animation": a changed NullFormat string
				// may already occupy "nullFormat".
				h["nullFormat"] = this.NullFormatBool;
			}
			if (this.NullFormatter != this.NullFormatter_DefaultValue) {
				h.Add("nullFormatter", this.NullFormatter);
				// Like formatter, the text is both stored and registered through AddFunction.
				highcharts.AddFunction("nullFormatter", this.NullFormatter);
			}
			if (this.Overflow != this.Overflow_DefaultValue) {
				h.Add("overflow", highcharts.FirstCharacterToLower(this.Overflow.ToString()));
			}
			if (this.Padding != this.Padding_DefaultValue) {
				// Worked example: with Padding set to 8, 8 differs from 5, so "padding": 8 is
				// added.
				h.Add("padding", this.Padding);
			}
			if (this.Position != this.Position_DefaultValue) {
				h.Add("position", highcharts.FirstCharacterToLower(this.Position.ToString()));
			}
			if (this.Rotation != this.Rotation_DefaultValue) {
				h.Add("rotation", this.Rotation);
			}
			//Add object
			if (this.Shadow.IsDirty(highcharts)) {
				h.Add("shadow", this.Shadow.ToHashtable(highcharts));
			}
			//Add bool
			if (this.ShadowBool != this.ShadowBool_DefaultValue) {
				// Runs after any Shadow map was added, so a changed ShadowBool replaces it rather
				// than throwing.
				h["shadow"] = this.ShadowBool;
			}
			if (this.Shape != this.Shape_DefaultValue) {
				h.Add("shape", this.Shape);
			}
			if (this.Style != this.Style_DefaultValue || this.Style.Count > 0) {
				h.Add("style", this.Style);
			}
			//Add object
			if (this.TextPath.IsDirty(highcharts)) {
				// TextPath's IsDirty fills its own cache, so the ToHashtable call here returns
				// that same cached map.
				h.Add("textPath", this.TextPath.ToHashtable(highcharts));
			}
			if (this.UseHTML != this.UseHTML_DefaultValue) {
				h.Add("useHTML", this.UseHTML);
			}
			if (this.VerticalAlign != this.VerticalAlign_DefaultValue) {
				h.Add("verticalAlign", highcharts.FirstCharacterToLower(this.VerticalAlign.ToString()));
			}
			if (this.X != this.X_DefaultValue) {
				h.Add("x", this.X);
			}
			if (this.Y != this.Y_DefaultValue) {
				h.Add("y", this.Y);
			}
			if (this.ZIndex != this.ZIndex_DefaultValue) {
				h.Add("zIndex", this.ZIndex);
			}
			if (CustomFields.Count > 0) {
				foreach (object key in CustomFields.Keys) {
					// A custom key that matches a key already emitted is skipped, so typed
					// properties win over custom fields with the same name.
					if (!this.h.ContainsKey(key)) { this.h.Add(key, this.CustomFields[key]); }
				}
			}
			return this.h;
		}

		/**
		 * <summary>Converts object to JSON.</summary>
		 */
		internal override string ToJSON(Highcharts highcharts) {
			if (this.h.Count > 0) {
				// Serializes only the cached table. If neither ToHashtable nor IsDirty has run
				// yet, this returns an empty string even when properties were changed.
				return JsonConvert.SerializeObject(this.h);
			}
			return "";
		}

		/**
		 * <summary>Check if this object has changes.</summary>
		 */
		internal override bool IsDirty(Highcharts highcharts) {
			// True exactly when at least one key was emitted, including custom fields. The call
			// also fixes the cached contents.
			return (this.ToHashtable(highcharts).Count > 0);
		}
	}
}
