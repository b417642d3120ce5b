/*
 * Collects data-label settings and turns the ones a caller changed into a hashtable of camel-case
 * option keys. The constructor gives every property a default and stores the same value in a
 * private *_DefaultValue twin. ToHashtable compares each pair and writes the differing values into
 * the cached table h. It embeds the tables of nested objects (Animation, Filter, Shadow, TextPath)
 * only when their own IsDirty is true, and adds CustomFields last. Enum values go through
 * highcharts.FirstCharacterToLower, and formatter strings also go to highcharts.AddFunction.
 * IsDirty triggers the fill, and ToJSON serializes only an already filled h.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
public class PlotOptionsWindbarbDataLabels : Highsoft.Web.Mvc.Charts.BaseObject
{
/// <summary>
/// Output cache: once it holds any entry, ToHashtable returns it unchanged and ToJSON serializes
/// it, so settings must be final before the first ToHashtable or IsDirty call.
/// </summary>
private System.Collections.Hashtable h = new System.Collections.Hashtable();
#region Constructors
/// <summary>
/// A fresh instance emits nothing, because every property equals its default. For nested objects
/// the property and its default hold the same instance, so a change inside one is found by that
/// object's IsDirty, not by comparison.
/// </summary>
public PlotOptionsWindbarbDataLabels()
{
    // Align defaults to Center, and only another enum value is sent. The value is stored as the
    // string that FirstCharacterToLower returns for the enum's name.
    Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsAlign _Align_DefaultValue; _Align_DefaultValue = Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsAlign.Center;
    this.Align_DefaultValue = _Align_DefaultValue;
    this.Align = _Align_DefaultValue;
    System.Nullable<System.Boolean> _AllowOverlap_DefaultValue; _AllowOverlap_DefaultValue = new System.Nullable<System.Boolean>(false);
    this.AllowOverlap_DefaultValue = _AllowOverlap_DefaultValue;
    this.AllowOverlap = _AllowOverlap_DefaultValue;
    // The default Animation object is fresh, so it adds nothing to h until something inside it
    // makes its IsDirty return true.
    Highsoft.Web.Mvc.Charts.Animation _Animation_DefaultValue; _Animation_DefaultValue = new Highsoft.Web.Mvc.Charts.Animation();
    this.Animation_DefaultValue = _Animation_DefaultValue;
    this.Animation = _Animation_DefaultValue;
    // AnimationBool defaults to null, so setting either true or false sends it under the animation
    // key.
    System.Nullable<System.Boolean> _AnimationBool_DefaultValue; _AnimationBool_DefaultValue = default(System.Nullable<System.Boolean>);
    this.AnimationBool_DefaultValue = _AnimationBool_DefaultValue;
    this.AnimationBool = _AnimationBool_DefaultValue;
    // Colour, class-name and similar strings default to empty text; any other value, including
    // null, is sent as is.
    System.String _BackgroundColor_DefaultValue; _BackgroundColor_DefaultValue = ""; //String
    this.BackgroundColor_DefaultValue = _BackgroundColor_DefaultValue;
    this.BackgroundColor = _BackgroundColor_DefaultValue;
    System.String _BorderColor_DefaultValue; _BorderColor_DefaultValue = ""; //String
    this.BorderColor_DefaultValue = _BorderColor_DefaultValue;
    this.BorderColor = _BorderColor_DefaultValue;
    // BorderRadius and BorderWidth default to 0.0. Nullable comparison means setting 0 again sends
    // nothing, while 1.5 or null is sent.
    System.Nullable<System.Double> _BorderRadius_DefaultValue; _BorderRadius_DefaultValue = new System.Nullable<System.Double>(0.0);
    this.BorderRadius_DefaultValue = _BorderRadius_DefaultValue;
    this.BorderRadius = _BorderRadius_DefaultValue;
    System.Nullable<System.Double> _BorderWidth_DefaultValue; _BorderWidth_DefaultValue = new System.Nullable<System.Double>(0.0);
    this.BorderWidth_DefaultValue = _BorderWidth_DefaultValue;
    this.BorderWidth = _BorderWidth_DefaultValue;
    System.String _ClassName_DefaultValue; _ClassName_DefaultValue = ""; //String
    this.ClassName_DefaultValue = _ClassName_DefaultValue;
    this.ClassName = _ClassName_DefaultValue;
    System.String _Color_DefaultValue; _Color_DefaultValue = ""; //String
    this.Color_DefaultValue = _Color_DefaultValue;
    this.Color = _Color_DefaultValue;
    // Crop and Defer default to true, so only false or null is emitted.
    System.Nullable<System.Boolean> _Crop_DefaultValue; _Crop_DefaultValue = new System.Nullable<System.Boolean>(true);
    this.Crop_DefaultValue = _Crop_DefaultValue;
    this.Crop = _Crop_DefaultValue;
    System.Nullable<System.Boolean> _Defer_DefaultValue; _Defer_DefaultValue = new System.Nullable<System.Boolean>(true);
    this.Defer_DefaultValue = _Defer_DefaultValue;
    this.Defer = _Defer_DefaultValue;
    // Enabled defaults to false, so enabled appears in the output only when set to true or to
    // null.
    System.Nullable<System.Boolean> _Enabled_DefaultValue; _Enabled_DefaultValue = new System.Nullable<System.Boolean>(false);
    this.Enabled_DefaultValue = _Enabled_DefaultValue;
    this.Enabled = _Enabled_DefaultValue;
    Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsFilter _Filter_DefaultValue; _Filter_DefaultValue = new Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsFilter();
    this.Filter_DefaultValue = _Filter_DefaultValue;
    this.Filter = _Filter_DefaultValue;
    // Format defaults to the literal text "point.value"; assigning exactly that text sends
    // nothing.
    System.String _Format_DefaultValue; _Format_DefaultValue = "point.value"; //String
    this.Format_DefaultValue = _Format_DefaultValue;
    this.Format = _Format_DefaultValue;
    System.String _Formatter_DefaultValue; _Formatter_DefaultValue = ""; //String
    this.Formatter_DefaultValue = _Formatter_DefaultValue;
    this.Formatter = _Formatter_DefaultValue;
    // Inside defaults to null, so any true or false is sent.
    System.Nullable<System.Boolean> _Inside_DefaultValue; _Inside_DefaultValue = default(System.Nullable<System.Boolean>);
    this.Inside_DefaultValue = _Inside_DefaultValue;
    this.Inside = _Inside_DefaultValue;
    System.String _NullFormat_DefaultValue; _NullFormat_DefaultValue = ""; //String
    this.NullFormat_DefaultValue = _NullFormat_DefaultValue;
    this.NullFormat = _NullFormat_DefaultValue;
    // NullFormatBool defaults to null, so only true or false reaches the nullFormat key that it
    // shares with NullFormat.
    System.Nullable<System.Boolean> _NullFormatBool_DefaultValue; _NullFormatBool_DefaultValue = default(System.Nullable<System.Boolean>);
    this.NullFormatBool_DefaultValue = _NullFormatBool_DefaultValue;
    this.NullFormatBool = _NullFormatBool_DefaultValue;
    System.String _NullFormatter_DefaultValue; _NullFormatter_DefaultValue = ""; //String
    this.NullFormatter_DefaultValue = _NullFormatter_DefaultValue;
    this.NullFormatter = _NullFormatter_DefaultValue;
    Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsOverflow _Overflow_DefaultValue; _Overflow_DefaultValue = Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsOverflow.Justify;
    this.Overflow_DefaultValue = _Overflow_DefaultValue;
    this.Overflow = _Overflow_DefaultValue;
    // Padding defaults to 5 stored as a double; setting 5 again matches and leaves padding out,
    // while 4 is sent.
    System.Nullable<System.Double> _Padding_DefaultValue; _Padding_DefaultValue = new System.Nullable<System.Double>((System.Double)5);
    this.Padding_DefaultValue = _Padding_DefaultValue;
    this.Padding = _Padding_DefaultValue;
    Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsPosition _Position_DefaultValue; _Position_DefaultValue = Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsPosition.Center;
    this.Position_DefaultValue = _Position_DefaultValue;
    this.Position = _Position_DefaultValue;
    System.Nullable<System.Double> _Rotation_DefaultValue; _Rotation_DefaultValue = new System.Nullable<System.Double>(0.0);
    this.Rotation_DefaultValue = _Rotation_DefaultValue;
    this.Rotation = _Rotation_DefaultValue;
    Highsoft.Web.Mvc.Charts.Shadow _Shadow_DefaultValue; _Shadow_DefaultValue = new Highsoft.Web.Mvc.Charts.Shadow();
    this.Shadow_DefaultValue = _Shadow_DefaultValue;
    this.Shadow = _Shadow_DefaultValue;
    // ShadowBool starts false and Shadow starts as a fresh object, so by default nothing reaches
    // the shadow key.
    System.Nullable<System.Boolean> _ShadowBool_DefaultValue; _ShadowBool_DefaultValue = new System.Nullable<System.Boolean>(false);
    this.ShadowBool_DefaultValue = _ShadowBool_DefaultValue;
    this.ShadowBool = _ShadowBool_DefaultValue;
    System.String _Shape_DefaultValue; _Shape_DefaultValue = "square"; //String
    this.Shape_DefaultValue = _Shape_DefaultValue;
    this.Shape = _Shape_DefaultValue;
    System.Collections.Hashtable _Style_DefaultValue; _Style_DefaultValue = new System.Collections.Hashtable();
    this.Style_DefaultValue = _Style_DefaultValue;
    this.Style = _Style_DefaultValue;
    Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsTextPath _TextPath_DefaultValue; _TextPath_DefaultValue = new Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsTextPath();
    this.TextPath_DefaultValue = _TextPath_DefaultValue;
    this.TextPath = _TextPath_DefaultValue;
    System.Nullable<System.Boolean> _UseHTML_DefaultValue; _UseHTML_DefaultValue = new System.Nullable<System.Boolean>(false);
    this.UseHTML_DefaultValue = _UseHTML_DefaultValue;
    this.UseHTML = _UseHTML_DefaultValue;
    Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsVerticalAlign _VerticalAlign_DefaultValue; _VerticalAlign_DefaultValue = Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsVerticalAlign.Bottom;
    this.VerticalAlign_DefaultValue = _VerticalAlign_DefaultValue;
    this.VerticalAlign = _VerticalAlign_DefaultValue;
    System.Nullable<System.Double> _X_DefaultValue; _X_DefaultValue = new System.Nullable<System.Double>(0.0);
    this.X_DefaultValue = _X_DefaultValue;
    this.X = _X_DefaultValue;
    System.Nullable<System.Double> _Y_DefaultValue; _Y_DefaultValue = new System.Nullable<System.Double>(0.0);
    this.Y_DefaultValue = _Y_DefaultValue;
    this.Y = _Y_DefaultValue;
    // ZIndex defaults to 6, so zIndex is emitted only for another number or null.
    System.Nullable<System.Double> _ZIndex_DefaultValue; _ZIndex_DefaultValue = new System.Nullable<System.Double>((System.Double)6);
    this.ZIndex_DefaultValue = _ZIndex_DefaultValue;
    this.ZIndex = _ZIndex_DefaultValue;
    // CustomFields must stay non-null, because ToHashtable reads its Count and keys on every fill.
    this.CustomFields = new System.Collections.Hashtable();
}
#endregion
#region Properties
public Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsAlign Align { get; set; }
private Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsAlign Align_DefaultValue { get; set; }
public System.Nullable<System.Boolean> AllowOverlap { get; set; }
private System.Nullable<System.Boolean> AllowOverlap_DefaultValue { get; set; }
public Highsoft.Web.Mvc.Charts.Animation Animation { get; set; }
private Highsoft.Web.Mvc.Charts.Animation Animation_DefaultValue { get; set; }
public System.Nullable<System.Boolean> AnimationBool { get; set; }
private System.Nullable<System.Boolean> AnimationBool_DefaultValue { get; set; }
public System.String BackgroundColor { get; set; }
private System.String BackgroundColor_DefaultValue { get; set; }
public System.String BorderColor { get; set; }
private System.String BorderColor_DefaultValue { get; set; }
public System.Nullable<System.Double> BorderRadius { get; set; }
private System.Nullable<System.Double> BorderRadius_DefaultValue { get; set; }
public System.Nullable<System.Double> BorderWidth { get; set; }
private System.Nullable<System.Double> BorderWidth_DefaultValue { get; set; }
public System.String ClassName { get; set; }
private System.String ClassName_DefaultValue { get; set; }
public System.String Color { get; set; }
private System.String Color_DefaultValue { get; set; }
public System.Nullable<System.Boolean> Crop { get; set; }
private System.Nullable<System.Boolean> Crop_DefaultValue { get; set; }
public System.Nullable<System.Boolean> Defer { get; set; }
private System.Nullable<System.Boolean> Defer_DefaultValue { get; set; }
public System.Nullable<System.Boolean> Enabled { get; set; }
private System.Nullable<System.Boolean> Enabled_DefaultValue { get; set; }
public Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsFilter Filter { get; set; }
private Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsFilter Filter_DefaultValue { get; set; }
public System.String Format { get; set; }
private System.String Format_DefaultValue { get; set; }
public System.String Formatter { get; set; }
private System.String Formatter_DefaultValue { get; set; }
public System.Nullable<System.Boolean> Inside { get; set; }
private System.Nullable<System.Boolean> Inside_DefaultValue { get; set; }
public System.String NullFormat { get; set; }
private System.String NullFormat_DefaultValue { get; set; }
public System.Nullable<System.Boolean> NullFormatBool { get; set; }
private System.Nullable<System.Boolean> NullFormatBool_DefaultValue { get; set; }
public System.String NullFormatter { get; set; }
private System.String NullFormatter_DefaultValue { get; set; }
public Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsOverflow Overflow { get; set; }
private Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsOverflow Overflow_DefaultValue { get; set; }
public System.Nullable<System.Double> Padding { get; set; }
private System.Nullable<System.Double> Padding_DefaultValue { get; set; }
public Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsPosition Position { get; set; }
private Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsPosition Position_DefaultValue { get; set; }
public System.Nullable<System.Double> Rotation { get; set; }
private System.Nullable<System.Double> Rotation_DefaultValue { get; set; }
public Highsoft.Web.Mvc.Charts.Shadow Shadow { get; set; }
private Highsoft.Web.Mvc.Charts.Shadow Shadow_DefaultValue { get; set; }
public System.Nullable<System.Boolean> ShadowBool { get; set; }
private System.Nullable<System.Boolean> ShadowBool_DefaultValue { get; set; }
public System.String Shape { get; set; }
private System.String Shape_DefaultValue { get; set; }
public System.Collections.Hashtable Style { get; set; }
private System.Collections.Hashtable Style_DefaultValue { get; set; }
public Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsTextPath TextPath { get; set; }
private Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsTextPath TextPath_DefaultValue { get; set; }
public System.Nullable<System.Boolean> UseHTML { get; set; }
private System.Nullable<System.Boolean> UseHTML_DefaultValue { get; set; }
public Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsVerticalAlign VerticalAlign { get; set; }
private Highsoft.Web.Mvc.Charts.PlotOptionsWindbarbDataLabelsVerticalAlign VerticalAlign_DefaultValue { get; set; }
public System.Nullable<System.Double> X { get; set; }
private System.Nullable<System.Double> X_DefaultValue { get; set; }
public System.Nullable<System.Double> Y { get; set; }
private System.Nullable<System.Double> Y_DefaultValue { get; set; }
public System.Nullable<System.Double> ZIndex { get; set; }
private System.Nullable<System.Double> ZIndex_DefaultValue { get; set; }
#endregion
#region Custom
public System.Collections.Hashtable CustomFields { get; set; }
#endregion
#region Hashtable Special
internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
{
    // A non-empty cache skips the whole method, so nested objects are not asked again and
    // AddFunction is not repeated on later calls.
    if (this.h.Count > 0)
        return this.h;

    // The enum is converted to a string through highcharts.FirstCharacterToLower before storing,
    // so the table holds text rather than enum values.
    if (this.Align != this.Align_DefaultValue) h.Add("align", highcharts.FirstCharacterToLower(this.Align.ToString()));
    if (this.AllowOverlap != this.AllowOverlap_DefaultValue) h.Add("allowOverlap", this.AllowOverlap);
    // Animation and AnimationBool share the "animation" key. If both differ from their defaults,
    // AnimationBool replaces Animation.
    if (this.Animation.IsDirty(highcharts))
        h.Add("animation", this.Animation.ToHashtable(highcharts));
    if (this.AnimationBool != this.AnimationBool_DefaultValue) h["animation"] = this.AnimationBool;
    if (this.BackgroundColor != this.BackgroundColor_DefaultValue) h.Add("backgroundColor", this.BackgroundColor);
    if (this.BorderColor != this.BorderColor_DefaultValue) h.Add("borderColor", this.BorderColor);
    if (this.BorderRadius != this.BorderRadius_DefaultValue) h.Add("borderRadius", this.BorderRadius);
    if (this.BorderWidth != this.BorderWidth_DefaultValue) h.Add("borderWidth", this.BorderWidth);
    if (this.ClassName != this.ClassName_DefaultValue) h.Add("className", this.ClassName);
    if (this.Color != this.Color_DefaultValue) h.Add("color", this.Color);
    if (this.Crop != this.Crop_DefaultValue) h.Add("crop", this.Crop);
    if (this.Defer != this.Defer_DefaultValue) h.Add("defer", this.Defer);
    if (this.Enabled != this.Enabled_DefaultValue) h.Add("enabled", this.Enabled);
    // Filter must be non-null, because IsDirty is called on it; its table is embedded only when
    // that call reports entries.
    if (this.Filter.IsDirty(highcharts))
        h.Add("filter", this.Filter.ToHashtable(highcharts));
    if (this.Format != this.Format_DefaultValue) h.Add("format", this.Format);
    // The formatter text is stored under formatter and also passed to highcharts.AddFunction with
    // the same key name. The default, an empty string, skips both.
    if (this.Formatter != this.Formatter_DefaultValue)
    {
        h.Add("formatter", this.Formatter);
        highcharts.AddFunction("formatter", this.Formatter);
    }
    if (this.Inside != this.Inside_DefaultValue) h.Add("inside", this.Inside);
    // NullFormat is added with Add, while NullFormatBool writes through the indexer, so changing
    // both causes no duplicate-key exception.
    if (this.NullFormat != this.NullFormat_DefaultValue) h.Add("nullFormat", this.NullFormat);
    // NullFormat and NullFormatBool share the "nullFormat" key; NullFormatBool replaces NullFormat
    // if both are changed.
    if (this.NullFormatBool != this.NullFormatBool_DefaultValue) h["nullFormat"] = this.NullFormatBool;
    // NullFormatter takes the same path as Formatter, both stored and registered under
    // nullFormatter.
    if (this.NullFormatter != this.NullFormatter_DefaultValue)
    {
        h.Add("nullFormatter", this.NullFormatter);
        highcharts.AddFunction("nullFormatter", this.NullFormatter);
    }
    // Overflow defaults to Justify and Position to Center; any other value is stored as its
    // converted name, like Align.
    if (this.Overflow != this.Overflow_DefaultValue) h.Add("overflow", highcharts.FirstCharacterToLower(this.Overflow.ToString()));
    if (this.Padding != this.Padding_DefaultValue) h.Add("padding", this.Padding);
    if (this.Position != this.Position_DefaultValue) h.Add("position", highcharts.FirstCharacterToLower(this.Position.ToString()));
    if (this.Rotation != this.Rotation_DefaultValue) h.Add("rotation", this.Rotation);
    // Like Filter, Shadow must be non-null here. Its table is added before ShadowBool is checked,
    // which is why the indexer write can take over the key.
    if (this.Shadow.IsDirty(highcharts))
        h.Add("shadow", this.Shadow.ToHashtable(highcharts));
    // Shadow and ShadowBool share the "shadow" key; ShadowBool replaces Shadow if both are changed.
    // ShadowBool defaults to false, so true or null is sent.
    if (this.ShadowBool != this.ShadowBool_DefaultValue) h["shadow"] = this.ShadowBool;
    // Shape defaults to "square"; any other text, or null, is sent.
    if (this.Shape != this.Shape_DefaultValue) h.Add("shape", this.Shape);
    // Style and Style_DefaultValue start as the same instance. Entries added to that table are
    // sent, and so is a new Hashtable, even an empty one.
    if (this.Style != this.Style_DefaultValue || this.Style.Count > 0) h.Add("style", this.Style);
    // TextPath must also be non-null, and it is embedded only when its own IsDirty is true.
    if (this.TextPath.IsDirty(highcharts))
        h.Add("textPath", this.TextPath.ToHashtable(highcharts));
    if (this.UseHTML != this.UseHTML_DefaultValue) h.Add("useHTML", this.UseHTML);
    // VerticalAlign defaults to Bottom; a value such as Top differs and is converted like Align.
    if (this.VerticalAlign != this.VerticalAlign_DefaultValue) h.Add("verticalAlign", highcharts.FirstCharacterToLower(this.VerticalAlign.ToString()));
    // X and Y default to 0.0, so only a non-zero offset or null is sent.
    if (this.X != this.X_DefaultValue) h.Add("x", this.X);
    if (this.Y != this.Y_DefaultValue) h.Add("y", this.Y);
    if (this.ZIndex != this.ZIndex_DefaultValue) h.Add("zIndex", this.ZIndex);
    // Custom entries run last and are skipped for keys already present, so a custom "align" is
    // dropped when Align was changed but kept while Align is still Center. Keys use the
    // Hashtable's default equality, so "Align" and "align" count as different keys.
    if (this.CustomFields.Count > 0)
    {
        foreach (object key in this.CustomFields.Keys)
        {
            if (!h.ContainsKey(key))
                h.Add(key, this.CustomFields[key]);
        }
    }

    return h;
}
#endregion
internal override string ToJSON(Highcharts highcharts)
{
    // Serializes the cached table with Newtonsoft's default settings. If nothing has been built,
    // or nothing differed, the result is an empty string rather than an empty JSON object.
    if (this.h.Count > 0)
        return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
    return "";
}
internal override bool IsDirty(Highcharts highcharts)
{
    // Calling this fills and caches h, which also fixes the output that ToJSON will serialize.
    return ToHashtable(highcharts).Count > 0;
}
}
}
