/*
 * Collects the default instrument settings for a sonification track and emits only the ones that
 * differ from their constructor defaults. ToHashtable nests the ActiveWhen, Mapping and
 * PointGrouping children when their IsDirty reports entries. It then compares every scalar with
 * its stored default and merges CustomFields without overwriting keys already written. The result
 * is cached in h, which IsDirty reuses and ToJSON serializes, so ToJSON returns an empty string
 * until a build has found something to write.
 */
using System;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The default instrument options for the track, can be overridden for
    /// <para>each</para> context.
    /// <para></para><para></para><para>Requires Highcharts Sonification module.</para>
    /// </summary>
    public class XrangeSeriesSonificationDefaultInstrumentOptions : BaseObject
    {
        Hashtable h = new Hashtable();

        public XrangeSeriesSonificationDefaultInstrumentOptions()
        {
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new XrangeSeriesSonificationDefaultInstrumentOptionsActiveWhen();
            // Instrument and InstrumentString both feed the single instrument key; the string's
            // default is the text "null", not a null reference.
            this.Instrument = this.Instrument_DefaultValue = null;
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.Mapping = this.Mapping_DefaultValue = new XrangeSeriesSonificationDefaultInstrumentOptionsMapping();
            // With an empty-string default, any non-empty MidiName is written.
            this.MidiName = this.MidiName_DefaultValue = "";
            this.PointGrouping = this.PointGrouping_DefaultValue = new XrangeSeriesSonificationDefaultInstrumentOptionsPointGrouping();
            // These bool? defaults are true, so setting false or null both count as changes, and
            // null is written as a null value.
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.Type = this.Type_DefaultValue = XrangeSeriesSonificationDefaultInstrumentOptionsType.Instrument;
            this.CustomFields = new Hashtable();
        }
        /// <value>XrangeSeriesSonificationDefaultInstrumentOptionsActiveWhen</value>
        public XrangeSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
        private XrangeSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }
        /// <value>string</value>
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }
        /// <value>XrangeSeriesSonificationDefaultInstrumentOptionsMapping</value>
        public XrangeSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
        private XrangeSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }
        /// <summary>
        /// <para>MIDI name</para>
        /// </summary>
        /// <value>string</value>
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }
        /// <value>XrangeSeriesSonificationDefaultInstrumentOptionsPointGrouping</value>
        public XrangeSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
        private XrangeSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        /// <value>bool</value>
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }
        /// <value>bool</value>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        /// <value>XrangeSeriesSonificationDefaultInstrumentOptionsType</value>
        public XrangeSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }
        private XrangeSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }
        /// <value>Hashtable</value>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first build that adds anything, property changes no longer alter the
            // output.
            if (h.Count > 0)
            {
                return h;
            }
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            // Object comparison is by reference, so any non-null Instrument is written.
            if (Instrument != Instrument_DefaultValue)
            {
                h.Add("instrument", Instrument);
            }
            if (InstrumentString != InstrumentString_DefaultValue)
            {
                // Uses the indexer rather than Add because instrument may already be present; e.g.
                // Instrument = obj with InstrumentString = "x" gives instrument: "x".
                h["instrument"] = InstrumentString;
            }
            // Children are tested with IsDirty rather than against their stored defaults, so an
            // edited default instance is still emitted.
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
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
            {
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            if (Type != Type_DefaultValue)
            {
                // Written only for a member other than Instrument; the enum member name goes
                // through highcharts.FirstCharacterToLower first.
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // Custom keys such as mapping or type are dropped when the typed option
                    // already produced them.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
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
        /// Building and caching h here is what lets a parent call IsDirty and then nest the same
        /// table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
