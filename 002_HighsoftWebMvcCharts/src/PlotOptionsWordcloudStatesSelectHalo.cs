/*
 * Turns halo options into a Hashtable that holds only the values differing from the constructor
 * defaults, plus any custom fields, for JSON output. ToHashtable fills and caches the private
 * table h. IsDirty goes through ToHashtable, but ToJSON only reads h, so ToJSON returns an empty
 * string until one of the other two has run and found something to emit.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWordcloudStatesSelectHalo : BaseObject
    {
        /// <summary>
        /// Each value is written to both the public property and its private default twin, so an
        /// untouched halo yields no entries; Size starts at 10, the others at null.
        /// </summary>
        public PlotOptionsWordcloudStatesSelectHalo()
        {
            this.Attributes    = this.Attributes_DefaultValue = null;
            this.Opacity       = this.Opacity_DefaultValue    = null;
            this.Size          = this.Size_DefaultValue       = 10;
            this.CustomFields  = new Hashtable();
        }
        
        public object Attributes { get; set; }

        private object Attributes_DefaultValue { get; set; }

        public double? Opacity { get; set; }

        private double? Opacity_DefaultValue { get; set; }

        public double? Size { get; set; }

        private double? Size_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h is non-empty it is returned as is, so property changes made after that are
            // not seen; an empty h is rebuilt on every call.
            if( this.h.Count > 0 )
            {
                return this.h;
            }
            
            // Attributes is typed object, so this is a reference comparison, and with the null
            // default any non-null value is emitted.
            if( this.Attributes != this.Attributes_DefaultValue )
            {
                this.h.Add( "attributes", this.Attributes );
            }
            
            if( this.Opacity != this.Opacity_DefaultValue )
            {
                this.h.Add( "opacity", this.Opacity );
            }
            
            // Nullable doubles compare by value: Size = 10 is omitted, while Size = 12 adds
            // "size": 12.
            if( this.Size != this.Size_DefaultValue )
            {
                this.h.Add( "size", this.Size );
            }
            
            if( this.CustomFields.Count > 0 )
            {
                foreach( var key in this.CustomFields.Keys )
                {
                    // Typed keys take precedence, so a custom "size" entry is skipped when Size
                    // was already added.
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
            if( this.h.Count > 0 )
            {
                return JsonConvert.SerializeObject( this.h );
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable( highcharts ).Count > 0;
        }
    }
}
