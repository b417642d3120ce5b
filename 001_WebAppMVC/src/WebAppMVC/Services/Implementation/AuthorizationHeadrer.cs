/*
 * Refreshes a bearer token through the API and puts the new token on the caller's HttpClient. Both
 * tokens are posted as JSON, and the reply is parsed into ResponseModel<TokenRequest> whether or
 * not it succeeded. On success the client's default Authorization header is replaced, so later
 * requests through that same HttpClient carry the new token.
 */
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Text;
using WebAppMVC.Models.Viewmodels.ResponseAPI;
using WebAppMVC.Models.Viewmodels.Tokens;
using WebAppMVC.Services.Abstraction;

namespace WebAppMVC.Services.Implementation
{
    public class AuthorizationHeadrer : IAuthorizationHeader
    {
        public async Task<ResponseModel<TokenRequest>> AddTokenToRequestHeaders(string AccesToken, string RefreshToken, HttpClient _httpClient)
        {

            var data = new
            {
                Token = AccesToken,
                RefreshToken = RefreshToken
            };
            var json = JsonConvert.SerializeObject(data);
            var content = new StringContent(json, Encoding.UTF8, "application/json");
            // The URL is built by adding "/Authentication/RefreshToken" to BaseAddress with any
            // trailing slash removed. Result blocks the calling thread
            // until the response arrives.
            var response = _httpClient.PostAsync(_httpClient.BaseAddress?.ToString().TrimEnd('/') + "/Authentication/RefreshToken", content).Result;

            // A non-success reply is still parsed into the same model, so the caller reads the
            // error from the returned object instead of catching an exception.
            if (response.IsSuccessStatusCode)
            {
                var resutlApiString = await response.Content.ReadAsStringAsync();

                var tokenRequest = JsonConvert.DeserializeObject<ResponseModel<TokenRequest>>(resutlApiString);
                _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", tokenRequest.Body.Token);
                return tokenRequest;
            }

            var resutlApiStringErr = await response.Content.ReadAsStringAsync();
            var error = JsonConvert.DeserializeObject<ResponseModel<TokenRequest>>(resutlApiStringErr);
            return error;
        }
    }
}
