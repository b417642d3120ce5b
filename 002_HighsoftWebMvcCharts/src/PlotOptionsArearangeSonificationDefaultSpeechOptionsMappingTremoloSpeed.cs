using System;
using Newtonsoft.Json;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>Tremolo speed.</summary>
    public partial class PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingTremoloSpeed : BaseObject
    {
    	/// <summary>
    	/// Holds the emitted pairs. It is filled on the first non-empty call and reused after that.
    	/// </summary>
    	private Hashtable h = new Hashtable();
    	/// <summary>Constructor passing default values.</summary>
    	public PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingTremoloSpeed()
    	{
    					CustomFields = new Hashtable();
    						
    	} // constructor

    	/// <summary>
    	///  Store custom fields from users and pass them to Highcharts instance
    	///  This is user for hash configuration keys with user parameters.	
    	///  You can use it to add any values you want.	
    	///  For example: speed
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
    			// Later CustomFields edits are ignored once this table is non-empty.
    			return h;
    		}
    		

    			// Save other configurations
    		if (CustomFields.Count > 0)
    		{
    			foreach (var property in CustomFields.Keys)
    			{
    				if (!h.ContainsKey(property))
    				{
    					// Custom fields are the only source of keys here. A null CustomFields
    					// throws at the Count check above.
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
    		// This returns an empty string when nothing was emitted.
    		return "";
    	} // methods

    	/// <summary>
    	///  This method check dirty flag on each options' instance.	
    	/// </summary>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
    		// This is dirty only when a custom field exists. Calling it fills the cache.
    		return (ToHashtable(highcharts).Count > 0);
    	}
    } // class
} // namespace
