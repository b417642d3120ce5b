/*
 * Builds the option table for the sonification mapping of a funnel series' default instrument, and
 * the table holds only settings that differ from their defaults. Ten nested option objects are
 * created empty in the constructor. Each is asked through IsDirty whether it holds anything, and
 * only those that do are nested under their camel-case key. The pitch and time settings each come
 * in several typed forms that share one key, so the form written later in ToHashtable wins. The
 * table is cached in h, so ToHashtable or IsDirty must run before ToJSON returns anything but an
 * empty string.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationDefaultInstrumentOptionsMapping : BaseObject
    {
        /// <summary>
        /// Cache of the built table, which ToHashtable, ToJSON and IsDirty all read and only
        /// ToHashtable fills.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Allows adjusting the frequency of the played instrument.
        /// </summary>
        /// <value><see cref="Highsoft.Web.Mvc.Charts.FunnelSeriesSonificationDefaultInstrumentOptionsMappingFrequency" /></value>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }

        private FunnelSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// Gap between notes in seconds. Notes can overlap.
        /// </summary>
        /// <value><see cref="Highsoft.Web.Mvc.Charts.FunnelSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes" /></value>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }

        private FunnelSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

        /// <value><see cref="Highsoft.Web.Mvc.Charts.FunnelSeriesSonificationDefaultInstrumentOptionsMappingHighpass" /></value>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }

        private FunnelSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }

        /// <value><see cref="Highsoft.Web.Mvc.Charts.FunnelSeriesSonificationDefaultInstrumentOptionsMappingLowpass" /></value>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }

        private FunnelSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }

        /// <summary>
        /// Allows adjusting the noteDuration of the played instrument.
        /// </summary>
        /// <value><see cref="Highsoft.Web.Mvc.Charts.FunnelSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration" /></value>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }

        private FunnelSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }

        /// <value><see cref="Highsoft.Web.Mvc.Charts.FunnelSeriesSonificationDefaultInstrumentOptionsMappingPan" /></value>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }

        private FunnelSeriesSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }

        /// <summary>
        /// 
        /// <para>Defaults to: {&quot;min&quot;:&quot;c2&quot;,&quot;max&quot;:&quot;c7&quot;}</para>
        /// </summary>
        /// <value><see cref="Highsoft.Web.Mvc.Charts.FunnelSeriesSonificationDefaultInstrumentOptionsMappingPitch" /></value>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }

        private FunnelSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }

        /// <summary>
        /// Allows adjusting the pitch of the played instrument.
        /// </summary>
        /// <value><see cref="System.String" /></value>
        public string PitchString { get; set; }

        private string PitchString_DefaultValue { get; set; }

        /// <summary>
        /// Allows adjusting the pitch of the played instrument.
        /// </summary>
        /// <value><see cref="System.Nullable{System.Double}" /></value>
        public double? PitchNumber { get; set; }

        private double? PitchNumber_DefaultValue { get; set; }

        /// <summary>
        /// Allows adjusting the playDelay of the played instrument.
        /// </summary>
        /// <value><see cref="Highsoft.Web.Mvc.Charts.FunnelSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay" /></value>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }

        private FunnelSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }

        /// <summary>
        /// Allows adjusting the time of the played instrument.
        /// <para>The default value of this property is <c>'x'</c>.</para>
        /// </summary>
        /// <value><see cref="System.String" /></value>
        public string Time { get; set; }

        private string Time_DefaultValue { get; set; }

        /// <summary>
        /// Allows adjusting the time of the played instrument.
        /// </summary>
        /// <value><see cref="System.Nullable{System.Double}" /></value>
        public double? TimeNumber { get; set; }

        private double? TimeNumber_DefaultValue { get; set; }

        /// <value><see cref="Highsoft.Web.Mvc.Charts.FunnelSeriesSonificationDefaultInstrumentOptionsMappingTremolo" /></value>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }

        private FunnelSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }

        /// <summary>
        /// Allows adjusting the volume of the played instrument.
        /// </summary>
        /// <value><see cref="Highsoft.Web.Mvc.Charts.FunnelSeriesSonificationDefaultInstrumentOptionsMappingVolume" /></value>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }

        private FunnelSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }

        /// <summary>
        /// The CustomFields property makes dynamic properties possible. This is used when the
        /// model don't contain a property. Normally used for plugins and themes.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Each nested option starts as a new empty instance, so its IsDirty is false until
        /// something is put in it; the same instance is also kept in the matching _DefaultValue
        /// property. Scalar settings start equal to their defaults, so a fresh object serialises to
        /// an empty table.
        /// </summary>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMapping()
        {
            Frequency = Frequency_DefaultValue = new FunnelSeriesSonificationDefaultInstrumentOptionsMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new FunnelSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new FunnelSeriesSonificationDefaultInstrumentOptionsMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new FunnelSeriesSonificationDefaultInstrumentOptionsMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new FunnelSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration();
            Pan = Pan_DefaultValue = new FunnelSeriesSonificationDefaultInstrumentOptionsMappingPan();
            Pitch = Pitch_DefaultValue = new FunnelSeriesSonificationDefaultInstrumentOptionsMappingPitch();
            // The default is the four-letter text null, not a null reference. String != compares
            // by value, so PitchString reaches the table only when it holds some other text.
            string pitchStringDefaultValue = "null";
            PitchString_DefaultValue = pitchStringDefaultValue;
            PitchString = pitchStringDefaultValue;
            double? pitchNumberDefaultValue = null;
            PitchNumber_DefaultValue = pitchNumberDefaultValue;
            PitchNumber = pitchNumberDefaultValue;
            PlayDelay = PlayDelay_DefaultValue = new FunnelSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay();
            // The default text includes the single quotes. Setting Time to x without quotes
            // differs from it, so ToHashtable writes time: x.
            string timeDefaultValue = "'x'";
            Time_DefaultValue = timeDefaultValue;
            Time = timeDefaultValue;
            double? timeNumberDefaultValue = null;
            TimeNumber_DefaultValue = timeNumberDefaultValue;
            TimeNumber = timeNumberDefaultValue;
            Tremolo = Tremolo_DefaultValue = new FunnelSeriesSonificationDefaultInstrumentOptionsMappingTremolo();
            Volume = Volume_DefaultValue = new FunnelSeriesSonificationDefaultInstrumentOptionsMappingVolume();

            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Fills h in a fixed order: nested objects go in when their IsDirty is true, scalars go in
        /// when they differ from their defaults, and custom fields come last. If h already holds
        /// any entry it is returned at once and the properties are not read again; an empty result
        /// is rebuilt on the next call.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty builds Frequency's table and caches it, so the ToHashtable call that follows
            // returns that same table instead of building a second one.
            if (Frequency.IsDirty(highcharts) == true)
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            
            if (GapBetweenNotes.IsDirty(highcharts) == true)
            {
                h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
            }
            
            if (Highpass.IsDirty(highcharts) == true)
            {
                h.Add("highpass", Highpass.ToHashtable(highcharts));
            }
            
            if (Lowpass.IsDirty(highcharts) == true)
            {
                h.Add("lowpass", Lowpass.ToHashtable(highcharts));
            }
            
            if (NoteDuration.IsDirty(highcharts) == true)
            {
                h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
            }
            
            if (Pan.IsDirty(highcharts) == true)
            {
                h.Add("pan", Pan.ToHashtable(highcharts));
            }
            
            // Pitch, PitchString and PitchNumber share the pitch key. The object form goes in with
            // Add, and the two scalar forms below overwrite it through the indexer, which replaces
            // an existing key where Add would throw. Later steps win: with Pitch dirty and
            // PitchNumber set to 3, the table ends with pitch: 3.
            if (Pitch.IsDirty(highcharts) == true)
            {
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
            
            if (PitchString != PitchString_DefaultValue)
            {
                h["pitch"] = PitchString;
            }
            
            // A null PitchNumber equals its null default, so only a set number is written, and it
            // replaces any string or object pitch added above.
            if (PitchNumber != PitchNumber_DefaultValue) 
            {
                h["pitch"] = PitchNumber;
            }
            
            if (PlayDelay.IsDirty(highcharts) == true)
            {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            
            // Time goes in with Add because it is the first step to write the time key.
            if (Time != Time_DefaultValue)
            {
                h.Add("time", Time);
            }
            
            // A set TimeNumber replaces the time string through the indexer; for example, Time = x
            // and TimeNumber = 2 give time: 2.
            if (TimeNumber != TimeNumber_DefaultValue) 
            {
                h["time"] = TimeNumber;
            }
            
            if (Tremolo.IsDirty(highcharts) == true)
            {
                h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }
            
            if (Volume.IsDirty(highcharts) == true)
            {
                h.Add("volume", Volume.ToHashtable(highcharts));
            }
            
            // Custom fields come last and never overwrite. A key already written by a typed
            // property keeps its typed value, so CustomFields[pitch] = 5 with PitchNumber = 3
            // still yields pitch: 3.
            if (CustomFields.Count > 0)
            {
                foreach (var pair in CustomFields.Keys)
                {
                    if (!h.ContainsKey(pair))
                    {
                        h.Add(pair, CustomFields[pair]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Serialises the cached h with Newtonsoft.Json without building it. The result is an empty
        /// string until ToHashtable or IsDirty has filled h, and it stays empty when nothing
        /// differs from the defaults.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
                    
            return "";
        }

        /// <summary>
        /// Reports whether any setting differs from its default by building the table. Calling it
        /// therefore fills the h cache that the parent's following ToHashtable call and ToJSON
        /// read.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
