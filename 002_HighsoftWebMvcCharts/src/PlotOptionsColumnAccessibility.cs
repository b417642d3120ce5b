/*
 * Turns column-series accessibility options into a Hashtable that holds only values differing from
 * their constructor defaults. ToHashtable compares each scalar with its private _DefaultValue
 * twin. It asks KeyboardNavigation and Point through IsDirty whether they have anything to write,
 * nests their tables, then adds CustomFields. The result is cached in h: once it has any entry,
 * later calls return it unchanged. IsDirty and ToJSON both read that cache, so ToJSON yields text
 * only after a build has filled it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnAccessibility : BaseObject
    {
        /// <summary>
        /// Cache shared by ToHashtable, ToJSON and IsDirty; an empty table means nothing has been
        /// written yet, so an empty build is simply redone on the next call.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsColumnAccessibility()
        {
            // Each _DefaultValue starts equal to its property, so a fresh object writes nothing
            // and IsDirty returns false.
            this.Description = this.Description_DefaultValue = "";
            this.DescriptionFormat = this.DescriptionFormat_DefaultValue = "";
            // These defaults are null, so both true and false count as set; Enabled = false is
            // written as "enabled": false.
            this.Enabled_DefaultValue = this.Enabled = null;
            this.ExposeAsGroupOnly_DefaultValue = this.ExposeAsGroupOnly = null;
            this.KeyboardNavigation = this.KeyboardNavigation_DefaultValue = new PlotOptionsColumnAccessibilityKeyboardNavigation();
            this.Point = this.Point_DefaultValue = new PlotOptionsColumnAccessibilityPoint();
            this.CustomFields = new System.Collections.Hashtable();
        }

        public string Description
        {
            get;
            set;
        }
        private string Description_DefaultValue
        {
            get;
            set;
        }

        public string DescriptionFormat
        {
            get;
            set;
        }
        private string DescriptionFormat_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<bool> Enabled
        {
            get;
            set;
        }
        private System.Nullable<bool> Enabled_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<bool> ExposeAsGroupOnly
        {
            get;
            set;
        }
        private System.Nullable<bool> ExposeAsGroupOnly_DefaultValue
        {
            get;
            set;
        }

        public PlotOptionsColumnAccessibilityKeyboardNavigation KeyboardNavigation
        {
            get;
            set;
        }
        private PlotOptionsColumnAccessibilityKeyboardNavigation KeyboardNavigation_DefaultValue
        {
            get;
            set;
        }

        public PlotOptionsColumnAccessibilityPoint Point
        {
            get;
            set;
        }
        private PlotOptionsColumnAccessibilityPoint Point_DefaultValue
        {
            get;
            set;
        }

        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // The early return also keeps Hashtable.Add from throwing on keys already present, as
            // would happen when IsDirty is followed by ToHashtable.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // String != compares contents, so assigning "" again is no change, while null differs
            // from "" and is written as a null value.
            if (this.Description != this.Description_DefaultValue)
            {
                this.h.Add("description", this.Description);
            }
            if (this.DescriptionFormat != this.DescriptionFormat_DefaultValue)
            {
                this.h.Add("descriptionFormat", this.DescriptionFormat);
            }
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            if (this.ExposeAsGroupOnly != this.ExposeAsGroupOnly_DefaultValue)
            {
                this.h.Add("exposeAsGroupOnly", this.ExposeAsGroupOnly);
            }
            // IsDirty builds and caches the child table, so the ToHashtable call below returns
            // that same table.
            if (this.KeyboardNavigation.IsDirty(highcharts))
            {
                this.h.Add("keyboardNavigation", this.KeyboardNavigation.ToHashtable(highcharts));
            }
            if (this.Point.IsDirty(highcharts))
            {
                this.h.Add("point", this.Point.ToHashtable(highcharts));
            }
            // CustomFields only fill keys the named properties left free; a custom "enabled" is
            // dropped when Enabled was written.
            if (this.CustomFields.Count > 0)
            {
                foreach (object o in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(o))
                    {
                        this.h.Add(o, this.CustomFields[o]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Serializes the cached table without rebuilding it, and returns an empty string while
        /// that cache is empty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
