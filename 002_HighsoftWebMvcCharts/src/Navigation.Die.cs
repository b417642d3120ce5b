/*
 * Defines option classes for breadcrumbs, navigation buttons and navigation events. Each class
 * turns its properties into a Hashtable that holds only the values changed from the constructor's
 * defaults, plus user custom fields, for JSON output. Every constructor sets each property and a
 * private _DefaultValue twin to the same value, and ToHashtable emits a key only when the two
 * differ, then merges CustomFields without overwriting. The built table is cached in the field h:
 * IsDirty builds it and reports whether it has entries, while ToJSON serializes only that cache,
 * so ToHashtable or IsDirty must run before ToJSON. NavigationButtonOptions nests a
 * NavigationButtonOptionsTheme through its IsDirty and ToHashtable, and the event classes also
 * pass each set handler to highcharts.AddFunction.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Emits at most a "style" entry plus custom keys; with neither touched, ToHashtable yields an
    /// empty table and IsDirty is false.
    /// </summary>
    public class NavigationBreadcrumbsButtonTheme : BaseObject
    {
        /// <summary>
        /// Cache of the built output. Once it holds any entry, ToHashtable returns it unchanged, so
        /// property edits made after that are not reflected. While it is empty it is rebuilt on
        /// every call, which is safe because nothing was added.
        /// </summary>
        private Hashtable h = new Hashtable();

        
        public NavigationBreadcrumbsButtonTheme()
        {
            // Style and its default twin start as one and the same instance, so entries added
            // through Style also appear in Style_DefaultValue, and a reference comparison alone
            // cannot detect them; hence the extra Count check in ToHashtable.
            this.Style = this.Style_DefaultValue = new Hashtable();
            
            this.CustomFields = new Hashtable();
        }

        
        /// <summary>
        /// Additional CSS styles for the button theme. Where the value is a string, use semicolons to separate declarations and make sure hyphenated property names, like font-size, are written in camel case.
        /// </summary>
        public Hashtable Style
        {
            get;
            set;
        }
        private Hashtable Style_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Custom fields defined by the user.
        /// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }
        
        /// <summary>
        /// Builds h with named properties first and custom fields second. The early return keeps
        /// h.Add from throwing on a duplicate key when this is called again after a non-empty
        /// build.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            

            // Entries added to the default Style table are emitted, and assigning any other
            // Hashtable, even an empty one, emits "style".
            if (this.Style != this.Style_DefaultValue || this.Style.Count > 0)
            {
                // Hashtable.Add stores the Style table by reference, so entries added to that same
                // table later still show up when h is serialized.
                h.Add("style", this.Style);
            }
            
            
            // Throws if CustomFields has been set to null. Keys already written from named
            // properties win, so a custom "style" key is skipped when Style is emitted.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            
            return h;
        }

        /// <summary>
        /// Serializes only what h already holds and never builds it, so it returns an empty string
        /// unless ToHashtable or IsDirty ran first and produced an entry. For example, after
        /// Style.Add("color", "red") and a ToHashtable call the result is
        /// {"style":{"color":"red"}}.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
        /// <summary>
        /// Dirtiness is found by building the table, so this call also fills the cache h; a parent
        /// that calls IsDirty and then ToHashtable gets the cached table the second time.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
    
    /// <summary>
    /// Carries only a color and custom fields. The color is emitted when it differs from "#334eff".
    /// </summary>
    public class NavigationBreadcrumbsButtonThemeStyle : BaseObject
    {
        private Hashtable h = new Hashtable();

        
        public NavigationBreadcrumbsButtonThemeStyle()
        {
            this.Color = this.Color_DefaultValue = "#334eff";
            
            this.CustomFields = new Hashtable();
        }

        
        public string Color
        {
            get;
            set;
        }
        private string Color_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Custom fields defined by the user.
        /// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }
        
        /// <summary>
        /// Same build-once pattern as the other classes: the first call that finds something to
        /// emit fixes the result for this instance.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            

            // String inequality compares content, so assigning a separate string with the same
            // characters emits nothing. Assigning null counts as a change and emits "color" with a
            // null value.
            if (this.Color != this.Color_DefaultValue)
            {
                h.Add("color", this.Color);
            }
            
            
            // Throws a NullReferenceException if CustomFields was set to null, as in every class
            // here.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
    
    /// <summary>
    /// A collection of events related to the breadcrumbs.
    /// </summary>
    public class NavigationBreadcrumbsEvents : BaseObject
    {
        /// <summary>
        /// Build cache; besides freezing the output, it also means the AddFunction registration
        /// below runs only during the first non-empty build.
        /// </summary>
        private Hashtable h = new Hashtable();

        
        /// <summary>
        /// Fires when clicked.
        /// </summary>
        public NavigationBreadcrumbsEvents()
        {
            // The empty string marks "no handler": any other value, null included, is treated as
            // set and emitted.
            this.Click = this.Click_DefaultValue = "";
            
            this.CustomFields = new Hashtable();
        }

        
        /// <summary>
        /// Fires when clicked.
        /// </summary>
        public string Click
        {
            get;
            set;
        }
        private string Click_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Custom fields defined by the user.
        /// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }
        
        /// <summary>
        /// Emits "click" only when a handler is set, then appends custom keys not already present.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            

            if (this.Click != this.Click_DefaultValue)
            {
                h.Add("click", this.Click);
                // The same handler text is stored under "click" and registered under the same name
                // via highcharts.AddFunction. Because later calls return the cache early, a second
                // ToHashtable or IsDirty call does not register it again.
                highcharts.AddFunction("click", this.Click);
            }
            
            
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // A custom "click" key is dropped when Click is set, but when Click is left
                    // empty it is emitted as plain data without any AddFunction call.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }

    
    public class NavigationBreadcrumbsPosition : BaseObject
    {
        private Hashtable h = new Hashtable();

        
        public NavigationBreadcrumbsPosition()
        {
            // Align Left, VerticalAlign Top, X 0 and Y null are the baseline; a property reaches
            // the output only when it differs from these.
            this.Align = this.Align_DefaultValue = Highsoft.Web.Mvc.Charts.NavigationBreadcrumbsPositionAlign.Left;
            this.VerticalAlign = this.VerticalAlign_DefaultValue = Highsoft.Web.Mvc.Charts.NavigationBreadcrumbsPositionVerticalAlign.Top;
            this.X = this.X_DefaultValue = 0;
            this.Y = this.Y_DefaultValue = null;
            this.CustomFields = new Hashtable();
        }

        
        public NavigationBreadcrumbsPositionAlign Align
        {
            get;
            set;
        }
        private NavigationBreadcrumbsPositionAlign Align_DefaultValue
        {
            get;
            set;
        }
        
        public NavigationBreadcrumbsPositionVerticalAlign VerticalAlign
        {
            get;
            set;
        }
        private NavigationBreadcrumbsPositionVerticalAlign VerticalAlign_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The X offset of the breadcrumbs menu.
        /// </summary>
        public double? X
        {
            get;
            set;
        }
        private double? X_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The Y offset of the breadcrumbs menu. If a string, it is relative to the alignment within verticalAlign.
        /// </summary>
        public double? Y
        {
            get;
            set;
        }
        private double? Y_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Custom fields defined by the user.
        /// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.Align != this.Align_DefaultValue)
            {
                // The enum goes out as its member name passed through
                // highcharts.FirstCharacterToLower, not as its numeric value.
                h.Add("align", highcharts.FirstCharacterToLower(this.Align.ToString()));
            }
            
            if (this.VerticalAlign != this.VerticalAlign_DefaultValue)
            {
                h.Add("verticalAlign", highcharts.FirstCharacterToLower(this.VerticalAlign.ToString()));
            }
            
            // Lifted comparison on double?: X = null differs from the default 0 and is emitted as
            // "x": null, while X = 0 is omitted.
            if (this.X != this.X_DefaultValue)
            {
                h.Add("x", this.X);
            }
            
            // Y's default is null, so any number is emitted, 0 included; for example Y = 0 gives
            // "y": 0, and only leaving it null omits the key.
            if (this.Y != this.Y_DefaultValue)
            {
                h.Add("y", this.Y);
            }
            
            
            // Runs after the four named keys, so a custom "x" or "y" appears only when the
            // matching property stayed at its default.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
    
    public class NavigationBreadcrumbsSeparator : BaseObject
    {
        private Hashtable h = new Hashtable();

        
        public NavigationBreadcrumbsSeparator()
        {
            // As in the button theme, Style shares one instance with its default twin, and Text
            // starts as "/".
            this.Style = this.Style_DefaultValue = new Hashtable();
            this.Text = this.Text_DefaultValue = "/";
            this.CustomFields = new Hashtable();
        }

        
        public Hashtable Style
        {
            get;
            set;
        }
        private Hashtable Style_DefaultValue
        {
            get;
            set;
        }
        
        public string Text
        {
            get;
            set;
        }
        private string Text_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Custom fields defined by the user.
        /// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            

            // Same rule as the button theme: a newly assigned Hashtable is emitted, and so are
            // edits to the default instance.
            if (this.Style != this.Style_DefaultValue || this.Style.Count > 0)
            {
                h.Add("style", this.Style);
            }
            
            // For example Text = ">" emits "text": ">", while "/" emits nothing; null counts as a
            // change and emits a null value.
            if (this.Text != this.Text_DefaultValue)
            {
                h.Add("text", this.Text);
            }
            
            
            // Custom keys fill in after "style" and "text", so neither can be replaced through
            // CustomFields once the named property is emitted.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
    
    /// <summary>
    /// Color "#666666" and FontSize "0.8em" are the baseline; only values differing from them are
    /// written.
    /// </summary>
    public class NavigationBreadcrumbsSeparatorStyle : BaseObject
    {
        private Hashtable h = new Hashtable();

        
        public NavigationBreadcrumbsSeparatorStyle()
        {
            this.Color = this.Color_DefaultValue = "#666666";
            this.FontSize = this.FontSize_DefaultValue = "0.8em";
            this.CustomFields = new Hashtable();
        }

        
        /// <summary>
        /// CSS color for the text. Defaults to `#666666` when the color scheme's base is light, and `#FFFFFF` in case of a dark scheme base.
        /// </summary>
        public string Color
        {
            get;
            set;
        }
        private string Color_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// CSS font size.
        /// </summary>
        public string FontSize
        {
            get;
            set;
        }
        private string FontSize_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Custom fields defined by the user.
        /// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // A color that matches the default exactly, as "#666666", is omitted; a different
            // spelling of the same color, as "#666", is not equal as a string and is emitted.
            if (this.Color != this.Color_DefaultValue)
            {
                h.Add("color", this.Color);
            }
            
            if (this.FontSize != this.FontSize_DefaultValue)
            {
                // For example FontSize = "1em" gives "fontSize": "1em", while "0.8em" is left out.
                h.Add("fontSize", this.FontSize);
            }
            
            
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            
            return h;
        }

        /// <summary>
        /// Returns "" both for an instance with nothing changed and for one whose ToHashtable has
        /// not run yet; callers cannot tell these apart from the result.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
    
    /// <summary>
    /// Configuration object for the buttons used for zooming in and out of the chart.
    /// </summary>
    public class NavigationButtonOptions : BaseObject
    {
        private Hashtable h = new Hashtable();

        
        /// <summary>
        /// Configuration object for the buttons used for zooming in and out of the chart.
        /// </summary>
        public NavigationButtonOptions()
        {
            // Every value here is also stored in its _DefaultValue twin, so a fresh instance,
            // theme included, yields an empty table and IsDirty is false.
            this.Align = this.Align_DefaultValue = Highsoft.Web.Mvc.Charts.NavigationButtonOptionsAlign.Right;
            this.ButtonSpacing = this.ButtonSpacing_DefaultValue = 3;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.Height = this.Height_DefaultValue = 28;
            this.SymbolFill = this.SymbolFill_DefaultValue = "#666666";
            this.SymbolSize = this.SymbolSize_DefaultValue = 14;
            this.SymbolStroke = this.SymbolStroke_DefaultValue = "#666666";
            this.SymbolStrokeWidth = this.SymbolStrokeWidth_DefaultValue = 3;
            this.SymbolX = this.SymbolX_DefaultValue = null;
            this.SymbolY = this.SymbolY_DefaultValue = null;
            // The default is the four-character string "null", not a null reference. Assigning a
            // null reference therefore counts as a change and emits "text": null, while assigning
            // "null" emits nothing.
            this.Text = this.Text_DefaultValue = "null";
            // The default theme instance is also held in Theme_DefaultValue, but it is tested
            // through its own IsDirty rather than by reference, so replacing it with a new
            // untouched theme emits nothing.
            this.Theme = this.Theme_DefaultValue = new NavigationButtonOptionsTheme();
            this.UseHTML = this.UseHTML_DefaultValue = false;
            this.VerticalAlign = this.VerticalAlign_DefaultValue = Highsoft.Web.Mvc.Charts.NavigationButtonOptionsVerticalAlign.Top;
            this.Width = this.Width_DefaultValue = 28;
            this.Y = this.Y_DefaultValue = 0;
            this.CustomFields = new Hashtable();
        }

        
        /// <summary>
        /// The alignment of the navigation button.
        /// </summary>
        public NavigationButtonOptionsAlign Align
        {
            get;
            set;
        }
        private NavigationButtonOptionsAlign Align_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The pixel width of the gap between the bottom button and the next button to the top.
        /// </summary>
        public double? ButtonSpacing
        {
            get;
            set;
        }
        private double? ButtonSpacing_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Whether the buttons are enabled.
        /// </summary>
        public bool? Enabled
        {
            get;
            set;
        }
        private bool? Enabled_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The height of the navigation buttons.
        /// </summary>
        public double? Height
        {
            get;
            set;
        }
        private double? Height_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The color of the markers in the navigation buttons.
        /// </summary>
        public string SymbolFill
        {
            get;
            set;
        }
        private string SymbolFill_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The pixel size of the symbol on the navigation buttons.
        /// </summary>
        public double? SymbolSize
        {
            get;
            set;
        }
        private double? SymbolSize_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The color of the symbol's stroke or line.
        /// </summary>
        public string SymbolStroke
        {
            get;
            set;
        }
        private string SymbolStroke_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The pixel stroke width of the symbol on the navigation buttons.
        /// </summary>
        public double? SymbolStrokeWidth
        {
            get;
            set;
        }
        private double? SymbolStrokeWidth_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Pixel X offset for the symbol on the navigation buttons.
        /// </summary>
        public double? SymbolX
        {
            get;
            set;
        }
        private double? SymbolX_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Pixel Y offset for the symbol on the navigation buttons.
        /// </summary>
        public double? SymbolY
        {
            get;
            set;
        }
        private double? SymbolY_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text to display inside the zoom button.
        /// </summary>
        public string Text
        {
            get;
            set;
        }
        private string Text_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The theme to apply to the box surrounding the buttons. This is how the buttons get their look. Defaults to `(theme.navigation.menuStyle)`.
        /// </summary>
        public NavigationButtonOptionsTheme Theme
        {
            get;
            set;
        }
        private NavigationButtonOptionsTheme Theme_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Whether to use HTML for the text of the navigation button elements.
        /// </summary>
        public bool? UseHTML
        {
            get;
            set;
        }
        private bool? UseHTML_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The vertical alignment of the navigation button.
        /// </summary>
        public NavigationButtonOptionsVerticalAlign VerticalAlign
        {
            get;
            set;
        }
        private NavigationButtonOptionsVerticalAlign VerticalAlign_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The pixel width of the navigation buttons.
        /// </summary>
        public double? Width
        {
            get;
            set;
        }
        private double? Width_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The X and Y offset of the bottom navigation button.
        /// </summary>
        public double? Y
        {
            get;
            set;
        }
        private double? Y_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Custom fields defined by the user.
        /// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }
        
        /// <summary>
        /// Walks the properties in a fixed order and adds each changed one, nesting the theme's own
        /// table. Hashtable does not keep insertion order, so the key order in the JSON is not
        /// guaranteed.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.Align != this.Align_DefaultValue)
            {
                // Align starts at Right, so only another alignment is written, named via
                // FirstCharacterToLower.
                h.Add("align", highcharts.FirstCharacterToLower(this.Align.ToString()));
            }
            
            // ButtonSpacing = 3 equals the default 3 and is omitted; 4 is emitted as
            // "buttonSpacing": 4, and null is emitted as a null value.
            if (this.ButtonSpacing != this.ButtonSpacing_DefaultValue)
            {
                h.Add("buttonSpacing", this.ButtonSpacing);
            }
            
            // Enabled defaults to true, so false or null is emitted and true is not.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
            
            // Height and Width both default to 28; for example Height = 30 gives "height": 30.
            if (this.Height != this.Height_DefaultValue)
            {
                h.Add("height", this.Height);
            }
            
            if (this.SymbolFill != this.SymbolFill_DefaultValue)
            {
                h.Add("symbolFill", this.SymbolFill);
            }
            
            if (this.SymbolSize != this.SymbolSize_DefaultValue)
            {
                h.Add("symbolSize", this.SymbolSize);
            }
            
            if (this.SymbolStroke != this.SymbolStroke_DefaultValue)
            {
                h.Add("symbolStroke", this.SymbolStroke);
            }
            
            if (this.SymbolStrokeWidth != this.SymbolStrokeWidth_DefaultValue)
            {
                h.Add("symbolStrokeWidth", this.SymbolStrokeWidth);
            }
            
            // SymbolX and SymbolY default to null, so any number, 0 included, is emitted.
            if (this.SymbolX != this.SymbolX_DefaultValue)
            {
                h.Add("symbolX", this.SymbolX);
            }
            
            if (this.SymbolY != this.SymbolY_DefaultValue)
            {
                h.Add("symbolY", this.SymbolY);
            }
            
            if (this.Text != this.Text_DefaultValue)
            {
                h.Add("text", this.Text);
            }
            
            // IsDirty builds and caches the theme's table, and the ToHashtable call below then
            // returns that cached table. A null Theme throws here. The nested value is a
            // Hashtable, so the JSON holds an object under "theme".
            if (this.Theme.IsDirty(highcharts))
            {
                h.Add("theme", this.Theme.ToHashtable(highcharts));
            }
            
            if (this.UseHTML != this.UseHTML_DefaultValue)
            {
                // UseHTML defaults to false, so true or null is emitted.
                h.Add("useHTML", this.UseHTML);
            }
            
            if (this.VerticalAlign != this.VerticalAlign_DefaultValue)
            {
                h.Add("verticalAlign", highcharts.FirstCharacterToLower(this.VerticalAlign.ToString()));
            }
            
            if (this.Width != this.Width_DefaultValue)
            {
                h.Add("width", this.Width);
            }
            
            // Y defaults to 0, unlike SymbolY; Y = 0 is omitted and Y = null is emitted as null.
            if (this.Y != this.Y_DefaultValue)
            {
                h.Add("y", this.Y);
            }
            
            
            // Runs last, so a custom key such as "theme" or "text" appears only when the named
            // property was left at its default.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            
            return h;
        }

        /// <summary>
        /// Reads the cache only, so a parent must have called ToHashtable or IsDirty first for this
        /// to return the nested options.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Building the table here also builds and caches the nested theme's table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
    
    /// <summary>
    /// Fill "#ffffff", Padding 5 and Stroke "none" are the baseline for the box around the
    /// navigation buttons.
    /// </summary>
    public class NavigationButtonOptionsTheme : BaseObject
    {
        private Hashtable h = new Hashtable();

        
        public NavigationButtonOptionsTheme()
        {
            this.Fill = this.Fill_DefaultValue = "#ffffff";
            this.Padding = this.Padding_DefaultValue = 5;
            this.Stroke = this.Stroke_DefaultValue = "none";
            this.CustomFields = new Hashtable();
        }

        
        /// <summary>
        /// The fill color for the navigation buttons.
        /// </summary>
        public string Fill
        {
            get;
            set;
        }
        private string Fill_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The padding for the navigation buttons.
        /// </summary>
        public double? Padding
        {
            get;
            set;
        }
        private double? Padding_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The stroke for the navigation buttons.
        /// </summary>
        public string Stroke
        {
            get;
            set;
        }
        private string Stroke_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Custom fields defined by the user.
        /// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }
        
        /// <summary>
        /// Result is cached on the first non-empty build; the parent reaches this through IsDirty
        /// first and then gets the same table again.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.Fill != this.Fill_DefaultValue)
            {
                h.Add("fill", this.Fill);
            }
            
            // For example Padding = 8 gives "padding": 8, Padding = 5 emits nothing, and null is
            // emitted as a null value.
            if (this.Padding != this.Padding_DefaultValue)
            {
                h.Add("padding", this.Padding);
            }
            
            if (this.Stroke != this.Stroke_DefaultValue)
            {
                // Stroke compares as a string against "none"; any other text, null included, is
                // emitted.
                h.Add("stroke", this.Stroke);
            }
            
            
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
    
    /// <summary>
    /// A collection of events related to the chart navigation.
    /// </summary>
    public class NavigationEvents : BaseObject
    {
        /// <summary>
        /// Build cache; the AddFunction calls below happen only while it is being filled for the
        /// first time.
        /// </summary>
        private Hashtable h = new Hashtable();

        
        /// <summary>
        /// A collection of events related to the chart navigation.
        /// </summary>
        public NavigationEvents()
        {
            // All four handlers start as the empty string, which means "not set"; null or any text
            // counts as set.
            this.ClosePopup = this.ClosePopup_DefaultValue = "";
            this.DeselectButton = this.DeselectButton_DefaultValue = "";
            this.SelectButton = this.SelectButton_DefaultValue = "";
            this.ShowPopup = this.ShowPopup_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }

        
        /// <summary>
        /// Fires when closing the popup. Return false to prevent closing of the popup.
        /// </summary>
        public string ClosePopup
        {
            get;
            set;
        }
        private string ClosePopup_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Fires when clicking on the button, before it gets disabled.
        /// </summary>
        public string DeselectButton
        {
            get;
            set;
        }
        private string DeselectButton_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Fires when clicking on the button, after it gets disabled.
        /// </summary>
        public string SelectButton
        {
            get;
            set;
        }
        private string SelectButton_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Fires when showing the popup.
        /// </summary>
        public string ShowPopup
        {
            get;
            set;
        }
        private string ShowPopup_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Custom fields defined by the user.
        /// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }
        
        /// <summary>
        /// Handlers are emitted and registered in the order closePopup, deselectButton,
        /// selectButton, showPopup, then custom keys fill in the gaps.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.ClosePopup != this.ClosePopup_DefaultValue)
            {
                h.Add("closePopup", this.ClosePopup);
                // Each set handler is both stored under its key and registered with
                // highcharts.AddFunction under the same name; the early return above keeps this
                // from repeating on later calls.
                highcharts.AddFunction("closePopup", this.ClosePopup);
            }
            
            if (this.DeselectButton != this.DeselectButton_DefaultValue)
            {
                h.Add("deselectButton", this.DeselectButton);
                highcharts.AddFunction("deselectButton", this.DeselectButton);
            }
            
            if (this.SelectButton != this.SelectButton_DefaultValue)
            {
                h.Add("selectButton", this.SelectButton);
                highcharts.AddFunction("selectButton", this.SelectButton);
            }
            
            if (this.ShowPopup != this.ShowPopup_DefaultValue)
            {
                h.Add("showPopup", this.ShowPopup);
                highcharts.AddFunction("showPopup", this.ShowPopup);
            }
            
            
            // A custom key matching a handler name is emitted only when that handler is empty, and
            // then as plain data without an AddFunction call.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            
            return h;
        }

        /// <summary>
        /// Returns "" until a build has produced an entry; it does not register handlers itself.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
        /// <summary>
        /// Since this builds the table, calling it is enough to trigger the AddFunction
        /// registrations for every set handler.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
