using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;
using WebAppMVC.Configuration;
using WebAppMVC.Models.Identity;
using WebAppMVC.Models.Identity.Enums;
using WebAppMVC.Models.Viewmodels.Account;
using WebAppMVC.Models.Viewmodels.ResponseAPI;
using WebAppMVC.Models.Viewmodels.Tokens;
using WebAppMVC.Models.Viewmodels.User;
using WebAppMVC.Services.Abstraction;

namespace WebAppMVC.Controllers.ApiController;

/// <summary>
/// Registration with e-mail confirmation, login with a JWT access token and a refresh token, and
/// the signed-in user's own account. Refresh tokens live in Identity's user-token store, one per
/// user, so a new login or refresh replaces the previous one. A failure answers a Response body,
/// and its Message is also the HTTP reason phrase, which the MVC pages show.
/// </summary>
[Route("api/[controller]")]
[ApiController]
public class AuthenticationController : ControllerBase
{
    private const string TokenProvider = "WebAppMVC";
    private const string RefreshTokenName = "RefreshToken";

    private UserManager<User> _userManager;
    private SignInManager<User> _signInManager;
    private IEmailSenderMy _emailSender;
    private JwtConfig _jwtConfig;

    public AuthenticationController(UserManager<User> userManager, SignInManager<User> signInManager, IEmailSenderMy emailSender, IOptions<JwtConfig> jwtConfig)
    {
        _userManager = userManager;
        _signInManager = signInManager;
        _emailSender = emailSender;
        _jwtConfig = jwtConfig.Value;
    }

    [HttpPost("Register")]
    [ProducesResponseType(200, Type = typeof(Response))]
    [ProducesResponseType(400, Type = typeof(Response))]
    public async Task<IActionResult> Register([FromBody] UserRegistrationRequest model)
    {
        if (await _userManager.FindByEmailAsync(model.Email) != null)
        {
            return Fail(400, "Email is already registered.");
        }

        var user = new User { UserName = model.UserName, Email = model.Email };
        var result = await _userManager.CreateAsync(user, model.Password);
        if (!result.Succeeded)
        {
            return Fail(400, string.Join(" ", result.Errors.Select(e => e.Description)));
        }

        await _userManager.AddToRoleAsync(user, nameof(Roles.UserRole));
        await SendConfirmationEmail(user);

        return Ok(new Response
        {
            Status = "True",
            Message = "User created, confirmation email sent."
        });
    }

    [HttpPost("ConfirmEmail")]
    [ProducesResponseType(200, Type = typeof(Response))]
    [ProducesResponseType(400, Type = typeof(Response))]
    public async Task<IActionResult> ConfirmEmail([FromBody] ConfirmEmailViewModel model)
    {
        if (string.IsNullOrEmpty(model.Token) || string.IsNullOrEmpty(model.Email))
        {
            return Fail(400, "Token and email are required.");
        }

        var user = await _userManager.FindByEmailAsync(model.Email);
        if (user == null)
        {
            return Fail(400, "User not found.");
        }

        var result = await _userManager.ConfirmEmailAsync(user, model.Token);
        if (!result.Succeeded)
        {
            return Fail(400, "Invalid confirmation token.");
        }

        return Ok(new Response
        {
            Status = "True",
            Message = "Email confirmed."
        });
    }

    [HttpPost("ResendConfirmation")]
    [ProducesResponseType(200, Type = typeof(Response))]
    [ProducesResponseType(400, Type = typeof(Response))]
    [ProducesResponseType(404, Type = typeof(Response))]
    public async Task<IActionResult> ResendConfirmation([FromBody] EmailViewModel model)
    {
        var user = await _userManager.FindByEmailAsync(model.Email);
        if (user == null)
        {
            return Fail(404, "User with this email was not found.");
        }
        if (user.EmailConfirmed)
        {
            return Fail(400, "Email is already confirmed.");
        }

        await SendConfirmationEmail(user);

        return Ok(new Response
        {
            Status = "True",
            Message = "Confirmation email sent."
        });
    }

