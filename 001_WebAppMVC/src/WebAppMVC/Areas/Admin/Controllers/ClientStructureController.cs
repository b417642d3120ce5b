/*
 * Admin-area controller that lists, creates, edits and deletes structures through a REST API at
 * the configured "ApiBaseAddress", using a per-instance HttpClient that is disposed with the
 * controller. Create and Edit send a StructureDTO as a UTF-8 JSON body. Every write action, and
 * the Edit form load, first awaits AddAuthorizationHeader to put tokens on the client and refresh
 * the token cookies. Successes redirect to Index with a TempData message. API errors and
 * exceptions re-render the current view without a model.
 */
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using WebAppMVC.Controllers;
using WebAppMVC.Models;
using WebAppMVC.Models.Viewmodels.ResponseAPI;
using WebAppMVC.Services.Abstraction;

namespace WebAppMVC.Areas.Admin.Controllers
{
    [Area("Admin")]
    public class ClientStructureController : Controller
    {
        /// <summary>
        /// Per-request client whose BaseAddress is fixed in the constructor; token headers added to
        /// it carry over to every later call in the same action.
        /// </summary>
        private HttpClient _httpClient;

        private IFileUploadService _uploadService;
        private IAuthorizationHeader _authorizationHeader;
        private Uri baseAdress;
        /// <summary>
        /// Throws if "ApiBaseAddress" is absent or not an absolute URI.
        /// </summary>
        public ClientStructureController(IFileUploadService uploadService, IAuthorizationHeader authorizationHeader, IConfiguration configuration)
        {
            baseAdress = new Uri(configuration["ApiBaseAddress"]);
            _httpClient = new HttpClient();
            _httpClient.BaseAddress = baseAdress;
            _uploadService = uploadService;
            _authorizationHeader = authorizationHeader;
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
        /// On a null Body it stores "Unauthorized" and returns a redirect to Home in the root area;
        /// otherwise it rewrites the access cookie as a session cookie and the refresh cookie with
        /// a seven-day expiry, then returns null. Callers ignore the returned value.
        /// </summary>
        public async Task<IActionResult> AddAuthorizationHeader()
        {

            string AccessToken = Request.Cookies["AccessToken"];
            string AccessTokenRefresh = Request.Cookies["RefreshToken"];

            ResponseModel<Models.Viewmodels.Tokens.TokenRequest> response = await _authorizationHeader.AddTokenToRequestHeaders(AccessToken, AccessTokenRefresh, _httpClient);

            if (response.Body == null)
            {
                TempData["errorMessage"] = "Unauthorized";
                return RedirectToAction("Index", nameof(HomeController).Replace("Controller", string.Empty), new { area = "" });
            }

            Response.Cookies.Append("AccessToken", response.Body.Token, new CookieOptions
            {
                HttpOnly = true,
                Secure = Request.IsHttps,
                SameSite = SameSiteMode.Strict
            });
            Response.Cookies.Append("RefreshToken", response.Body.RefreshToken, new CookieOptions
            {
                HttpOnly = true,
                Secure = Request.IsHttps,
                SameSite = SameSiteMode.Strict,
                Expires = DateTime.Now.AddDays(7)
            });

            return null;

        }

        [HttpGet]
        public IActionResult Index()
        {
            // Unauthenticated, blocking read; the list view gets no model when the API call fails.
            var response = _httpClient.GetAsync(_httpClient.BaseAddress + "/Structures").Result;

            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                ResponseModel<List<Structure>> deserializedProductList = JsonConvert.DeserializeObject<ResponseModel<List<Structure>>>(responseContent);
                return View(deserializedProductList.Body);
            }
            return View();
        }
        /// <summary>
        /// Makes no API call; the form starts empty.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> Create()
        {

       
            return View();

        }
        [HttpPost]
        public async Task<IActionResult> Create(StructureDTO model)
        {
            try
            {
                if (ModelState.IsValid)
                {
                    await AddAuthorizationHeader();

                    // Newtonsoft serializes the DTO with its property names as written, for
                    // example errorValues.
                    var json = JsonConvert.SerializeObject(model);

                    // Create the StringContent object with the JSON string and the content type
                    var content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");


                    var responseMessage = await _httpClient.PostAsync(_httpClient.BaseAddress + "/Structures", content);

                    if (responseMessage.IsSuccessStatusCode)
                    {
                        TempData["successMessage"] = "Structure Added.";
                        return RedirectToAction("Index");
                    }
                    else
                    {
                        // A failure body that is not Response JSON makes response null, so the
                        // next line throws and the catch handles it.
                        var ResponseContent = responseMessage.Content.ReadAsStringAsync().Result;
                        Response? response = JsonConvert.DeserializeObject<Response>(ResponseContent);
                        TempData["errorMessage"] = response.Message;
                        // Returns to the Create view without the posted model, so the form comes
                        // back empty.
                        return View();
                    }

                }
                else
                {
                    TempData["errorMessage"] = "Nevalidni Model";
                    return RedirectToAction("Index");
                }
            }
            catch (Exception ex)
            {
                TempData["errorMessage"] = ex.Message;
                return View();
            }


        }

