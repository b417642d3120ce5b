using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Series event callbacks, held as function source text. Every non-empty callback is also
	/// registered with the chart under its event name.
	/// </summary>
	public class VariwideSeriesEvents:BaseObject
	{
		private Hashtable h =  new Hashtable();


		/// <summary>
		/// <p>Fires when the series animation is complete. The <code>this</code> keyword refers to the series object. One parameter, <code>event</code>, is passed to the function:</p>
		/// <pre class="highcharts"><code>plotOptions: {
		/// series: {
		/// afterAnimate: function(event) {
		/// console.log(this.name + ' & ' + event);
		/// }
		/// }
		/// }
		/// </code></pre>
		/// </summary>
		public string AfterAnimate { get; set; }
		private string AfterAnimate_DefaultValue { get; set; }


		/// <summary>
		/// <p>Fires when the checkbox next to the series' name in the legend is clicked. One parameter, <code>event</code>, is passed to the function. The state of the checkbox is found by <code>event.checked</code>. The checked item is found by <code>event.item</code>. Return <code>false</code> to prevent the default action of showing or hiding the series.</p>
		/// <pre class="highcharts"><code>plotOptions: {
		/// series: {
		/// events: {
		/// checkboxClick: function(event) {
		/// if (
		/// confirm(
		/// 		'Are you sure you want to' + (event.checked ? '' : ' hide') + ' ' + this.name + '?'
		/// 	)
		/// ) {
		/// return true; // go ahead
		/// }
		/// return false; // cancel the event
		/// }
		/// }
		/// }
		/// }
		/// }
		/// </code></pre>
		/// </summary>
		public string CheckboxClick { get; set; }
		private string CheckboxClick_DefaultValue { get; set; }


		/// <summary>
		/// <p>Fires when the series is clicked. One parameter, <code>event</code>, is passed to the function, containing common event information. Additionally, <code>event.point</code> holds a pointer to the nearest point on the graph.</p>
		/// <pre class="highcharts"><code>plotOptions: {
		/// series: {
		/// cursor: 'pointer',
		/// point: {
		/// events: {
		/// click: function (event) {
		/// alert(
		/// 	this.category + ' clicked'
		/// );
		/// }
		/// }
		/// }
		/// }
		/// }
		/// </code></pre>
		/// </summary>
		public string Click { get; set; }
		private string Click_DefaultValue { get; set; }


		/// <summary>
		/// <p>Fires when the series is hidden after chart generation time, either by clicking the legend item or by calling <code>.hide()</code>.</p>
		/// <pre class="highcharts"><code>plotOptions: {
		/// series: {
		/// events: {
		/// hide: function () {
		/// alert (
		/// 	'Hide: ' + this.name
		/// );
		/// }
		/// }
		/// }
		/// }
		/// </code></pre>
		/// </summary>
		public string Hide { get; set; }
		private string Hide_DefaultValue { get; set; }


		/// <summary>
		/// <p>Fires when the legend item belonging to the series is clicked. One parameter, <code>event</code>, is passed to the function. The default action is to toggle the visibility of the series. This can be prevented by returning <code>false</code> or calling <code>event.preventDefault()</code>.</p>
		/// <pre class="highcharts"><code>plotOptions: {
		/// series: {
		/// events: {
		/// legendItemClick: function () {
		/// return false; // <== returning false will cancel the default action
		/// }
		/// }
		/// }
		/// }
		/// </code></pre>
		/// </summary>
		public string LegendItemClick { get; set; }
		private string LegendItemClick_DefaultValue { get; set; }


		/// <summary>
		/// <p>Fires when the mouse leaves the graph.</p>
		/// <pre class="highcharts"><code>plotOptions: {
		/// series: {
		/// events: {
		/// mouseOut: function () {
		/// alert(
		/// 	'Mouse out: ' + this.name
		/// );
		/// }
		/// }
		/// }
		/// }
		/// </code></pre>
		/// </summary>
		public string MouseOut { get; set; }
		private string MouseOut_DefaultValue { get; set; }


		/// <summary>
		/// <p>Fires when the mouse enters the graph.</p>
		/// <pre class="highcharts"><code>plotOptions: {
		/// series: {
		/// events: {
		/// mouseOver: function () {
		/// this.graph.attr({
		/// stroke: 'red',
		/// 'stroke-width': 4
		/// })
		/// }
		/// }
		/// }
		/// }
		/// </code></pre>
		/// </summary>
		public string MouseOver { get; set; }
		private string MouseOver_DefaultValue { get; set; }


		/// <summary>
		/// <p>Fires when the series is shown after chart generation time, either by clicking the legend item or by calling <code>.show()</code>.</p>
		/// <pre class="highcharts"><code>plotOptions: {
		/// series: {
		/// events: {
		/// show: function () {
		/// alert (
		/// 	'Show: ' + this.name
		/// );
		/// }
		/// }
		/// }
		/// }
		/// </code></pre>
		/// </summary>
		public string Show { get; set; }
		private string Show_DefaultValue { get; set; }


		/// <summary>
		/// @exclude
		/// </summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// The empty string is the "no handler" baseline. Null differs from it, so a null handler
		/// is emitted as a null entry and is also passed to AddFunction.
		/// </summary>
		public VariwideSeriesEvents()
		{
			this.AfterAnimate_DefaultValue = this.AfterAnimate = "";
			this.CheckboxClick_DefaultValue = this.CheckboxClick = "";
			this.Click_DefaultValue = this.Click = "";
			this.Hide_DefaultValue = this.Hide = "";
			this.LegendItemClick_DefaultValue = this.LegendItemClick = "";
			this.MouseOut_DefaultValue = this.MouseOut = "";
			this.MouseOver_DefaultValue = this.MouseOver = "";
			this.Show_DefaultValue = this.Show = "";
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// The highcharts argument is dereferenced whenever any callback is set, so it must not be
		/// null in that case. The cache rule applies here too: once built, the table is returned as
		/// is.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0){
				return h;
			}

			// Each set callback is written to the table and also registered through AddFunction
			// under the same key. Both steps are needed for the entry to be emitted as a function
			// rather than as plain text.
			if(this.AfterAnimate != this.AfterAnimate_DefaultValue) {
				h.Add("afterAnimate", this.AfterAnimate);
				// Registration happens while the table is built. Because the table is cached, a
				// later call registers nothing further.
				highcharts.AddFunction("afterAnimate", this.AfterAnimate);
			}

			if(this.CheckboxClick != this.CheckboxClick_DefaultValue) {
				h.Add("checkboxClick", this.CheckboxClick);
				highcharts.AddFunction("checkboxClick", this.CheckboxClick);
			}

			// The registration key is the bare event name. Its handling is left entirely to
			// AddFunction.
			if(this.Click != this.Click_DefaultValue) {
				h.Add("click", this.Click);
				highcharts.AddFunction("click", this.Click);
			}

			if(this.Hide != this.Hide_DefaultValue) {
				h.Add("hide", this.Hide);
				highcharts.AddFunction("hide", this.Hide);
			}

			if(this.LegendItemClick != this.LegendItemClick_DefaultValue) {
				h.Add("legendItemClick", this.LegendItemClick);
				highcharts.AddFunction("legendItemClick", this.LegendItemClick);
			}

			if(this.MouseOut != this.MouseOut_DefaultValue) {
				h.Add("mouseOut", this.MouseOut);
				highcharts.AddFunction("mouseOut", this.MouseOut);
			}

			if(this.MouseOver != this.MouseOver_DefaultValue) {
				h.Add("mouseOver", this.MouseOver);
				highcharts.AddFunction("mouseOver", this.MouseOver);
			}

			if(this.Show != this.Show_DefaultValue) {
				h.Add("show", this.Show);
				highcharts.AddFunction("show", this.Show);
			}

			//Add remaining custom fields
			if(CustomFields.Count > 0) {
				// Keys must be strings. A custom field named like an event is ignored when that
				// event is set. Custom values are not passed to AddFunction.
				foreach (String key in this.CustomFields.Keys) {
					if(!h.ContainsKey(key)) {
						h.Add(key, this.CustomFields[key]);
					}
				}
			}

			return h;
		}

		/// <summary>
		/// Empty string until ToHashtable or IsDirty has run and found something to emit.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if(h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
