namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System.Collections;
    
    /// <summary>
    /// Events for each single point.
    /// </summary>
    public class TilemapSeriesPointEvents : BaseObject
    {
        /// <summary>
        /// Cache of emitted settings; once filled, later changes are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Every handler defaults to "", which means not set; only a different string is emitted.
        /// </summary>
        public TilemapSeriesPointEvents()
        {
            this.Click = this.Click_DefaultValue = "";
        this.Drag = this.Drag_DefaultValue = "";
        this.DragStart = this.DragStart_DefaultValue = "";
        this.Drop = this.Drop_DefaultValue = "";
        this.MouseOut = this.MouseOut_DefaultValue = "";
        this.MouseOver = this.MouseOver_DefaultValue = "";
        this.Remove = this.Remove_DefaultValue = "";
        this.Select = this.Select_DefaultValue = "";
        this.Unselect = this.Unselect_DefaultValue = "";
        this.Update = this.Update_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Click on a single point marker to fire an event.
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
        /// Fires when the point is dragged.
        /// </summary>
        public string Drag
        {
            get;
            set;
        }
        
        private string Drag_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Fires when the point drag begins.
        /// </summary>
        public string DragStart
        {
            get;
            set;
        }
        
        private string DragStart_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Fires when the point is dropped after dragging.
        /// </summary>
        public string Drop
        {
            get;
            set;
        }
        
        private string Drop_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Fires when the mouse leaves the area close to the point.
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
        /// Fires when the mouse enters the area close to the point.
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
        /// Fires when the point is removed using the remove method.
        /// </summary>
        public string Remove
        {
            get;
            set;
        }
        
        private string Remove_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Fires when the point is selected either programmatically or
        /// following a click on the point.
        /// </summary>
        public string Select
        {
            get;
            set;
        }
        
        private string Select_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Fires when the point is unselected either programmatically or
        /// following a click on the point.
        /// </summary>
        public string Unselect
        {
            get;
            set;
        }
        
        private string Unselect_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Fires when the point is updated programmatically through the
        /// point.update method.
        /// </summary>
        public string Update
        {
            get;
            set;
        }
        
        private string Update_DefaultValue
        {
            get;
            set;
        }

        public Hashtable CustomFields
        {
            get;
            set;
        }

        /// <summary>
        /// Builds the handler settings once and caches them, so each handler is registered with the
        /// chart only once per instance.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return h;
            }

            // String equality, so null differs from "" and is emitted.
            if (this.Click != this.Click_DefaultValue)
            {
                this.h.Add("click", this.Click);
                // Registers the handler under its event name so the chart treats the string as
                // function code. Series and point events both register names such as "click".
                highcharts.AddFunction("click", this.Click);
            }
            if (this.Drag != this.Drag_DefaultValue)
            {
                this.h.Add("drag", this.Drag);
                highcharts.AddFunction("drag", this.Drag);
            }
            if (this.DragStart != this.DragStart_DefaultValue)
            {
                this.h.Add("dragStart", this.DragStart);
                highcharts.AddFunction("dragStart", this.DragStart);
            }
            if (this.Drop != this.Drop_DefaultValue)
            {
                this.h.Add("drop", this.Drop);
                highcharts.AddFunction("drop", this.Drop);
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
            if (this.Remove != this.Remove_DefaultValue)
            {
                this.h.Add("remove", this.Remove);
                highcharts.AddFunction("remove", this.Remove);
            }
            if (this.Select != this.Select_DefaultValue)
            {
                this.h.Add("select", this.Select);
                highcharts.AddFunction("select", this.Select);
            }
            if (this.Unselect != this.Unselect_DefaultValue)
            {
                this.h.Add("unselect", this.Unselect);
                highcharts.AddFunction("unselect", this.Unselect);
            }
            if (this.Update != this.Update_DefaultValue)
            {
                this.h.Add("update", this.Update);
                highcharts.AddFunction("update", this.Update);
            }
            
            // Custom keys that match an emitted handler name are skipped, so the typed handler
            // wins.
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
        /// Returns "" until the cache has been filled by ToHashtable or IsDirty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
