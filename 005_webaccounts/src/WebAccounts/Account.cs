/*
 * Keeps one client's login details and machine identity, and talks to a remote account service
 * through ApiRequest.Get. The calls must run in order: Login gets a session id into LoginId, and
 * Verify sends that id back and sets Authenticated. Only after that do GetFiles, GetGroupMembers
 * and GetLicense fill their properties. While Authenticated is false those three return without
 * doing anything. Every request posts form-encoded fields to a path under the shared BaseUri.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using WebAccounts.JSON;

namespace WebAccounts
{
    public class Account
    {
        public String LoginName { get; set; }
        public String LoginPassword { get; set; }
        public String LoginId { get; set; }
        public String MachineId { get; set; }
        public String MachineName { get; set; }
        public List<File> Files { get; set; }
        public List<User> Users { get; set; }
        public String License { get; set; }
        public bool Authenticated { get; private set; }
        /// <summary>
        /// Static, so every Account instance uses the same base. It is read from the environment
        /// once, when the type initializes, and falls back to the default if the variable is unset.
        /// </summary>
        public static String BaseUri { get; set; } = Environment.GetEnvironmentVariable("WEBACCOUNTS_BASE_URI") ?? "https://accounts.example";

        /// <summary>
        /// Clears all earlier session state first, so a failed login leaves no stale files, users,
        /// license or id behind. Authenticated stays false until Verify succeeds.
        /// </summary>
        public void Login()
        {
            this.LoginId = null;
            this.Files = null;
            this.Users = null;
            this.License = null;
            this.Authenticated = false;

            string uri = BaseUri + "/client/login";
            string content = "username=" + WebUtility.UrlEncode(this.LoginName) + "&password=" + WebUtility.UrlEncode(this.LoginPassword) + "&machineId=" + WebUtility.UrlEncode(this.MachineId) + "&machineName=" + WebUtility.UrlEncode(this.MachineName);
            // The reply must be a JSON object. Anything else makes JObject.Parse throw. Error-code
            // replies throw earlier, inside ApiRequest.Get.
            dynamic loginObject = JObject.Parse(ApiRequest.Get(uri, content));

            // A reply with no "id" member gives null here, and the check below turns that into an
            // exception.
            this.LoginId = loginObject.id;
            if(string.IsNullOrEmpty(LoginId)) 
            {
                throw new Exception("Id cannot be null or empty");
            }
        }

        /// <summary>
        /// Only a reply body of exactly "true" authenticates. "True", "false" or an empty body all
        /// leave Authenticated false.
        /// </summary>
        public void Verify()
        {
            string uri = BaseUri + "/client/verify";
            string content = "id=" + WebUtility.UrlEncode(this.LoginId) + "&machineId=" + WebUtility.UrlEncode(this.MachineId) + "&machineName=" + WebUtility.UrlEncode(this.MachineName);
            string result = ApiRequest.Get(uri, content);
            if(string.IsNullOrEmpty(result) || !result.Equals("true"))
            {
                this.Authenticated = false;
                return;
            }

            this.Authenticated = true;
        }

        /// <summary>
        /// When not authenticated, Files keeps its current value, which is null after Login.
        /// </summary>
        public void GetFiles()
        {
            if(!this.Authenticated)
            {
                return;
            }

            string uri = BaseUri + "/client/files";
            string content = "id=" + this.LoginId;
            string result = ApiRequest.Get(uri, content);
            // Expects a JSON array. Each element's Type number is mapped onto FileType.
            this.Files = JsonConvert.DeserializeObject<List<File>>(result);
        }

        public void GetGroupMembers()
        {
            if(!this.Authenticated)
            {
                return;
            }

            string uri = BaseUri + "/client/group";
            string content = "id=" + this.LoginId;
            string result = ApiRequest.Get(uri, content);
            this.Users = JsonConvert.DeserializeObject<List<User>>(result);
        }

        public void GetLicense()
        {
            if(!this.Authenticated)
            {
                return;
            }

            string uri = BaseUri + "/client/getlicense";
            string content = "id=" + this.LoginId;
            string result = ApiRequest.Get(uri, content);
            // The license is stored as the raw response text, without parsing.
            this.License = result;
        }
    }
}
