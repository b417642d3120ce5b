using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A guide box which is shown behind a dragged point (or a group of points, in case of multiple
    /// selected points). The guide box allows to better judge where the point will end up when the
    /// dragging operation is completed.
    /// <para>
    /// Defaults to: <code> new AreaSeriesDragDropGuideBox()
    /// {
    ///   Default = new AreaSeriesDragDropGuideBoxDefault()
    ///   {
    ///     ClassName = "highcharts-drag-box-default",
    ///     Color = "rgba(0, 0, 0, 0.1)",
    ///     Cursor = "move",
    ///     LineColor = "#888",
    ///     LineWidth = 1,
    ///     ZIndex = 900
    ///   }
    /// }</code></para>
    /// </summary>
    public class AreaSeriesDragDropGuideBox : BaseObject
    {
        // Hash
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor for the ModuleType.Highcharts.AreaSeriesDragDropGuideBox class.
        /// </summary>
        public AreaSeriesDragDropGuideBox()
        {
            // Default starts as the same instance as Default_DefaultValue. Whether it is written
            // depends on its own IsDirty, not on reference equality.
            this.Default = this.Default_DefaultValue = new AreaSeriesDragDropGuideBoxDefault();
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Style options for the guide box default state. Allow for using a point indicator.
        /// </summary>
        public AreaSeriesDragDropGuideBoxDefault Default { get; set; }
        private AreaSeriesDragDropGuideBoxDefault Default_DefaultValue { get; set; }

        /// <summary>
        /// Used by wrapper classes for other platforms (like .NET)
        /// to add custom properties to the JSON produced by this
        /// object.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Outputs this object and its properties as a hash.
        /// </summary>
        /// <param name="highcharts">The highcharts object that invoked this.</param>
        /// <returns>A Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty h is returned unchanged, so later edits to Default or CustomFields are
            // ignored after that point.
            if (this.h.Count > 0) {
                return h;
            }
            // Default must not be null, because IsDirty is called on it unconditionally. The
            // "default" key appears only when the nested object has changes.
            if (this.Default.IsDirty(highcharts))
            {
                h.Add("default", this.Default.ToHashtable(highcharts));
            }

            // A custom key named "default" is skipped when the nested object has already been
            // added.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Outputs this object and its properties as a JSON string.
        /// </summary>
        /// <returns>A JSON string.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This is empty until ToHashtable or IsDirty has filled h with at least one entry.
            return h.Count > 0 ? JsonConvert.SerializeObject(h) : "";
        }
        /// <summary>
        /// Are any options set?
        /// </summary>
        /// <returns>True for yes, False for no.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
