/*
 * Admin-area controller that lists, creates and deletes algorithms by forwarding each action to a
 * REST API whose base address is read from the "ApiBaseAddress" configuration key. Each controller
 * instance builds its own HttpClient and disposes it with the controller. Create and Delete first
 * call AddAuthorizationHeader, which hands the token cookies to IAuthorizationHeader to set
 * headers on that client. Results reach the user as TempData messages followed by a redirect to
 * Index.
 */
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using WebAppMVC.Controllers;
using WebAppMVC.Models;
using WebAppMVC.Models.Viewmodels.Algorithms;
using WebAppMVC.Models.Viewmodels.ResponseAPI;
using WebAppMVC.Services.Abstraction;

namespace WebAppMVC.Areas.Admin.Controllers
{
    [Area("Admin")]
    public class AlgorithmsController : Controller
    {
        /// <summary>
        /// Shared by every action of one request, so headers set by AddAuthorizationHeader apply to
        /// the API calls that follow it.
        /// </summary>
        private HttpClient _httpClient;

        private IFileUploadService _uploadService;
        private IAuthorizationHeader _authorizationHeader;
        private Uri baseAdress;
        /// <summary>
        /// new Uri throws if the configuration value is missing or is not an absolute URI, so the
        /// controller cannot be constructed without it.
        /// </summary>
        public AlgorithmsController(IFileUploadService uploadService, IAuthorizationHeader authorizationHeader, IConfiguration configuration)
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
        /// Returns a redirect to the root-area Home Index when the service gives a null Body, and
        /// null on success. The callers here await it without using that result. On success it
        /// reissues both cookies as HttpOnly and SameSite Strict, marked Secure only over HTTPS.
        /// The access cookie has no Expires, so it lasts for the browser session; the refresh
        /// cookie expires seven days from server local time.
        /// </summary>
        public async Task<IActionResult> AddAuthorizationHeader()
        {

            string AccessToken = Request.Cookies["AccessToken"];
            string AccessTokenRefresh = Request.Cookies["RefreshToken"];

            ResponseModel<Models.Viewmodels.Tokens.TokenRequest> response = await _authorizationHeader.AddTokenToRequestHeaders(AccessToken, AccessTokenRefresh, _httpClient);

            if (response.Body == null)
            {
                TempData["errorMessage"] = "Unauthorized";
                // The Replace turns "HomeController" into "Home", and area "" leaves the Admin
                // area.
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
            var response = _httpClient.GetAsync(_httpClient.BaseAddress + "/Algorithms").Result;

            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                ResponseModel<List<Algorithms>> deserializedProductList = JsonConvert.DeserializeObject<ResponseModel<List<Algorithms>>>(responseContent);
                return View(deserializedProductList.Body);


            }
            return View();
        }
        [HttpGet]
        public async Task<IActionResult> Create()
        {

            // Loads the structures so the form can offer an AlgStructureId choice.
            var responseMessage = await _httpClient.GetAsync($"{_httpClient.BaseAddress}/Structures");
            if (responseMessage.IsSuccessStatusCode)
            {
                string ResponseContent = responseMessage.Content.ReadAsStringAsync().Result;
                ResponseModel<List<Structure>> response = JsonConvert.DeserializeObject<ResponseModel<List<Structure>>>(ResponseContent);
                AlgorithmsHelper structures = new AlgorithmsHelper();
                structures.Structures = response.Body;
                return View(structures);
            }
  
            return View();

        }
        [HttpPost]
        public async Task<IActionResult> Create(Algorithms model)
        {
            try
            {
                if (ModelState.IsValid)
                {
                    await AddAuthorizationHeader();

                    byte[] data;
                    // Reads the whole upload into memory. The length comes from a second
                    // OpenReadStream and is cast to int, so larger files cannot be read this way.
                    using (BinaryReader br = new BinaryReader(model.File.OpenReadStream()))
                    {
                        data = br.ReadBytes((int)model.File.OpenReadStream().Length);
                    }
                    ByteArrayContent bytes = new ByteArrayContent(data);
                    MultipartFormDataContent multiContent = new MultipartFormDataContent();

                    // The API receives the file bytes under the form field "file", together with
                    // the client's original file name.
                    multiContent.Add(bytes, "file", model.File.FileName);


                    multiContent.Add(new StringContent(model.Name), "Name");
                    // A null Description is sent as an empty string.
                    multiContent.Add(new StringContent(model.Description ?? ""), "Description");
                    multiContent.Add(new StringContent(model.AlgStructureId.ToString()), "AlgStructureId");

                    var responseMessage = await _httpClient.PostAsync(_httpClient.BaseAddress + "/Algorithms", multiContent);

                    if (responseMessage.IsSuccessStatusCode)
                    {
                        TempData["successMessage"] = "Algorithm Added.";
                        return RedirectToAction("Index");
                    }
                    else
                    {
                        // If the error body is not a Response JSON, response is null and the next
                        // line throws into the catch.
                        var ResponseContent = responseMessage.Content.ReadAsStringAsync().Result;
                        Response? response = JsonConvert.DeserializeObject<Response>(ResponseContent);
                        TempData["errorMessage"] = response.Message;
                        return RedirectToAction("Index");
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
                // Renders the Create view with no model or structure list.
                TempData["errorMessage"] = ex.Message;
                return View();
            }


        }


        /// <summary>
        /// POST-only. The error message is the HTTP reason phrase, not the API body.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> Delete(int id)
        {
            await AddAuthorizationHeader();

            var responseMessage = await _httpClient.DeleteAsync($"{_httpClient.BaseAddress}/Algorithms/{id}");

            if (responseMessage.IsSuccessStatusCode)
            {
                TempData["successMessage"] = "Product Deleted.";
                return RedirectToAction("Index");
            }
            TempData["errorMessage"] = responseMessage.ReasonPhrase;
            return RedirectToAction("Index");

        }
    }
}
