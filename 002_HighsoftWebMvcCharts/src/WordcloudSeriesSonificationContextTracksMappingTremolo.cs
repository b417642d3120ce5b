namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    
    public class WordcloudSeriesSonificationContextTracksMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Gets and sets the Depth property.
        /// </summary>
        public WordcloudSeriesSonificationContextTracksMappingTremoloDepth Depth { get; set; }
        private WordcloudSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Speed property.
        /// </summary>
        public WordcloudSeriesSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
        private WordcloudSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the CustomFields property, which works as a container for any custom fields that are
        /// not legal C# identifiers (such as properties beginning with a digit or containing a minus sign).
        /// Values assigned to properties of this property will override any previous values.
        /// making this a smarter variable .
        /// </summary>
        public Hashtable CustomFields { get; set; }

        public WordcloudSeriesSonificationContextTracksMappingTremolo()
        {
            this.Depth = Depth_DefaultValue = new WordcloudSeriesSonificationContextTracksMappingTremoloDepth();
            this.Speed = Speed_DefaultValue = new WordcloudSeriesSonificationContextTracksMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Cached after the first non-empty result, so later changes to Depth or Speed are
            // ignored.
            if (this.h.Count > 0)
                return this.h;

            // Child objects are compared by content through IsDirty, not by reference; a fresh
            // unchanged child is still left out.
            if (Depth.IsDirty(highcharts))
                this.h.Add("depth", Depth.ToHashtable(highcharts));
            // Asking IsDirty first makes the child build and cache its own table, which is then
            // reused.
            if (Speed.IsDirty(highcharts))
                this.h.Add("speed", Speed.ToHashtable(highcharts));
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // A custom "depth" or "speed" key is dropped when the matching child is dirty.
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);
                }
            }
            return this.h;

        }

        /// <summary>
        /// Empty string until ToHashtable has run.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            else
                return "";
        }

        /// <summary>
        /// Also builds the cached table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
