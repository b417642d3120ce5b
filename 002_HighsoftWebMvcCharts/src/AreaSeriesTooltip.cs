/*
 * Collects tooltip options for an area series and turns them into a Hashtable that holds only the
 * values differing from the constructor defaults, with custom fields appended for keys not already
 * used. Two of the string options, NullFormatter and PointFormatter, are also passed to the
 * highcharts argument through AddFunction while the table is built. ToHashtable caches its result
 * in h. IsDirty builds through it, and ToJSON serializes only the cached table.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class AreaSeriesTooltip: BaseObject
	{
        /// <summary>
        /// Filled on the first build that yields any entry and returned unchanged afterwards, so
        /// the AddFunction calls happen only during that one build.
        /// </summary>
        private Hashtable h = new Hashtable();

		public AreaSeriesTooltip()
		{
			this.ClusterFormat = this.ClusterFormat_DefaultValue = "Clustered points: {point.clusterPointsAmount}";
			// DateTimeLabelFormats starts as a new empty Hashtable that also serves as its
			// default, and ToHashtable compares the two by reference.
			this.DateTimeLabelFormats = this.DateTimeLabelFormats_DefaultValue = new Hashtable();
			this.Distance = this.Distance_DefaultValue = 16;
			this.FollowPointer = this.FollowPointer_DefaultValue = false;
			this.FollowTouchMove = this.FollowTouchMove_DefaultValue = true;
			this.FooterFormat = this.FooterFormat_DefaultValue = "";
			// Format's default is the literal text "undefined", so assigning that text emits
			// nothing, while null or an empty string is emitted.
			this.Format = this.Format_DefaultValue = "undefined";
			this.HeaderFormat = this.HeaderFormat_DefaultValue = "";
			this.NullFormat = this.NullFormat_DefaultValue = "";
			this.NullFormatter = this.NullFormatter_DefaultValue = "";
			this.PointFormat = this.PointFormat_DefaultValue = "";
			this.PointFormatter = this.PointFormatter_DefaultValue = "";
			this.ValueDecimals = this.ValueDecimals_DefaultValue = null;
			this.ValuePrefix = this.ValuePrefix_DefaultValue = "";
			this.ValueSuffix = this.ValueSuffix_DefaultValue = "";
			this.XDateFormat = this.XDateFormat_DefaultValue = "";
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// Set or get clusterFormat
		/// </summary>
		public string ClusterFormat { get; set; }
		private string ClusterFormat_DefaultValue { get; set; }
		/// <summary>
		/// Set or get dateTimeLabelFormats
		/// </summary>
		public Hashtable DateTimeLabelFormats { get; set; }
		private Hashtable DateTimeLabelFormats_DefaultValue { get; set; }
		/// <summary>
		/// Set or get distance
		/// </summary>
		public double? Distance { get; set; }
		private double? Distance_DefaultValue { get; set; }
		/// <summary>
		/// Set or get followPointer
		/// </summary>
		public bool? FollowPointer { get; set; }
		private bool? FollowPointer_DefaultValue { get; set; }
		/// <summary>
		/// Set or get followTouchMove
		/// </summary>
		public bool? FollowTouchMove { get; set; }
		private bool? FollowTouchMove_DefaultValue { get; set; }
		/// <summary>
		/// Set or get footerFormat
		/// </summary>
		public string FooterFormat { get; set; }
		private string FooterFormat_DefaultValue { get; set; }
		/// <summary>
		/// Set or get format
		/// </summary>
		public string Format { get; set; }
		private string Format_DefaultValue { get; set; }
		/// <summary>
		/// Set or get headerFormat
		/// </summary>
		public string HeaderFormat { get; set; }
		private string HeaderFormat_DefaultValue { get; set; }
		/// <summary>
		/// Set or get nullFormat
		/// </summary>
		public string NullFormat { get; set; }
		private string NullFormat_DefaultValue { get; set; }
		/// <summary>
		/// Set or get nullFormatter
		/// </summary>
		public string NullFormatter { get; set; }
		private string NullFormatter_DefaultValue { get; set; }
		/// <summary>
		/// Set or get pointFormat
		/// </summary>
		public string PointFormat { get; set; }
		private string PointFormat_DefaultValue { get; set; }
		/// <summary>
		/// Set or get pointFormatter
		/// </summary>
		public string PointFormatter { get; set; }
		private string PointFormatter_DefaultValue { get; set; }
		/// <summary>
		/// Set or get valueDecimals
		/// </summary>
		public double? ValueDecimals { get; set; }
		private double? ValueDecimals_DefaultValue { get; set; }
		/// <summary>
		/// Set or get valuePrefix
		/// </summary>
		public string ValuePrefix { get; set; }
		private string ValuePrefix_DefaultValue { get; set; }
		/// <summary>
		/// Set or get valueSuffix
		/// </summary>
		public string ValueSuffix { get; set; }
		private string ValueSuffix_DefaultValue { get; set; }
		/// <summary>
		/// Set or get xDateFormat
		/// </summary>
		public string XDateFormat { get; set; }
		private string XDateFormat_DefaultValue { get; set; }
        /// <summary>
        /// A table of custom fields
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }
			// ClusterFormat is a string, so != compares contents, and a separately built string
			// with the same text still counts as the default.
			if(this.ClusterFormat != this.ClusterFormat_DefaultValue) {
				h.Add("clusterFormat", this.ClusterFormat);
			}

			// The casts force a reference comparison: adding entries to the default Hashtable
			// leaves it out of the output, while assigning any other Hashtable, even an empty one,
			// emits it.
			if((object)this.DateTimeLabelFormats != (object)this.DateTimeLabelFormats_DefaultValue) {
				h.Add("dateTimeLabelFormats", this.DateTimeLabelFormats);
			}

			if(this.Distance != this.Distance_DefaultValue) {
				h.Add("distance", this.Distance);
			}

			// FollowPointer defaults to false and FollowTouchMove to true, so each one emits only
			// the opposite value or null.
			if(this.FollowPointer != this.FollowPointer_DefaultValue) {
				h.Add("followPointer", this.FollowPointer);
			}

			if(this.FollowTouchMove != this.FollowTouchMove_DefaultValue) {
				h.Add("followTouchMove", this.FollowTouchMove);
			}

			if(this.FooterFormat != this.FooterFormat_DefaultValue) {
				h.Add("footerFormat", this.FooterFormat);
			}

			if(this.Format != this.Format_DefaultValue) {
				h.Add("format", this.Format);
			}

			if(this.HeaderFormat != this.HeaderFormat_DefaultValue) {
				h.Add("headerFormat", this.HeaderFormat);
			}

			if(this.NullFormat != this.NullFormat_DefaultValue) {
				h.Add("nullFormat", this.NullFormat);
			}

			// The formatter text goes both into the table and to highcharts.AddFunction under the
			// same key name.
			if(this.NullFormatter != this.NullFormatter_DefaultValue) {
				h.Add("nullFormatter", this.NullFormatter);
				highcharts.AddFunction("nullFormatter", this.NullFormatter);
			}

			if(this.PointFormat != this.PointFormat_DefaultValue) {
				h.Add("pointFormat", this.PointFormat);
			}

			// Handled the same way as NullFormatter, under the key "pointFormatter".
			if(this.PointFormatter != this.PointFormatter_DefaultValue) {
				h.Add("pointFormatter", this.PointFormatter);
				highcharts.AddFunction("pointFormatter", this.PointFormatter);
			}

			// ValueDecimals defaults to null, so any number, e.g. ValueDecimals = 2, adds
			// "valueDecimals": 2.
			if(this.ValueDecimals != this.ValueDecimals_DefaultValue) {
				h.Add("valueDecimals", this.ValueDecimals);
			}

			// Because the defaults are empty strings, a null prefix, suffix or date format differs
			// from them and is emitted as a null value.
			if(this.ValuePrefix != this.ValuePrefix_DefaultValue) {
				h.Add("valuePrefix", this.ValuePrefix);
			}

			if(this.ValueSuffix != this.ValueSuffix_DefaultValue) {
				h.Add("valueSuffix", this.ValueSuffix);
			}

			if(this.XDateFormat != this.XDateFormat_DefaultValue) {
				h.Add("xDateFormat", this.XDateFormat);
			}

            if (CustomFields.Count > 0)
            {
                foreach (var entry in CustomFields.Keys)
                {
                    // Custom fields never replace an emitted option; only keys absent from h are
                    // added.
                    if (!h.ContainsKey(entry))
                        h.Add(entry, CustomFields[entry]);
                }
            }
			return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns the cached table only; if neither ToHashtable nor IsDirty has run, or no
            // option differs, the result is an empty string.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            var hash = ToHashtable(highcharts);
            return hash.Count > 0;
        }
    }
}
