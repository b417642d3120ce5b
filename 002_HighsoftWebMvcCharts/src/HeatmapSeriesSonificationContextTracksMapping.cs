/*
 * Assembles a track's mapping options into one hashtable. Nested option objects go in under their
 * keys when their own IsDirty reports entries, the pitch and time keys can each be written by more
 * than one property, and custom fields fill any keys left over. Each child is asked IsDirty first,
 * which makes it fill and cache its own table, so the ToHashtable call that follows returns that
 * same table. The result is kept in h, reused on later calls, and serialized by ToJSON with
 * Json.NET.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class HeatmapSeriesSonificationContextTracksMapping : BaseObject
    {
        
        public HeatmapSeriesSonificationContextTracksMapping()
        {
            // Each nested default is a fresh instance assigned to both the property and its
            // private default. The two stay the same object until a caller replaces the property,
            // which is why changes are detected through IsDirty rather than by comparing them.
            HeatmapSeriesSonificationContextTracksMappingFrequency DefaultValue0;
            DefaultValue0 = new HeatmapSeriesSonificationContextTracksMappingFrequency();
            this.Frequency_DefaultValue = DefaultValue0;
            this.Frequency = DefaultValue0;
            HeatmapSeriesSonificationContextTracksMappingGapBetweenNotes DefaultValue1;
            DefaultValue1 = new HeatmapSeriesSonificationContextTracksMappingGapBetweenNotes();
            this.GapBetweenNotes_DefaultValue = DefaultValue1;
            this.GapBetweenNotes = DefaultValue1;
            HeatmapSeriesSonificationContextTracksMappingHighpass DefaultValue2;
            DefaultValue2 = new HeatmapSeriesSonificationContextTracksMappingHighpass();
            this.Highpass_DefaultValue = DefaultValue2;
            this.Highpass = DefaultValue2;
            HeatmapSeriesSonificationContextTracksMappingLowpass DefaultValue3;
            DefaultValue3 = new HeatmapSeriesSonificationContextTracksMappingLowpass();
            this.Lowpass_DefaultValue = DefaultValue3;
            this.Lowpass = DefaultValue3;
            HeatmapSeriesSonificationContextTracksMappingNoteDuration DefaultValue4;
            DefaultValue4 = new HeatmapSeriesSonificationContextTracksMappingNoteDuration();
            this.NoteDuration_DefaultValue = DefaultValue4;
            this.NoteDuration = DefaultValue4;
            HeatmapSeriesSonificationContextTracksMappingPan DefaultValue5;
            DefaultValue5 = new HeatmapSeriesSonificationContextTracksMappingPan();
            this.Pan_DefaultValue = DefaultValue5;
            this.Pan = DefaultValue5;
            HeatmapSeriesSonificationContextTracksMappingPitch DefaultValue6;
            DefaultValue6 = new HeatmapSeriesSonificationContextTracksMappingPitch();
            this.Pitch_DefaultValue = DefaultValue6;
            this.Pitch = DefaultValue6;
            // This default is the literal text "null", not a null reference. PitchString counts as
            // set when it holds anything else, including an actual null, which then writes a null
            // pitch.
            string DefaultValue7;
            DefaultValue7 = "null";
            this.PitchString_DefaultValue = DefaultValue7;
            this.PitchString = DefaultValue7;
            double? DefaultValue8;
            DefaultValue8 = default(double?);
            this.PitchNumber_DefaultValue = DefaultValue8;
            this.PitchNumber = DefaultValue8;
            HeatmapSeriesSonificationContextTracksMappingPlayDelay DefaultValue9;
            DefaultValue9 = new HeatmapSeriesSonificationContextTracksMappingPlayDelay();
            this.PlayDelay_DefaultValue = DefaultValue9;
            this.PlayDelay = DefaultValue9;
            // DefaultValue7 and DefaultValue8 are reused for the time pair. The Time default is
            // the string "'x'" with its quotes, so Time = "x" without quotes differs from it and
            // is emitted.
            DefaultValue7 = "'x'";
            this.Time_DefaultValue = DefaultValue7;
            this.Time = DefaultValue7;
            DefaultValue8 = default(double?);
            this.TimeNumber_DefaultValue = DefaultValue8;
            this.TimeNumber = DefaultValue8;
            HeatmapSeriesSonificationContextTracksMappingTremolo DefaultValue10;
            DefaultValue10 = new HeatmapSeriesSonificationContextTracksMappingTremolo();
            this.Tremolo_DefaultValue = DefaultValue10;
            this.Tremolo = DefaultValue10;
            HeatmapSeriesSonificationContextTracksMappingVolume DefaultValue11;
            DefaultValue11 = new HeatmapSeriesSonificationContextTracksMappingVolume();
            this.Volume_DefaultValue = DefaultValue11;
            this.Volume = DefaultValue11;
            this.CustomFields = new Hashtable();
        }
        public HeatmapSeriesSonificationContextTracksMappingFrequency Frequency { get; set; }
        private HeatmapSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set;  }
        public HeatmapSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private HeatmapSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set;  }
        public HeatmapSeriesSonificationContextTracksMappingHighpass Highpass { get; set; }
        private HeatmapSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set;  }
        public HeatmapSeriesSonificationContextTracksMappingLowpass Lowpass { get; set; }
        private HeatmapSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set;  }
        public HeatmapSeriesSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        private HeatmapSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set;  }
        public HeatmapSeriesSonificationContextTracksMappingPan Pan { get; set; }
        private HeatmapSeriesSonificationContextTracksMappingPan Pan_DefaultValue { get; set;  }
        public HeatmapSeriesSonificationContextTracksMappingPitch Pitch { get; set; }
        private HeatmapSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set;  }
        /// <summary>
        /// This shares the "pitch" key with Pitch and PitchNumber; a later form replaces an
        /// earlier one.
        /// </summary>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set;  }
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set;  }
        public HeatmapSeriesSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        private HeatmapSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set;  }
        /// <summary>
        /// This shares the "time" key with TimeNumber. Setting both makes TimeNumber replace it.
        /// </summary>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set;  }
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set;  }
        public HeatmapSeriesSonificationContextTracksMappingTremolo Tremolo { get; set; }
        private HeatmapSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set;  }
        public HeatmapSeriesSonificationContextTracksMappingVolume Volume { get; set; }
        private HeatmapSeriesSonificationContextTracksMappingVolume Volume_DefaultValue { get; set;  }
        public new Hashtable CustomFields { get; set; }
        
        private Hashtable h = new Hashtable();
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty h is returned as it is; without this early exit the Add calls below
            // would throw on keys added by an earlier call.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            
            // IsDirty makes the child build its table, and the next call returns that cached
            // instance. The child's own hashtable is therefore nested here rather than a second
            // copy.
            if (this.Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            
            if (this.GapBetweenNotes.IsDirty(highcharts))
            {
                h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
            }
            
            if (this.Highpass.IsDirty(highcharts))
            {
                h.Add("highpass", this.Highpass.ToHashtable(highcharts));
            }
            
            if (this.Lowpass.IsDirty(highcharts))
            {
                h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
            }
            
            if (this.NoteDuration.IsDirty(highcharts))
            {
                h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
            }
            
            if (this.Pan.IsDirty(highcharts))
            {
                h.Add("pan", this.Pan.ToHashtable(highcharts));
            }
            
            // Pitch, PitchString and PitchNumber are checked in this order; a later one replaces an
            // earlier one.
            if (this.Pitch.IsDirty(highcharts))
            {
                h.Add("pitch", this.Pitch.ToHashtable(highcharts));
            }
            
            // The indexer is used instead of Add because "pitch" may already hold the Pitch table,
            // and Add would throw on the duplicate key. For example, a Pitch with a custom entry,
            // PitchString "c4" and PitchNumber 60 end up as pitch: 60.
            if (this.PitchString != this.PitchString_DefaultValue)
            {
                h["pitch"] = this.PitchString;
            }
            
            if (this.PitchNumber != this.PitchNumber_DefaultValue)
            {
                h["pitch"] = this.PitchNumber;
            }
            
            if (this.PlayDelay.IsDirty(highcharts))
            {
                h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
            }
            
            // h was empty on entry and no earlier step in this pass writes "time", so Add cannot
            // meet a duplicate key here.
            if (this.Time != this.Time_DefaultValue)
            {
                h.Add("time", this.Time);
            }
            
            // The indexer lets TimeNumber replace a time string or stand alone; with Time left at
            // its default and TimeNumber 2, the table gets time: 2.
            if (this.TimeNumber != this.TimeNumber_DefaultValue)
            {
                h["time"] = this.TimeNumber;
            }
            
            if (this.Tremolo.IsDirty(highcharts))
            {
                h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
            }
            
            if (this.Volume.IsDirty(highcharts))
            {
                h.Add("volume", this.Volume.ToHashtable(highcharts));
            }
            
            if (this.CustomFields.Count > 0)
            {
                // Custom keys are added after every named option, so a custom "pitch" or "volume"
                // entry is dropped whenever that key was already written above.
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        this.h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            return this.h;
        }
        
        internal override string ToJSON(Highcharts highcharts)
        {
            // ToJSON reads only the cached h, so it returns an empty string until ToHashtable or
            // IsDirty has filled it.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        /// <summary>
        /// A parent calls this to decide whether to include this object. Because it fills h, a
        /// later change to any property no longer alters the cached output.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
