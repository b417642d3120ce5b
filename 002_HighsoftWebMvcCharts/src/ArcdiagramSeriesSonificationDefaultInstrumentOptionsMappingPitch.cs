/*
 * Builds the pitch mapping options of an instrument: which point property to map ("y"), the note
 * range ("c2" to "c6"), an optional scale, and the range the values are taken within ("yAxis").
 * ToHashtable writes a property only when it differs from the default captured in the constructor,
 * then adds CustomFields entries that do not clash. It caches the result in h, which IsDirty
 * triggers and ToJSON reads.
 */
using System.Collections;
using System.Collections.Generic;
namespace Highsoft.Web.Mvc.Charts
{
    public class ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingPitch()
        {
            // Each default is kept in a matching _DefaultValue property so that ToHashtable can
            // leave unchanged values out.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            Scale = Scale_DefaultValue = new System.Collections.Generic.List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new System.Collections.Hashtable();
        }
        public string MapTo { get; set; }
        string MapTo_DefaultValue { get; set; }
        public string Max { get; set; }
        string Max_DefaultValue { get; set; }
        public string Min { get; set; }
        string Min_DefaultValue { get; set; }
        public System.Collections.Generic.List<double> Scale { get; set; }
        System.Collections.Generic.List<double> Scale_DefaultValue { get; set; }
        public string Within { get; set; }
        string Within_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
        #pragma warning disable 612, 618
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once built with any entry, the same table is returned and later property changes are
            // not seen.
            if (h.Count > 0)
            {
                return h;
            }
            // Strings compare by value: setting MapTo to "x" emits "mapTo":"x", while assigning
            // "y" again emits nothing. A null MapTo differs from "y" and is written as null.
            if (MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", MapTo);
            }
            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }
            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }
            // Scale compares by reference, so assigning any new list, even an empty one, emits
            // "scale", while adding items to the list created in the constructor leaves Scale
            // equal to its default and omits it.
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }
            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Named properties already in h take precedence over custom entries with the
                    // same key.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        #pragma warning restore 612, 618
        #pragma warning disable 612, 618
        /// <summary>
        /// Reads only the cached table; an empty string is returned if no build has stored entries
        /// yet.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        #pragma warning restore 612, 618
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
