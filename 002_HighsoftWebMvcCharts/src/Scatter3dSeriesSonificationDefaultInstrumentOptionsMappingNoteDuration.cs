using System.Linq;
using System.Collections;
using System.Linq.Expressions;
using System.Text.Encodings.Web;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>Mapping object for the <i>noteDuration</i> parameter of a flutter instrument.</summary>
    /// <summary>``<code>{ &quot;min&quot;: 0.1, &quot;max&quot;: 2 }</code>`` Mapping values used as input to the <i>playDelay</i> synth parameter. This parameter is used to calculate a time per note counter that the sonification engine uses to time the note sequence, given a repeating metric. A value of 1 is equivalent to 1 note per second, while a value of 2 is equivalent to 2 notes per second, visualized as twice the tempo. Can alternatively use one value and deviate from it using the <i>within</i> property.</summary>
    public class Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration : BaseObject
    {
        /// <summary>
        /// The cached result, which is reused once it is non-empty.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>Constructor that sets default values to properties that are not empty.</summary>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration()
        {

            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Copies the custom fields. When there are none, the parent leaves "noteDuration" out.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (CustomFields.Count > 0)
            {
                foreach(var key in CustomFields.Keys)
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
        /// Returns an empty string until ToHashtable has filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// True only when at least one custom field is set.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            System.Collections.Hashtable h = ToHashtable(highcharts);

            return (h.Count > 0);
        }
    }
}
