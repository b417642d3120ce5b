/*
 * Turns per-point accessibility options for column series into a Hashtable of only the values that
 * differ from their constructor defaults. ToHashtable walks the properties in a fixed order, adds
 * CustomFields for keys not yet used, and caches the result in h. IsDirty reports whether that
 * table is non-empty, and the parent accessibility object nests it under "point". When set, the
 * two formatter strings are also handed to highcharts.AddFunction under their key names.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnAccessibilityPoint : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsColumnAccessibilityPoint()
        {
            this.DateFormat_DefaultValue = this.DateFormat = "";
            this.DateFormatter_DefaultValue = this.DateFormatter = "";
            // DescribeNull defaults to true, so only false or null is written; DescribeNull =
            // false adds "describeNull": false.
            this.DescribeNull_DefaultValue = this.DescribeNull = true;
            this.DescriptionFormat_DefaultValue = this.DescriptionFormat = "";
            this.DescriptionFormatter_DefaultValue = this.DescriptionFormatter = "";
            // With a null default any number is written, zero included: ValueDecimals = 0 gives
            // "valueDecimals": 0.
            this.ValueDecimals_DefaultValue = this.ValueDecimals = null;
            // Assigning this exact template string again writes nothing, because strings are
            // compared by content.
            this.ValueDescriptionFormat_DefaultValue = this.ValueDescriptionFormat = "{xDescription}{separator}{value}.";
            this.ValuePrefix_DefaultValue = this.ValuePrefix = "";
            this.ValueSuffix_DefaultValue = this.ValueSuffix = "";
            this.CustomFields = new System.Collections.Hashtable();
        }

        public string DateFormat
        {
            get;
            set;
        }
        private string DateFormat_DefaultValue
        {
            get;
            set;
        }

        public string DateFormatter
        {
            get;
            set;
        }
        private string DateFormatter_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<bool> DescribeNull
        {
            get;
            set;
        }
        private System.Nullable<bool> DescribeNull_DefaultValue
        {
            get;
            set;
        }

        public string DescriptionFormat
        {
            get;
            set;
        }
        private string DescriptionFormat_DefaultValue
        {
            get;
            set;
        }

        public string DescriptionFormatter
        {
            get;
            set;
        }
        private string DescriptionFormatter_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<double> ValueDecimals
        {
            get;
            set;
        }
        private System.Nullable<double> ValueDecimals_DefaultValue
        {
            get;
            set;
        }

        public string ValueDescriptionFormat
        {
            get;
            set;
        }
        private string ValueDescriptionFormat_DefaultValue
        {
            get;
            set;
        }

        public string ValuePrefix
        {
            get;
            set;
        }
        private string ValuePrefix_DefaultValue
        {
            get;
            set;
        }

        public string ValueSuffix
        {
            get;
            set;
        }
        private string ValueSuffix_DefaultValue
        {
            get;
            set;
        }

        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // The cached table is returned as is; this also stops Hashtable.Add from throwing on
            // duplicate keys when IsDirty and ToHashtable both run.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.DateFormat != this.DateFormat_DefaultValue)
            {
                this.h.Add("dateFormat", this.DateFormat);
            }
            // The formatter goes into the table and is also passed to highcharts.AddFunction with
            // the same key name; both happen only when it differs from the empty default.
            if (this.DateFormatter != this.DateFormatter_DefaultValue)
            {
                this.h.Add("dateFormatter", this.DateFormatter);
                highcharts.AddFunction("dateFormatter", this.DateFormatter);
            }
            if (this.DescribeNull != this.DescribeNull_DefaultValue)
            {
                this.h.Add("describeNull", this.DescribeNull);
            }
            if (this.DescriptionFormat != this.DescriptionFormat_DefaultValue)
            {
                this.h.Add("descriptionFormat", this.DescriptionFormat);
            }
            // Same pairing of table entry and AddFunction call as DateFormatter, under
            // "descriptionFormatter".
            if (this.DescriptionFormatter != this.DescriptionFormatter_DefaultValue)
            {
                this.h.Add("descriptionFormatter", this.DescriptionFormatter);
                highcharts.AddFunction("descriptionFormatter", this.DescriptionFormatter);
            }
            // Lifted != on double? compares values, so 2 against a null default is a change, while
            // null against null is not.
            if (this.ValueDecimals != this.ValueDecimals_DefaultValue)
            {
                this.h.Add("valueDecimals", this.ValueDecimals);
            }
            if (this.ValueDescriptionFormat != this.ValueDescriptionFormat_DefaultValue)
            {
                this.h.Add("valueDescriptionFormat", this.ValueDescriptionFormat);
            }
            if (this.ValuePrefix != this.ValuePrefix_DefaultValue)
            {
                this.h.Add("valuePrefix", this.ValuePrefix);
            }
            if (this.ValueSuffix != this.ValueSuffix_DefaultValue)
            {
                this.h.Add("valueSuffix", this.ValueSuffix);
            }
            // Named properties win: a custom key such as "valuePrefix" is skipped when ValuePrefix
            // was already written.
            if (this.CustomFields.Count > 0)
            {
                foreach (object o in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(o))
                    {
                        this.h.Add(o, this.CustomFields[o]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Produces text only from the cached table; unless ToHashtable or IsDirty has filled it
        /// first, the result is an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Fills the cache as a side effect, so the ToHashtable call the parent makes right after
        /// returns the same table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
