using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Defines a relationship between the values in the dataset and a set of
    /// pitches. Note that if the instrument on the track is a percussion instrument, `pitch`
    /// will determine which sample is played, and not the pitch (rate) of the sample.
    /// </summary>
    public class PlotOptionsBarSonificationContextTracksMappingPitch: BaseObject
    {
        /// <summary>
        /// Holds the output once built; later calls return it unchanged.
        /// </summary>
        Hashtable properties = new Hashtable();

        /// <summary>
        /// Each public value starts equal to its default, so a fresh instance writes nothing and
        /// the parent leaves out "pitch".
        /// </summary>
        public PlotOptionsBarSonificationContextTracksMappingPitch()
        {
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // The default is an empty list instance; adding items to that same list does not count
            // as a change, only assigning a different list does.
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Which property the pitch value is based on. Can be `x` or `y`.
        ///
        /// If x is configured, the point is played with relation to
        /// its scaled x position in the chart.
        /// </summary>
        public string MapTo { get; set; }
        string MapTo_DefaultValue { get; set; }

        /// <summary>
        /// The note to play at the highest value on the chart or axis. When
        /// within is `yAxis`, this can be set to the note to play when the value is at the maximum on
        /// the y axis. The note can be set either by name, frequency or pitch number. Defaults to
        /// C6, or a pitch number of 96 ranging from 0 to 127.
        /// </summary>
        public string Max { get; set; }
        string Max_DefaultValue { get; set; }

        /// <summary>
        /// The note to play at the lowest value on the chart or axis. When
        /// within is `yAxis`, this can be set to the note to play when the value is at the minimum on
        /// the y axis. The note can be set either by name, frequency or pitch number. Defaults to
        /// C2, or a pitch number of 36 ranging from 0 to 127.
        /// </summary>
        public string Min { get; set; }
        string Min_DefaultValue { get; set; }

        /// <summary>
        /// Define a custom scale to use when mapping notes. The scale
        /// must cover the full number of notes in the chart or axis, or mapping will fail. Can be a
        /// list of note names or frequencies.
        /// </summary>
        public List<double> Scale { get; set; }
        List<double> Scale_DefaultValue { get; set; }

        /// <summary>
        /// Can be `yAxis`, `xAxis` or `chart`. Determines whether to use the Y
        /// axis range or the whole chart.
        ///
        /// When within is set to `yAxis` or `xAxis`, neighbouring series will use the
        /// same axis for mapping min/max values. When within is set to `chart`, all
        /// series are mapped within the value range of all series.
        /// </summary>
        public string Within { get; set; }
        string Within_DefaultValue { get; set; }
        
                /// <summary>
        /// A Hashtable containing custom fields that are not yet part of the official Highcharts options.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Writes only the values that differ from their defaults, then custom fields.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A table built once is returned on every later call, even if a value changes
            // afterwards.
            if (properties.Count > 0)
            {
                return properties;
            }

            // String comparison is by text, so assigning "y" again is not a change; a null value
            // differs from the default and is written.
            if(MapTo != MapTo_DefaultValue)
            {
                properties.Add("mapTo", MapTo);
            }

            // Assigning "c6" again writes nothing; any other text, such as "C6", is written.
            if(Max != Max_DefaultValue)
            {
                properties.Add("max", Max);
            }

            if(Min != Min_DefaultValue)
            {
                properties.Add("min", Min);
            }

            // Compared by reference: a new list with the same numbers, even an empty one, is still
            // written.
            if(Scale != Scale_DefaultValue)
            {
                properties.Add("scale", Scale);
            }

            if(Within != Within_DefaultValue)
            {
                properties.Add("within", Within);
            }

            
            // A custom key equal to a typed name that was written, such as "max", is dropped.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if(!properties.ContainsKey(key))
                    {
                        properties.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return properties;
        }

        /// <summary>
        /// Returns a serialized JSON string from this object.
        /// </summary>
        /// <returns>A serialized JSON string from this object.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Gives an empty string until ToHashtable has filled the table.
            if (properties.Count > 0)
            {
                return JsonConvert.SerializeObject(properties);
            }

            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building the table here also caches it.
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
