/*
 * User account operations. GetUserById takes a string id, while UpdateUser and Delete take an int.
 * ChangePassword receives the Identity User together with the view model.
 */
using Microsoft.AspNetCore.Identity;
using WebAppMVC.Models.Identity;
using WebAppMVC.Models.Viewmodels.User;

namespace WebAppMVC.Services.Abstraction
{
    public interface IAccountService
    {


        Task<List<EditUserViewModelDTO>> GetAllUsers();

        Task<EditUserViewModelDTO> GetUserById(string Id);

        Task<string> UpdateUser(int id, EditUserRequestViewModel model);

        Task<IEnumerable<string>> ChangePassword(ChangePasswordViewModel model, WebAppMVC.Models.Identity.User user);

        Task<string> Delete(int Userid);
    }
}
