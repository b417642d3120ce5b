/*
 * Security-area pages for registration, login, logout, email confirmation and change, and editing
 * one's own account, all forwarded as JSON to the API's /Authentication routes. Login stores the
 * returned access and refresh tokens in HttpOnly cookies. Actions that need an identity (Edit,
 * Logout, Account) first await AddTokenToRequestHeaders, which trades the cookie pair at
 * /Authentication/RefreshToken for a new pair, puts the new access token as a Bearer header on
 * this controller's HttpClient and rewrites both cookies. Login also fetches the account and sets
 * an isAdmin cookie for admin roles, and Logout removes all three cookies. Results are reported
 * through TempData and view selection.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.IdentityModel.Tokens;
using MimeKit.Text;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text;
using WebAppMVC.Controllers;
using WebAppMVC.Models.Identity;
using WebAppMVC.Models.Viewmodels.Account;
using WebAppMVC.Models.Viewmodels.ResponseAPI;
using WebAppMVC.Models.Viewmodels.Tokens;
using WebAppMVC.Models.Viewmodels.User;

namespace WebAppMVC.Areas.Security.Controllers
{
    [Area("Security")]
    public class UserController : Controller
    {
        /// <summary>
        /// Each controller instance owns this HttpClient, so a Bearer header set on it applies only
        /// to later calls from the same instance. Dispose releases it.
        /// </summary>
        private readonly HttpClient _httpClient;
        private Uri baseAdress;
        private SignInManager<User> _signInManager;
        public UserController(SignInManager<User> signInManager, IConfiguration configuration)
        {
            baseAdress = new Uri(configuration["ApiBaseAddress"]);
            _httpClient = new HttpClient();
            _httpClient.BaseAddress = baseAdress;
            _signInManager = signInManager;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _httpClient.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The current cookie pair is posted as {Token, RefreshToken} JSON. A success reply must be
        /// a ResponseModel&lt;TokenRequest&gt; with a non-null Body, because its tokens are read
        /// without a null check.
        /// </summary>
        private async Task< IActionResult> AddTokenToRequestHeaders()
        {
            var token = Request.Cookies["AccessToken"];
            var refreshtoken = Request.Cookies["RefreshToken"];

            var tokenModel = new { Token = token, RefreshToken = refreshtoken };

            var tokenJson = JsonConvert.SerializeObject(tokenModel);

            var tokenContent = new StringContent(tokenJson, Encoding.UTF8, "application/json");


            var httpResponse = _httpClient.PostAsync(_httpClient.BaseAddress + "/Authentication/RefreshToken", tokenContent).Result;
            if (httpResponse.IsSuccessStatusCode)
            {
                var newjsonStr = await httpResponse.Content.ReadAsStringAsync();
                var result = JsonConvert.DeserializeObject<ResponseModel<TokenRequest>>(newjsonStr);


                // The refreshed access token is set here so later API calls in the calling action
                // are authorised with it.
                _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer",result.Body.Token);

                // This cookie carries no Expires, so it lasts for the browser session. The refresh
                // cookie below lasts seven days.
                Response.Cookies.Append("AccessToken", result.Body.Token, new CookieOptions
                {
                    HttpOnly = true,
                    Secure = Request.IsHttps,
                    SameSite = SameSiteMode.Strict,
                });

                Response.Cookies.Append("RefreshToken", result.Body.RefreshToken, new CookieOptions
                {
                    HttpOnly = true,
                    Secure = Request.IsHttps,
                    SameSite = SameSiteMode.Strict,
                    Expires = DateTime.Now.AddDays(7),
                });
                // Success returns null.
                return null;
            }
            else
            {
                var jsonStr = await httpResponse.Content.ReadAsStringAsync();
                var error = JsonConvert.DeserializeObject<Response>(jsonStr);
                // On a failed refresh, "Unauthorized" is set and a redirect result to the root
                // Home/Index is returned. No header is set on this path.
                TempData["errorMessage"] = "Unauthorized";
                return RedirectToAction("Index", nameof(HomeController).Replace("Controller", string.Empty), new { area = "", id = string.Empty });

            }

        }

        [HttpGet]
        public IActionResult Register()
        {
            return View();
        }

        /// <summary>
        /// The registration form is posted unchanged as JSON. The request is waited on
        /// synchronously through .Result.
        /// </summary>
        [HttpPost]
        public IActionResult Register(UserRegistrationRequest model)
        {
            try
            {
                var jsonModel = JsonConvert.SerializeObject(model);
                var content = new StringContent(jsonModel, Encoding.UTF8, "application/json");

                var httpResponse = _httpClient.PostAsync(_httpClient.BaseAddress + "/Authentication/Register", content).Result;

                if (httpResponse.IsSuccessStatusCode)
                {
                    // A successful registration renders the VerifyEmail view directly and does not
                    // redirect, so TempData is shown on this response.
                    TempData["successMessage"] = "We send you email to verify your accouunt and complete registration";

                    return View("VerifyEmail");

                }
                else
                {
                    TempData["errorMessage"] = httpResponse.ReasonPhrase;

                    return View();
                }
            }
            catch (Exception ex)
            {
                TempData["errorMessage"] = ex.Message;

                return View();
            }
         
        }


        [HttpGet]
        public IActionResult Login()
        {
            return View();
        }

        /// <summary>
        /// A successful login reply must hold a TokenRequest with both tokens. They are stored as
        /// cookies and the access token also authorises the follow-up account lookup.
        /// </summary>
        [HttpPost]
        public async Task <IActionResult> Login(UserLoginRequestDto model)
        {
            try
            {
                var jsonModel = JsonConvert.SerializeObject(model);
                var content = new StringContent(jsonModel, Encoding.UTF8, "application/json");

                var httpResponse = _httpClient.PostAsync(_httpClient.BaseAddress + "/Authentication/Login", content).Result;

                if (httpResponse.IsSuccessStatusCode)
                {
                    var jsonStr = httpResponse.Content.ReadAsStringAsync().Result;
                    var result = JsonConvert.DeserializeObject<ResponseModel<TokenRequest>>(jsonStr);


                    Response.Cookies.Append("AccessToken", result.Body.Token, new CookieOptions
                    {
                        HttpOnly = true,
                        Secure = Request.IsHttps,
                        SameSite = SameSiteMode.Strict,
                    });

                    Response.Cookies.Append("RefreshToken", result.Body.RefreshToken, new CookieOptions
                    {
                        HttpOnly = true,
                        Secure = Request.IsHttps,
                        SameSite = SameSiteMode.Strict,
                        Expires = DateTime.Now.AddDays(7),
                    });



                    // The Bearer header must be set before the /Authentication/Account call below,
                    // which identifies the user from the token.
                    _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", result.Body.Token);

                    TempData["successMessage"] = "Login was succesful.";

                    var addressResponse = await _httpClient.GetAsync(_httpClient.BaseAddress + "/Authentication/Account");
                    if (addressResponse.IsSuccessStatusCode)
                    {
                        var newjsonStr = addressResponse.Content.ReadAsStringAsync().Result;
                        var Addressresult = JsonConvert.DeserializeObject<ResponseModel<EditUserLoggedViewModel>>(newjsonStr);

                        // The isAdmin cookie is written only when the account lookup succeeds and
                        // its Role contains "Admin". A failed lookup still counts as a successful
                        // login.
                        if (Addressresult.Body.Role.Contains("Admin"))
                        {
                            Response.Cookies.Append("isAdmin", "true", new CookieOptions
                            {
                                Secure = false,
                                SameSite = SameSiteMode.Strict
                            });
                        }
                    }




                 
                    // Every successful login lands on the root home page whatever the role lookup
                    // returned.
                    return RedirectToAction("Index", nameof(HomeController).Replace("Controller", string.Empty), new { area = "", id = string.Empty });
                }
                else
                {
                    // Any non-success status from the login endpoint is reported as invalid
                    // credentials, whatever the API gave as the reason.
                    TempData["errorMessage"] = "Not valid credentials.";


                    return View();
                }
            }
            catch (Exception ex)
            {
                TempData["errorMessage"] = ex.Message;

                return View();
            }

        }

        /// <summary>
        /// The form is reposted as JSON to resend the confirmation mail, and every branch renders
        /// the VerifyEmail view.
        /// </summary>
        [HttpPost]
        public IActionResult ResendVerification(EmailViewModel model)
        {
            if (model != null)
            {
                var jsonModel = JsonConvert.SerializeObject(model);
                var content = new StringContent(jsonModel, Encoding.UTF8, "application/json");

                HttpResponseMessage httpResponse = _httpClient.PostAsync(_httpClient.BaseAddress + "/Authentication/ResendConfirmation", content).Result;

                if (httpResponse.IsSuccessStatusCode)
                {
                    TempData["successMessage"] = "New confirmation email was sent to email: " + model.Email +".";

                    return View("VerifyEmail");
                }
                else
                {
                    TempData["errorMessage"] = httpResponse.ReasonPhrase;

                    return View("VerifyEmail");
                }
            }

            // This message is shown only when model binding produced no model.
            TempData["errorMessage"] = "User with this email was not found";

            return View("VerifyEmail");
        }

        /// <summary>
        /// The refresh step runs first so the account request carries a Bearer token. The id
        /// argument plays no part in the request.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> Edit(int id)
        {

           await AddTokenToRequestHeaders();

            HttpResponseMessage httpResponse = await _httpClient.GetAsync(_httpClient.BaseAddress + "/Authentication/Account");

            if (httpResponse.IsSuccessStatusCode)
            {
                var newjsonStr = httpResponse.Content.ReadAsStringAsync().Result;
                var Addressresult = JsonConvert.DeserializeObject<ResponseModel<EditUserLoggedViewModel>>(newjsonStr);



                // Only UserName, Email and PhoneNumber from the account reply prefill the edit
                // form.
                EditSignInUserViewModel model = new EditSignInUserViewModel()
                {
                    UserName= Addressresult.Body.UserName,
                    Email=Addressresult.Body.Email,
                    PhoneNumber=Addressresult.Body.PhoneNumber
                };

                return View(model);
            }

            TempData["errorMessage"] = "Model not valid";

            // When the account cannot be fetched, the user is sent to the Account action.
            return RedirectToAction(nameof(Account));
        
        }

        /// <summary>
        /// The edited profile is sent by PUT to /Authentication/Edit after the token refresh, and
        /// the next page depends on the exact success status.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> Edit(EditSignInUserViewModel model)
        {
            if (model != null)
            {
                await AddTokenToRequestHeaders();


                var jsonModel = JsonConvert.SerializeObject(model);
                var content = new StringContent(jsonModel, Encoding.UTF8, "application/json");

                HttpResponseMessage httpResponse = _httpClient.PutAsync(_httpClient.BaseAddress + "/Authentication/Edit", content).Result;

                if (httpResponse.IsSuccessStatusCode)
                {
                    // HttpStatusCode.OK names as "OK", so a 200 reply is read as an email change
                    // awaiting verification. Any other 2xx, for example 204 (NoContent), counts as
                    // a plain edit and redirects to Account.
                    if (httpResponse.StatusCode.ToString() == "OK")
                    {
                        TempData["successMessage"] = "Email change verification was sent to email: " + model.Email + ".";

                        return View("VerifyEmail");
                    }
                    else
                    {
                        TempData["successMessage"] = "User edited successfully.";
                        return RedirectToAction(nameof(Account));
                    }
                   
                }
                else
                {
                    TempData["errorMessage"] = httpResponse.ReasonPhrase;

                    // API failures also render VerifyEmail, carrying the reason phrase in
                    // TempData.
                    return View("VerifyEmail");
                }
            }

            TempData["errorMessage"] = "User with this email was not found";

            return View("VerifyEmail");
        }
        /// <summary>
        /// Posting Back leaves the Security area for the root Home/Index.
        /// </summary>
        [HttpPost]
        public IActionResult Back()
        {
            return RedirectToAction("Index", nameof(HomeController).Replace("Controller", string.Empty), new { area = "", id = string.Empty });
        }



        [HttpGet]
        public async Task <IActionResult> Logout()
        {

            // The refresh step sets the Bearer header that the RemoveToken call below needs.
            await AddTokenToRequestHeaders();


            // Request.Cookies holds what the browser sent, so this checks the incoming token, not
            // the one just appended by the refresh step.
            var token = Request.Cookies["AccessToken"];

            if (!string.IsNullOrEmpty(token))
            {
                // The API is asked to drop the token first. Local cookies are cleared only if that
                // call succeeds.
                HttpResponseMessage httpResponse = await _httpClient.DeleteAsync(_httpClient.BaseAddress + "/Authentication/RemoveToken");

                if (httpResponse.IsSuccessStatusCode)
                {
                    // The two token cookies and isAdmin are deleted, and the header is cleared so
                    // this client sends no further authorised calls.
                    Response.Cookies.Delete("AccessToken");
                    Response.Cookies.Delete("RefreshToken");
                    Response.Cookies.Delete("isAdmin");
                    _httpClient.DefaultRequestHeaders.Authorization = null;
                    TempData["successMessage"] = "Logout was succesful.";
                    return View();
                }
                else
                {
                    TempData["errorMessage"] = "Invalid token";

                    return RedirectToAction("Index", nameof(HomeController).Replace("Controller", string.Empty), new { area = "", id = string.Empty });
                }
            }
            else
            {
                TempData["errorMessage"] = "Unauthorized";

                // Without an access-token cookie, no API call is made and the user is sent to
                // Login.
                return RedirectToAction(nameof(Login));
            }
        }

        /// <summary>
        /// The account of the user who owns the refreshed token is shown. Any failure returns to
        /// the root home page with the reason phrase.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> Account()
        {
            await AddTokenToRequestHeaders();

            HttpResponseMessage httpResponse = await _httpClient.GetAsync(_httpClient.BaseAddress + "/Authentication/Account");


            if (httpResponse.IsSuccessStatusCode)
            {
                var newjsonStr = httpResponse.Content.ReadAsStringAsync().Result;
                var result = JsonConvert.DeserializeObject<ResponseModel<EditUserLoggedViewModel>>(newjsonStr);


                TempData["successMessage"] = "Token belongs to this User.";

                // The Body of the ResponseModel<EditUserLoggedViewModel> reply is the view model.
                return View(result.Body);
            }
            else
            {
                TempData["errorMessage"] = httpResponse.ReasonPhrase;
                return RedirectToAction("Index", nameof(HomeController).Replace("Controller", string.Empty), new { area = "", id = string.Empty });
            }
           
        }

        /// <summary>
        /// The token and email from the confirmation link query are forwarded as JSON. The raw
        /// token is sent, not the URL-encoded copy.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> ConfirmEmail(string token, string email)
        {
            var Token = System.Web.HttpUtility.UrlEncode(token);


            var model = new { Token = token, Email = email };

            var jsonModel = JsonConvert.SerializeObject(model);

            var postContent = new StringContent(jsonModel, Encoding.UTF8, "application/json");

            HttpResponseMessage httpResponse = await _httpClient.PostAsync(_httpClient.BaseAddress + "/Authentication/ConfirmEmail", postContent);

            if (httpResponse.IsSuccessStatusCode)
            {
                TempData["successMessage"] = "Email Verified";

                return View();
            }
            else
            {
                TempData["errorMessage"] = httpResponse.ReasonPhrase;
                // Failed confirmations share the ErrorConfirmEmail view.
                return View("ErrorConfirmEmail");
            }

        }
        /// <summary>
        /// This works like ConfirmEmail but also sends the new address to
        /// /Authentication/EmailChange.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> EmailChange(string token, string email, string newemail)
        {
            var Token = System.Web.HttpUtility.UrlEncode(token);


            var model = new { Token = token, Email = email, NewEmail = newemail };

            var jsonModel = JsonConvert.SerializeObject(model);

            var postContent = new StringContent(jsonModel, Encoding.UTF8, "application/json");

            HttpResponseMessage httpResponse = await _httpClient.PostAsync(_httpClient.BaseAddress + "/Authentication/EmailChange", postContent);

            if (httpResponse.IsSuccessStatusCode)
            {
                TempData["successMessage"] = "Email Verified";

                // A confirmed email change reuses the ConfirmEmail view.
                return View("ConfirmEmail");
            }
            else
            {
                TempData["errorMessage"] = httpResponse.ReasonPhrase;
                return View("ErrorConfirmEmail");
            }

        }

    }
}
