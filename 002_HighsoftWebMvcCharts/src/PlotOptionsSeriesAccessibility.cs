/*
 * Turns a series' accessibility options into a Hashtable for JSON output, holding only the options
 * that differ from their constructor defaults. Each public property has a private twin set to the
 * same value in the constructor, and ToHashtable compares the two. The nested keyboard-navigation
 * and point objects are checked through their own IsDirty and placed under their keys.
 * CustomFields entries are merged last, and ToJSON serializes the cached table.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsSeriesAccessibility : BaseObject
    {
        /// <summary>
        /// A description of the series to add to the screen reader information about the series.
        /// </summary>
        public String Description { get; set; }
        private String Description_DefaultValue { get; set; }

        public String DescriptionFormat { get; set; }
        private String DescriptionFormat_DefaultValue { get; set; }

        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }

        public Boolean? ExposeAsGroupOnly { get; set; }
        private Boolean? ExposeAsGroupOnly_DefaultValue { get; set; }

        public PlotOptionsSeriesAccessibilityKeyboardNavigation KeyboardNavigation { get; set; }
        private PlotOptionsSeriesAccessibilityKeyboardNavigation KeyboardNavigation_DefaultValue { get; set; }

        public PlotOptionsSeriesAccessibilityPoint Point { get; set; }
        private PlotOptionsSeriesAccessibilityPoint Point_DefaultValue { get; set; }

        /// <summary>
        /// Cache of the built options. Once it holds any entry, ToHashtable returns it as is, so
        /// later property changes are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsSeriesAccessibility()
        {
            Description = Description_DefaultValue = "";
            DescriptionFormat = DescriptionFormat_DefaultValue = "";
            Enabled = Enabled_DefaultValue = null;
            ExposeAsGroupOnly = ExposeAsGroupOnly_DefaultValue = null;
            KeyboardNavigation = KeyboardNavigation_DefaultValue = new PlotOptionsSeriesAccessibilityKeyboardNavigation();
            Point = Point_DefaultValue = new PlotOptionsSeriesAccessibilityPoint();
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Strings compare by value, so setting Description back to "" leaves it out. Null
            // differs from "" and is added as a null entry.
            if (Description != Description_DefaultValue)
            {
                h.Add("description", Description);
            }

            if (DescriptionFormat != DescriptionFormat_DefaultValue)
            {
                h.Add("descriptionFormat", DescriptionFormat);
            }

            // The default is null, so setting Enabled to false is still emitted as "enabled":
            // false.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            if (ExposeAsGroupOnly != ExposeAsGroupOnly_DefaultValue)
            {
                h.Add("exposeAsGroupOnly", ExposeAsGroupOnly);
            }

            // This calls a method on KeyboardNavigation, so it must not be null here.
            if (KeyboardNavigation.IsDirty(highcharts))
            {
                h.Add("keyboardNavigation", KeyboardNavigation.ToHashtable(highcharts));
            }

            if (Point.IsDirty(highcharts))
            {
                h.Add("point", Point.ToHashtable(highcharts));
            }

            if (CustomFields.Count > 0)
            {
                foreach (var property in CustomFields.Keys)
                {
                    // Typed properties win: a custom key that matches one already added is
                    // skipped. This also keeps Hashtable.Add from throwing on a duplicate key.
                    if (!h.ContainsKey(property))
                    {
                        h.Add(property, CustomFields[property]);
                    }
                }
            }
            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            // This does not build the table itself. Unless ToHashtable or IsDirty ran first, h is
            // empty and the result is an empty string.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
