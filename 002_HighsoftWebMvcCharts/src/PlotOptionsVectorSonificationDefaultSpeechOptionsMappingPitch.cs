using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Pitch options for speech tracks. A property is written only when it differs from the default
    /// set in the constructor.
    /// </summary>
    public class PlotOptionsVectorSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {

        /// <summary>
        /// Constructor for PlotOptionsVectorSonificationDefaultSpeechOptionsMappingPitch
        /// </summary>
        public PlotOptionsVectorSonificationDefaultSpeechOptionsMappingPitch()
        {
            // Each default is stored next to its value so that ToHashtable can skip unchanged
            // settings. A new default must be set in both places.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // The default is a fresh empty list, and that same instance is held as the default.
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }

        private Hashtable h = new Hashtable();

        /// <summary>
        ///     <para>Which Point property to base the sonification on.</para><para></para>
        /// </summary>
        public string MapTo { get; set; }

        private string MapTo_DefaultValue { get; set; }

        /// <summary>
        ///     <para>The highest musical note to play for mapped data.</para><para></para>
        /// </summary>
        public string Max { get; set; }

        private string Max_DefaultValue { get; set; }

        /// <summary>
        ///     <para>The lowest musical note to play for mapped data.</para><para></para>
        /// </summary>
        public string Min { get; set; }

        private string Min_DefaultValue { get; set; }

        /// <summary>
        ///     <para>The scale to use. Can be an array of frequencies within one
        /// octave, European musical notation, or an array of objects with
        /// valueMapTo and frequency.</para><para></para>
        /// </summary>
        public List<double> Scale { get; set; }

        private List<double> Scale_DefaultValue { get; set; }

        /// <summary>
        ///     <para>What to relate the minimum and maximum pitch to.</para><para></para>
        /// </summary>
        public string Within { get; set; }

        private string Within_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty table means the output was already built, so it is returned as is. An
            // empty table is rebuilt on every call.
            if (h.Count > 0)
            {
                return h;
            }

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

            // Lists are compared by reference. Assigning any other list, even an empty one, writes
            // "scale", while changing the default list in place does not.
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }

            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }

            // Add custom fields (developer-defined fields, not available in Highcharts API).
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A named option already written wins over a custom field with the same key.
                    if (!h.ContainsKey(key))
                    {                        
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Reads only the table that ToHashtable fills. Call ToHashtable or IsDirty first, or this
        /// returns an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// Calling this also fills the output table, which ToJSON then depends on.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
