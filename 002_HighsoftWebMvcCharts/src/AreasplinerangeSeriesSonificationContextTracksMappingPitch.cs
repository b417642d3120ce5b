namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Sound-pitch mapping options for one context track. Only values that differ from the
    /// constructor defaults, plus custom fields, reach the output table.
    /// </summary>
    public class AreasplinerangeSeriesSonificationContextTracksMappingPitch : BaseObject
    {
        /// <summary>
        /// Cache of the built options. Once it holds any entry, later property changes are no
        /// longer reflected.
        /// </summary>
        private Hashtable h = new Hashtable();
        public AreasplinerangeSeriesSonificationContextTracksMappingPitch()
        {
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // The default is compared by reference. Assigning a new empty list still counts as
            // changed and writes "scale": [].
            Scale = Scale_DefaultValue = new List<double>() {};
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }
        public string MapTo { get; set; }

        private string MapTo_DefaultValue { get; set; }
        public string Max { get; set; }

        private string Max_DefaultValue { get; set; }
        public string Min { get; set; }

        private string Min_DefaultValue { get; set; }
        public List<double> Scale { get; set; }

        private List<double> Scale_DefaultValue { get; set; }
        public string Within { get; set; }

        private string Within_DefaultValue { get; set; }
        /// <summary>
        /// <p>Set an object containing custom properties for the AreasplinerangeSeriesSonificationContextTracksMappingPitch object, e.g. <code>options.customProperty = 'updatedSetting'</code>. This is useful for adding additional options that are supported by the Highsoft Web MVC API, but for some reason not yet implemented in the wrapper API. For example, it can also be handy if the default options are changed for the Highcharts JavaScript library, and the change has not been updated in the wrapper API.</p>
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Returns the cached table when it is non-empty. Otherwise it fills the table, so repeated
        /// calls on an all-default object rebuild an empty one each time.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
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
            // List inequality compares instances, not contents.
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }
            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }
            // Custom fields never overwrite a typed option already written under the same key.
            // CustomFields must not be null, or reading Count throws.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Serializes only what an earlier ToHashtable or IsDirty call stored. Before either call
        /// it returns an empty string, even if options are set.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Also fills the cache as a side effect, so a later ToJSON call has content.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
