/*
 * Assembles tremolo options from two nested option objects plus CustomFields into one cached
 * Hashtable. ToHashtable asks Depth and Speed whether they hold anything, nests each non-empty
 * child table under "depth" or "speed", then adds the custom entries. IsDirty and ToJSON build on
 * that table, and ToJSON does not build it itself.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Tremolo, rapid changes of volume, is a musical effect.
    /// </summary>
    public class AreasplineSeriesSonificationTracksMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AreasplineSeriesSonificationTracksMappingTremolo()
        {
            // Both children start as fresh empty objects, so by default nothing is nested and the
            // tremolo table stays empty.
            Depth = Depth_DefaultValue = new AreasplineSeriesSonificationTracksMappingTremoloDepth();
            Speed = Speed_DefaultValue = new AreasplineSeriesSonificationTracksMappingTremoloSpeed();
			CustomFields = new Hashtable();
        }
        /// <summary>
        /// Tremolo depth describes the intensity of the tremolo effect.
        /// </summary>
        public AreasplineSeriesSonificationTracksMappingTremoloDepth Depth { get; set; }
        private AreasplineSeriesSonificationTracksMappingTremoloDepth Depth_DefaultValue { get; set; }
        /// <summary>
        /// Tremolo speed describes the frequency of tremolo effect.
        /// </summary>
        public AreasplineSeriesSonificationTracksMappingTremoloSpeed Speed { get; set; }
        private AreasplineSeriesSonificationTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }
		/// <summary>
        /// An entity to overwrite properties of the hashtable
        /// </summary>
		public Hashtable CustomFields { get; set; }


		internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if(Depth.IsDirty(highcharts))
            {
                // Depth.IsDirty has already built and cached the child table, so this call returns
                // that same instance; for Depth.CustomFields {"k": 1} the result is {"depth":
                // {"k": 1}}.
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
            if(Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }
            if(CustomFields.Count > 0)
            {
                foreach(var item in CustomFields.Keys)
                {
                    // A custom "depth" or "speed" key is dropped when that child already added
                    // one, so the nested object wins over CustomFields.
                    if (!h.ContainsKey(item))
                        h.Add(item, CustomFields[item]);
                }
            }



            return h;
        }
        
		internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
		internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
