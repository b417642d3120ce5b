namespace Highsoft.Web.Mvc.Charts
{
    public partial class Highcharts
    {
        public void AddFunction(string name, string function) { }
        public string FirstCharacterToLower(string text) { return text; }
    }
}
