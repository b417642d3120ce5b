using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A dictionary for determining when this track is active or playing.
    /// If `undefined`/`null` this property will be ignored.
    /// </summary>
    /// <value>
    /// 
    /// 	<para><a href='http://docs.microsoft.com/en-us/dotnet/api/System.Object'>Object</a></para>
    /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.sonification.contextTracks.activeWhen'>Read more</a></para>
    /// </value>
    public class PlotOptionsOrganizationSonificationContextTracksActiveWhen : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// All numeric limits default to null, so setting any of them, including 0, makes this
        /// object dirty and emits the key.
        /// </summary>
        public PlotOptionsOrganizationSonificationContextTracksActiveWhen()
        {
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            // Prop defaults to the empty string. Any other text, or null, is treated as a change
            // and written.
            Prop = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Track will be active when the mapping function/value is crossing downwards the given value.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.Nullable'>Nullable</a>&lt;<a href='http://docs.microsoft.com/en-us/dotnet/api/System.Double'>Double</a>&gt;</para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.sonification.contextTracks.activeWhen.crossingDown'>Read more</a></para>
        /// </value>
        public Nullable<double> CrossingDown { get; set; }
        private Nullable<double> CrossingDown_DefaultValue { get; set; }

        /// <summary>
        /// Track will be active when the mapping function/value is crossing upwards the given value.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.Nullable'>Nullable</a>&lt;<a href='http://docs.microsoft.com/en-us/dotnet/api/System.Double'>Double</a>&gt;</para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.sonification.contextTracks.activeWhen.crossingUp'>Read more</a></para>
        /// </value>
        public Nullable<double> CrossingUp { get; set; }
        private Nullable<double> CrossingUp_DefaultValue { get; set; }

        /// <summary>
        /// The maximum value of the mapping function/value for the instrument to play.
        /// Track will be inactive when the mapped value is greater than the given maximum.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.Nullable'>Nullable</a>&lt;<a href='http://docs.microsoft.com/en-us/dotnet/api/System.Double'>Double</a>&gt;</para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.sonification.contextTracks.activeWhen.max'>Read more</a></para>
        /// </value>
        public Nullable<double> Max { get; set; }
        private Nullable<double> Max_DefaultValue { get; set; }

        /// <summary>
        /// The mimimum value of the mapping function/value for the instrument to play.
        /// Track will be inactive when the mapped value is less than the given minimum.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.Nullable'>Nullable</a>&lt;<a href='http://docs.microsoft.com/en-us/dotnet/api/System.Double'>Double</a>&gt;</para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.sonification.contextTracks.activeWhen.min'>Read more</a></para>
        /// </value>
        public Nullable<double> Min { get; set; }
        private Nullable<double> Min_DefaultValue { get; set; }

        /// <summary>
        /// The series property value to use as the on/off/trigger switch for the track.
        /// Setting this option will ignore the `min`, `max`, `crossingDown` and
        /// `crossingUp` options.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.String'>String</a></para>
        /// 	<para>Default: undefined</para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.sonification.contextTracks.activeWhen.prop'>Read more</a></para>
        /// </value>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        /// <value>
        /// Any custom fields you want to add and use later on when handling events.
        /// </value>
        public Hashtable CustomFields { get; set; }
        #pragma warning disable 1591
        /// <summary>
        /// Only changed limits are emitted. The table is built once and the same instance is
        /// returned on later calls.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }

            // No ordering check is made between the values: Min may exceed Max, and both crossing
            // values may be set at once, and all are sent as given.
            if(CrossingDown != CrossingDown_DefaultValue) {
                h.Add("crossingDown", CrossingDown);
            }
            if(CrossingUp != CrossingUp_DefaultValue) {
                h.Add("crossingUp", CrossingUp);
            }
            if(Max != Max_DefaultValue) {
                h.Add("max", Max);
            }
            if(Min != Min_DefaultValue) {
                h.Add("min", Min);
            }
            // The property docs say that a set Prop makes the other four limits ignored. This
            // method still writes those limits when they were changed.
            if(Prop != Prop_DefaultValue) {
                h.Add("prop", Prop);
            }

            // Custom fields are merged last and cannot replace a key already written for a limit
            // or for prop.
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
        /// Empty string rather than "{}" when nothing was changed or ToHashtable has not run.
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
            // True when any limit, prop or custom field is present. Calling it caches the table
            // for the parent's ToHashtable.
            return ToHashtable(highcharts).Count > 0;
        }
        #pragma warning restore 1591
    }
}
