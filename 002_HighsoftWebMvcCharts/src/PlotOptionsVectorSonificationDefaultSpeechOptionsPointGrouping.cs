using Newtonsoft.Json;
using System.Collections;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Point grouping for speech tracks. A property is written only when it differs from the
    /// constructor default.
    /// </summary>
    public class PlotOptionsVectorSonificationDefaultSpeechOptionsPointGrouping : BaseObject
    {

        /// <summary>
        /// Constructor for PlotOptionsVectorSonificationDefaultSpeechOptionsPointGrouping
        /// </summary>
        public PlotOptionsVectorSonificationDefaultSpeechOptionsPointGrouping()
        {
            Algorithm = Algorithm_DefaultValue = PlotOptionsVectorSonificationDefaultSpeechOptionsPointGroupingAlgorithm.Minmax;
            // These are nullable. Setting one to null counts as a change and writes a JSON null.
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Filled once by ToHashtable. After it is non-empty, later changes to this object are
        /// ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        ///     <para>Determines how to decide that a point should represent a group of points.</para><para></para>
        /// </summary>
        public PlotOptionsVectorSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm { get; set; }

        private PlotOptionsVectorSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        public bool? Enabled { get; set; }

        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        ///     <para>The approximate duration for a single point when point grouping
        /// is enabled.</para>
        /// <para></para>
        /// </summary>
        public double? GroupTimespan { get; set; }

        private double? GroupTimespan_DefaultValue { get; set; }

        /// <summary>
        ///     <para>When using groupedLinear algorithm, this option defines which
        /// value should be sonificated for each of the group points.</para>
        /// <para></para>
        /// </summary>
        public string Prop { get; set; }

        private string Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // The enum name is written with its first letter lowered, for example Minmax becomes
            // "minmax".
            if (Algorithm != Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }

            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            // The default is 15. Any other value, including 0, is written.
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }

            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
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
        /// Returns an empty string unless ToHashtable or IsDirty has already filled the table.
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
        /// Calling this also fills the output table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
