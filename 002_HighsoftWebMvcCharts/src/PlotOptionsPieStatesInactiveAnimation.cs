/*
 * Puts a Duration setting into a Hashtable under "duration" when it is not 150, adds CustomFields
 * under unused keys, and keeps the result cached in h for IsDirty and ToJSON.
 */
using System.Collections;
using System.Web;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieStatesInactiveAnimation : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPieStatesInactiveAnimation()
        {
            this.Duration = PlotOptionsPieStatesInactiveAnimation_Duration_DefaultValue = 150; 
            CustomFields = new Hashtable();
        }

        public double? Duration
        {
            get;
            set;
        }

        private double? PlotOptionsPieStatesInactiveAnimation_Duration_DefaultValue
        {
            get;
            set;
        }
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// When nothing is written the table stays empty and is built again on each call; once it
        /// has an entry, later changes to Duration or CustomFields are not reflected.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Compares nullable doubles: 200 is written as "duration": 200, 150 is left out, and
            // null counts as different and is written.
            if (this.Duration != this.PlotOptionsPieStatesInactiveAnimation_Duration_DefaultValue)
            {
                h.Add("duration", this.Duration);
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);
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
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }



    }
}
