/*
 * Two roles; Admin has value 0 and UserRole has value 1, by declaration order.
 */
namespace WebAppMVC.Models.Identity.Enums
{
    public enum Roles
    {
        Admin,
        UserRole
    }

}
