/*
 * Sends a form-encoded POST, waits for it to finish, and returns the response body. Two cases are
 * turned into ApiRequestException: a body that is one of the known error codes, and a non-success
 * HTTP status. All calls share one static HttpClient.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
namespace WebAccounts
{
    public class ApiRequest
    {
        static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// The whole response body must equal a key to match. A code with extra text around it will
        /// not match.
        /// </summary>
        private static Dictionary<String, String> errorCodes = new Dictionary<string, string> 
        {
            {"8733", "Wrong username"},
            {"8734", "Wrong password"},
            {"8735", "Unsaved connection"},
            {"8736", "Invalid id"},
            {"8737", "Unlinked id with an account"},
            {"8738", "Unlinked account with a license"},
            {"8739", "Null or empty fields"}
        };

        /// <summary>
        /// Sets TLS 1.2 for the whole process on every call. Waiting on .Result means transport
        /// failures come out wrapped in an AggregateException.
        /// </summary>
        public static String Get(String uri, String content)
        {
            // fix System.Net.WebException: 'The request was aborted: Could not create SSL/TLS secure channel.'
            ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            StringContent stringContent = new StringContent(content, System.Text.Encoding.UTF8, "application/x-www-form-urlencoded");
            HttpResponseMessage response = client.PostAsync(uri, stringContent).Result;
            String result = response.Content.ReadAsStringAsync().Result;
            // The body is checked before the status, so a coded error body gives its text message
            // even when the status is an error.
            filterResponse(result);
            if (!response.IsSuccessStatusCode)
            {
                // For example, a 404 gives code "404" and the message "NotFound".
                throw new ApiRequestException(((int)response.StatusCode).ToString(), response.StatusCode.ToString());
            }
            return result;
        }

        static void filterResponse(String response)
        {
            if(errorCodes.ContainsKey(response))
            {
                throw new ApiRequestException(response, errorCodes[response]);
            }
        }
    }
}
