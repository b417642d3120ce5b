using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsOrganizationOnPointPosition : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Every position value defaults to null, so any non-null assignment counts as a change and
        /// is written.
        /// </summary>
        public PlotOptionsOrganizationOnPointPosition()
        {
            // Nullable comparison treats null as equal to null and any number as unequal to null.
            // Setting OffsetX to 0 writes "offsetX": 0, while leaving it null writes nothing.
            OffsetX = OffsetX_DefaultValue = null;
            OffsetY = OffsetY_DefaultValue = null;
            X = X_DefaultValue = null;
            Y = Y_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// A pixel amount to offset the computed X position. A positive value
        /// sets the node towards right.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.Nullable'>Nullable</a>&lt;<a href='http://docs.microsoft.com/en-us/dotnet/api/System.Double'>Double</a>&gt;</para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.onPoint.position.offsetX'>Read more</a></para>
        /// </value>
        public Nullable<double> OffsetX { get; set; }
        private Nullable<double> OffsetX_DefaultValue { get; set; }

        /// <summary>
        /// A pixel amount to offset the computed Y position. A positive value sets
        /// the node towards right.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.Nullable'>Nullable</a>&lt;<a href='http://docs.microsoft.com/en-us/dotnet/api/System.Double'>Double</a>&gt;</para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.onPoint.position.offsetY'>Read more</a></para>
        /// </value>
        public Nullable<double> OffsetY { get; set; }
        private Nullable<double> OffsetY_DefaultValue { get; set; }

        /// <summary>
        /// The relative X position of the node with respect to the anchor or floating
        /// node. 1 means the right side of the anchor node and 0 means the left
        /// side.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.Nullable'>Nullable</a>&lt;<a href='http://docs.microsoft.com/en-us/dotnet/api/System.Double'>Double</a>&gt;</para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.onPoint.position.x'>Read more</a></para>
        /// </value>
        public Nullable<double> X { get; set; }
        private Nullable<double> X_DefaultValue { get; set; }

        /// <summary>
        /// The relative Y position of the node with respect to the anchor or floating
        /// node. 1 means the bottom side of the anchor node and 0 means the top
        /// side.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.Nullable'>Nullable</a>&lt;<a href='http://docs.microsoft.com/en-us/dotnet/api/System.Double'>Double</a>&gt;</para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.onPoint.position.y'>Read more</a></para>
        /// </value>
        public Nullable<double> Y { get; set; }
        private Nullable<double> Y_DefaultValue { get; set; }

        /// <value>
        /// Any custom fields you want to add and use later on when handling events.
        /// </value>
        public Hashtable CustomFields { get; set; }
        #pragma warning disable 1591
        /// <summary>
        /// Fills h on the first call that finds a change and returns that same table afterwards.
        /// Later edits to OffsetX, OffsetY, X or Y are not picked up once it is filled.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Only a non-empty table is reused. An unchanged object is re-examined on each call.
            if(h.Count > 0)
            {
                return h;
            }

            if(OffsetX != OffsetX_DefaultValue) {
                h.Add("offsetX", OffsetX);

            }
            if(OffsetY != OffsetY_DefaultValue) {
                h.Add("offsetY", OffsetY);

            }
            // X and Y are written as given with no range check. Per the property docs, 0 is the
            // left or top of the anchor node and 1 the right or bottom, and values outside that
            // range are passed through.
            if(X != X_DefaultValue) {
                h.Add("x", X);

            }
            if(Y != Y_DefaultValue) {
                h.Add("y", Y);

            }

            // Custom keys never replace a named option's key. A custom "x" is kept only while X is
            // still null.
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
        /// Depends on ToHashtable having filled h first. Otherwise the result is an empty string.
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
            // Dirty means at least one changed option or custom field exists. Asking also builds
            // and caches the table.
            return ToHashtable(highcharts).Count > 0;
        }
        #pragma warning restore 1591
    }
}