    [HttpPost("Login")]
    [ProducesResponseType(200, Type = typeof(ResponseModel<TokenRequest>))]
    [ProducesResponseType(401, Type = typeof(Response))]
    public async Task<IActionResult> Login([FromBody] UserLoginRequestDto model)
    {
        var user = await _userManager.FindByEmailAsync(model.Email);
        if (user == null)
        {
            return Fail(401, "Invalid credentials.");
        }
        if (!user.EmailConfirmed)
        {
            return Fail(401, "Email is not confirmed.");
        }

        var result = await _signInManager.CheckPasswordSignInAsync(user, model.Password, false);
        if (!result.Succeeded)
        {
            return Fail(401, "Invalid credentials.");
        }

        return Ok(new ResponseModel<TokenRequest>
        {
            Status = "True",
            Body = await GenerateTokens(user)
        });
    }

    /// <summary>
    /// The access token may be expired; its signature must hold, and the refresh token must be the
    /// one stored for the user it names. Both are replaced by a new pair.
    /// </summary>
    [HttpPost("RefreshToken")]
    [ProducesResponseType(200, Type = typeof(ResponseModel<TokenRequest>))]
    [ProducesResponseType(400, Type = typeof(Response))]
    [ProducesResponseType(401, Type = typeof(Response))]
    public async Task<IActionResult> RefreshToken([FromBody] TokenRequest model)
    {
        if (string.IsNullOrEmpty(model?.Token) || string.IsNullOrEmpty(model.RefreshToken))
        {
            return Fail(400, "Token and refresh token are required.");
        }

        var validation = await new JsonWebTokenHandler().ValidateTokenAsync(model.Token, new TokenValidationParameters
        {
            ValidateIssuerSigningKey = true,
            IssuerSigningKey = SigningKey(),
            ValidateIssuer = false,
            ValidateAudience = false,
            ValidateLifetime = false
        });
        if (!validation.IsValid)
        {
            return Fail(401, "Invalid access token.");
        }

        var userId = validation.ClaimsIdentity.FindFirst(ClaimTypes.NameIdentifier)?.Value;
        var user = userId == null ? null : await _userManager.FindByIdAsync(userId);
        if (user == null)
        {
            return Fail(401, "User not found.");
        }

        var stored = await _userManager.GetAuthenticationTokenAsync(user, TokenProvider, RefreshTokenName);
        if (stored == null || stored != model.RefreshToken)
        {
            return Fail(401, "Invalid refresh token.");
        }

        return Ok(new ResponseModel<TokenRequest>
        {
            Status = "True",
            Body = await GenerateTokens(user)
        });
    }

    [HttpGet("Account")]
    [Authorize(AuthenticationSchemes = "Bearer")]
    [ProducesResponseType(200, Type = typeof(ResponseModel<EditUserLoggedViewModel>))]
    [ProducesResponseType(404, Type = typeof(Response))]
    public async Task<IActionResult> Account()
    {
        var user = await CurrentUser();
        if (user == null)
        {
            return Fail(404, "User not found.");
        }

        var roles = await _userManager.GetRolesAsync(user);
        return Ok(new ResponseModel<EditUserLoggedViewModel>
        {
            Status = "True",
            Body = new EditUserLoggedViewModel
            {
                UserName = user.UserName,
                Email = user.Email,
                PhoneNumber = user.PhoneNumber,
                Role = roles.ToList()
            }
        });
    }

    /// <summary>
    /// Saves the user name and phone number that are given. A new e-mail is not saved here: a
    /// change link goes to it and the answer is 200; otherwise the answer is 204.
    /// </summary>
    [HttpPut("Edit")]
    [Authorize(AuthenticationSchemes = "Bearer")]
    [ProducesResponseType(200, Type = typeof(Response))]
    [ProducesResponseType(204)]
    [ProducesResponseType(400, Type = typeof(Response))]
    [ProducesResponseType(404, Type = typeof(Response))]
    public async Task<IActionResult> Edit([FromBody] EditSignInUserViewModel model)
    {
        var user = await CurrentUser();
        if (user == null)
        {
            return Fail(404, "User not found.");
        }

        if (model.UserName is not null)
            user.UserName = model.UserName;
        if (model.PhoneNumber is not null)
            user.PhoneNumber = model.PhoneNumber;

        var result = await _userManager.UpdateAsync(user);
        if (!result.Succeeded)
        {
            return Fail(400, string.Join(" ", result.Errors.Select(e => e.Description)));
        }

        if (!string.IsNullOrEmpty(model.Email) && !string.Equals(model.Email, user.Email, StringComparison.OrdinalIgnoreCase))
        {
            if (await _userManager.FindByEmailAsync(model.Email) != null)
            {
                return Fail(400, "Email is already registered.");
            }

            var token = await _userManager.GenerateChangeEmailTokenAsync(user, model.Email);
            var link = Url.Action("EmailChange", "User", new { area = "Security", token, email = user.Email, newemail = model.Email }, Request.Scheme);
            _emailSender.SendEmailHref(model.Email, "Confirm your new email", link, "Open this link to confirm your new email address:");

            return Ok(new Response
            {
                Status = "True",
                Message = "Email change link sent."
            });
        }

        return NoContent();
    }

