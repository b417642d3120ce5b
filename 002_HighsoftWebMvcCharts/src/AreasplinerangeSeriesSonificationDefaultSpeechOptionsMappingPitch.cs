using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping function to apply to the dataset value to get the corresponding output value.
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        /// <summary>
        /// Cache of the emitted options. After the first non-empty build, property changes are
        /// ignored.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsMappingPitch()
        {
            // Each property starts equal to its default, so a new instance emits nothing. Example:
            // setting only Max = "c5" yields {"max":"c5"}.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Which property is it applied to. Available options: <br />
        /// &lt;ul><br />
        /// &lt;li><br />
        /// &lt;code>y&lt;/code>: This is the standard y-axis. In stereo mode,<br />
        /// it still maps to y, as the x-axis maps to pans, and they should<br />
        /// not be mixed. In a scatter plot, it should be mapped to the<br />
        /// observable dependent variable if known, or the prominent vertical<br />
        /// dimension. On an x/y chart, if there is a dimension that is<br />
        /// represented by the bubble's size, that is better mapped to volume or<br />
        /// tremolo, since a larger value means larger size in general, while<br />
        /// higher pitch is associated with higher vertical position in charts.<br />
        /// &lt;/li><br />
        /// &lt;li><br />
        /// &lt;code>x&lt;/code>: The horizontal axis. Since pans are already used for<br />
        /// this visually on regular stereo sound fields, it makes pitch harder<br />
        /// to differentiate. This option should be preferred in 3D audio, or if<br />
        /// stereo has been disabled by using a single pan for all points.<br />
        /// &lt;/li><br />
        /// &lt;li><br />
        /// &lt;code>z&lt;/code>: Usually mapped to volume or tremolo speed.<br />
        /// &lt;/li><br />
        /// &lt;li><br />
        /// &lt;code>x2&lt;/code>: The secondary x-axis. Using this axis for a data<br />
        /// dimension makes it easy to differentiate its value from the horizontal<br />
        /// pan. This option can be interesting to set, even in stereo or 3D audio<br />
        /// modes.<br />
        /// &lt;/li><br />
        /// &lt;li><br />
        /// &lt;code>y2&lt;/code>: The secondary y-axis.<br />
        /// &lt;/li><br />
        /// &lt;/ul>.
        /// </summary>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }
        /// <summary>
        /// When using automatic point-wise pitching based on the Y axis, the visual<br />
        /// axis extent will be used, unless pitch.min and pitch.max are set.<br />
        /// &lt;p></p><br />
        /// When using a note name or note number, we follow the scientific notation where<br />
        /// A4 is 440Hz.
        /// </summary>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }
        /// <summary>
        /// When using automatic point-wise pitching based on the Y axis, the visual<br />
        /// axis extent will be used, unless pitch.min and pitch.max are set.<br />
        /// &lt;p></p><br />
        /// When using a note name or note number, we follow the scientific notation where<br />
        /// A4 is 440Hz.
        /// </summary>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }
        /// <summary>
        /// Scale of values that the pitch is mapped to.
        /// </summary>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }
        /// <summary>
        /// If using a data-dependent min or max, which scope should that be defined by.
        /// </summary>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // String != compares by value, so assigning "y" again is not emitted. Null differs
            // from the default and is emitted as a null value.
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
            // Lists compare by reference. Any new list instance is emitted, even an empty one,
            // while items added to the default list are not.
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }
            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }
            // Properties go first, so a custom field named "mapTo", "max", "min", "scale" or
            // "within" is dropped when that property differs from its default. Otherwise it is
            // added. Example: Max = "c5" with CustomFields {"max": "c4", "extra": 2} yields max
            // "c5" and extra 2.
            if (CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, CustomFields[item]);
                    }
                }
            }
            return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// Builds and caches the table, so later changes to these properties are not seen by
        /// ToJSON.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
