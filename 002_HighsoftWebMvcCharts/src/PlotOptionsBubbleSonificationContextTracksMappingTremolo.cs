/*
 * Builds the tremolo option table from two nested objects, Depth and Speed, plus CustomFields.
 * ToHashtable asks each child IsDirty and, if true, nests the child's table under "depth" or
 * "speed", then adds custom entries. The result is cached in h, and IsDirty for this object runs
 * the same build. ToJSON serializes only the cached h, so it needs a prior ToHashtable or IsDirty
 * call.
 */
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A tremolo effect for the note.
    /// </summary>
    public class PlotOptionsBubbleSonificationContextTracksMappingTremolo : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsBubbleSonificationContextTracksMappingTremolo()
        {
            this.Depth = Depth_DefaultValue = new PlotOptionsBubbleSonificationContextTracksMappingTremoloDepth();
            this.Speed = Speed_DefaultValue = new PlotOptionsBubbleSonificationContextTracksMappingTremoloSpeed();
            // CustomFields must stay non-null; ToHashtable reads its Count.
            this.CustomFields = new System.Collections.Hashtable();
        }
        /// <summary>
        /// Tremolo depth is the intensity of the volume change that happens in
        /// the tremolo.
        /// </summary>

        public PlotOptionsBubbleSonificationContextTracksMappingTremoloDepth Depth { get; set; }
        private PlotOptionsBubbleSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

        /// <summary>
        /// Tremolo speed is the frequency of the volume change that happens in
        /// the tremolo.
        /// </summary>

        public PlotOptionsBubbleSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
        private PlotOptionsBubbleSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

        /// <summary>
        /// Custom HTML attributes to add to the options.
        /// </summary>

        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // The child's IsDirty already builds and caches its table, so the following
            // ToHashtable call returns that same instance. Depth and Speed must be non-null, as
            // both are dereferenced here.
            if (this.Depth.IsDirty(highcharts))
            {
                this.h.Add("depth", this.Depth.ToHashtable(highcharts));
            }

            if (this.Speed.IsDirty(highcharts))
            {
                this.h.Add("speed", this.Speed.ToHashtable(highcharts));
            }

            // Custom fields are added last and skip keys already present, so a custom "depth" or
            // "speed" entry cannot replace a nested table. For example, a dirty Speed and a custom
            // {"speed": 5} give h = {"speed": <Speed's table>}.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        /// <summary>
        /// True when at least one child is dirty or any custom field exists.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
