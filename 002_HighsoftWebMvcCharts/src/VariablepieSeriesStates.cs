namespace Highsoft.Web.Mvc.Charts
{
	using System;
	using System.Collections;
	using Newtonsoft.Json;

	/// <summary>Extra state settings for individual point options.</summary>
	public class VariablepieSeriesStates : BaseObject
	{
		/// <summary>
		/// Cache of changed states; filled once and then reused without rechecking the child
		/// objects.
		/// </summary>
		Hashtable h = new Hashtable();

		public VariablepieSeriesStates()
		{
			// Each state object is also its own default, so change detection rests entirely on the
			// child's IsDirty.
			this.Hover = this.Hover_DefaultValue = new VariablepieSeriesStatesHover();
			this.Inactive = this.Inactive_DefaultValue = new VariablepieSeriesStatesInactive();
			this.Normal = this.Normal_DefaultValue = new VariablepieSeriesStatesNormal();
			this.Select = this.Select_DefaultValue = new VariablepieSeriesStatesSelect();
			this.CustomFields = new Hashtable();
		}

		/// <summary>The appearance of the point marker or bar when hovered.</summary>
		public VariablepieSeriesStatesHover Hover { get; set; }
		/// <summary>The default value</summary>
		private VariablepieSeriesStatesHover Hover_DefaultValue { get; set; }

		/// <summary>Point state applied when the series is hovered and this point is not, or when `allowPointSelect` is `true` and one or more points is selected and this point is not selected.</summary>
		public VariablepieSeriesStatesInactive Inactive { get; set; }
		/// <summary>The default value</summary>
		private VariablepieSeriesStatesInactive Inactive_DefaultValue { get; set; }

		/// <summary>Point state applied for normal state.</summary>
		public VariablepieSeriesStatesNormal Normal { get; set; }
		/// <summary>The default value</summary>
		private VariablepieSeriesStatesNormal Normal_DefaultValue { get; set; }

		/// <summary>Point state applied if the point is selectable and it is selected, either through clicking it or programmatically.</summary>
		public VariablepieSeriesStatesSelect Select { get; set; }
		/// <summary>The default value</summary>
		private VariablepieSeriesStatesSelect Select_DefaultValue { get; set; }

		/// <summary>Used for CustomFields by Constructor and ToHashTable</summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>Convert the object to a Hashtable.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a Hashtable representation of the object</returns>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// After the first non-empty build, changes to Hover, Inactive, Normal or Select are
			// not reflected.
			if(h.Count > 0) {
				return h;
			}

			// Child IsDirty builds and caches the child table, so the ToHashtable call that
			// follows returns the same cached instance.
			if(this.Hover.IsDirty(highcharts))
				this.h.Add("hover", this.Hover.ToHashtable(highcharts));

			if(this.Inactive.IsDirty(highcharts))
				this.h.Add("inactive", this.Inactive.ToHashtable(highcharts));

			if(this.Normal.IsDirty(highcharts))
				this.h.Add("normal", this.Normal.ToHashtable(highcharts));

			if(this.Select.IsDirty(highcharts))
				this.h.Add("select", this.Select.ToHashtable(highcharts));

			// A custom "hover" or similar key is ignored when the typed state was already written.
			if (CustomFields.Count > 0) {
				foreach (string key in CustomFields.Keys) {
					if (!h.ContainsKey(key))
						h.Add(key, CustomFields[key]);
				}
			}

			return h;
		}

		/// <summary>Converts the object to a JSON object.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a JSON string representation of the object</returns>
		internal override string ToJSON(Highcharts highcharts)
		{
			// Empty string until ToHashtable has run.
			if (this.h.Count > 0)
				return JsonConvert.SerializeObject(h);

			return "";
		}

		/// <summary>Check if the object is dirty (has changes)</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>True if the object is dirty, else false</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}

	 /// <summary>The appearance of the point marker or bar when hovered.</summary>
	public class VariablepieSeriesStatesHover : BaseObject
	{
		/// <summary>
		/// Hover options; "animation" can come from either Animation or AnimationBool.
		/// </summary>
		Hashtable h = new Hashtable();

		public VariablepieSeriesStatesHover()
		{
			this.Animation = this.Animation_DefaultValue = new Animation();
			// A null AnimationBool default means any true or false value counts as a change.
			this.AnimationBool = this.AnimationBool_DefaultValue = null;
			this.Enabled = this.Enabled_DefaultValue = true;
			this.Halo = this.Halo_DefaultValue = new VariablepieSeriesStatesHoverHalo();
			this.LineWidth = this.LineWidth_DefaultValue = null;
			// Default line growth on hover is 1, so only other values, including null, are
			// written.
			this.LineWidthPlus = this.LineWidthPlus_DefaultValue = 1;
			this.Marker = this.Marker_DefaultValue = new VariablepieSeriesStatesHoverMarker();
			this.CustomFields = new Hashtable();
		}

		/// <summary>Animation options for the rollover and rollout animations.</summary>
		public Animation Animation { get; set; }
		/// <summary>The default value</summary>
		private Animation Animation_DefaultValue { get; set; }

		/// <summary>Disable mouse_over and mouse_out animation</summary>
		public bool? AnimationBool { get; set; }
		/// <summary>The default value</summary>
		private bool? AnimationBool_DefaultValue { get; set; }

		/// <summary>Enable separate styles for the hovered point.</summary>
		public bool? Enabled { get; set; }
		/// <summary>The default value</summary>
		private bool? Enabled_DefaultValue { get; set; }

		/// <summary>Options for the halo appearing around the hovered point.</summary>
		public VariablepieSeriesStatesHoverHalo Halo { get; set; }
		/// <summary>The default value</summary>
		private VariablepieSeriesStatesHoverHalo Halo_DefaultValue { get; set; }

		/// <summary>Pixel with of the graph line. By default this property is unset,and the `lineWidthPlus` property dictates how much to increase the linewidth from normal state.</summary>
		public double? LineWidth { get; set; }
		/// <summary>The default value</summary>
		private double? LineWidth_DefaultValue { get; set; }

		/// <summary>The additional line width for the graph of a hovered series.</summary>
		public double? LineWidthPlus { get; set; }
		/// <summary>The default value</summary>
		private double? LineWidthPlus_DefaultValue { get; set; }

		/// <summary>Options for the point markers of line-like series. Properties like `fillColor`, `lineColor` and `lineWidth` define the visual appearance of the markers. Other series types, like column series, don't have markers, but have visual options on the series level instead.</summary>
		public VariablepieSeriesStatesHoverMarker Marker { get; set; }
		/// <summary>The default value</summary>
		private VariablepieSeriesStatesHoverMarker Marker_DefaultValue { get; set; }

		/// <summary>Used for CustomFields by Constructor and ToHashTable</summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>Convert the object to a Hashtable.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a Hashtable representation of the object</returns>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0) {
				return h;
			}

			// Animation is detected through its own IsDirty, since it starts as the default
			// instance.
			if(this.Animation.IsDirty(highcharts))
				this.h.Add("animation", this.Animation.ToHashtable(highcharts));

			// Both animation forms use the "animation" key; if Animation is dirty and
			// AnimationBool is also set, AnimationBool replaces it.
			if(!this.AnimationBool.Equals(this.AnimationBool_DefaultValue))
				this.h["animation"] = this.AnimationBool;

			if(!this.Enabled.Equals(this.Enabled_DefaultValue))
				this.h.Add("enabled", this.Enabled);

			if(this.Halo.IsDirty(highcharts))
				this.h.Add("halo", this.Halo.ToHashtable(highcharts));

			// Null default: any number set by the caller is written, e.g. LineWidth 3 gives
			// "lineWidth": 3.
			if(!this.LineWidth.Equals(this.LineWidth_DefaultValue))
				this.h.Add("lineWidth", this.LineWidth);

			if(!this.LineWidthPlus.Equals(this.LineWidthPlus_DefaultValue))
				this.h.Add("lineWidthPlus", this.LineWidthPlus);

			if(this.Marker.IsDirty(highcharts))
				this.h.Add("marker", this.Marker.ToHashtable(highcharts));

			// Custom fields are added last and cannot replace typed options.
			if (CustomFields.Count > 0) {
				foreach (string key in CustomFields.Keys) {
					if (!h.ContainsKey(key))
						h.Add(key, CustomFields[key]);
				}
			}

			return h;
		}

		/// <summary>Converts the object to a JSON object.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a JSON string representation of the object</returns>
		internal override string ToJSON(Highcharts highcharts)
		{
			// Relies on the cache built by ToHashtable; otherwise returns an empty string.
			if (this.h.Count > 0)
				return JsonConvert.SerializeObject(h);

			return "";
		}

		/// <summary>Check if the object is dirty (has changes)</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>True if the object is dirty, else false</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}

	 /// <summary>Animation options for the rollover and rollout animations.</summary>
	public class VariablepieSeriesStatesHoverAnimation : BaseObject
	{
		/// <summary>
		/// Separate duration-only animation type; the Hover class itself uses the shared Animation
		/// type.
		/// </summary>
		Hashtable h = new Hashtable();

		public VariablepieSeriesStatesHoverAnimation()
		{
			// The 150 default is stored apart from the property so only other durations are
			// emitted.
			double? Duration_ = 150;
			this.Duration_DefaultValue = 150;
			this.Duration = Duration_;
			this.CustomFields = new Hashtable();
		}

		/// <summary>Disable mouse_over and mouse_out animation</summary>
		public double? Duration { get; set; }
		/// <summary>The default value</summary>
		private double? Duration_DefaultValue { get; set; }

		/// <summary>Used for CustomFields by Constructor and ToHashTable</summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>Convert the object to a Hashtable.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a Hashtable representation of the object</returns>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0) {
				return h;
			}

			// Null differs from 150, so clearing Duration writes "duration": null.
			if(!this.Duration.Equals(this.Duration_DefaultValue))
				this.h.Add("duration", this.Duration);

			if (CustomFields.Count > 0) {
				foreach (string key in CustomFields.Keys) {
					if (!h.ContainsKey(key))
						h.Add(key, CustomFields[key]);
				}
			}

			return h;
		}

		/// <summary>Converts the object to a JSON object.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a JSON string representation of the object</returns>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
				return JsonConvert.SerializeObject(h);

			return "";
		}

		/// <summary>Check if the object is dirty (has changes)</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>True if the object is dirty, else false</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}

	 /// <summary>Options for the halo appearing around the hovered point.</summary>
	public class VariablepieSeriesStatesHoverHalo : BaseObject
	{
		/// <summary>
		/// Halo options emitted only when they differ from their defaults.
		/// </summary>
		Hashtable h = new Hashtable();

		public VariablepieSeriesStatesHoverHalo()
		{
			this.Attributes = this.Attributes_DefaultValue = null;
			this.Opacity = this.Opacity_DefaultValue = null;
			this.Size = this.Size_DefaultValue = 10;
			this.CustomFields = new Hashtable();
		}

		/// <summary>A collection of SVG attributes to override the appearance of the halo, for example `fill`, `stroke` and `stroke-width`.</summary>
		public object Attributes { get; set; }
		/// <summary>The default value</summary>
		private object Attributes_DefaultValue { get; set; }

		/// <summary>The opacity of the halo.</summary>
		public double? Opacity { get; set; }
		/// <summary>The default value</summary>
		private double? Opacity_DefaultValue { get; set; }

		/// <summary>The pixel size of the halo. For point markers this is the radius of the halo.</summary>
		public double? Size { get; set; }
		/// <summary>The default value</summary>
		private double? Size_DefaultValue { get; set; }

		/// <summary>Used for CustomFields by Constructor and ToHashTable</summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>Convert the object to a Hashtable.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a Hashtable representation of the object</returns>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0) {
				return h;
			}

			// Reference comparison on object: any non-null Attributes is written, since the
			// default is null.
			if(this.Attributes != this.Attributes_DefaultValue)
				this.h.Add("attributes", this.Attributes);

			if(!this.Opacity.Equals(this.Opacity_DefaultValue))
				this.h.Add("opacity", this.Opacity);

			// Size 10 is omitted; e.g. 12 or null adds a "size" entry.
			if(!this.Size.Equals(this.Size_DefaultValue))
				this.h.Add("size", this.Size);

			if (CustomFields.Count > 0) {
				foreach (string key in CustomFields.Keys) {
					if (!h.ContainsKey(key))
						h.Add(key, CustomFields[key]);
				}
			}

			return h;
		}

		/// <summary>Converts the object to a JSON object.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a JSON string representation of the object</returns>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
				return JsonConvert.SerializeObject(h);

			return "";
		}

		/// <summary>Check if the object is dirty (has changes)</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>True if the object is dirty, else false</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}

	 /// <summary>Options for the point markers of line-like series. Properties like `fillColor`, `lineColor` and `lineWidth` define the visual appearance of the markers. Other series types, like column series, don't have markers, but have visual options on the series level instead.</summary>
	public class VariablepieSeriesStatesHoverMarker : BaseObject
	{
		/// <summary>
		/// Marker options for the hover state, each written only when it differs from its default.
		/// </summary>
		Hashtable h = new Hashtable();

		public VariablepieSeriesStatesHoverMarker()
		{
			this.Enabled = this.Enabled_DefaultValue = null;
			this.EnabledThreshold = this.EnabledThreshold_DefaultValue = 2;
			this.FillColor = this.FillColor_DefaultValue = null;
			this.Height = this.Height_DefaultValue = null;
			// LineColor defaults to "#ffffff"; assigning the same literal keeps it omitted, while
			// an equal string built at run time may still be written because comparison is by
			// reference.
			this.LineColor = this.LineColor_DefaultValue = "#ffffff";
			this.LineWidth = this.LineWidth_DefaultValue = 0;
			this.Radius = this.Radius_DefaultValue = 4;
			this.Width = this.Width_DefaultValue = null;
			this.CustomFields = new Hashtable();
		}

		/// <summary>Enable or disable the point marker. If `null`, the markers are hidden when the data is dense, and shown for more widespread data points.</summary>
		public bool? Enabled { get; set; }
		/// <summary>The default value</summary>
		private bool? Enabled_DefaultValue { get; set; }

		/// <summary>The threshold for how dense the point markers should be before they are hidden, given that `enabled` is not `true`. The number indicates the horizontal distance between the two closest points in the series, as multiples of the `marker.radius`. In other words, the default value of 2 means points are hidden if overlapping horizontally.</summary>
		public double? EnabledThreshold { get; set; }
		/// <summary>The default value</summary>
		private double? EnabledThreshold_DefaultValue { get; set; }

		/// <summary>The fill color of the point marker. When `null`, the series' or point's color is used.</summary>
		public object FillColor { get; set; }
		/// <summary>The default value</summary>
		private object FillColor_DefaultValue { get; set; }

		/// <summary>The height of the marker's rectangle. Use `height` and `width` to draw a custom rectangular shape around the marker. Should be used in conjunction with `marker.width`.</summary>
		public double? Height { get; set; }
		/// <summary>The default value</summary>
		private double? Height_DefaultValue { get; set; }

		/// <summary>The color of the point marker's outline. When `null`, the series' or point's color is used.</summary>
		public string LineColor { get; set; }
		/// <summary>The default value</summary>
		private string LineColor_DefaultValue { get; set; }

		/// <summary>The width of the point marker's outline.</summary>
		public double? LineWidth { get; set; }
		/// <summary>The default value</summary>
		private double? LineWidth_DefaultValue { get; set; }

		/// <summary>The radius of the point marker.</summary>
		public double? Radius { get; set; }
		/// <summary>The default value</summary>
		private double? Radius_DefaultValue { get; set; }

		/// <summary>The width of the marker's rectangle. Use `height` and `width` to draw a custom rectangular shape around the marker. Should be used in conjunction with `marker.height`.</summary>
		public double? Width { get; set; }
		/// <summary>The default value</summary>
		private double? Width_DefaultValue { get; set; }

		/// <summary>Used for CustomFields by Constructor and ToHashTable</summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>Convert the object to a Hashtable.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a Hashtable representation of the object</returns>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0) {
				return h;
			}

			if(!this.Enabled.Equals(this.Enabled_DefaultValue))
				this.h.Add("enabled", this.Enabled);

			if(!this.EnabledThreshold.Equals(this.EnabledThreshold_DefaultValue))
				this.h.Add("enabledThreshold", this.EnabledThreshold);

			// FillColor is an object, so != compares references; any non-null value is written.
			if(this.FillColor != this.FillColor_DefaultValue)
				this.h.Add("fillColor", this.FillColor);

			if(!this.Height.Equals(this.Height_DefaultValue))
				this.h.Add("height", this.Height);

			// String comparison here is by reference through the object-typed default check; see
			// the constructor note.
			if(this.LineColor != this.LineColor_DefaultValue)
				this.h.Add("lineColor", this.LineColor);

			if(!this.LineWidth.Equals(this.LineWidth_DefaultValue))
				this.h.Add("lineWidth", this.LineWidth);

			// Radius 4 is omitted; a change such as 6 emits "radius": 6.
			if(!this.Radius.Equals(this.Radius_DefaultValue))
				this.h.Add("radius", this.Radius);

			if(!this.Width.Equals(this.Width_DefaultValue))
				this.h.Add("width", this.Width);

			// Custom fields never override the typed marker keys already added.
			if (CustomFields.Count > 0) {
				foreach (string key in CustomFields.Keys) {
					if (!h.ContainsKey(key))
						h.Add(key, CustomFields[key]);
				}
			}

			return h;
		}

		/// <summary>Converts the object to a JSON object.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a JSON string representation of the object</returns>
		internal override string ToJSON(Highcharts highcharts)
		{
			// Empty string until ToHashtable has filled the cache.
			if (this.h.Count > 0)
				return JsonConvert.SerializeObject(h);

			return "";
		}

		/// <summary>Check if the object is dirty (has changes)</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>True if the object is dirty, else false</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}

	 /// <summary>Point state applied when the series is hovered and this point is not, or when `allowPointSelect` is `true` and one or more points is selected and this point is not selected.</summary>
	public class VariablepieSeriesStatesInactive : BaseObject
	{
		/// <summary>
		/// Inactive state; shares the "animation" key between Animation and AnimationBool.
		/// </summary>
		Hashtable h = new Hashtable();

		public VariablepieSeriesStatesInactive()
		{
			this.Animation = this.Animation_DefaultValue = new Animation();
			// Null default means any explicit true or false is emitted.
			this.AnimationBool = this.AnimationBool_DefaultValue = null;
			this.Enabled = this.Enabled_DefaultValue = true;
			this.Opacity = this.Opacity_DefaultValue = null;
			this.CustomFields = new Hashtable();
		}

		/// <summary>Animation for the inactive state setting in patricular. This is usually not set, or should not be set. The animation is more useful under the `states.hover` and `states.select` options, and will override this setting.</summary>
		public Animation Animation { get; set; }
		/// <summary>The default value</summary>
		private Animation Animation_DefaultValue { get; set; }

		/// <summary>Whether to animate the inactive state, regardless of what animation the point's action triggers. By default, the inactive state is only animated when jumping between two points with `animation` options in place, depending on the `states.hover.animation` or `states.select.animation` options.</summary>
		public bool? AnimationBool { get; set; }
		/// <summary>The default value</summary>
		private bool? AnimationBool_DefaultValue { get; set; }

		/// <summary>Enable or disable the inactive state for an individual item.</summary>
		public bool? Enabled { get; set; }
		/// <summary>The default value</summary>
		private bool? Enabled_DefaultValue { get; set; }

		/// <summary>Opacity of inactive points.</summary>
		public double? Opacity { get; set; }
		/// <summary>The default value</summary>
		private double? Opacity_DefaultValue { get; set; }

		/// <summary>Used for CustomFields by Constructor and ToHashTable</summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>Convert the object to a Hashtable.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a Hashtable representation of the object</returns>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0) {
				return h;
			}

			// Animation starts as its own default, so only its IsDirty decides inclusion.
			if(this.Animation.IsDirty(highcharts))
				this.h.Add("animation", this.Animation.ToHashtable(highcharts));

			// Writes to the same "animation" key; when Animation is also dirty, this replaces it.
			if(!this.AnimationBool.Equals(this.AnimationBool_DefaultValue))
				this.h["animation"] = this.AnimationBool;

			if(!this.Enabled.Equals(this.Enabled_DefaultValue))
				this.h.Add("enabled", this.Enabled);

			// Null default: any opacity, e.g. 0.2, is written.
			if(!this.Opacity.Equals(this.Opacity_DefaultValue))
				this.h.Add("opacity", this.Opacity);

			if (CustomFields.Count > 0) {
				foreach (string key in CustomFields.Keys) {
					if (!h.ContainsKey(key))
						h.Add(key, CustomFields[key]);
				}
			}

			return h;
		}

		/// <summary>Converts the object to a JSON object.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a JSON string representation of the object</returns>
		internal override string ToJSON(Highcharts highcharts)
		{
			// Returns an empty string unless ToHashtable has run.
			if (this.h.Count > 0)
				return JsonConvert.SerializeObject(h);

			return "";
		}

		/// <summary>Check if the object is dirty (has changes)</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>True if the object is dirty, else false</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}

	 /// <summary>Animation for the inactive state setting in patricular. This is usually not set, or should not be set. The animation is more useful under the `states.hover` and `states.select` options, and will override this setting.</summary>
	public class VariablepieSeriesStatesInactiveAnimation : BaseObject
	{
		/// <summary>
		/// Duration-only animation type for the inactive state, with its own cache.
		/// </summary>
		Hashtable h = new Hashtable();

		public VariablepieSeriesStatesInactiveAnimation()
		{
			// Only durations other than 150 are written.
			double? Duration_ = 150;
			this.Duration_DefaultValue = 150;
			this.Duration = Duration_;
			this.CustomFields = new Hashtable();
		}

		/// <summary>Disable mouse_over and mouse_out animation</summary>
		public double? Duration { get; set; }
		/// <summary>The default value</summary>
		private double? Duration_DefaultValue { get; set; }

		/// <summary>Used for CustomFields by Constructor and ToHashTable</summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>Convert the object to a Hashtable.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a Hashtable representation of the object</returns>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0) {
				return h;
			}

			// A null Duration differs from 150 and is written as null.
			if(!this.Duration.Equals(this.Duration_DefaultValue))
				this.h.Add("duration", this.Duration);

			if (CustomFields.Count > 0) {
				foreach (string key in CustomFields.Keys) {
					if (!h.ContainsKey(key))
						h.Add(key, CustomFields[key]);
				}
			}

			return h;
		}

		/// <summary>Converts the object to a JSON object.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a JSON string representation of the object</returns>
		internal override string ToJSON(Highcharts highcharts)
		{
			// Relies on a prior ToHashtable call.
			if (this.h.Count > 0)
				return JsonConvert.SerializeObject(h);

			return "";
		}

		/// <summary>Check if the object is dirty (has changes)</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>True if the object is dirty, else false</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}

	 /// <summary>Point state applied for normal state.</summary>
	public class VariablepieSeriesStatesNormal : BaseObject
	{
		/// <summary>
		/// Normal state; AnimationBool defaults to true, so only false or null is written.
		/// </summary>
		Hashtable h = new Hashtable();

		public VariablepieSeriesStatesNormal()
		{
			this.Animation = this.Animation_DefaultValue = new Animation();
			bool? AnimationBool_ = true;
			this.AnimationBool_DefaultValue = true;
			this.AnimationBool = AnimationBool_;
			this.CustomFields = new Hashtable();
		}

		/// <summary>Animate point state transitions.</summary>
		public Animation Animation { get; set; }
		/// <summary>The default value</summary>
		private Animation Animation_DefaultValue { get; set; }

		/// <summary>Animate point state transitions.</summary>
		public bool? AnimationBool { get; set; }
		/// <summary>The default value</summary>
		private bool? AnimationBool_DefaultValue { get; set; }

		/// <summary>Used for CustomFields by Constructor and ToHashTable</summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>Convert the object to a Hashtable.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a Hashtable representation of the object</returns>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0) {
				return h;
			}

			// Both branches target "animation"; a changed AnimationBool replaces a dirty
			// Animation.
			if(this.Animation.IsDirty(highcharts))
				this.h.Add("animation", this.Animation.ToHashtable(highcharts));

			// Nullable comparison: null differs from true, so clearing AnimationBool writes
			// "animation": null.
			if(!this.AnimationBool.Equals(this.AnimationBool_DefaultValue))
				this.h["animation"] = this.AnimationBool;

			if (CustomFields.Count > 0) {
				foreach (string key in CustomFields.Keys) {
					if (!h.ContainsKey(key))
						h.Add(key, CustomFields[key]);
				}
			}

			return h;
		}

		/// <summary>Converts the object to a JSON object.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a JSON string representation of the object</returns>
		internal override string ToJSON(Highcharts highcharts)
		{
			// Empty string unless ToHashtable has already filled the cache.
			if (this.h.Count > 0)
				return JsonConvert.SerializeObject(h);

			return "";
		}

		/// <summary>Check if the object is dirty (has changes)</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>True if the object is dirty, else false</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
