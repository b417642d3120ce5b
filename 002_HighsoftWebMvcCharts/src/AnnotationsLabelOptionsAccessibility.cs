/*
 * Builds the accessibility options of an annotation label as a Hashtable that holds only a changed
 * description plus any custom keys; ToHashtable fills the shared table h, and ToJSON and IsDirty
 * read from it.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    public class AnnotationsLabelOptionsAccessibility : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AnnotationsLabelOptionsAccessibility()
        {
            Description = Description_DefaultValue = (String)"";
            
            CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Used for annotations not bound to a series point. Use `pointDescriptionFormatter` to  define a description for a point.
        /// 
        /// Since: 10.0.0
        /// </summary>
        public String Description { get; set; }
        private String Description_DefaultValue { get; set; }
        
        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h has entries it is returned as is, so property changes made after the first
            // non-empty build are not exported.
            if (h.Count > 0)
            {
                return h;
            }

            // Compared by string value: "" is the default and is left out, while null differs and
            // is exported.
            if (Description != Description_DefaultValue)
            {
                h.Add("description", Description);
            }
            if (CustomFields.Count > 0)
            {
                // Custom keys never overwrite a key already set from a named property.
                foreach (object key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }
        
        internal override String ToJSON(Highcharts highcharts)
        {
            // Serializes only what an earlier ToHashtable call put in h, otherwise returns "".
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
