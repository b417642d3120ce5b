/*
 * Groups treemap on-point options: an id string and two nested option objects, connector options
 * and position. ToHashtable includes a nested object only when its own IsDirty reports a
 * non-default value. That check fills the child's cache, so the following child ToHashtable call
 * returns the same table. Custom fields are added last, for keys not already present.
 */
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreemapOnPoint : BaseObject
    {
        Hashtable h = new Hashtable ();

        public PlotOptionsTreemapOnPoint ()
        {
            this.ConnectorOptions = this.ConnectorOptions_DefaultValue = new PlotOptionsTreemapOnPointConnectorOptions ();
            this.Id = this.Id_DefaultValue = @"";
            this.Position = this.Position_DefaultValue = new PlotOptionsTreemapOnPointPosition ();
            this.CustomFields = new Hashtable ();
        }

        public PlotOptionsTreemapOnPointConnectorOptions ConnectorOptions { get; set; }

        PlotOptionsTreemapOnPointConnectorOptions ConnectorOptions_DefaultValue { get; set; }

        public String Id { get; set; }

        String Id_DefaultValue { get; set; }

        public PlotOptionsTreemapOnPointPosition Position { get; set; }

        PlotOptionsTreemapOnPointPosition Position_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
		
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0) {
				return this.h;
			}
			
			// Dirtiness decides, not reference: replacing ConnectorOptions with a fresh
			// all-default instance still emits nothing.
			if (this.ConnectorOptions.IsDirty(highcharts)) {
				this.h.Add("connectorOptions", this.ConnectorOptions.ToHashtable(highcharts));
			}
			
			// Any id other than the empty string is emitted as is.
			if (this.Id != this.Id_DefaultValue) {
				this.h.Add("id", this.Id);
			}
			
			if (this.Position.IsDirty(highcharts)) {
				this.h.Add("position", this.Position.ToHashtable(highcharts));
			}
			
			if (this.CustomFields.Count > 0) {
				foreach (var key in this.CustomFields.Keys) {
					if (!this.h.ContainsKey(key)) {
						this.h.Add(key, this.CustomFields[key]);
					}
				}
			}
			
			return this.h;
		}

		internal override string ToJSON(Highcharts highcharts)
		{
			// Returns an empty string until ToHashtable or IsDirty has filled h.
			if (this.h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}
		
		internal override bool IsDirty(Highcharts highcharts)
		{
			return (this.ToHashtable(highcharts).Count > 0);
		}

    }
}
