using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for grouping the sonified data points together when sonifying long series. Note that point grouping refers to the concept when many adjacent data values are represented by a single tone or instrument event.
    /// </summary>
    public class OrganizationSeriesSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
    {
        /// <summary>
        /// Holds the built table. Once it is non-empty, it is reused and later property changes are
        /// ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Instantiates a new <code>OrganizationSeriesSonificationDefaultInstrumentOptionsPointGrouping<code> instance.
        /// </summary>
        public OrganizationSeriesSonificationDefaultInstrumentOptionsPointGrouping()
        {
            // The defaults are Minmax, enabled and a time span of 15. Each property is set to the
            // same value as its stored default, so a new object writes nothing.
            OrganizationSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm algorithm = OrganizationSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            Algorithm = algorithm;
            Algorithm_DefaultValue = OrganizationSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            bool? enabled = true;
            Enabled = enabled;
            Enabled_DefaultValue = true;
            double? groupTimespan = 15;
            GroupTimespan = groupTimespan;
            GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// The algorithm used to determine what note represents each group of points. Each algorithm is a function that takes a list of Y values inside the group and builds a single note from the set. Available algorithms are \"minmax\" and \"firstlast\". Defaults to \"minmax\", which will use the lowest and highest Y value inside each group.
        /// </summary>
        public OrganizationSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }

        private OrganizationSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        /// <summary>
        /// Whether point grouping is enabled.
        /// </summary>
        public bool? Enabled { get; set; }

        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// Data points to group into a single sonification value. This option takes precedence before &lt;a href=\"#sonification.pointGrouping.groupTimespan\"&gt;groupTimespan&lt;/a&gt;.
        /// </summary>
        public double? GroupTimespan { get; set; }

        private double? GroupTimespan_DefaultValue { get; set; }

        /// <summary>
        /// Define which data value should be used when processing the point group values.
        /// </summary>
        public string Prop { get; set; }

        private string Prop_DefaultValue { get; set; }

        /// <summary>
        /// Available for chaning the properties when they are absent from the library.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Writes only values that differ from their defaults. Setting a nullable option to null
        /// counts as a change and writes null.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // The enum name is sent with its first letter made lower case, so Firstlast is written
            // as "firstlast".
            if (Algorithm != Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            // Nullable doubles compare by value, so setting GroupTimespan to 15 again leaves it
            // out.
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Typed keys win over custom keys with the same name.
                    if(!h.ContainsKey(key)) 
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Gives an empty string until ToHashtable has filled the table.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Builds and caches the table as a side effect.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
