namespace Highsoft.Web.Mvc.Charts
{
    /*A frequency modulation mapping. This may be used instead of the pitch mapping, or in addition to it.
*/
    public class SankeySeriesSonificationContextTracksMappingFrequency : BaseObject

    {
        //Hash to handle toJSON
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        //Constructor to class
        public SankeySeriesSonificationContextTracksMappingFrequency()
        {
            // This type has no typed settings; its output comes only from CustomFields.
            this.CustomFields = new System.Collections.Hashtable();
        }

        //Custom field object for extending the options.
        public System.Collections.Hashtable CustomFields { get; set; }

        //Hashtable for output
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            //If Hash is populated return it
            if (this.h.Count > 0)
            {
                return this.h;
            }

            //Add custom fields to Hash
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        //Output highcharts code as string
        internal override string ToJSON(Highcharts highcharts)
        {
            //If Hash is populated return it
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        //Returns true if class have been altered
        internal override bool IsDirty(Highcharts highcharts)
        {
            //Return true if Hash is populated
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
