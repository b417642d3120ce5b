/*
 * Holds the conditions on a context track's activity as four optional numbers and one property
 * text. It turns the ones that differ from their defaults into a cached key/value table with
 * custom fields merged in. IsDirty drives the build through ToHashtable, and ToJSON serializes
 * only what that build left in h.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using System;

    public class VariwideSeriesSonificationContextTracksActiveWhen : BaseObject
    {
        /// <summary>
        /// Once this holds an entry, ToHashtable returns it and ignores later property changes.
        /// </summary>
        private Hashtable h = new Hashtable();

        public VariwideSeriesSonificationContextTracksActiveWhen() 
        {
            // All four numbers default to null, so a set value of zero still differs and is
            // emitted.
            System.Nullable<double> System_Nullable_double_CrossingDown = new System.Nullable<double>(); CrossingDown_DefaultValue = System_Nullable_double_CrossingDown; CrossingDown = System_Nullable_double_CrossingDown;
            System.Nullable<double> System_Nullable_double_CrossingUp = new System.Nullable<double>(); CrossingUp_DefaultValue = System_Nullable_double_CrossingUp; CrossingUp = System_Nullable_double_CrossingUp;
            System.Nullable<double> System_Nullable_double_Max = new System.Nullable<double>(); Max_DefaultValue = System_Nullable_double_Max; Max = System_Nullable_double_Max;
            System.Nullable<double> System_Nullable_double_Min = new System.Nullable<double>(); Min_DefaultValue = System_Nullable_double_Min; Min = System_Nullable_double_Min;
            // Prop starts equal to its default and is emitted only once given different text.
            string System_String_Prop = ""; Prop_DefaultValue = System_String_Prop; Prop = System_String_Prop;
            
            
            this.CustomFields = new Hashtable();
        }
        
        public System.Nullable<double> CrossingDown { get; set; }
        private System.Nullable<double> CrossingDown_DefaultValue { get; set; }
        public System.Nullable<double> CrossingUp { get; set; }
        private System.Nullable<double> CrossingUp_DefaultValue { get; set; }
        public System.Nullable<double> Max { get; set; }
        private System.Nullable<double> Max_DefaultValue { get; set; }
        public System.Nullable<double> Min { get; set; }
        private System.Nullable<double> Min_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // Example: CrossingUp = 3 and Max = 10 leave the table with crossingUp 3 and max 10;
            // the other keys stay absent.
            if (this.CrossingDown != this.CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", CrossingDown);
            }
            if (this.CrossingUp != this.CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", CrossingUp);
            }
            if (this.Max != this.Max_DefaultValue)
            {
                h.Add("max", Max);
            }
            if (this.Min != this.Min_DefaultValue)
            {
                h.Add("min", Min);
            }
            if (this.Prop != this.Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            // Custom keys are skipped when a typed option, such as min, already used them.
            if (this.CustomFields.Count > 0)
            {
                foreach (System.Object o in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(o))
                    {
                        h.Add(o, CustomFields[o]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Returns an empty string until a ToHashtable or IsDirty call has filled h.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// An empty table means nothing was changed, so a parent checking this leaves the
        /// activeWhen key out.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
