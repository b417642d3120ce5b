/*
 * Emits the pitch mapping options that differ from the defaults set in the constructor, plus
 * custom fields, into a table kept in h and reused once it is non-empty. The string options
 * compare by text, so assigning the default text again emits nothing. Scale is a list and compares
 * by reference.
 */
namespace Highsoft.Web.Mvc.Charts {
    using System.Collections;
    using System.Collections.Generic;

    public class TreemapSeriesSonificationContextTracksMappingPitch : BaseObject {
        
        private Hashtable h = new Hashtable();
        
        public TreemapSeriesSonificationContextTracksMappingPitch() {
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // Scale and its default start as the same empty list, so items added to that list
            // leave them equal and nothing is emitted, while assigning any new list, even an empty
            // one, emits "scale".
            this.Scale = this.Scale_DefaultValue = new List<double>() {  };
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new Hashtable();
        }
        
        public string MapTo {
            get;
            set;
        }
        
        private string MapTo_DefaultValue {
            get;
            set;
        }
        
        public string Max {
            get;
            set;
        }
        
        private string Max_DefaultValue {
            get;
            set;
        }
        
        public string Min {
            get;
            set;
        }
        
        private string Min_DefaultValue {
            get;
            set;
        }
        
        public List<double> Scale {
            get;
            set;
        }
        
        private List<double> Scale_DefaultValue {
            get;
            set;
        }
        
        public string Within {
            get;
            set;
        }
        
        private string Within_DefaultValue {
            get;
            set;
        }
        public Hashtable CustomFields {
            get;
            set;
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once any option has been stored, later changes to these properties are not picked
            // up.
            if(this.h.Count > 0)
            {
                return this.h;
            }

            // Example: MapTo = "x" adds "mapTo": "x", while MapTo = "y" equals the default and
            // adds nothing; a null MapTo differs from "y" and is stored as a null value.
            if(this.MapTo != this.MapTo_DefaultValue) {
                this.h.Add("mapTo", this.MapTo);
            }

            if(this.Max != this.Max_DefaultValue) {
                this.h.Add("max", this.Max);
            }

            if(this.Min != this.Min_DefaultValue) {
                this.h.Add("min", this.Min);
            }

            if(this.Scale != this.Scale_DefaultValue) {
                this.h.Add("scale", this.Scale);
            }

            if(this.Within != this.Within_DefaultValue) {
                this.h.Add("within", this.Within);
            }

            // Custom keys only fill gaps, so a custom "max" is dropped when Max was changed.
            if(this.CustomFields.Count > 0) {
                foreach(object k in this.CustomFields.Keys) {
                    if(!this.h.ContainsKey(k)) {
                        this.h.Add(k, this.CustomFields[k]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Gives an empty string until a build has stored entries.
            if(this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        /// <summary>
        /// Building and storing the table happens here too, so the parent's ToHashtable right after
        /// gets the same table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
