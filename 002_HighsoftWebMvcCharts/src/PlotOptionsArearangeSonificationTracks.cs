using System;
using Newtonsoft.Json;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    ///  A track represents one vibrating instrument within the sonification
    ///  and belongs inside the `sonification.tracks` array.
    /// </summary>
    public partial class PlotOptionsArearangeSonificationTracks : BaseObject
    {
    	/// <summary>
    	/// Holds the emitted pairs. It is filled once and reused, including the nested child
    	/// tables.
    	/// </summary>
    	private Hashtable h = new Hashtable();
    	/// <summary>Constructor passing default values.</summary>
    	public PlotOptionsArearangeSonificationTracks()
    	{
    			ActiveWhen =
    			ActiveWhen_DefaultValue =
    			new PlotOptionsArearangeSonificationTracksActiveWhen();
    			Instrument =
    			Instrument_DefaultValue =
    					null;
    			// The default is the literal string "null", not a null reference. Setting
    			// InstrumentString to null therefore differs and emits "instrument": null.
    			InstrumentString =
    			InstrumentString_DefaultValue =
    			"null";
    			// The children are emitted only when they report dirty. Replacing one with null
    			// makes ToHashtable throw.
    			Mapping =
    			Mapping_DefaultValue =
    			new PlotOptionsArearangeSonificationTracksMapping();
    			// The default is an empty string, so a null MidiName counts as changed.
    			MidiName =
    			MidiName_DefaultValue =
    			"";
    			PointGrouping =
    			PointGrouping_DefaultValue =
    			new PlotOptionsArearangeSonificationTracksPointGrouping();
    			RoundToMusicalNotes =
    			RoundToMusicalNotes_DefaultValue =
    			true;
    			ShowPlayMarker =
    			ShowPlayMarker_DefaultValue =
    			true;
    			// The default is the enum's zero member, which is never emitted.
    			Type =
    			Type_DefaultValue =
    			default(PlotOptionsArearangeSonificationTracksType);
    					CustomFields = new Hashtable();
    						
    	} // constructor

    	/// <summary>
    	///  When this track should be playing or active.
    	/// </summary>
    	public PlotOptionsArearangeSonificationTracksActiveWhen ActiveWhen { get; set; }
    	private PlotOptionsArearangeSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
    	/// <summary>
    	///  The instrument of the track.
    	/// </summary>
    	public Object Instrument { get; set; }
    	/// <summary>
    	/// This is compared by reference. Any non-null instrument object counts as changed.
    	/// </summary>
    	private Object Instrument_DefaultValue { get; set; }
    	/// <summary>
    	///  The instrument of the track, given by name.
    	/// </summary>
    	public String InstrumentString { get; set; }
    	private String InstrumentString_DefaultValue { get; set; }
    	/// <summary>
    	///  Mapping options of the track.
    	/// </summary>
    	public PlotOptionsArearangeSonificationTracksMapping Mapping { get; set; }
    	private PlotOptionsArearangeSonificationTracksMapping Mapping_DefaultValue { get; set; }
    	/// <summary>
    	///  The MIDI name of the track.
    	/// </summary>
    	public String MidiName { get; set; }
    	private String MidiName_DefaultValue { get; set; }
    	/// <summary>
    	///  Grouping options of the track.
    	/// </summary>
    	public PlotOptionsArearangeSonificationTracksPointGrouping PointGrouping { get; set; }
    	private PlotOptionsArearangeSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }
    	/// <summary>
    	///  Whether to round to musical notes.
    	/// </summary>
    	public Nullable<Boolean> RoundToMusicalNotes { get; set; }
    	private Nullable<Boolean> RoundToMusicalNotes_DefaultValue { get; set; }
    	/// <summary>
    	///  Whether to show the play marker.
    	/// </summary>
    	public Nullable<Boolean> ShowPlayMarker { get; set; }
    	private Nullable<Boolean> ShowPlayMarker_DefaultValue { get; set; }
    	/// <summary>
    	///  The type of the track.
    	/// </summary>
    	public PlotOptionsArearangeSonificationTracksType Type { get; set; }
    	private PlotOptionsArearangeSonificationTracksType Type_DefaultValue { get; set; }
    	/// <summary>
    	///  Store custom fields from users and pass them to Highcharts instance
    	///  This is user for hash configuration keys with user parameters.	
    	///  You can use it to add any values you want.	
    	///  For example: tracks
    	/// </summary>
    	/// <returns>
    	///  Hashtable - user values. It returns hashtable so you can combine it	
    	///  with your hashtable configuration.	
    	/// </returns>
    	public Hashtable CustomFields { get; set; }

    	/// <summary>
    	///  Method converts all parameters and configurations to Hastable	
    	///  that is used as input for renderer.	
    	/// </summary>
    	internal override Hashtable ToHashtable(Highcharts highcharts)
    	{
    		// Save all data
    		if (h.Count > 0)
    		{
    			// Returns the frozen table without re-checking properties or children.
    			return h;
    		}
    		if (ActiveWhen.IsDirty(highcharts)) {
    			h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
    		} 
    		// Both Instrument and InstrumentString write the key "instrument". If both differ from
    		// their defaults, InstrumentString replaces Instrument.
    		if (Instrument != Instrument_DefaultValue) {
    			h.Add("instrument", Instrument);
    		} 
    		// The value is compared against the string "null". Only other values are emitted.
    		if (InstrumentString != InstrumentString_DefaultValue) {
    			h["instrument"] = InstrumentString;
    		} 
    		// The child's hashtable is nested under "mapping". The Mapping class determines what
    		// it contains.
    		if (Mapping.IsDirty(highcharts)) {
    			h.Add("mapping", Mapping.ToHashtable(highcharts));
    		} 
    		if (MidiName != MidiName_DefaultValue) {
    			h.Add("midiName", MidiName);
    		} 
    		if (PointGrouping.IsDirty(highcharts)) {
    			// The nested grouping table is included only when the child has something to emit.
    			h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
    		} 
    		if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue) {
    			h.Add("roundToMusicalNotes", RoundToMusicalNotes);
    		} 
    		if (ShowPlayMarker != ShowPlayMarker_DefaultValue) {
    			h.Add("showPlayMarker", ShowPlayMarker);
    		} 
    		if (Type != Type_DefaultValue) {
    			// The enum name is sent with a lowercase first letter.
    			h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
    		} 

    			// Save other configurations
    		if (CustomFields.Count > 0)
    		{
    			foreach (var property in CustomFields.Keys)
    			{
    				// Declared keys, including "instrument", win over custom fields with the same
    				// name.
    				if (!h.ContainsKey(property))
    				{
    					h.Add(property, CustomFields[property]);
    				}
    			}
    		}

    		return h;
    	} // methods

    	/// <summary>
    	///  Method that converts data structure to JSON	
    	///  that is used on client side.	
    	/// </summary>
    	internal override String ToJSON(Highcharts highcharts)
    	{
    		// Save all data
    		if (h.Count > 0)
    		{
    			// return JSON string
    			return JsonConvert.SerializeObject(h);
    		}
    		// This returns an empty string when nothing differs from the defaults.
    		return "";
    	} // methods

    	/// <summary>
    	///  This method check dirty flag on each options' instance.	
    	/// </summary>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
    		// This is dirty when any option, child or custom field would be emitted. It fills the
    		// cache.
    		return (ToHashtable(highcharts).Count > 0);
    	}
    } // class
} // namespace
