namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System.Collections;
    
    /// <summary>
    /// Series-level event handlers. Each property holds JavaScript function source as a string, and
    /// only handlers that differ from the empty default are emitted.
    /// </summary>
    public class TilemapSeriesEvents : BaseObject
    {
        /// <summary>
        /// Cache of the emitted settings. Once it is filled, later calls return it unchanged, so
        /// property changes made after the first ToHashtable or IsDirty call are never picked up.
        /// </summary>
        private Hashtable h = new Hashtable();
        public TilemapSeriesEvents()
        {
            // Every handler defaults to the empty string, so assigning "" leaves it out of the
            // output, the same as never setting it.
            this.AfterAnimate = this.AfterAnimate_DefaultValue = "";
        this.CheckboxClick = this.CheckboxClick_DefaultValue = "";
        this.Click = this.Click_DefaultValue = "";
        this.Hide = this.Hide_DefaultValue = "";
        this.LegendItemClick = this.LegendItemClick_DefaultValue = "";
        this.MouseOut = this.MouseOut_DefaultValue = "";
        this.MouseOver = this.MouseOver_DefaultValue = "";
        this.Show = this.Show_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// In HTML5 browsers, this event fires right after the finish of
        /// the animation on the chart, including series and data label
        /// animation. In Internet Explorer version 6 and 7 the event is
        /// triggered before the series animation is complete.
        /// </summary>
        public string AfterAnimate
        {
            get;
            set;
        }
        
        private string AfterAnimate_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Fires when the checkbox next to the series' name in the legend
        /// is clicked. One parameter, event, is passed to the function. The
        /// state of the checkbox is found by event.checked. The checked
        /// item is found by event.item. Return false to prevent the default
        /// action of toggling the series visibility.
        /// </summary>
        public string CheckboxClick
        {
            get;
            set;
        }
        
        private string CheckboxClick_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// If the whole series is clickable, this event fires when the
        /// series is clicked. One parameter, event, is passed to the
        /// function, containing common event information.Additionally,
        /// event.point holds a pointer to the nearest point on the clicked
        /// series.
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
        /// Fires when the series is hidden, either programmatically or
        /// through the legend item.
        /// </summary>
        public string Hide
        {
            get;
            set;
        }
        
        private string Hide_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Fires when the legend item belonging to the series is clicked.
        /// One parameter, event, is passed to the function. The default
        /// action is to toggle the visibility of the series. This can be
        /// prevented by returning false or calling event.preventDefault().
        /// </summary>
        public string LegendItemClick
        {
            get;
            set;
        }
        
        private string LegendItemClick_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// If the series.stickyTracking option is true, mouse movements
        /// over the series graph lines or markers will fire this event,
        /// otherwise the mouseOut event will be fired only when out of the
        /// plot area. One parameter, event, is passed to the function.
        /// </summary>
        public string MouseOut
        {
            get;
            set;
        }
        
        private string MouseOut_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// If the series.stickyTracking option is true, mouse movements
        /// over the series graph lines or markers will fire this event,
        /// otherwise the mouseOver event will be fired only when moving
        /// over the series graph or markers. One parameter, event, is
        /// passed to the function, containing common event information.
        /// </summary>
        public string MouseOver
        {
            get;
            set;
        }
        
        private string MouseOver_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Fires when the series is shown, either programmatically or
        /// through the legend item.
        /// </summary>
        public string Show
        {
            get;
            set;
        }
        
        private string Show_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Extra keys merged into the output. A key that matches a handler already emitted, such as
        /// "click", is skipped, so the typed property wins.
        /// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }

        /// <summary>
        /// Builds the settings once and caches them; an empty result is not cached, so the next
        /// call builds again.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is returned as is, which also keeps the AddFunction calls below
            // from being made a second time for the same handler.
            if (this.h.Count > 0)
            {
                return h;
            }

            // The comparison is string equality, so null differs from the "" default and is
            // emitted with a null value.
            if (this.AfterAnimate != this.AfterAnimate_DefaultValue)
            {
                this.h.Add("afterAnimate", this.AfterAnimate);
                // Each handler is also registered with the chart under its event name, so the
                // chart can treat the string as function code rather than plain text.
                highcharts.AddFunction("afterAnimate", this.AfterAnimate);
            }
            if (this.CheckboxClick != this.CheckboxClick_DefaultValue)
            {
                this.h.Add("checkboxClick", this.CheckboxClick);
                highcharts.AddFunction("checkboxClick", this.CheckboxClick);
            }
            if (this.Click != this.Click_DefaultValue)
            {
                this.h.Add("click", this.Click);
                highcharts.AddFunction("click", this.Click);
            }
            if (this.Hide != this.Hide_DefaultValue)
            {
                this.h.Add("hide", this.Hide);
                highcharts.AddFunction("hide", this.Hide);
            }
            if (this.LegendItemClick != this.LegendItemClick_DefaultValue)
            {
                this.h.Add("legendItemClick", this.LegendItemClick);
                highcharts.AddFunction("legendItemClick", this.LegendItemClick);
            }
            if (this.MouseOut != this.MouseOut_DefaultValue)
            {
                this.h.Add("mouseOut", this.MouseOut);
                highcharts.AddFunction("mouseOut", this.MouseOut);
            }
            if (this.MouseOver != this.MouseOver_DefaultValue)
            {
                this.h.Add("mouseOver", this.MouseOver);
                highcharts.AddFunction("mouseOver", this.MouseOver);
            }
            if (this.Show != this.Show_DefaultValue)
            {
                this.h.Add("show", this.Show);
                highcharts.AddFunction("show", this.Show);
            }
            
            // CustomFields is read without a null check, so assigning null to it throws here.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        this.h.Add(item, CustomFields[item]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Serializes only the cache, so it returns "" until ToHashtable or IsDirty has been called
        /// with something to emit.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        /// <summary>
        /// Dirty means at least one setting or custom field would be emitted. As a side effect this
        /// fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
