/*
 * Minimal entity contract with a settable int Id; the Identity User class implements it.
 */
namespace Zalteren.Restaurace.Domain.Entities.Interfaces
{
    public interface IUser
    {
        int Id { get; set; }
    }
}
