namespace Highsoft.Web.Mvc.Charts
{
    /*Define when this sonification track (the context track) is active. If a context track is active, its options are used instead of the point track if the context track specifies a parameter which is otherwise controlled by the point track. 
*/
    public class SankeySeriesSonificationContextTracksActiveWhen : BaseObject

    {
        //Hash to handle toJSON
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        //Constructor to class
        public SankeySeriesSonificationContextTracksActiveWhen()
        {
            // All thresholds default to null, so any number, including 0, counts as set and is
            // emitted.
            this.CrossingDown = this.CrossingDown_DefaultValue = null;
            this.CrossingUp = this.CrossingUp_DefaultValue = null;
            this.Max = this.Max_DefaultValue = null;
            this.Min = this.Min_DefaultValue = null;
            // Prop defaults to an empty string, and null differs from it by value, so a null Prop
            // is emitted.
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new System.Collections.Hashtable();
        }

        //Make the track active when moving from a value below the given crossingDown value, to a higher value.
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }

        //Make the track active when moving from a value below the given crossingUp value, to a higher value.
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }

        //Make the track active only when the value of the point does not exceed the given maximum.
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }

        //Make the track active only when the value of the point exceeds the given minimum.
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }

        //Define a property to determine when this sonification track is active. If the property is undefined, the track will always be active.
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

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

            // Each threshold is written independently, and no ordering between Min and Max or
            // between the two crossings is checked here.
            if (this.CrossingDown != this.CrossingDown_DefaultValue)
            {
                this.h.Add("crossingDown", this.CrossingDown);
            }

            if (this.CrossingUp != this.CrossingUp_DefaultValue)
            {
                this.h.Add("crossingUp", this.CrossingUp);
            }

            if (this.Max != this.Max_DefaultValue)
            {
                this.h.Add("max", this.Max);
            }

            if (this.Min != this.Min_DefaultValue)
            {
                this.h.Add("min", this.Min);
            }

            if (this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);
            }

            //Add custom fields to Hash
            if (this.CustomFields.Count > 0)
            {
                // Custom keys named like a typed threshold are ignored whenever that threshold was
                // emitted.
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
