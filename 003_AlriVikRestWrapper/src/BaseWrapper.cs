/*
 * Client base for a REST service that speaks JSON or XML. Subclasses set ServiceName, build a
 * request with CreateRequest or CreateXmlRequest, then read the reply with Execute or ExecuteXml.
 * Credentials, host and timeout are static, so every wrapper instance in the process shares one
 * login state and one host, and they must be set before the first call. Each URL is HostUrl,
 * ServiceName and a resource path joined by slashes, and each request carries an Authorization
 * header built from the shared credentials. The body is serialized and written while the request
 * is created, and the Execute methods parse the response and close it.
 */
using System;
using System.Text;
using System.Net;
using AlriVik.Model;

namespace AlriVik.RestWrapper
{
    public class BaseWrapper
    {
        private static string _User;
        private static string _PassWord;
        private static string _AccessToken;

        /// <summary>
        /// Default root of every URL. Because it is static, a new value set through HostUrl applies
        /// to all subclasses and instances at once.
        /// </summary>
        private static string _HostUrl = @"http://localhost/RestService";

        /// <summary>
        /// The per-instance URL segment, set by each subclass constructor. A null value
        /// concatenates as empty text, so BaseUrl would end in a double slash.
        /// </summary>
        public virtual string ServiceName { get; set; }
        /// <summary>
        /// 组织机构编号
        /// </summary>
        public static long? OrgID { get; set; }

        public static String User { get { return _User; } set { _User = value; } }

        public static String PassWord { get { return _PassWord; } set { _PassWord = value; } }

        public static String AccessToken { get { return _AccessToken; } set { _AccessToken = value; } }

        public static string HostUrl
        {
            get { return _HostUrl; }
            set { _HostUrl = value; }
        }

        public string BaseUrl
        {
            get
            {
                // Example: HostUrl H with ServiceName OrgService gives H/OrgService/.
                // CreateRequest appends the resource directly, so resources must not begin with a
                // slash.
                return _HostUrl + "/" + this.ServiceName + "/";
            }

        }

        /// <summary>
        /// Timeout in milliseconds for every request built by CreateRequest and CreateXmlRequest.
        /// Null becomes -1, which WebRequest treats as no limit.
        /// </summary>
        public static int? ServerTimeout { get; set; }

        public string Authorization
        {
            get
            {
                // Null parts format as empty text. For example, with only User set to a, the
                // header is orgid=&user=a&pw=&token=. Values are inserted as they are, without
                // escaping.
                return string.Format("orgid={0}&user={1}&pw={2}&token={3}", OrgID, User, PassWord, AccessToken);
            }
        }

        public BaseWrapper()
        {

        }

        /// <summary>
        /// Timeout, method, content type and header are all set before GetRequestStream, because a
        /// request's headers cannot change once its body stream is open. When a body is given, the
        /// request is already under way here, so connection errors can come from this method rather
        /// than from Execute. For GET calls, bodyObject must be null.
        /// </summary>
        protected WebRequest CreateRequest(string resource, string method, object bodyObject = null)
        {
            string url = this.BaseUrl + resource;
            var target = new Uri(url);
            WebRequest request = WebRequest.Create(target);
            request.Timeout = ServerTimeout ?? (-1);
            request.Method = method;
            request.ContentType = "application/json";
            request.Headers.Add("Authorization", this.Authorization);
            if (bodyObject != null)
            {
                string body = SerializeHelper.JsonSerialize(bodyObject);

                var bytes = Encoding.UTF8.GetBytes(body);
                // This is the UTF-8 byte count, not the string length. A three-character body with
                // one two-byte character gives 4.
                request.ContentLength = bytes.Length;
                var bodyStream = request.GetRequestStream();
                bodyStream.Write(bytes, 0, bytes.Length);
                // Closing the stream completes the body. It must happen before Execute calls
                // GetResponse.
                bodyStream.Close();
            }
            return (request);
        }

        /// <summary>
        /// Follows the same steps as CreateRequest, but serializes the body as XML and labels it
        /// application/xml. It is meant to pair with ExecuteXml.
        /// </summary>
        protected WebRequest CreateXmlRequest(string resource, string method, object bodyObject = null)
        {
            string url = this.BaseUrl + resource;
            var target = new Uri(url);
            WebRequest request = WebRequest.Create(target);
            request.Timeout = ServerTimeout ?? (-1);
            request.Method = method;
            request.ContentType = "application/xml";
            request.Headers.Add("Authorization", this.Authorization);
            if (bodyObject != null)
            {
                string body = SerializeHelper.XmlSerialize(bodyObject);

                var bytes = Encoding.UTF8.GetBytes(body);
                request.ContentLength = bytes.Length;
                var bodyStream = request.GetRequestStream();
                bodyStream.Write(bytes, 0, bytes.Length);
                bodyStream.Close();
            }
            return (request);
        }

        /// <summary>
        /// GetResponse sends the request and throws a WebException on an error status, so in that
        /// case nothing is parsed. On success the JSON body is deserialized into T. The nested
        /// finally blocks close the stream and then the response, even when deserialization throws.
        /// </summary>
        protected T Execute<T>(WebRequest request)
        {
            var response = request.GetResponse();
            try
            {
                var stream = response.GetResponseStream();
                try
                {
                    T returner = SerializeHelper.JsonDeserialize<T>(stream);

                    return returner;
                }
                finally
                {
                    stream.Close();
                }
            }
            finally
            {
                response.Close();
            }
        }

        /// <summary>
        /// XML counterpart of Execute, with the same closing order: stream first, then response.
        /// </summary>
        protected T ExecuteXml<T>(WebRequest request)
        {
            var response = request.GetResponse();
            try
            {
                var stream = response.GetResponseStream();
                try
                {
                    T returner = SerializeHelper.XmlDeserialize<T>(stream);

                    return returner;
                }
                finally
                {
                    stream.Close();
                }
            }
            finally
            {
                response.Close();
            }
        }
    }
}
