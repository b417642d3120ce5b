namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;



    
    /// <summary>
    /// Emits depth and speed only when each nested object has content, followed by custom fields
    /// that do not clash with them.
    /// </summary>
    public class NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        Hashtable h = new Hashtable();


        
        public NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingTremolo()
        {

            // Default and live value share one instance, so a change shows up only through the
            // nested object's own content.
            Depth = Depth_DefaultValue = new NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

/// <summary>
/// <p>Tremolo depth is the intensity or depth of the variation in loudness. A tremolo depth of 0 is no variation, while a tremolo depth of 1 is maximum variation. For example a tremolo with intensity 1 will variate between 0 loudness and full configured volume of the track.</p>
/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings")]
        public NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }

/// <summary>
/// <p>Tremolo speed defines how fast the volume variates in number of times per second. The speed <code>0</code> will create a constant volume, while speed <code>10</code> varies the volume 10 times per second.</p>
/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings")]
        public NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private NetworkgraphSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// The table is cached once non-empty, so later changes to Depth, Speed or CustomFields are
        /// not picked up.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }

            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }

            // A custom "depth" or "speed" key is skipped when the matching nested object is
            // already emitted.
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
        /// Returns an empty string until ToHashtable has produced at least one entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Fills and caches the table as a side effect of checking it.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        } 
    } 
} 
