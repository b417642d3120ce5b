/*
 * Converts tooltip settings into a Hashtable that holds only the entries changed from the
 * constructor defaults, plus custom fields that do not clash with them, and serializes that table
 * to JSON. The private table h is filled by ToHashtable and then returned unchanged while it is
 * non-empty. IsDirty triggers that fill, and ToJSON only serializes what h already holds.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWordcloudTooltip : BaseObject
    {
        public PlotOptionsWordcloudTooltip()
        {
            // Distance starts at 6 and FollowPointer at true, and PointFormat starts at a format
            // string; the same values go into the private defaults that ToHashtable compares
            // against.
            this.Distance      = this.Distance_DefaultValue      = 6;
            this.FollowPointer = this.FollowPointer_DefaultValue = true;
            this.PointFormat   = this.PointFormat_DefaultValue   = "<span style='color:{point.color}'>●</span> {series.name}: <b>{point.weight}</b><br/>";
            this.CustomFields  = new Hashtable();
        }
        
        public double? Distance { get; set; }

        private double? Distance_DefaultValue { get; set; }

        public bool? FollowPointer { get; set; }

        private bool? FollowPointer_DefaultValue { get; set; }

        public string PointFormat { get; set; }

        private string PointFormat_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if( this.h.Count > 0 )
            {
                // A filled cache is returned without re-reading the properties, so later edits do
                // not show up.
                return this.h;
            }
            
            if( this.Distance != this.Distance_DefaultValue )
            {
                this.h.Add( "distance", this.Distance );
            }
            
            // Setting FollowPointer to false emits "followPointer": false; setting it to null also
            // differs from the true default, so a null value is emitted.
            if( this.FollowPointer != this.FollowPointer_DefaultValue )
            {
                this.h.Add( "followPointer", this.FollowPointer );
            }
            
            // The comparison is ordinal, so a format string differing from the default by any
            // character, including whitespace, is emitted in full.
            if( this.PointFormat != this.PointFormat_DefaultValue )
            {
                this.h.Add( "pointFormat", this.PointFormat );
            }
            
            if( this.CustomFields.Count > 0 )
            {
                foreach( var key in this.CustomFields.Keys )
                {
                    // A custom key that matches an emitted typed key such as "distance" is
                    // skipped.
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
            // Nothing is rebuilt here, so an h that was never filled gives an empty string.
            if( this.h.Count > 0 )
            {
                return JsonConvert.SerializeObject( this.h );
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Returns true when at least one property or custom field is emitted; the check also
            // fills h, which later ToJSON calls rely on.
            return this.ToHashtable( highcharts ).Count > 0;
        }
    }
}
