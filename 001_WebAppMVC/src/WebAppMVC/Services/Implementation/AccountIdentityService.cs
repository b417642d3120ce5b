/*
 * Manages application users through ASP.NET Core Identity's UserManager. It lists and fetches
 * users as DTOs that carry their role names, updates profile fields and roles, changes passwords
 * and deletes users. Each read goes through MapUserToViewModel, which runs one role query per
 * user. The methods that change data report their outcome as values, not exceptions: null or "OK"
 * means success, and other text describes the failure.
 */
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using WebAppMVC.Infrastructure.Database;
using WebAppMVC.Models.Identity;
using WebAppMVC.Models.Viewmodels.User;
using WebAppMVC.Services.Abstraction;

namespace WebAppMVC.Services.Implementation
{
    public class AccountIdentityService : IAccountService
    {
        private UserManager<User> userManager;
        private SignInManager<User> sigInManager;
        private RoleManager<Role> roleManager;
        private WebDbContext db;

        public AccountIdentityService(UserManager<User> userManager, SignInManager<User> sigInManager, RoleManager<Role> roleManager)
        {
            this.userManager = userManager;
            this.sigInManager = sigInManager;
            this.roleManager = roleManager;
        }
        /// <summary>
        /// All users are loaded first and then mapped one at a time, so the role queries run in
        /// sequence on the same UserManager.
        /// </summary>
        public async Task<List<EditUserViewModelDTO>> GetAllUsers()
        {
            List<User> userList1 = await userManager.Users.ToListAsync();
            List<EditUserViewModelDTO> userList = new List<EditUserViewModelDTO>();

            foreach (var user in userList1)
            {
                var model = await MapUserToViewModel(user);
                userList.Add(model);
            }

            return userList;
        }
        /// <summary>
        /// Returns null when no user has this id, because MapUserToViewModel turns a null user into
        /// null.
        /// </summary>
        public async Task<EditUserViewModelDTO> GetUserById(string id)
        {
            var user1 = await userManager.FindByIdAsync(id);
            var user = await MapUserToViewModel(user1);
            return user;

        }

        /// <summary>
        /// Returns null on success and otherwise a message. A null field in the model leaves that
        /// property unchanged. A null or empty Role list keeps the current roles, while a non-empty
        /// one replaces them all: roles [Admin] with model.Role [User] become [User].
        /// </summary>
        public async Task<string> UpdateUser(int id, EditUserRequestViewModel model)
        {
            User user = await userManager.FindByIdAsync(id.ToString());

            if (user == null)
            {
                return "User not found.";
            }

            if (model.UserName is not null)
                user.UserName = model.UserName;
            if (model.Email is not null)
                user.Email = model.Email;
            if (model.PhoneNumber is not null)
                user.PhoneNumber = model.PhoneNumber;

            // Read before the removal so that the catch block can put back exactly these roles if
            // the replacement fails.
            var existingRoles = await userManager.GetRolesAsync(user);

            if (model.Role != null && model.Role.Count > 0)
            {
                try
                {
                    // Identity reports failure through IdentityResult without throwing, so a
                    // failed add is turned into an exception to reach the restore below.
                    await userManager.RemoveFromRolesAsync(user, existingRoles);
                    var added = await userManager.AddToRolesAsync(user, model.Role);
                    if (!added.Succeeded)
                        throw new InvalidOperationException(string.Join(" ", added.Errors.Select(error => error.Description)));
                }
                catch (Exception ex)
                {

                    // The profile edits made above are still saved here, and the caller gets the
                    // failure text instead of null.
                    await userManager.AddToRolesAsync(user, existingRoles);
                    await userManager.UpdateAsync(user);
                    return ex.Message;
                }
            }

            var results = await userManager.UpdateAsync(user);
            if (results.Succeeded) { return null; }
            return "Bad request";
        }

        /// <summary>
        /// A null user gives null rather than throwing, which is what lets GetUserById return null
        /// for an unknown id.
        /// </summary>
        private async Task<EditUserViewModelDTO> MapUserToViewModel(User user)
        {
            if (user is not null)
            {
                IList<string> roles = await userManager.GetRolesAsync(user);
                return new EditUserViewModelDTO

                {
                    Id = user.Id,
                    UserName = user.UserName,
                    Email = user.Email,
                    PhoneNumber = user.PhoneNumber,
                    Role = roles.ToList()
                };
            }
            return null;

        }

        /// <summary>
        /// Returns null when Identity accepts the change, otherwise one description for each
        /// IdentityError.
        /// </summary>
        public async Task<IEnumerable<string>> ChangePassword(ChangePasswordViewModel model, User user)
        {
            if (user == null)
            {
                return new List<string>() { "User not found." };
            }

            var result = await userManager.ChangePasswordAsync(user, model.OldPassword, model.NewPassword);
            if (result.Succeeded)
            {

                return null;
            }

            return result.Errors.Select(error => error.Description);

        }

        /// <summary>
        /// Returns "OK" after a delete succeeds, "BAD" when no user has this id, and other text
        /// when Identity refuses the delete.
        /// </summary>
        public async Task<string> Delete(int Userid)
        {

            var result = await userManager.FindByIdAsync(Userid.ToString());
            if (result is not null)
            {
                var results = await userManager.DeleteAsync(result);
                if (results.Succeeded)
                {
                    return "OK";
                }


                return results.Errors.ToString();
            }
            return "BAD";
        }

    }
}
