using System;
using Newtonsoft.Json;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>Note duration in milliseconds.</summary>
    public partial class PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingNoteDuration : BaseObject
    {
    	/// <summary>
    	/// Holds the emitted key/value pairs. It is filled on the first call to ToHashtable that
    	/// finds something to emit, and is reused on every later call.
    	/// </summary>
    	private Hashtable h = new Hashtable();
    	/// <summary>Constructor passing default values.</summary>
    	public PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingNoteDuration()
    	{
    					CustomFields = new Hashtable();
    						
    	} // constructor

    	/// <summary>
    	///  Store custom fields from users and pass them to Highcharts instance
    	///  This is user for hash configuration keys with user parameters.	
    	///  You can use it to add any values you want.	
    	///  For example: noteDuration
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
    			// Once filled, the table is returned as it stands. Any CustomFields added after
    			// that point are never emitted.
    			return h;
    		}
    		

    			// Save other configurations
    		if (CustomFields.Count > 0)
    		{
    			// Only custom fields are added here, because this class declares no options of its
    			// own. An empty CustomFields therefore leaves the table empty.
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
    		// This returns an empty string, not "{}", until ToHashtable has filled the table.
    		// ToJSON never fills it on its own.
    		return "";
    	} // methods

    	/// <summary>
    	///  This method check dirty flag on each options' instance.	
    	/// </summary>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
    		// Dirty means at least one key would be emitted. A call to this method can fill the
    		// cached table as a side effect.
    		return (ToHashtable(highcharts).Count > 0);
    	}
    } // class
} // namespace
