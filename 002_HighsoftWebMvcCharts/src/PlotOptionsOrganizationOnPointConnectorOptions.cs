using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsOrganizationOnPointConnectorOptions : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Each property and its private default start as the same value, so ToHashtable writes
        /// only the properties a caller has changed since construction.
        /// </summary>
        public PlotOptionsOrganizationOnPointConnectorOptions()
        {
            // Both names point at one Hashtable instance. The later check compares references, so
            // changing entries inside this table does not mark it changed; only assigning a new
            // Hashtable does.
            Dashstyle = Dashstyle_DefaultValue = new Hashtable();
            Stroke = Stroke_DefaultValue = "";
            // Width is a nullable double, so the check compares values. Setting it back to 1
            // writes nothing, while setting it to null writes a null "width".
            Width = Width_DefaultValue = 1;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// A dash style for the connector.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.Collections.Hashtable'>Hashtable</a></para>
        /// 	<para>Default: Dash</para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.onPoint.connectorOptions.dashstyle'>Read more</a></para>
        /// </value>
        public Hashtable Dashstyle { get; set; }
        private Hashtable Dashstyle_DefaultValue { get; set; }

        /// <summary>
        /// The color of the connector line.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.String'>String</a></para>
        /// 	<para>Default: #0c5da5</para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.onPoint.connectorOptions.stroke'>Read more</a></para>
        /// </value>
        public string Stroke { get; set; }
        private string Stroke_DefaultValue { get; set; }

        /// <summary>
        /// The pixel width of the connector line.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.Nullable'>Nullable</a>&lt;<a href='http://docs.microsoft.com/en-us/dotnet/api/System.Double'>Double</a>&gt;</para>
        /// 	<para>Default: 1</para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.onPoint.connectorOptions.width'>Read more</a></para>
        /// </value>
        public Nullable<double> Width { get; set; }
        private Nullable<double> Width_DefaultValue { get; set; }

        /// <value>
        /// Any custom fields you want to add and use later on when handling events.
        /// </value>
        public Hashtable CustomFields { get; set; }
        #pragma warning disable 1591
        /// <summary>
        /// Builds the table once and caches it in h. Any call after the table is non-empty returns
        /// it unchanged, so properties set after the first call are not written.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty result is not cached. When nothing was changed, every call runs the checks
            // again.
            if(h.Count > 0)
            {
                return h;
            }

            if(Dashstyle != Dashstyle_DefaultValue) {
                h.Add("dashstyle", Dashstyle);

            }
            if(Stroke != Stroke_DefaultValue) {
                h.Add("stroke", Stroke);

            }
            if(Width != Width_DefaultValue) {
                h.Add("width", Width);

            }

            // Custom fields go in last, and a key that a named option already wrote is skipped
            // rather than overwritten. For example, a custom "width" is dropped when Width was
            // changed.
            if(CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Serializes only the cached table. If ToHashtable has not run or found nothing, this
        /// returns an empty string rather than "{}".
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <exclude />
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            // Calling this fills and caches h as a side effect. A parent's IsDirty check therefore
            // freezes this object's output.
            return ToHashtable(highcharts).Count > 0;
        }
        #pragma warning restore 1591
    }
}
