/*
 * Builds one chart with a single variwide series of two points, then writes the renderer's HTML
 * for it to the console.
 */
using System;
using System.Collections.Generic;
using Highsoft.Web.Mvc.Charts;
using Highsoft.Web.Mvc.Charts.Rendering;

var chart = new Highcharts { ID = "sales" };
chart.Subtitle.Text = "Revenue per country, column width by population";
// Point values go in only through CustomFields, so the keys name, y and z are copied as given;
// Duration 500 differs from its null default, so it is exported.
chart.Series.Add(new VariwideSeries
{
    Name = "Revenue",
    Data = new List<VariwideSeriesData>
    {
        new VariwideSeriesData { CustomFields = { ["name"] = "Norway", ["y"] = 50.2, ["z"] = 5.5 } },
        new VariwideSeriesData { CustomFields = { ["name"] = "Denmark", ["y"] = 42.0, ["z"] = 5.9 } },
    },
    Animation = new Animation { Duration = 500 },
    Shadow = new Shadow { Color = "#999999", Width = 3 },
    Events = { Click = "function (event) { alert(event.point.name); }" },
});

Console.WriteLine(new HighchartsRenderer(chart).RenderHtml());
