using System;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    ///  Pitch mapping options.	
    ///  Default mapping that is used if the data is continuous, and there
    ///  are at least 5 different values for the property.
    /// </summary>
    public partial class PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
    	/// <summary>
    	/// Once any option or custom field is emitted, the filled table is cached and later changes
    	/// are ignored.
    	/// </summary>
    	private Hashtable h = new Hashtable();
    	/// <summary>Constructor passing default values.</summary>
    	public PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingPitch()
    	{
    			MapTo =
    			MapTo_DefaultValue =
    			"y";
    			Max =
    			Max_DefaultValue =
    			"c6";
    			Min =
    			Min_DefaultValue =
    			"c2";
    			// This default is a distinct empty list. A caller's list, even an empty one, is a
    			// different reference, so it fails the reference comparison below and is emitted.
    			Scale =
    			Scale_DefaultValue =
    			new List<Double>
    	{
    	}
    	;
    			Within =
    			Within_DefaultValue =
    			"yAxis";
    					CustomFields = new Hashtable();
    						
    	} // constructor

    	/// <summary>
    	///  Which property in the point that we are mapping the sound to.
    	///  Valid properties are the same as variables in the sonification
    	///  events' context, that is, y, chartTime, pointIndex, index, etc.
    	/// </summary>
    	public String MapTo { get; set; }
    	/// <summary>
    	/// The private defaults mirror the constructor values, so only options a caller changed
    	/// reach the output.
    	/// </summary>
    	private String MapTo_DefaultValue { get; set; }
    	/// <summary>
    	///  Which note that should be the max pitch, for the point with the
    	///  highest value. Notes can be written as scientific pitch notation
    	///  with sharps in upper case (C2, C3, F#2...), or the number of
    	///  semitones from the base note in either direction.
    	/// </summary>
    	public String Max { get; set; }
    	private String Max_DefaultValue { get; set; }
    	/// <summary>
    	///  Which note that should be the min pitch, for the point with the
    	///  lowest value. Notes can be written as scientific pitch notation
    	///  with sharps in upper case (C2, C3, F#2...), or the number of
    	///  semitones from the base note in either direction.
    	/// </summary>
    	public String Min { get; set; }
    	private String Min_DefaultValue { get; set; }
    	/// <summary>
    	///  A list of values mapping to notes, in the order of the notes
    	///  configured on the instrument. Values other than 0 and 1 are
    	///  interpolated on the logarithmic scale of the notes. For example,
    	///  the scale [0, 0.3, 1] will map 0.3 to the second note in the
    	///  instrument's notes array with two notes.
    	/// </summary>
    	public List<Double> Scale { get; set; }
    	private List<Double> Scale_DefaultValue { get; set; }
    	/// <summary>
    	///  Which axes the properties should be relative to when values are
    	///  reported off-chart. Can be `yAxis`, `xAxis` or `chart`. Two special
    	///  values, `x` and `y`, also report when there is no corresponding
    	///  timeline axis (for example, mapping `y` on a pie series).
    	/// </summary>
    	public String Within { get; set; }
    	private String Within_DefaultValue { get; set; }
    	/// <summary>
    	///  Store custom fields from users and pass them to Highcharts instance
    	///  This is user for hash configuration keys with user parameters.	
    	///  You can use it to add any values you want.	
    	///  For example: pitch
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
    			// The cached table is returned without re-checking any property. For example,
    			// changing Max from "c6" to "c5" after the first emit has no effect.
    			return h;
    		}
    		// String != compares by value, so setting MapTo back to "y" counts as unchanged. A
    		// null value is emitted as null.
    		if (MapTo != MapTo_DefaultValue) {
    			h.Add("mapTo", MapTo);
    		} 
    		if (Max != Max_DefaultValue) {
    			h.Add("max", Max);
    		} 
    		if (Min != Min_DefaultValue) {
    			h.Add("min", Min);
    		} 
    		// The list is compared by reference, not by content. Only the constructor's own list
    		// instance is treated as the default.
    		if (Scale != Scale_DefaultValue) {
    			h.Add("scale", Scale);
    		} 
    		if (Within != Within_DefaultValue) {
    			h.Add("within", Within);
    		} 

    			// Save other configurations
    		if (CustomFields.Count > 0)
    		{
    			foreach (var property in CustomFields.Keys)
    			{
    				// Declared options are added first, so a custom field with the same key, such
    				// as "max", is dropped.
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
    		// This returns an empty string when nothing differs from the defaults, or when
    		// ToHashtable has not been called yet.
    		return "";
    	} // methods

    	/// <summary>
    	///  This method check dirty flag on each options' instance.	
    	/// </summary>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
    		// This is true when any option differs from its default or any custom field exists. It
    		// also fills the cache.
    		return (ToHashtable(highcharts).Count > 0);
    	}
    } // class
} // namespace
