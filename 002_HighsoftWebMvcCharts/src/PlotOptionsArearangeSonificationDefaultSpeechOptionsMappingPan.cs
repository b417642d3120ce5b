using System;
using Newtonsoft.Json;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>Pan mapping options.</summary>
    public partial class PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingPan : BaseObject
    {
    	/// <summary>
    	/// Holds the emitted key/value pairs. It is filled on the first ToHashtable call that has
    	/// something to emit, and is returned unchanged after that.
    	/// </summary>
    	private Hashtable h = new Hashtable();
    	/// <summary>Constructor passing default values.</summary>
    	public PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingPan()
    	{
    					CustomFields = new Hashtable();
    						
    	} // constructor

    	/// <summary>
    	///  Store custom fields from users and pass them to Highcharts instance
    	///  This is user for hash configuration keys with user parameters.	
    	///  You can use it to add any values you want.	
    	///  For example: pan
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
    			// Because of this cache, edits to CustomFields made after the first non-empty
    			// result are never picked up.
    			return h;
    		}
    		

    			// Save other configurations
    		if (CustomFields.Count > 0)
    		{
    			foreach (var property in CustomFields.Keys)
    			{
    				// A duplicate key is skipped, so Hashtable.Add does not throw. With no
    				// declared options here, this skip only matters for keys already in the table.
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
    		// This returns an empty string rather than "{}" when nothing was emitted, or when
    		// ToHashtable has not run yet.
    		return "";
    	} // methods

    	/// <summary>
    	///  This method check dirty flag on each options' instance.	
    	/// </summary>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
    		// Calling this method fills the cached table, which freezes the output from that point
    		// on.
    		return (ToHashtable(highcharts).Count > 0);
    	}
    } // class
} // namespace