        /// <summary>
        /// Loads one structure for editing. The token header is set before this call, unlike Index.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> Edit(int id)
        {
            try
            {
                await AddAuthorizationHeader();

                var responseMessage = _httpClient.GetAsync(_httpClient.BaseAddress + "/Structures/" + id.ToString()).Result;
                if (responseMessage.IsSuccessStatusCode)
                {
                    var responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                    // On success the view receives Body; a null Body yields a view with a null
                    // model.
                    ResponseModel<Structure> deserializedComment = JsonConvert.DeserializeObject<ResponseModel<Structure>>(responseContent);
                    return View(deserializedComment.Body);
                }
                // A non-success status redirects with the HTTP reason phrase as the error text.
                TempData["errorMessage"] = responseMessage.ReasonPhrase;
                return RedirectToAction("Index");
            }
            catch (Exception ex)
            {
                TempData["errorMessage"] = ex.Message;
                return View();
            }
        }
        /// <summary>
        /// Only Name, errorValues and Runs are copied into the DTO; Id travels in the URL. For
        /// example, Id 5 produces a PUT to "{base}/Structures/5".
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> Edit(Structure model)
        {
            try
            {
                if (ModelState.IsValid)
                {
                    await AddAuthorizationHeader();
                    var model2 = new StructureDTO()
                    {
                        Name = model.Name,
                        errorValues = model.errorValues,
                        Runs = model.Runs

                    };
                    var json = JsonConvert.SerializeObject(model2);

                    // Create the StringContent object with the JSON string and the content type
                    var content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");

                    var responseMessage = await _httpClient.PutAsync(_httpClient.BaseAddress + "/Structures/" + model.Id.ToString(), content);
                    if (responseMessage.IsSuccessStatusCode)
                    {
                        TempData["successMessage"] = "Structure Edited.";
                        return RedirectToAction("Index");
                    }
                    else
                    {
                        var ResponseContent = responseMessage.Content.ReadAsStringAsync().Result;
                        Response? response = JsonConvert.DeserializeObject<Response>(ResponseContent);
                        TempData["errorMessage"] = response.Message;
                        // Re-renders Edit with no model, so the posted values are not shown again.
                        return View();
                    }

                }
                else
                {
                    TempData["errorMessage"] = "Nevalidni Model";
                    return RedirectToAction("Index");
                }
            }
            catch (Exception ex)
            {
                TempData["errorMessage"] = ex.Message;
                return View();
            }


        }
        /// <summary>
        /// Reachable by GET, so following a plain link deletes the structure.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> Delete(int id)
        {
            await AddAuthorizationHeader();

            var responseMessage = await _httpClient.DeleteAsync($"{_httpClient.BaseAddress}/Structures/{id}");

            if (responseMessage.IsSuccessStatusCode)
            {
                TempData["successMessage"] = "Structure Deleted.";
                return RedirectToAction("Index");
            }
            TempData["errorMessage"] = responseMessage.ReasonPhrase;
            return RedirectToAction("Index");

        }
    }
}
