/*
 * Abstract base for option objects: each subclass turns itself into a Hashtable, a JSON string and
 * a dirty flag, every call given the owning Highcharts instance.
 */
using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    public abstract class BaseObject
    {
        internal abstract Hashtable ToHashtable(Highcharts highcharts);
        internal abstract string ToJSON(Highcharts highcharts);
        internal abstract bool IsDirty(Highcharts highcharts);

        /// <summary>
        /// Calls ToHashtable on each item in order; an empty list gives an empty result, a
        /// non-BaseObject item fails the foreach cast, and a null item throws on the call.
        /// </summary>
        internal List<Hashtable> HashifyList(Highcharts highcharts, IEnumerable list)
        {
            List<Hashtable> result = new List<Hashtable>();
            foreach (BaseObject item in list)
                result.Add(item.ToHashtable(highcharts));
            return result;
        }
    }
}
