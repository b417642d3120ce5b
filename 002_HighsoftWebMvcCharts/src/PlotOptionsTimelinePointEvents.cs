/*
 * Holds ten string-valued point event settings. Each one that differs from its empty-string
 * default goes into a Hashtable under a camel-case key and is also passed to
 * highcharts.AddFunction. ToHashtable fills the shared field h once and then keeps returning it.
 * IsDirty builds h by calling ToHashtable, while ToJSON only serializes what h already holds, so
 * ToHashtable or IsDirty must run before ToJSON produces anything.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsTimelinePointEvents : BaseObject
    {
        /// <summary>
        /// Result cache shared by ToHashtable, ToJSON and IsDirty. It stays empty while every
        /// setting is at its default, so an all-default object is rebuilt, and found empty, on
        /// every call.
        /// </summary>
        Hashtable h = new Hashtable();

        public PlotOptionsTimelinePointEvents()
        {
            // Each property starts equal to its private default, and ToHashtable compares against
            // that default. With these empty-string defaults, a property set to "" is left out,
            // while any other value, null included, is written.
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

        // Click
        public string Click { get; set; }

        private string Click_DefaultValue { get; set; }

        // Drag
        public string Drag { get; set; }

        private string Drag_DefaultValue { get; set; }

        // DragStart
        public string DragStart { get; set; }

        private string DragStart_DefaultValue { get; set; }

        // Drop
        public string Drop { get; set; }

        private string Drop_DefaultValue { get; set; }

        // MouseOut
        public string MouseOut { get; set; }

        private string MouseOut_DefaultValue { get; set; }

        // MouseOver
        public string MouseOver { get; set; }

        private string MouseOver_DefaultValue { get; set; }

        // Remove
        public string Remove { get; set; }

        private string Remove_DefaultValue { get; set; }

        // Select
        public string Select { get; set; }

        private string Select_DefaultValue { get; set; }

        // Unselect
        public string Unselect { get; set; }

        private string Unselect_DefaultValue { get; set; }

        // Update
        public string Update { get; set; }

        private string Update_DefaultValue { get; set; }

        // CustomFields
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once filled, h is returned as is, so later property changes are not seen. Rebuilding
            // would call Hashtable.Add on keys already present, which throws. The early return is
            // what lets a parent call IsDirty and then ToHashtable on the same object.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.Click != this.Click_DefaultValue)
            {
                this.h.Add("click", this.Click);
                // Besides being stored in h, the string is passed to highcharts.AddFunction under
                // the same key, and each of the ten events below does the same.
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

            // Adding Custom Fields
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Named settings already in h take precedence. A custom "click" key is dropped
                    // when Click was set but kept when Click is at its default. Hashtable string
                    // keys compare case-sensitively, so a custom "Click" would be added alongside
                    // "click".
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads only the cached h and never calls ToHashtable, so it returns "" until
            // ToHashtable or IsDirty has filled it.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // As a side effect this builds and caches h. It is true when at least one entry, named
            // or custom, was produced.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
