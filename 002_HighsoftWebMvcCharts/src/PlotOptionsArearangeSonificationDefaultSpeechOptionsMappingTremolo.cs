using System;
using Newtonsoft.Json;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    ///  Tremolo mapping options. Tremolo is a rapid amplitude modulation
    ///  inside each note.
    /// </summary>
    public partial class PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
    	/// <summary>
    	/// Caches the output. The nested Depth and Speed tables are captured on the first non-empty
    	/// call.
    	/// </summary>
    	private Hashtable h = new Hashtable();
    	/// <summary>Constructor passing default values.</summary>
    	public PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingTremolo()
    	{
    			// Depth and Speed start as fresh child objects. They are emitted only when the
    			// child itself reports dirty, not when they differ from the default reference.
    			Depth =
    			Depth_DefaultValue =
    			new PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingTremoloDepth();
    			Speed =
    			Speed_DefaultValue =
    			new PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingTremoloSpeed();
    					CustomFields = new Hashtable();
    						
    	} // constructor

    	/// <summary>
    	///  Tremolo depth.
    	/// </summary>
    	public PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
    	/// <summary>
    	/// This is the same instance as Depth at construction, and it is never compared. Replacing
    	/// Depth is judged only by the new object's content.
    	/// </summary>
    	private PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
    	/// <summary>
    	///  Tremolo speed.
    	/// </summary>
    	public PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
    	private PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
    	/// <summary>
    	///  Store custom fields from users and pass them to Highcharts instance
    	///  This is user for hash configuration keys with user parameters.	
    	///  You can use it to add any values you want.	
    	///  For example: tremolo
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
    			// The cached table is returned, so later edits to Depth, Speed or CustomFields are
    			// not seen.
    			return h;
    		}
    		// The child is nested as its own hashtable under "depth". Setting Depth to null makes
    		// this line throw.
    		if (Depth.IsDirty(highcharts)) {
    			h.Add("depth", Depth.ToHashtable(highcharts));
    		} 
    		if (Speed.IsDirty(highcharts)) {
    			h.Add("speed", Speed.ToHashtable(highcharts));
    		} 

    			// Save other configurations
    		if (CustomFields.Count > 0)
    		{
    			// The child keys "depth" and "speed" win over custom fields that use the same key.
    			foreach (var property in CustomFields.Keys)
    			{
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
    		// This returns an empty string when neither the children nor the custom fields
    		// produced anything.
    		return "";
    	} // methods

    	/// <summary>
    	///  This method check dirty flag on each options' instance.	
    	/// </summary>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
    		// This is dirty when a child is dirty or a custom field exists.
    		return (ToHashtable(highcharts).Count > 0);
    	}
    } // class
} // namespace
