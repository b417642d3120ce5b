using System.Net;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts.Rendering
{
    /// <summary>
    /// Writes a chart as HTML: its container and a script that creates the chart from the JSON of
    /// its options, with every function registered through AddFunction written as code.
    /// </summary>
    public class HighchartsRenderer
    {
        private readonly Highcharts chart;

        public HighchartsRenderer(Highcharts chart)
        {
            this.chart = chart;
        }

        public string RenderHtml()
        {
            string json = JsonConvert.SerializeObject(chart.ToHashtable());
            // A function is stored as a string under its option name; the quoted string is
            // swapped for the raw text.
            foreach (var function in chart.Functions)
            {
                string key = JsonConvert.SerializeObject(function.Key) + ":";
                json = json.Replace(key + JsonConvert.SerializeObject(function.Value), key + function.Value);
            }

            return "<div id=\"" + WebUtility.HtmlEncode(chart.ID) + "\"></div>\n"
                + "<script type=\"text/javascript\">\n"
                + "Highcharts.chart(" + JsonConvert.SerializeObject(chart.ID) + ", " + json + ");\n"
                + "</script>\n";
        }
    }
}
