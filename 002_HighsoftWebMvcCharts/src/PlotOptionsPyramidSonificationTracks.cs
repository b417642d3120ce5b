/*
 * Describes one sonification track: scalar options, three nested option objects, and free-form
 * extra fields, serialized as a Hashtable of changed values only. Nested objects are asked IsDirty
 * first, which makes each child build and cache its own table, and the child's cached Hashtable is
 * then embedded under its key. The result is cached in h and reused on later calls. ToJSON
 * serializes only that cache, so ToHashtable or IsDirty must have run first.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationTracks : BaseObject
    {
        /// <summary>
        /// Cache for ToHashtable. While it is empty every call rebuilds it, and once it has entries
        /// property changes are ignored.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		public PlotOptionsPyramidSonificationTracks()
        {
            // Nested objects must stay non-null, because ToHashtable calls IsDirty on them
            // unconditionally. Their dirtiness, not a comparison with the default twin, decides
            // whether they are written.
            ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsPyramidSonificationTracksActiveWhen();
            Instrument = Instrument_DefaultValue = null;
            // The default is the four-letter string "null", not a null reference. Setting
            // InstrumentString = null therefore differs and writes a null instrument.
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new PlotOptionsPyramidSonificationTracksMapping();
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new PlotOptionsPyramidSonificationTracksPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = PlotOptionsPyramidSonificationTracksType.Instrument;
            CustomFields = new System.Collections.Hashtable();
        }
		
		public PlotOptionsPyramidSonificationTracksActiveWhen ActiveWhen { get; set; }
        private PlotOptionsPyramidSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }
        public PlotOptionsPyramidSonificationTracksMapping Mapping { get; set; }
        private PlotOptionsPyramidSonificationTracksMapping Mapping_DefaultValue { get; set; }
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }
        public PlotOptionsPyramidSonificationTracksPointGrouping PointGrouping { get; set; }
        private PlotOptionsPyramidSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        public PlotOptionsPyramidSonificationTracksType Type { get; set; }
        private PlotOptionsPyramidSonificationTracksType Type_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
		
		
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // IsDirty fills the child's cache, so the following ToHashtable call returns that same
            // table. The parent then holds a reference to it, not a copy.
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            
            // object != is a reference comparison against null, so any non-null Instrument is
            // emitted, whatever its type.
            if (Instrument != Instrument_DefaultValue)
            {
                h.Add("instrument", Instrument);
            }

            // Instrument and InstrumentString share the "instrument" key. If both differ from their
            // defaults, InstrumentString replaces Instrument.
            if (InstrumentString != InstrumentString_DefaultValue)
            {
                h["instrument"] = InstrumentString;
            }
            
            if (Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
            
            if (MidiName != MidiName_DefaultValue)
            {
                h.Add("midiName", MidiName);
            }
            
            if (PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            
            // RoundToMusicalNotes = false adds "roundToMusicalNotes": false. Setting it to null
            // also differs from true and adds a null value.
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
            {
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }

            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }

            // Only a Type other than Instrument is emitted, as its enum name after
            // FirstCharacterToLower.
            if (Type != Type_DefaultValue)
            {
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom key that a built-in option already produced, such as "type", is
                    // ignored rather than overwriting it.
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }

            }

            return h;
        }
		
		
		internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes the cache only. Keys come out in Hashtable enumeration order, not in the
            // order they were added.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }
		
		
		internal override bool IsDirty(Highcharts highcharts)
        {
            // Builds and caches the table, so a parent's following ToHashtable call does no extra
            // work.
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
