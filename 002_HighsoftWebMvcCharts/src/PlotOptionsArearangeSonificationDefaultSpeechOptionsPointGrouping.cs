using System;
using Newtonsoft.Json;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    ///  Grouping options where repetitive events are grouped in time to
    ///  improve performance. This can be configured on a series option with
    ///  the same name.
    /// </summary>
    public partial class PlotOptionsArearangeSonificationDefaultSpeechOptionsPointGrouping : BaseObject
    {
    	/// <summary>
    	/// Holds the emitted pairs. It is filled on the first non-empty call and then frozen.
    	/// </summary>
    	private Hashtable h = new Hashtable();
    	/// <summary>Constructor passing default values.</summary>
    	public PlotOptionsArearangeSonificationDefaultSpeechOptionsPointGrouping()
    	{
    			// The default is the enum's zero member, so that member can never be emitted
    			// explicitly.
    			Algorithm =
    			Algorithm_DefaultValue =
    			default(PlotOptionsArearangeSonificationDefaultSpeechOptionsPointGroupingAlgorithm);
    			Enabled =
    			Enabled_DefaultValue =
    			true;
    			// The default timespan is 15. Only a value other than 15, including null, is
    			// emitted.
    			GroupTimespan =
    			GroupTimespan_DefaultValue =
    			15;
    			Prop =
    			Prop_DefaultValue =
    			"y";
    					CustomFields = new Hashtable();
    						
    	} // constructor

    	/// <summary>
    	///  The grouping algorithm.
    	/// </summary>
    	public PlotOptionsArearangeSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm { get; set; }
    	private PlotOptionsArearangeSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
    	/// <summary>
    	///  Whether grouping is enabled.
    	/// </summary>
    	public Nullable<Boolean> Enabled { get; set; }
    	private Nullable<Boolean> Enabled_DefaultValue { get; set; }
    	/// <summary>
    	///  The timespan of each group.
    	/// </summary>
    	public Nullable<Double> GroupTimespan { get; set; }
    	private Nullable<Double> GroupTimespan_DefaultValue { get; set; }
    	/// <summary>
    	///  The point property used for grouping.
    	/// </summary>
    	public String Prop { get; set; }
    	private String Prop_DefaultValue { get; set; }
    	/// <summary>
    	///  Store custom fields from users and pass them to Highcharts instance
    	///  This is user for hash configuration keys with user parameters.	
    	///  You can use it to add any values you want.	
    	///  For example: pointGrouping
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
    			// The cache means later option changes, such as Enabled = false, are lost after
    			// the first emit.
    			return h;
    		}
    		if (Algorithm != Algorithm_DefaultValue) {
    			// The enum name is sent with a lowercase first letter, to match the client option
    			// names.
    			h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
    		} 
    		// Comparing lifted nullables treats null as different from true. Setting Enabled to
    		// null emits "enabled": null.
    		if (Enabled != Enabled_DefaultValue) {
    			h.Add("enabled", Enabled);
    		} 
    		// For example, GroupTimespan 20 emits "groupTimespan": 20, while 15 emits nothing.
    		if (GroupTimespan != GroupTimespan_DefaultValue) {
    			h.Add("groupTimespan", GroupTimespan);
    		} 
    		if (Prop != Prop_DefaultValue) {
    			h.Add("prop", Prop);
    		} 

    			// Save other configurations
    		if (CustomFields.Count > 0)
    		{
    			foreach (var property in CustomFields.Keys)
    			{
    				// Declared options are added first, so custom fields cannot override them.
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
    		// This returns an empty string when every option is at its default and no custom
    		// fields exist.
    		return "";
    	} // methods

    	/// <summary>
    	///  This method check dirty flag on each options' instance.	
    	/// </summary>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
    		// This is true when any option or custom field differs. It fills the cache.
    		return (ToHashtable(highcharts).Count > 0);
    	}
    } // class
} // namespace
