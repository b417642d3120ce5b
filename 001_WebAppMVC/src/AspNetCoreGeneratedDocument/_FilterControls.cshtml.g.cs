#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Areas_Statistic_Views_Statistic__FilterControls), @"mvc.1.0.view", @"/Areas/Statistic/Views/Statistic/_FilterControls.cshtml")]

namespace AspNetCoreGeneratedDocument
{
    #line default
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line (1,8)-(4,1) "E:\Skola\cmake-project\WebAppMVC\Areas\Statistic\Views\Statistic\_FilterControls.cshtml"

using Microsoft.AspNetCore.Http;

#line default
#line hidden
#nullable disable
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/Statistic/Views/Statistic/_FilterControls.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_Statistic_Views_Statistic__FilterControls : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("src", new global::Microsoft.AspNetCore.Html.HtmlString("~/lib/jquery/dist/jquery.min.js"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        private global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper;
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n<div style=\"display: block;\">\r\n\t<div class=\"form-check\">\r\n\t\t<input class=\"form-check-input\" type=\"checkbox\" id=\"minCheckbox\" value=\"min\">\r\n\t\t<label class=\"form-check-label\" for=\"minCheckbox\">Min</label>\r\n\t</div>\r\n\t<div class=\"form-check\">\r\n\t\t<input class=\"form-check-input\" type=\"checkbox\" id=\"maxCheckbox\" value=\"max\">\r\n\t\t<label class=\"form-check-label\" for=\"maxCheckbox\">Max</label>\r\n\t</div>\r\n\t<div class=\"form-check\">\r\n\t\t<input class=\"form-check-input\" type=\"checkbox\" id=\"averageCheckbox\" checked value=\"max\">\r\n\t\t<label class=\"form-check-label\" for=\"averageCheckbox\">Average</label>\r\n\t</div>\r\n\t<div class=\"form-check\">\r\n\t\t<input class=\"form-check-input\" type=\"checkbox\" id=\"allRunsCheckbox\"  value=\"all\">\r\n\t\t<label class=\"form-check-label\" for=\"allRunsCheckbox\">Show All Runs</label>\r\n\t</div>\r\n\t<div class=\"form-check\">\r\n\t\t<input class=\"form-check-input\" type=\"checkbox\" id=\"logarithmicX\" checked value=\"all\">\r\n\t\t<label class=\"form-check-label\" for=\"logarithmicX\">Logarithmic scale x</label>\r\n\t</div>\r\n\t<div class=\"form-check\">\r\n\t\t<input class=\"form-check-input\" type=\"checkbox\" id=\"logarithmicY\"  value=\"all\">\r\n\t\t<label class=\"form-check-label\" for=\"logarithmicY\">Logarithmic scale y</label>\r\n\t</div>\r\n\r\n</div>\r\n\r\n    <button class=\"button\" onclick=\"applyFilters()\">Apply</button>\r\n\r\n");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "0cb524e099327aedc540e4a96031d43c9170b7f6015dae99028ddab2c0cdb2e36818", async() => {
                WriteLiteral(" ");
            }
            );
            __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n<script>\r\n    $(\"#algorithmName\").change(function () {\r\n        var selectedNames = $(this).val();\r\n        if (selectedNames.length > 0) {\r\n            $(\"#selectedAlgorithmsLabel\").text(\"Selected: \" + selectedNames.join(\", \"));\r\n        } else {\r\n            $(\"#selectedAlgorithmsLabel\").text(\"\");\r\n        }\r\n    });\r\n\r\n\r\n\tfunction applyFilters() {\r\n        var selectedAlgorithmNames = [];\r\n        $('#algorithmName :selected').each(function (i, selected) {\r\n            selectedAlgorithmNames[i] = $(selected).val();\r\n        });\r\n\t\t//var selectedAlgorithmName = document.getElementById(\"algorithmName\").value;\r\n\t\tvar selectedTestFunction = document.getElementById(\"testFunction\").value;\r\n\t\tvar selectedBoundaryTreatment = document.getElementById(\"boundaryTreatment\").value;\r\n\t\tvar selectedDimension = document.getElementById(\"problemDimension\").value;\r\n\r\n\t\tvar minChecked = document.getElementById(\"minCheckbox\").checked;\r\n\t\tvar maxChecked = document.getElementById(\"maxCheckbox\").checked;\r\n\t\tvar averageChecked = ");
            WriteLiteral("document.getElementById(\"averageCheckbox\").checked;\r\n\t\tvar allRunsChecked = document.getElementById(\"allRunsCheckbox\").checked;\r\n        var logarithmicXchecked = document.getElementById(\"logarithmicX\").checked;\r\n        var logarithmicYchecked = document.getElementById(\"logarithmicY\").checked;\r\n\r\n\r\n\t\t// AJAX call to server with selected filters\r\n\t\t$.ajax({\r\n\t\t\turl: \'");
            Write(Url.Action("FilterData", "Statistic"));
            WriteLiteral("\',\r\n\t\t\ttype: \'POST\',\r\n\t\t\tdata: {\r\n\t\t\t\tAlgorithmNames: selectedAlgorithmNames,\r\n\t\t\t\tTestFunction: selectedTestFunction,\r\n\t\t\t\tBoundaryTreatment: selectedBoundaryTreatment,\r\n\t\t\t\tProblemDimension: selectedDimension,\r\n\t\t\t\tIncludeMin: minChecked,\r\n\t\t\t\tIncludeMax: maxChecked,\r\n\t\t\t\tIncludeAverage: averageChecked,\r\n\t\t\t\tIncludeAllRun: allRunsChecked,\r\n                ShowLogarithmicX: logarithmicXchecked,\r\n                ShowLogarithmicY: logarithmicYchecked,\r\n\t\t\t},\r\n\t\t\tsuccess: function (result) {\r\n\t\t\t\t// Update the main content with filtered data\r\n\t\t\t\t$(\'#mainContent\').html(result);\r\n\t\t\t},\r\n\t\t\t\terror: function (xhr, status, error) {\r\n\t\t\t\talert(\"Error: JSON cant be processed\");\r\n\t\t\t}\r\n\t\t});\r\n\t}\r\n\r\n</script>");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Http.IHttpContextAccessor HttpContextAccessor { get; private set; } = default!;

        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;

        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;

        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;

        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;

        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
        #nullable disable
    }
}
#pragma warning restore 1591
