/*
 * Wraps the style object for the guide box's default state and writes it as a nested "default"
 * table only when that child has a changed option. Custom fields whose keys are not already used
 * come after it. The result is cached in h, and ToJSON serializes only that cache.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PolygonSeriesDragDropGuideBox : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// <p>Style options for the guide box default state.</p>
        /// </summary>
        public PolygonSeriesDragDropGuideBoxDefault Default { get; set; }
        private PolygonSeriesDragDropGuideBoxDefault Default_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        public PolygonSeriesDragDropGuideBox()
        {
            Default = Default_DefaultValue = new PolygonSeriesDragDropGuideBoxDefault();
            CustomFields = new System.Collections.Hashtable();
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // IsDirty builds and caches the child's table, so the ToHashtable call that follows
            // gets that same table back. Setting Default to null makes this line throw
            // NullReferenceException.
            if (Default.IsDirty(highcharts))
            {
                this.h.Add("default", Default.ToHashtable(highcharts));
            }


            // Append custom fields
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }

            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {

            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        /// <summary>
        /// Runs ToHashtable, so checking dirtiness also fills the cache that ToJSON reads.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }   
    }
}
