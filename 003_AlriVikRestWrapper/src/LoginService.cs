/*
 * User login and logout, session keep-alive, token and check-code image retrieval, and auto-update
 * checks, all under the LoginService segment of the shared host. Most calls go through
 * CreateRequest and Execute, so they carry the Authorization header and use ServerTimeout. The two
 * stream-returning calls build bare requests instead and hand the open response stream to the
 * caller.
 */
using System;
using AlriVik.Model;
using System.IO;
using System.Threading;
using System.Net;

namespace AlriVik.RestWrapper
{
    public class LoginService : BaseWrapper
    {
        public LoginService()
        {
            // Fixes the URL segment so that BaseUrl ends in LoginService/.
            ServiceName = "LoginService";
        }

        public Int64 SYS_User_Login(SYS_User user, string CheckCode)
        {

            // The check code goes into the path and the user object into the JSON body. The reply
            // is read as a 64-bit integer.
            var resource = string.Format("User/Login/{0}", CheckCode);
            var request = this.CreateRequest(resource, "POST", user);
            var returner = this.Execute<Int64>(request);
            return returner;
        }

        public int SYS_User_Logout(SYS_User user, string TokenID)
        {

            // The token is taken from the parameter, not from the static AccessToken, and the
            // reply is read as an int.
            var resource = string.Format("User/Logout/{0}", TokenID);
            var request = this.CreateRequest(resource, "POST", user);
            var returner = this.Execute<int>(request);
            return returner;
        }

        public bool KeepAlive(long OrgID, string UserName)
        {

            // The path uses the OrgID parameter, while the Authorization header still uses the
            // static OrgID property. The token in the path comes from the static AccessToken.
            var resource = string.Format("KeepAlive/{0}/{1}/{2}", OrgID, UserName, AccessToken);
            var request = this.CreateRequest(resource, "GET", null);
            var returner = this.Execute<bool>(request);
            return returner;
        }

        public string GenToken()
        {
            // string.Format with no arguments returns the literal unchanged. The reply is a JSON
            // string deserialized to string.
            var resource = string.Format("GenToken");
            var request = this.CreateRequest(resource, "GET", null);
            var returner = this.Execute<string>(request);
            return returner;
        }

        public Stream CheckCodeImage(string TokenID)
        {
            var resource = string.Format("CheckCodeImage/{0}", TokenID);

            // Built without CreateRequest, so no Authorization header or content type is sent, and
            // a fixed 30-second timeout replaces ServerTimeout. The caller must close the returned
            // stream, since nothing here closes it or the response.
            string url = this.BaseUrl + resource;
            var target = new Uri(url);
            WebRequest request = WebRequest.Create(target);
            request.Timeout = 30000;
            request.Method = "GET";
            var response = request.GetResponse();
            var stream = response.GetResponseStream();
            return stream;
        }
        public string CheckAutoUpdate(string VerCode, string AppName)
        {
            // Version code and application name become two path segments, and the reply is read as
            // a JSON string.
            var resource = string.Format("CheckAutoUpdate/{0}/{1}", VerCode, AppName);
            var request = this.CreateRequest(resource, "GET", null);
            var returner = this.Execute<string>(request);
            return returner;
        }

        public string GetAutoUpdateXml(string AppName)
        {
            var resource = string.Format("GetAutoUpdateXml/{0}", AppName);
            var request = this.CreateRequest(resource, "GET", null);
            var returner = this.Execute<string>(request);
            return returner;
        }

        public Stream GetAutoUpdateFile(string AppName, string FileName, out long contentLength)
        {
            var resource = string.Format("GetAutoUpdateFile/{0}/{1}", AppName, FileName);

            string url = this.BaseUrl + resource;
            var target = new Uri(url);
            WebRequest request = WebRequest.Create(target);
            // Uses the same bare request as CheckCodeImage, with a fixed 30-second timeout and no
            // Authorization header. The caller owns the returned stream.
            request.Timeout = 30000;
            request.Method = "GET";
            var response = request.GetResponse();
            // Read from the response headers. HttpWebResponse reports -1 when the server sends no
            // length.
            contentLength = response.ContentLength;
            var stream = response.GetResponseStream();
            return stream;
        }
    }
}
