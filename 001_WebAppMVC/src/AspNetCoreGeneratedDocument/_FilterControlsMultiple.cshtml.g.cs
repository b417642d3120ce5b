#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Areas_Statistic_Views_Statistic__FilterControlsMultiple), @"mvc.1.0.view", @"/Areas/Statistic/Views/Statistic/_FilterControlsMultiple.cshtml")]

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
#line (1,8)-(4,1) "E:\Skola\cmake-project\WebAppMVC\Areas\Statistic\Views\Statistic\_FilterControlsMultiple.cshtml"

using Microsoft.AspNetCore.Http;

#line default
#line hidden
#nullable disable
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/Statistic/Views/Statistic/_FilterControlsMultiple.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_Statistic_Views_Statistic__FilterControlsMultiple : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n<div style=\"display: block\">\r\n    <div class=\"form-check\">\r\n        <input class=\"form-check-input\" type=\"checkbox\" id=\"minCheckbox\" value=\"min\">\r\n        <label class=\"form-check-label\" for=\"minCheckbox\">Min</label>\r\n    </div>\r\n    <div class=\"form-check\">\r\n        <input class=\"form-check-input\" type=\"checkbox\" id=\"maxCheckbox\" value=\"max\">\r\n        <label class=\"form-check-label\" for=\"maxCheckbox\">Max</label>\r\n    </div>\r\n    <div class=\"form-check\">\r\n        <input class=\"form-check-input\" type=\"checkbox\" id=\"averageCheckbox\" checked value=\"max\">\r\n        <label class=\"form-check-label\" for=\"averageCheckbox\">Average</label>\r\n    </div>\r\n    <div class=\"form-check\">\r\n        <input class=\"form-check-input\" type=\"checkbox\" id=\"logarithmicX\"  value=\"all\">\r\n        <label class=\"form-check-label\" for=\"logarithmicX\">Logarithmic scale x</label>\r\n    </div>\r\n    <div class=\"form-check\">\r\n        <input class=\"form-check-input\" type=\"checkbox\" id=\"logarithmicY\" value=\"all\">\r\n        <label class=\"form-check-la");
            WriteLiteral("bel\" for=\"logarithmicY\">Logarithmic scale y</label>\r\n    </div>\r\n\r\n</div>\r\n\r\n<button onclick=\"applyFilters()\" class=\"button\">Apply</button>\r\n   \r\n\r\n<script>\r\n\tfunction applyFilters2() {\r\n\t\tvar selectedAlgorithmName = document.getElementById(\"algorithmName\").value || null;\r\n\t\tvar selectedTestFunction =  null;\r\n\t\tvar selectedBoundaryTreatment = document.getElementById(\"boundaryTreatment\").value || null;\r\n\t\tvar selectedDimension = document.getElementById(\"problemDimension\").value || null;\r\n\r\n\t\t// AJAX call to server with selected filters\r\n\t\t$.ajax({\r\n\t\t\turl: \'");
            Write(Url.Action("FilterData", "Statistic"));
            WriteLiteral("\',\r\n\t\t\ttype: \'POST\',\r\n\t\t\tdata: {\r\n\t\t\t\tAlgorithmName: selectedAlgorithmName,\r\n\t\t\t\tTestFunction: selectedTestFunction,\r\n\t\t\t\tBoundaryTreatment: selectedBoundaryTreatment,\r\n\t\t\t\tProblemDimension: selectedDimension\r\n\t\t\t},\r\n\t\t\tsuccess: function (result) {\r\n\t\t\t\t// Update the main content with filtered data\r\n\t\t\t\t$(\'#mainContent\').html(result);\r\n\t\t\t},\r\n            error: function (xhr, status, error) {\r\n                alert(\"Error: JSON cant be processed\");\r\n            }\r\n\t\t});\r\n\t}\r\n\r\n    function resetFilter(elementId) {\r\n        // Reset the selected value to null\r\n        document.getElementById(elementId).value = null;\r\n    }\r\n\r\n    function resetFilters() {\r\n        // Reset values to null\r\n        document.getElementById(\"algorithmName\").value = null;\r\n        document.getElementById(\"boundaryTreatment\").value = null;\r\n        document.getElementById(\"dimension\").value = null;\r\n\r\n    }\r\n\r\n    $(\"#algorithmName\").change(function () {\r\n        var selectedNames = $(this).val();\r\n        if (selectedNames.length >");
            WriteLiteral(" 0) {\r\n            $(\"#selectedAlgorithmsLabel\").text(\"Selected: \" + selectedNames.join(\", \"));\r\n        } else {\r\n            $(\"#selectedAlgorithmsLabel\").text(\"\");\r\n        }\r\n    });\r\n\r\n    //call backend\r\n    function applyFilters() {\r\n        var selectedAlgorithmNames = [];\r\n        $(\'#algorithmName :selected\').each(function (i, selected) {\r\n            selectedAlgorithmNames[i] = $(selected).val();\r\n        });\r\n\r\n        var selectedTestFunction = null;\r\n        const dropdownElement = document.getElementById(\'testFunction\');\r\n        const numberOfOptions = dropdownElement.options.length;\r\n\r\n        var selectedBoundaryTreatment = document.getElementById(\"boundaryTreatment\").value;\r\n        var selectedDimension = document.getElementById(\"problemDimension\").value;\r\n\r\n        var minChecked = document.getElementById(\"minCheckbox\").checked;\r\n        var maxChecked = document.getElementById(\"maxCheckbox\").checked;\r\n        var averageChecked = document.getElementById(\"averageCheckbox\").checked;\r\n     ");
            WriteLiteral("   var allRunsChecked = false;\r\n        var logarithmicXchecked = document.getElementById(\"logarithmicX\").checked;\r\n        var logarithmicYchecked = document.getElementById(\"logarithmicY\").checked;\r\n\r\n\r\n        // AJAX call to server with selected filters\r\n        $.ajax({\r\n            url: \'");
            Write(Url.Action("FilterData", "Statistic"));
            WriteLiteral("\',\r\n            type: \'POST\',\r\n            data: {\r\n                AlgorithmNames: selectedAlgorithmNames,\r\n                TestFunction: selectedTestFunction,\r\n                BoundaryTreatment: selectedBoundaryTreatment,\r\n                ProblemDimension: selectedDimension,\r\n                numberofTest: numberOfOptions,\r\n                IncludeMin: minChecked,\r\n                IncludeMax: maxChecked,\r\n                IncludeAverage: averageChecked,\r\n                IncludeAllRun: allRunsChecked,\r\n                ShowLogarithmicX: logarithmicXchecked,\r\n                ShowLogarithmicY: logarithmicYchecked,\r\n            },\r\n            success: function (result) {\r\n                // Update the main content with filtered data\r\n                $(\'#mainContent\').html(result);\r\n            },\r\n            error: function (xhr, status, error) {\r\n                alert(\"Error: JSON cant be processed\");\r\n            }\r\n        });\r\n    }\r\n</script>");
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
