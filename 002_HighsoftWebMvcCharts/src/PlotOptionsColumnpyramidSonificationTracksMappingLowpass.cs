using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Lowpass filter mapping of the column pyramid sonification track. <br>
    /// </summary>
    public class PlotOptionsColumnpyramidSonificationTracksMappingLowpass : BaseObject
    {
        /// <summary>
        /// Caches the built output; once it holds any entry, later calls return it unchanged, so
        /// changes made after the first build are not reflected.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Frequency of the filter.
        ///  </summary>
        public PlotOptionsColumnpyramidSonificationTracksMappingLowpassFrequency Frequency { get; set; }
            private PlotOptionsColumnpyramidSonificationTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        
        /// <summary>
        /// Resonance of the filter.
        ///  </summary>
        public PlotOptionsColumnpyramidSonificationTracksMappingLowpassResonance Resonance { get; set; }
            private PlotOptionsColumnpyramidSonificationTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }
        
        /// <summary>
        /// Any HTML tags allowed <br>
        /// Custom fields for dynamic option injection in Setup.cshtml
        ///  </summary>
        public Hashtable CustomFields { get; set; }
        
        public PlotOptionsColumnpyramidSonificationTracksMappingLowpass()
        {
            // Frequency and its default start as the same instance, so the child is only emitted
            // when its own IsDirty reports content, not by reference comparison.
            this.Frequency = Frequency_DefaultValue = new PlotOptionsColumnpyramidSonificationTracksMappingLowpassFrequency();
            this.Resonance = Resonance_DefaultValue = new PlotOptionsColumnpyramidSonificationTracksMappingLowpassResonance();
            this.CustomFields = new Hashtable();
        }

        // Build Hashtable
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty cache is rebuilt on every call, so an object with nothing to emit is
            // recomputed each time rather than remembered.
            if (h.Count > 0)
            {
                return h;
            }

            // Nested options are added only when they produce at least one entry, which keeps
            // empty objects out of the JSON.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            // Join CustomFields and Highcharts arrays if needed
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Keys already set from typed properties win; a custom field with the same
                    // name is skipped instead of throwing on a duplicate add.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return h;
        }
        
        // Build JSON
        internal override string ToJSON(Highcharts highcharts)
        {
            // ToJSON reads only the cache and never builds it, so it returns an empty string
            // unless ToHashtable ran first.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
        
        // IsDirty
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty means the built table is non-empty; this call also fills the cache as a side
            // effect.
            return ToHashtable(highcharts).Count > 0;
        }
    }
    
    /// <summary>
    /// Frequency of the filter.<br>
    ///  </summary>
    public class PlotOptionsColumnpyramidSonificationTracksMappingLowpassFrequency : BaseObject
    {
        /// <summary>
        /// No typed options here, so the output consists only of CustomFields entries.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Any HTML tags allowed <br>
        /// Custom fields for dynamic option injection in Setup.cshtml
        ///  </summary>
        public Hashtable CustomFields { get; set; }
        
        public PlotOptionsColumnpyramidSonificationTracksMappingLowpassFrequency()
        {
            this.CustomFields = new Hashtable();
        }

        // Build Hashtable
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the cached table once it is non-empty; custom fields added after that are
            // ignored.
            if (h.Count > 0)
            {
                return h;
            }
            // Join CustomFields and Highcharts arrays if needed
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return h;
        }
        
        // Build JSON
        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes the cached table only; call ToHashtable beforehand or the result is an
            // empty string.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
        
        // IsDirty
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
    
    /// <summary>
    /// Resonance of the filter.<br>
    ///  </summary>
    public class PlotOptionsColumnpyramidSonificationTracksMappingLowpassResonance : BaseObject
    {
        /// <summary>
        /// Output comes only from CustomFields, cached after the first non-empty build.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Any HTML tags allowed <br>
        /// Custom fields for dynamic option injection in Setup.cshtml
        ///  </summary>
        public Hashtable CustomFields { get; set; }
        
        public PlotOptionsColumnpyramidSonificationTracksMappingLowpassResonance()
        {
            this.CustomFields = new Hashtable();
        }

        // Build Hashtable
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache short-circuits, so later edits to CustomFields do not show up.
            if (h.Count > 0)
            {
                return h;
            }
            // Join CustomFields and Highcharts arrays if needed
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return h;
        }
        
        // Build JSON
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
        
        // IsDirty
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
