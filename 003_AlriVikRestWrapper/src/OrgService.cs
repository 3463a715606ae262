/*
 * Organisation login, organisation token and check-code image retrieval, and organisation
 * registration, sent to the OrgService segment of the shared host through the BaseWrapper request
 * helpers.
 */
using System;
using AlriVik.Model;
using System.IO;
using System.Net;

namespace AlriVik.RestWrapper
{
    public class OrgService : BaseWrapper
    {
        public OrgService()
        {
            ServiceName = "OrgService";
        }

        public Int64 SYS_OrgInfo_Login(SYS_OrgInfo orgInfo, string CheckCode)
        {

            // The check code comes before the static AccessToken in the path. The reply is read as
            // a 32-bit integer and widened to the Int64 return value.
            var resource = string.Format("OrgInfo/Login/{0}/{1}", CheckCode,AccessToken);
            var request = this.CreateRequest(resource, "POST", orgInfo);
            var returner = this.Execute<Int32>(request);
            return returner;
        }


        public string GenOrgToken()
        {
            var resource = string.Format("GenOrgToken");
            var request = this.CreateRequest(resource, "GET", null);
           var ret = this.Execute<string>(request);
            return ret;
        }

        public Stream OrgCheckCodeImage(string TokenID)
        {
            var resource = string.Format("OrgCheckCodeImage/{0}", TokenID);
            string url = this.BaseUrl + resource;
            var target = new Uri(url);
            WebRequest request = WebRequest.Create(target);
            // -1 means no timeout, unlike the 30-second limit in LoginService.CheckCodeImage. The
            // caller must close the returned stream.
            request.Timeout = -1;
            request.Method = "GET";
            var response = request.GetResponse();
            var stream = response.GetResponseStream();
            return stream;
        }

        public ResultInfoExt<SYS_OrgInfo> RegistOrg(SYS_OrgInfo model, string CheckCode, string accessToken)
        {
            // Here the token comes first and the check code second, the reverse of
            // SYS_OrgInfo_Login. The token is taken from the parameter rather than the static
            // AccessToken.
            var resource = string.Format("RegistOrg/{0}/{1}", accessToken, CheckCode);
            var request = this.CreateRequest(resource, "POST", model);
            return this.Execute<ResultInfoExt<SYS_OrgInfo>>(request);

        }
    }
}
