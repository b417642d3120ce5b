/*
 * Admin-area pages that list, show, edit and delete user accounts by calling an external API over
 * HTTP, not a local store. Every action first awaits AddAuthorizationHeader, which passes the
 * AccessToken and RefreshToken cookies and this controller's HttpClient to
 * IAuthorizationHeader.AddTokenToRequestHeaders and writes the returned token pair back into the
 * cookies. The action then sends a GET, PUT or DELETE to an /Account route under the configured
 * base address. JSON replies are read as a ResponseModel envelope whose Body becomes the view
 * model. Outcomes reach the next page through TempData["successMessage"] or
 * TempData["errorMessage"].
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System.Text;
using WebAppMVC.Controllers;
using WebAppMVC.Models.Viewmodels.ResponseAPI;
using WebAppMVC.Models.Viewmodels.Tokens;
using WebAppMVC.Models.Viewmodels.User;
using WebAppMVC.Services.Abstraction;

namespace WebAppMVC.Areas.Admin.Controllers
{
    [Area("Admin")]
    public class AccountController : Controller
    {

        /// <summary>
        /// Each controller instance gets its own HttpClient, based at the "ApiBaseAddress" setting
        /// and released in Dispose(bool).
        /// </summary>
        private readonly HttpClient _httpClient;
        private Uri baseAdress;
        private IAuthorizationHeader _authorizationHeader;


        public AccountController(IAuthorizationHeader authorizationHeader, IConfiguration configuration)
        {

            // new Uri throws if the setting is missing or is not a valid absolute URI, so the
            // controller cannot be constructed without it.
            baseAdress = new Uri(configuration["ApiBaseAddress"]);

            _httpClient = new HttpClient();
            _httpClient.BaseAddress = baseAdress;
            _authorizationHeader = authorizationHeader;
        }

        /// <summary>
        /// The HttpClient is disposed only on the managed path (disposing true), before the base
        /// controller cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _httpClient.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A null Body in the service reply counts as failure; a non-null Body must carry both
        /// Token and RefreshToken, which replace the current cookies.
        /// </summary>
        public async Task<IActionResult> AddAuthorizationHeader()
        {
            var token = Request.Cookies["AccessToken"];
            var refreshtoken = Request.Cookies["RefreshToken"];

            

            ResponseModel<TokenRequest> result = await _authorizationHeader.AddTokenToRequestHeaders(token,refreshtoken,_httpClient);


            if (result.Body == null) {

                TempData["errorMessage"] = result.Message.ToString();

                // "HomeController" minus "Controller" gives "Home", and area "" leaves the Admin
                // area, so this targets the root Home/Index.
                return RedirectToAction("Index", nameof(HomeController).Replace("Controller", string.Empty), new { area = "", id = string.Empty });

            }



            // Without Expires this is a session cookie. HttpOnly hides it from page scripts, and
            // Secure is set only when the current request came over HTTPS.
            Response.Cookies.Append("AccessToken", result.Body.Token, new CookieOptions
            {
                HttpOnly = true,
                Secure = Request.IsHttps,
                SameSite = SameSiteMode.Strict,
            });

            // The refresh cookie persists for seven days from the server's local time at this
            // call.
            Response.Cookies.Append("RefreshToken", result.Body.RefreshToken, new CookieOptions
            {
                HttpOnly = true,
                Secure = Request.IsHttps,
                SameSite = SameSiteMode.Strict,
                Expires = DateTime.Now.AddDays(7),
            });


            // Success returns null, not a result.
            return null;
        }

        public async Task<IActionResult> Index()
        {
            try
            {
                await AddAuthorizationHeader();

                // The URL is BaseAddress as a string plus "/Account". .Result waits on the request
                // synchronously inside this async method.
                HttpResponseMessage httpResponse = _httpClient.GetAsync(_httpClient.BaseAddress + "/Account").Result;

                if (httpResponse.IsSuccessStatusCode)
                {
                    var jsonStr = await httpResponse.Content.ReadAsStringAsync();
                    // The reply must be a ResponseModel wrapping a list of EditUserViewModel, and
                    // only its Body goes to the view.
                    var result = JsonConvert.DeserializeObject<ResponseModel<List<EditUserViewModel>>>(jsonStr);


                    return View(result.Body);
                }
                else
                {
                    // A non-success status sends the reason phrase back to the root home page.
                    TempData["errorMessage"] = httpResponse.ReasonPhrase;
                    return RedirectToAction("Index", nameof(HomeController).Replace("Controller", string.Empty), new { area = "", id = string.Empty });
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed deserialization, shows the Index view with no
                // model and the exception message.
                TempData["errorMessage"] = ex.Message;

                return View();
            }
        }

        public async Task<IActionResult> Edit(int Id)
        {
            try
            {
          
                await AddAuthorizationHeader();


                var postContent = JsonConvert.SerializeObject(Id);
                var headerContent = new StringContent(postContent, Encoding.UTF8, "application/json");


                // The user id is carried only in the route, as /Account/{Id}.
                HttpResponseMessage httpResponse = _httpClient.GetAsync(_httpClient.BaseAddress + "/Account/"+Id.ToString()).Result;

                if (httpResponse.IsSuccessStatusCode)
                {
                    var jsonStr = httpResponse.Content.ReadAsStringAsync().Result;
                    var result = JsonConvert.DeserializeObject<ResponseModel<EditUserViewModel>>(jsonStr);

                    return View(result.Body);
                }
                else
                {
                    TempData["errorMessage"] = httpResponse.ReasonPhrase;

                    // On failure this redirects to this controller's Index within the Admin area.
                    return RedirectToAction("Index");
                }
            }
            catch (Exception ex)
            {
                TempData["errorMessage"] =ex.Message;

                return View();
            }   
        }

        [HttpPost]
        public async Task<IActionResult> Edit(EditUserViewModel model)
        {

            try
            {
                await AddAuthorizationHeader();

                // Only UserName, Email, PhoneNumber and Role are sent in the body. The Id travels
                // in the PUT route instead.
                EditUserRequestViewModel userViewModel = new EditUserRequestViewModel()
                {
                    UserName = model.UserName,
                    Email = model.Email,
                    PhoneNumber = model.PhoneNumber,
                    Role = model.Role
                };

                var jsonModel = JsonConvert.SerializeObject(userViewModel);
                var content = new StringContent(jsonModel, Encoding.UTF8, "application/json");

                HttpResponseMessage httpResponse = _httpClient.PutAsync(_httpClient.BaseAddress + $"/Account/{model.Id}", content).Result;

                if (httpResponse.IsSuccessStatusCode)
                {
                    // Success and failure both redirect to Index and differ only in the TempData
                    // key and text.
                    TempData["successMessage"] = "Edit Success";
                    return RedirectToAction(nameof(Index));

                }
                else
                {
                    TempData["errorMessage"] = httpResponse.ReasonPhrase;

                    return RedirectToAction(nameof(Index));
                }
            }
            catch (Exception ex)
            {
                TempData["errorMessage"] =ex.Message ;

                return View();
            }
        }


        /// <summary>
        /// Deletion is reached by GET. With no try/catch here, a thrown exception leaves the action
        /// unhandled.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> DeleteUser(int Id)
        {
            await AddAuthorizationHeader();

            var postContent = JsonConvert.SerializeObject(Id);
            var headerContent = new StringContent(postContent, Encoding.UTF8, "application/json");


            HttpResponseMessage httpResponse = await _httpClient.DeleteAsync(_httpClient.BaseAddress + "/Account/" + Id.ToString());

            if (httpResponse.IsSuccessStatusCode)
            {
                TempData["successMessage"] = "Account Deleted.";
                return RedirectToAction(nameof(Index));

            }
            else
            {
                TempData["errorMessage"] = httpResponse.ReasonPhrase;

                return RedirectToAction(nameof(Index));
            }

        }
    }
}
