/*
 * Identity user with an int key, which satisfies IUser.Id. It adds optional first and last names,
 * each limited to 512 characters.
 */
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Zalteren.Restaurace.Domain.Entities.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace WebAppMVC.Models.Identity
{
    public class User : IdentityUser<int>, IUser
    {
        [MaxLength(512)]
        public string? FirstName { get; set; }


        [MaxLength(512)]
        public string? LastName { get; set; }


    }
}
