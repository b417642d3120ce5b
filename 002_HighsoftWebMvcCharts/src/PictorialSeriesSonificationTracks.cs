using System.Collections;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
    public class PictorialSeriesSonificationTracks : BaseObject
    {
        /// <summary>
        /// Cache of the built table; once non-empty, it is returned by every later ToHashtable
        /// call.
        /// </summary>
        private Hashtable h = new Hashtable();
        public PictorialSeriesSonificationTracks()
        {
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new PictorialSeriesSonificationTracksActiveWhen();
            // Instrument starts as null and InstrumentString as the four-letter text "null". Both
            // feed the single "instrument" key, so changing either one writes it.
            this.Instrument = this.Instrument_DefaultValue = null;
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.Mapping = this.Mapping_DefaultValue = new PictorialSeriesSonificationTracksMapping();
            this.MidiName = this.MidiName_DefaultValue = "";
            this.PointGrouping = this.PointGrouping_DefaultValue = new PictorialSeriesSonificationTracksPointGrouping();
            // Both flags default to true. Setting false or null writes the key, and setting true
            // again omits it.
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = new bool?(true);
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = new bool?(true);
            this.Type = this.Type_DefaultValue = PictorialSeriesSonificationTracksType.Instrument;
            
            this.CustomFields = new Hashtable();
        }
        
        public PictorialSeriesSonificationTracksActiveWhen ActiveWhen { get; set; }
        private PictorialSeriesSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }
        public PictorialSeriesSonificationTracksMapping Mapping { get; set; }
        private PictorialSeriesSonificationTracksMapping Mapping_DefaultValue { get; set; }
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }
        public PictorialSeriesSonificationTracksPointGrouping PointGrouping { get; set; }
        private PictorialSeriesSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        public PictorialSeriesSonificationTracksType Type { get; set; }
        private PictorialSeriesSonificationTracksType Type_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            
            // The nested objects must be non-null. Their IsDirty call builds their cached tables,
            // so the ToHashtable that follows returns those same tables.
            if (this.ActiveWhen.IsDirty(highcharts))
            {
                this.h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }
            // Instrument is typed as object, so != compares references against null: any non-null
            // value is written, whatever its type.
            if (this.Instrument != this.Instrument_DefaultValue)
            {
                this.h.Add("instrument", this.Instrument);
            }
            // The indexer is used instead of Add, so no duplicate-key exception is raised when
            // Instrument already wrote "instrument", and the string replaces it. Example:
            // Instrument = someObject and InstrumentString = "a" gives "instrument": "a".
            if (this.InstrumentString != this.InstrumentString_DefaultValue)
            {
                this.h["instrument"] = this.InstrumentString;
            }
            if (this.Mapping.IsDirty(highcharts))
            {
                this.h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }
            // MidiName is compared by string content against the value set in the constructor.
            if (this.MidiName != this.MidiName_DefaultValue)
            {
                this.h.Add("midiName", this.MidiName);
            }
            if (this.PointGrouping.IsDirty(highcharts))
            {
                this.h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }
            if (this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue)
            {
                this.h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
            }
            if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue)
            {
                this.h.Add("showPlayMarker", this.ShowPlayMarker);
            }
            // Written only when Type is not Instrument, as the member name from ToString passed
            // through highcharts.FirstCharacterToLower.
            if (this.Type != this.Type_DefaultValue)
            {
                this.h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
            }
            
            // A custom key is copied only if no option above wrote it. For example, a custom
            // "type" is ignored once Type has been changed.
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }
        
        /// <summary>
        /// Yields an empty string until ToHashtable or IsDirty has filled the cache.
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
        /// Builds and caches the table as a side effect, so a parent that calls IsDirty and then
        /// ToHashtable gets the same table without a rebuild.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
