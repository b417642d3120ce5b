using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <para>Events fired on the series.</para>
    /// </summary>
    public class ParetoSeriesEvents : BaseObject
    {
        /// <summary>
        /// Cache of the changed settings. Once filled, later calls neither rebuild it nor call
        /// AddFunction again.
        /// </summary>
        private Hashtable h = new Hashtable();
        public ParetoSeriesEvents()
        {
            // Every handler defaults to the empty string, so only a non-empty string counts as
            // set. A null handler differs from "" and is also written out.
            AfterAnimate = AfterAnimate_DefaultValue = "";
            CheckboxClick = CheckboxClick_DefaultValue = "";
            Click = Click_DefaultValue = "";
            Hide = Hide_DefaultValue = "";
            LegendItemClick = LegendItemClick_DefaultValue = "";
            MouseOut = MouseOut_DefaultValue = "";
            MouseOver = MouseOver_DefaultValue = "";
            Show = Show_DefaultValue = "";
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// <para>Fires when the series is finished its initial animation, or when  an individual point is finished its initial animation in a  series where `animation.individualPoints` is true.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: </para>
        /// <para></para>
        /// <para></para>
        /// <para>Since 8.2.0</para>
        /// </summary>
        public string AfterAnimate { get; set; }
        /// <summary>
        /// <para>('') *</para>
        /// </summary>
        private string AfterAnimate_DefaultValue { get; set; }
        /// <summary>
        /// <para>Fires when the checkbox next to the series' name in the  legend is clicked. One parameter, `event`, is passed to the function.  The state of the checkbox is found by `event.checked`. The checked  item is found by `event.item`. Return `false` to prevent the default  action of showing or hiding the series.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: </para>
        /// <para></para>
        /// <para></para>
        /// <para>Since 10.3.0</para>
        /// </summary>
        public string CheckboxClick { get; set; }
        /// <summary>
        /// <para>('') *</para>
        /// </summary>
        private string CheckboxClick_DefaultValue { get; set; }
        /// <summary>
        /// <para>Fires when the series is clicked. One parameter, `event`, is  passed to the function, containing common event information.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: </para>
        /// <para></para>
        /// <para></para>
        /// <para>Supports the following parameters: e</para>
        /// <para></para>
        /// <para></para>
        /// <para>Developer note: See [this demo](https://www.highcharts.com/samples/highcharts/plotoptions/series-events-click/) of an implementation.</para>
        /// </summary>
        public string Click { get; set; }
        /// <summary>
        /// <para>('') *</para>
        /// </summary>
        private string Click_DefaultValue { get; set; }
        /// <summary>
        /// <para>Fires when the series is hidden after chart generation time,  either by clicking the legend item or by calling `.hide()`.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: </para>
        /// </summary>
        public string Hide { get; set; }
        /// <summary>
        /// <para>('') *</para>
        /// </summary>
        private string Hide_DefaultValue { get; set; }
        /// <summary>
        /// <para>Fires when the legend item belonging to the series is clicked. One parameter, `event`, is passed to the function,  containing common information for the click.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: </para>
        /// <para></para>
        /// <para></para>
        /// <para>Supports the following parameters: e</para>
        /// </summary>
        public string LegendItemClick { get; set; }
        /// <summary>
        /// <para>('') *</para>
        /// </summary>
        private string LegendItemClick_DefaultValue { get; set; }
        /// <summary>
        /// <para>Fires when the mouse leaves the graph.</para>
        /// </summary>
        public string MouseOut { get; set; }
        /// <summary>
        /// <para>('') *</para>
        /// </summary>
        private string MouseOut_DefaultValue { get; set; }
        /// <summary>
        /// <para>Fires when the mouse enters the graph. One parameter, `event`,  is passed to the function, containing common event information.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: </para>
        /// <para></para>
        /// <para></para>
        /// <para>Supports the following parameters: e</para>
        /// </summary>
        public string MouseOver { get; set; }
        /// <summary>
        /// <para>('') *</para>
        /// </summary>
        private string MouseOver_DefaultValue { get; set; }
        /// <summary>
        /// <para>Fires when the series is shown after chart generation time,  either by clicking the legend item or by calling `.show()`.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: </para>
        /// </summary>
        public string Show { get; set; }
        /// <summary>
        /// <para>('') *</para>
        /// </summary>
        private string Show_DefaultValue { get; set; }
        /// <summary>
        /// <para>Custom serialiser</para>
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// <para>Method to recursively build a dictionary representation of this object.</para>
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning early here keeps each handler from being passed to AddFunction more than
            // once.
            if (h.Count > 0)
            {
                return h;
            }
            if (this.AfterAnimate != this.AfterAnimate_DefaultValue)
            {
                // The handler string is stored under its option name and also passed to
                // highcharts.AddFunction with the same key. Both steps happen together for every
                // handler below.
                h.Add("afterAnimate", this.AfterAnimate);
                // The key passed here is only the bare event name, such as "click", with no series
                // path in front of it.
                highcharts.AddFunction("afterAnimate", this.AfterAnimate);
            }
            if (this.CheckboxClick != this.CheckboxClick_DefaultValue)
            {
                h.Add("checkboxClick", this.CheckboxClick);
                highcharts.AddFunction("checkboxClick", this.CheckboxClick);
            }
            if (this.Click != this.Click_DefaultValue)
            {
                h.Add("click", this.Click);
                highcharts.AddFunction("click", this.Click);
            }
            if (this.Hide != this.Hide_DefaultValue)
            {
                h.Add("hide", this.Hide);
                highcharts.AddFunction("hide", this.Hide);
            }
            if (this.LegendItemClick != this.LegendItemClick_DefaultValue)
            {
                h.Add("legendItemClick", this.LegendItemClick);
                highcharts.AddFunction("legendItemClick", this.LegendItemClick);
            }
            if (this.MouseOut != this.MouseOut_DefaultValue)
            {
                h.Add("mouseOut", this.MouseOut);
                highcharts.AddFunction("mouseOut", this.MouseOut);
            }
            if (this.MouseOver != this.MouseOver_DefaultValue)
            {
                h.Add("mouseOver", this.MouseOver);
                highcharts.AddFunction("mouseOver", this.MouseOver);
            }
            if (this.Show != this.Show_DefaultValue)
            {
                h.Add("show", this.Show);
                highcharts.AddFunction("show", this.Show);
            }
            // A custom key that matches a handler name that is already set is skipped, and custom
            // values are never passed to AddFunction.
            if (this.CustomFields.Count > 0)
            {
                foreach(var key in this.CustomFields.Keys)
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
        /// <para>Method to serialise this object into a JSON string.</para>
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string when the table is empty or has not yet been built by
            // ToHashtable.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// <para>Method to determine if this object has any non-default settings.</para>
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling this runs ToHashtable, which passes any set handlers to AddFunction.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
