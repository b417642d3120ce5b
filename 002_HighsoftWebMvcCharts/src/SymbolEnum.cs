/*
 * Symbol shape choices; Null precedes every shape, so it is zero.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public enum SymbolEnum
    {
        Null,
        Circle,
        Square,
        Diamond,
        Triangle,
        Triangledown
    }
}
