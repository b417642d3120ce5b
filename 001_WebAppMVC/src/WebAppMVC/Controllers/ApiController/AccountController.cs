/*
 * Exposes admin-only user account operations as a JSON API over bearer-token authentication. Each
 * action hands lookups, updates and deletion to IAccountService and wraps the outcome in a
 * Response or ResponseModel envelope whose Status is a string. The injected database context is
 * read only by the listing action, to check that the Users set exists.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using WebAppMVC.Infrastructure.Database;
using WebAppMVC.Models.Viewmodels.ResponseAPI;
using WebAppMVC.Models.Viewmodels.User;
using WebAppMVC.Services.Abstraction;

namespace WebAppMVC.Controllers.ApiController;

[Route("api/[controller]")]
[ApiController]
[Authorize(AuthenticationSchemes = "Bearer")]
public class AccountController : ControllerBase
{
    private IAccountService _accountService;
    private WebDbContext _webDbContext;
    public AccountController(IAccountService accountService, WebDbContext webDbContext)
    {
        _webDbContext = webDbContext;
        _accountService = accountService;
    }
    [HttpGet]
    [Authorize(Roles = "Admin")]
    [ProducesResponseType(200, Type = typeof(ResponseModel<List<EditUserViewModelDTO>>))]
    [ProducesResponseType(404, Type = typeof(Response) )]
    public async Task<IActionResult> All()
    {
        // Only a null Users set takes this branch; an empty set goes on to the service call.
        if (_webDbContext.Users == null)
        {
            return NotFound(new Response
            {
                Status = "false",
                Message = "Users not found in database"
            });
        }

        var result = await _accountService.GetAllUsers();
        return Ok(new ResponseModel<List<EditUserViewModelDTO>>
        {
            Status = "True",
            Body = result
        });
    }
    
    [HttpGet("{id}")]
    [Authorize(Roles = "Admin")]
    [ProducesResponseType(200, Type = typeof(ResponseModel<EditUserViewModelDTO>))]
    [ProducesResponseType(404, Type = typeof(Response) )]
    public async Task<IActionResult> Get(int id)
    {
        // The route id is an int but the service takes a string, so id 7 is looked up as "7".
        var result = await _accountService.GetUserById(id.ToString());

        if (result == null)
        {
            return NotFound(new Response
            {
                Status = "false",
                Message = "User not found in database"
            });
        }

        return Ok(new ResponseModel<EditUserViewModelDTO>
        {
            Status = "True",
            Body = result
        });
    }
    [HttpPut("{id}")]
    [Authorize(Roles = "Admin")]
    [ProducesResponseType(204)]
    [ProducesResponseType(400, Type = typeof(Response) )]
    public async Task<IActionResult> EditUser([FromRoute] int id, [FromBody] EditUserRequestViewModel model)
    {
        var result = await _accountService.UpdateUser(id, model);

        // The service signals success with null, and failure with a message string that becomes
        // the 400 body.
        if (result == null) return NoContent();

        return BadRequest(new Response
        {
            Status = "False",
            Message = result
        });
    }
    
    [HttpDelete("{id}")]
    [Authorize(Roles = "Admin")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(Response), 400)]
    [ProducesResponseType(typeof(Response), 404)]
    public async Task<IActionResult> Delete(int id)
    {
        // Id 0 is rejected before the service is called; negative ids still reach the service.
        if (id == 0)
        {
            return BadRequest(new Response
            {
                Message = "Bad Request",
                Status = "false"
            });
        }
        var result = await _accountService.Delete(id);

        // The service's string result picks the response: "OK" gives 204, "BAD" gives 404, and any
        // other string is returned as a 400 message.
        if (result == "OK")
        {
            return NoContent();
        }
        if (result != "BAD")
        {
            return BadRequest(new Response
            {
                Message = result,
                Status = "false"
            });
        }        
        
        return NotFound(new Response
        {
            Message = "User with given ID was not found",
            Status = "false"
        });
    }
  
}
