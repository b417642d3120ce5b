using System;
using Newtonsoft.Json;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    ///  When this track should be playing or active. Can be a combination
    ///  of min, max, crossingUp and crossingDown properties.
    /// </summary>
    public partial class PlotOptionsArearangeSonificationTracksActiveWhen : BaseObject
    {
    	/// <summary>
    	/// Holds the emitted pairs. It is filled on the first non-empty call and then frozen.
    	/// </summary>
    	private Hashtable h = new Hashtable();
    	/// <summary>Constructor passing default values.</summary>
    	public PlotOptionsArearangeSonificationTracksActiveWhen()
    	{
    			// All numeric thresholds default to null, so any number, including 0, is emitted.
    			CrossingDown =
    			CrossingDown_DefaultValue =
    					null;
    			CrossingUp =
    			CrossingUp_DefaultValue =
    					null;
    			Max =
    			Max_DefaultValue =
    					null;
    			Min =
    			Min_DefaultValue =
    					null;
    			// Prop defaults to an empty string, so a null Prop counts as changed and is
    			// emitted as null.
    			Prop =
    			Prop_DefaultValue =
    			"";
    					CustomFields = new Hashtable();
    						
    	} // constructor

    	/// <summary>
    	///  When the property is crossing a given number downwards, meaning
    	///  the previous value was higher than the number, and the current is
    	///  lower than the number.
    	/// </summary>
    	public Nullable<Double> CrossingDown { get; set; }
    	private Nullable<Double> CrossingDown_DefaultValue { get; set; }
    	/// <summary>
    	///  When the property is crossing a given number upwards, meaning
    	///  the previous value was lower than the number, and the current is
    	///  higher than the number.
    	/// </summary>
    	public Nullable<Double> CrossingUp { get; set; }
    	private Nullable<Double> CrossingUp_DefaultValue { get; set; }
    	/// <summary>
    	///  When the property exceeds a max value.
    	/// </summary>
    	public Nullable<Double> Max { get; set; }
    	private Nullable<Double> Max_DefaultValue { get; set; }
    	/// <summary>
    	///  When the property exceeds a minimum value.
    	/// </summary>
    	public Nullable<Double> Min { get; set; }
    	private Nullable<Double> Min_DefaultValue { get; set; }
    	/// <summary>
    	///  A point property to test for.
    	/// </summary>
    	public String Prop { get; set; }
    	private String Prop_DefaultValue { get; set; }
    	/// <summary>
    	///  Store custom fields from users and pass them to Highcharts instance
    	///  This is user for hash configuration keys with user parameters.	
    	///  You can use it to add any values you want.	
    	///  For example: activeWhen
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
    			// Changes to the thresholds made after the first emit are ignored.
    			return h;
    		}
    		// Lifted nullable comparison: null equals null, and any value differs from null. For
    		// example, 0 emits "crossingDown": 0.
    		if (CrossingDown != CrossingDown_DefaultValue) {
    			h.Add("crossingDown", CrossingDown);
    		} 
    		if (CrossingUp != CrossingUp_DefaultValue) {
    			h.Add("crossingUp", CrossingUp);
    		} 
    		// Max and Min are checked independently. Nothing here checks that Min is less than or
    		// equal to Max.
    		if (Max != Max_DefaultValue) {
    			h.Add("max", Max);
    		} 
    		if (Min != Min_DefaultValue) {
    			h.Add("min", Min);
    		} 
    		if (Prop != Prop_DefaultValue) {
    			h.Add("prop", Prop);
    		} 

    			// Save other configurations
    		if (CustomFields.Count > 0)
    		{
    			foreach (var property in CustomFields.Keys)
    			{
    				// The declared keys take precedence over custom fields with the same name.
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
    		// This returns an empty string when no thresholds, Prop or custom fields are set.
    		return "";
    	} // methods

    	/// <summary>
    	///  This method check dirty flag on each options' instance.	
    	/// </summary>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
    		// This is true when any threshold, Prop or custom field is set. It fills the cache.
    		return (ToHashtable(highcharts).Count > 0);
    	}
    } // class
} // namespace
