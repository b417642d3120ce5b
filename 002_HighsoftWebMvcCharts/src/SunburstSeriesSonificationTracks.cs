using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Scalar options are written only when they differ from their defaults. Nested options are
    /// written only when their own IsDirty reports data.
    /// </summary>
    public class SunburstSeriesSonificationTracks : BaseObject
    {
		public SunburstSeriesSonificationTracksActiveWhen ActiveWhen { get; set; }

	private SunburstSeriesSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

		public object Instrument { get; set; }

	private object Instrument_DefaultValue { get; set; }

		public string InstrumentString { get; set; }

	private string InstrumentString_DefaultValue { get; set; }

		public SunburstSeriesSonificationTracksMapping Mapping { get; set; }

	private SunburstSeriesSonificationTracksMapping Mapping_DefaultValue { get; set; }

		/// <summary>If the track instrument is set to "midi", this option sets the exact instrument by string name. All instrument names are found in the <a target="_blank" href="https://github.com/gleitz/midi-js-soundfonts/blob/gh-pages/FluidR3_GM/names.json">names.json</a> file from <a target="_blank" href="https://github.com/gleitz/midi-js-soundfonts/">midi-js-soundfont package</a>, where the property names are ids.</summary>
public string MidiName { get; set; }

private string MidiName_DefaultValue { get; set; }

		public SunburstSeriesSonificationTracksPointGrouping PointGrouping { get; set; }

	private SunburstSeriesSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }

		public bool? RoundToMusicalNotes { get; set; }

	private bool? RoundToMusicalNotes_DefaultValue { get; set; }

		/// <summary>If set to true, the play marker will be visible for this track.</summary>
public bool? ShowPlayMarker { get; set; }

private bool? ShowPlayMarker_DefaultValue { get; set; }

		/// <summary>Possible values:  
/// "instrument",  
/// "silence".</summary>
public SunburstSeriesSonificationTracksType Type { get; set; }

private SunburstSeriesSonificationTracksType Type_DefaultValue { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// The first non-empty table is cached, so changes made later, including to the nested
			// objects, are not reflected.
			if(h.Count > 0)
			{
				return h;
			}
			
			// ActiveWhen
			if(ActiveWhen.IsDirty(highcharts))
			{
			   h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
			}
			// Instrument
			if(Instrument != Instrument_DefaultValue)
			{
			   h.Add("instrument", Instrument);
			}
			// Instrument
			if(InstrumentString != InstrumentString_DefaultValue)
			{
			   h["instrument"] = InstrumentString;
			}
			// Mapping
			if(Mapping.IsDirty(highcharts))
			{
			   h.Add("mapping", Mapping.ToHashtable(highcharts));
			}
			// MidiName
			if(MidiName != MidiName_DefaultValue)
			{
			   h.Add("midiName", MidiName);
			}
			// PointGrouping
			if(PointGrouping.IsDirty(highcharts))
			{
			   h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
			}
			// RoundToMusicalNotes
			if(RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
			{
			   h.Add("roundToMusicalNotes", RoundToMusicalNotes);
			}
			// ShowPlayMarker
			if(ShowPlayMarker != ShowPlayMarker_DefaultValue)
			{
			   h.Add("showPlayMarker", ShowPlayMarker);
			}
			// Type
			if(Type != Type_DefaultValue)
			{
			   // The enum name has its first letter lowercased. For example, Instrument becomes
			   // "instrument".
			   h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
			}

			if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Typed keys such as "instrument" take precedence over a custom field with the
                    // same name.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

			return h;
		}

		private Hashtable h = new Hashtable();


		public SunburstSeriesSonificationTracks() 
		{
			this.ActiveWhen = this.ActiveWhen_DefaultValue = new SunburstSeriesSonificationTracksActiveWhen();
			this.Instrument = this.Instrument_DefaultValue = null;
			this.InstrumentString = this.InstrumentString_DefaultValue = "null";
			this.Mapping = this.Mapping_DefaultValue = new SunburstSeriesSonificationTracksMapping();
			this.MidiName = this.MidiName_DefaultValue = "";
			this.PointGrouping = this.PointGrouping_DefaultValue = new SunburstSeriesSonificationTracksPointGrouping();
			this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;
			this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
			this.Type = this.Type_DefaultValue = SunburstSeriesSonificationTracksType.Instrument;
			this.CustomFields = new Hashtable();
		}

		public Hashtable CustomFields { get; set; }

		internal override string ToJSON(Highcharts highcharts)
		{
			// Reads the cache only. It returns an empty string until ToHashtable or IsDirty has
			// run.
			if(h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}

			return "";
		}

		/// <summary>Determines whether an instance of this object contains any non-default data.</summary>
        /// <returns>True if this object holds non-default data, false if all properties are set to default values.</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			// Also builds the nested tables and caches them.
			var hash = ToHashtable(highcharts);

			return hash.Count > 0;
		}
	}
}
