/*
 * Builds option objects in memory, then turns them into HTML through HighchartsRenderer or into
 * hashtables through ToHashtable and HashifyList, and asserts on substrings or entries of the
 * result. Each test makes its own Highcharts instance, so no state is shared and the tests can run
 * in any order.
 */
using System.Collections.Generic;
using System.Linq;
using Highsoft.Web.Mvc.Charts;
using Highsoft.Web.Mvc.Charts.Rendering;
using Xunit;

namespace Highsoft.Web.Mvc.Charts.Tests
{
    public class ChartTests
    {
        [Fact]
        public void RenderedHtmlHoldsSetOptionsWithFunctionsAsCode()
        {
            var chart = new Highcharts { ID = "box" };
            chart.Subtitle.Text = "Sub";
            chart.Series.Add(new VariwideSeries
            {
                Data = new List<VariwideSeriesData> { new VariwideSeriesData { CustomFields = { ["y"] = 5 } } },
                Events = { Click = "function () { return 1; }" },
                PointDescriptionFormat = "{point.y}",
            });

            string html = new HighchartsRenderer(chart).RenderHtml();

            Assert.Contains("<div id=\"box\"></div>", html);
            Assert.Contains("Highcharts.chart(\"box\", {", html);
            Assert.Contains("\"subtitle\":{\"text\":\"Sub\"}", html);
            Assert.Contains("\"data\":[{\"y\":5}]", html);
            Assert.Contains("\"click\":function () { return 1; }", html);
            Assert.Contains("\"pointDescriptionFormat\":\"{point.y}\"", html);
            // Function-valued options such as Click must be written as bare code, so no quote may
            // come right before the word function anywhere in the output.
            Assert.DoesNotContain("\"function", html);
            // Exporting is never set here, so the test expects unset options to be left out of the
            // output.
            Assert.DoesNotContain("exporting", html);
        }

        [Fact]
        public void AnOptionSetInTwoFormsKeepsTheLaterOneAndStyleEntriesAreWritten()
        {
            var chart = new Highcharts();
            chart.Subtitle.Style["color"] = "red";
            // Stack is given as text and StackNumber as 2; both map to the one stack key, and the
            // assertion expects the number to be written.
            chart.Series.Add(new VariwideSeries { Stack = "a", StackNumber = 2 });

            string html = new HighchartsRenderer(chart).RenderHtml();

            Assert.Contains("\"style\":{\"color\":\"red\"}", html);
            Assert.Contains("\"stack\":2", html);
        }

        [Fact]
        public void EnumNamesAreWrittenWithFirstLetterLowered()
        {
            var chart = new Highcharts();
            chart.Subtitle.Align = SubtitleAlign.Left;

            Assert.Contains("\"subtitle\":{\"align\":\"left\"}", new HighchartsRenderer(chart).RenderHtml());
        }

        [Fact]
        public void MinmaxGroupingIsWrittenUnderItsOptionName()
        {
            var grouping = new AreasplinerangeSeriesSonificationDefaultSpeechOptionsPointGrouping
            {
                Algorithm = AreasplinerangeSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm.Minmax,
            };

            // ToHashtable takes the owning chart and returns a table keyed by option name, and the
            // enum value is expected there as the lowercase string minmax.
            Assert.Equal("minmax", grouping.ToHashtable(new Highcharts())["algorithm"]);
        }

        [Fact]
        public void CustomFieldsDoNotOverrideTypedOptions()
        {
            var animation = new Animation { Duration = 300 };
            animation.CustomFields["duration"] = 1;
            animation.CustomFields["defer"] = 5;

            var h = animation.ToHashtable(new Highcharts());

            // The typed Duration of 300 wins over the custom duration of 1 and comes back as a
            // double, while defer, which is not set as a typed option, passes through as 5.
            Assert.Equal(300.0, h["duration"]);
            Assert.Equal(5, h["defer"]);
        }

        [Fact]
        public void HashifyListKeepsOrder()
        {
            var shadows = new[] { 3.0, 1.0, 2.0 }.Select(w => new Shadow { Width = w }).ToList();

            // HashifyList is called on a spare Shadow and must return one table per item in input
            // order, so widths 3, 1, 2 stay 3, 1, 2.
            var tables = new Shadow().HashifyList(new Highcharts(), shadows);

            Assert.Equal(new object[] { 3.0, 1.0, 2.0 }, tables.Select(t => t["width"]));
        }
    }
}
