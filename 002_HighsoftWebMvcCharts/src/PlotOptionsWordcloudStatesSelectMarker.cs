/*
 * Builds the Hashtable and JSON for marker options by emitting only the properties that differ
 * from the constructor's defaults, then adding the custom fields whose keys are not already taken.
 * ToHashtable fills the private cache h and reuses it while it is non-empty. IsDirty goes through
 * ToHashtable, while ToJSON serializes h only if an earlier call filled it and otherwise returns
 * an empty string.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWordcloudStatesSelectMarker : BaseObject
    {
        /// <summary>
        /// Writing each default into both the property and its private twin makes a fresh marker
        /// equal to its defaults everywhere, so ToHashtable adds nothing until a property is
        /// changed.
        /// </summary>
        public PlotOptionsWordcloudStatesSelectMarker()
        {
            this.Enabled          = this.Enabled_DefaultValue          = null;
            this.EnabledThreshold = this.EnabledThreshold_DefaultValue = 2;
            this.FillColor        = this.FillColor_DefaultValue        = null;
            this.Height           = this.Height_DefaultValue           = null;
            this.LineColor        = this.LineColor_DefaultValue        = "#ffffff";
            this.LineWidth        = this.LineWidth_DefaultValue        = 0;
            this.Radius           = this.Radius_DefaultValue           = 4;
            this.Width            = this.Width_DefaultValue            = null;
            this.CustomFields     = new Hashtable();
        }
        
        public bool? Enabled { get; set; }

        private bool? Enabled_DefaultValue { get; set; }

        public double? EnabledThreshold { get; set; }

        private double? EnabledThreshold_DefaultValue { get; set; }

        public object FillColor { get; set; }

        private object FillColor_DefaultValue { get; set; }

        public double? Height { get; set; }

        private double? Height_DefaultValue { get; set; }

        public string LineColor { get; set; }

        private string LineColor_DefaultValue { get; set; }

        public double? LineWidth { get; set; }

        private double? LineWidth_DefaultValue { get; set; }

        public double? Radius { get; set; }

        private double? Radius_DefaultValue { get; set; }

        public double? Width { get; set; }

        private double? Width_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache short-circuits the rebuild, so changes made after the first
            // non-empty build are ignored.
            if( this.h.Count > 0 )
            {
                return this.h;
            }
            
            // With a null default, both true and false differ from it and are emitted; Enabled is
            // omitted only while it stays null.
            if( this.Enabled != this.Enabled_DefaultValue )
            {
                this.h.Add( "enabled", this.Enabled );
            }
            
            if( this.EnabledThreshold != this.EnabledThreshold_DefaultValue )
            {
                this.h.Add( "enabledThreshold", this.EnabledThreshold );
            }
            
            // FillColor is object, so != compares references, and any non-null value differs from
            // the null default.
            if( this.FillColor != this.FillColor_DefaultValue )
            {
                this.h.Add( "fillColor", this.FillColor );
            }
            
            if( this.Height != this.Height_DefaultValue )
            {
                this.h.Add( "height", this.Height );
            }
            
            // String != compares by ordinal value, so "#FFFFFF" differs from the default "#ffffff"
            // and is emitted.
            if( this.LineColor != this.LineColor_DefaultValue )
            {
                this.h.Add( "lineColor", this.LineColor );
            }
            
            if( this.LineWidth != this.LineWidth_DefaultValue )
            {
                // LineWidth = 0 matches the default and is omitted; LineWidth = 1 adds
                // "lineWidth": 1.
                this.h.Add( "lineWidth", this.LineWidth );
            }
            
            if( this.Radius != this.Radius_DefaultValue )
            {
                this.h.Add( "radius", this.Radius );
            }
            
            if( this.Width != this.Width_DefaultValue )
            {
                this.h.Add( "width", this.Width );
            }
            
            if( this.CustomFields.Count > 0 )
            {
                foreach( var key in this.CustomFields.Keys )
                {
                    // Custom fields cannot overwrite typed entries; only keys not yet in h are
                    // added.
                    if( !this.h.ContainsKey( key ) )
                    {
                        this.h.Add( key, this.CustomFields[ key ] );
                    }
                }
            }
            
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // h is read without being rebuilt, so ToHashtable or IsDirty has to run first for this
            // to return any JSON.
            if( this.h.Count > 0 )
            {
                return JsonConvert.SerializeObject( this.h );
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Beyond answering whether anything differs from the defaults, this call fills the h
            // cache that ToJSON depends on.
            return this.ToHashtable( highcharts ).Count > 0;
        }
    }
}