    [HttpPost("EmailChange")]
    [ProducesResponseType(200, Type = typeof(Response))]
    [ProducesResponseType(400, Type = typeof(Response))]
    public async Task<IActionResult> EmailChange([FromBody] EmailChangeViewModel model)
    {
        if (string.IsNullOrEmpty(model.Token) || string.IsNullOrEmpty(model.Email) || string.IsNullOrEmpty(model.NewEmail))
        {
            return Fail(400, "Token, email and new email are required.");
        }

        var user = await _userManager.FindByEmailAsync(model.Email);
        if (user == null)
        {
            return Fail(400, "User not found.");
        }

        var result = await _userManager.ChangeEmailAsync(user, model.NewEmail, model.Token);
        if (!result.Succeeded)
        {
            return Fail(400, "Invalid email change token.");
        }

        return Ok(new Response
        {
            Status = "True",
            Message = "Email changed."
        });
    }

    [HttpDelete("RemoveToken")]
    [Authorize(AuthenticationSchemes = "Bearer")]
    [ProducesResponseType(204)]
    [ProducesResponseType(404, Type = typeof(Response))]
    public async Task<IActionResult> RemoveToken()
    {
        var user = await CurrentUser();
        if (user == null)
        {
            return Fail(404, "User not found.");
        }

        await _userManager.RemoveAuthenticationTokenAsync(user, TokenProvider, RefreshTokenName);
        return NoContent();
    }

    private async Task<User?> CurrentUser()
    {
        var userId = User.FindFirstValue(ClaimTypes.NameIdentifier);
        return userId == null ? null : await _userManager.FindByIdAsync(userId);
    }

    private async Task SendConfirmationEmail(User user)
    {
        var token = await _userManager.GenerateEmailConfirmationTokenAsync(user);
        // The link opens the MVC page of this application, at the host the request came to.
        var link = Url.Action("ConfirmEmail", "User", new { area = "Security", token, email = user.Email }, Request.Scheme);
        _emailSender.SendEmailHref(user.Email, "Confirm your email", link, "Open this link to confirm your email address:");
    }

    private async Task<TokenRequest> GenerateTokens(User user)
    {
        var claims = new List<Claim>
        {
            new Claim(ClaimTypes.NameIdentifier, user.Id.ToString()),
            new Claim(ClaimTypes.Name, user.UserName),
            new Claim(ClaimTypes.Email, user.Email),
            new Claim(JwtRegisteredClaimNames.Jti, Guid.NewGuid().ToString())
        };
        foreach (var role in await _userManager.GetRolesAsync(user))
        {
            claims.Add(new Claim(ClaimTypes.Role, role));
        }

        var token = new JsonWebTokenHandler().CreateToken(new SecurityTokenDescriptor
        {
            Subject = new ClaimsIdentity(claims),
            Expires = DateTime.UtcNow.AddMinutes(15),
            SigningCredentials = new SigningCredentials(SigningKey(), SecurityAlgorithms.HmacSha256)
        });

        var refreshToken = Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
        await _userManager.SetAuthenticationTokenAsync(user, TokenProvider, RefreshTokenName, refreshToken);

        return new TokenRequest { Token = token, RefreshToken = refreshToken };
    }

    private SymmetricSecurityKey SigningKey()
    {
        return new SymmetricSecurityKey(Encoding.UTF8.GetBytes(_jwtConfig.Key));
    }

    private IActionResult Fail(int statusCode, string message)
    {
        // The reason phrase allows only printable ASCII.
        HttpContext.Features.Get<IHttpResponseFeature>()!.ReasonPhrase = new string(message.Where(c => c >= ' ' && c < 127).ToArray());
        return StatusCode(statusCode, new Response
        {
            Status = "false",
            Message = message
        });
    }
}
