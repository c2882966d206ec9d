/*
 * Sends HTTP requests and hands back the response bodies as strings. sendGet and sendPost are
 * plain synchronous calls and let every exception reach the caller. sendPostWithJson adds Basic
 * credentials read from the shared systemInfoAdapter. On a WebException it hides the loading
 * indicator, shows a warning and returns an empty string. HttpAsyncRequest posts JSON to a log
 * endpoint whose host comes from the same adapter. It then returns at once; HttpCallback later
 * unpacks an AsyncResultTag to find the request and the caller's AsyncRequestCallback, and passes
 * that callback the body, the status code and any WebException.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using SyriLio.Common;

namespace SyriLio.Common
{
    /// <summary>
    /// Http请求
    /// </summary>
    public class HttpClient
    {
        /// <summary>
        /// Static, so one adapter instance is shared by every call in this class; each lookup
        /// passes it a key string and uses the scalar it returns.
        /// </summary>
        private static DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoAdapter = new DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();

        /// <summary>
        /// HttpGet请求
        /// </summary>
        /// <param name="url">请求的URL</param>
        /// <returns></returns>
        public static string sendGet(string url)
        {
            string result = string.Empty;

            WebRequest request = WebRequest.Create(url);
            request.Method = "GET";
            request.ContentType = "text/html;charset=UTF-8";
            // A null proxy sends the request directly, bypassing any default system proxy.
            request.Proxy = null;
            // GetResponse throws a WebException for failed connections and error status codes;
            // nothing here catches it.
            WebResponse response = request.GetResponse();
            // The body is always decoded as UTF-8, whatever charset the server declares.
            StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
            result = reader.ReadToEnd();
            reader.Close();

            return result;
        }

        /// <summary>
        /// HttpPost请求
        /// </summary>
        /// <param name="url">请求URL</param>
        /// <param name="param">请求参数(表单编码)</param>
        /// <returns></returns>
        public static string sendPost(string url, string param)
        {
            string result = string.Empty;
            
            WebRequest request = WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded;charset=UTF-8";
            request.Proxy = null;
            // ContentLength must be the encoded byte count, not the string length: "数量" is 2
            // characters but 6 UTF-8 bytes.
            byte[] bytes = Encoding.UTF8.GetBytes(param);
            request.ContentLength = bytes.Length;
            // The body must be fully written and the stream disposed before GetResponse is called.
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            WebResponse response = request.GetResponse();
            StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
            result = reader.ReadToEnd();
            reader.Close();

            return result;
        }

        /// <summary>
        /// HttpPost请求,application/json
        /// </summary>
        /// <param name="url">请求URL</param>
        /// <param name="param">请求参数</param>
        /// <returns></returns>
        public static string sendPostWithJson(string url, string param)
        {
            string result = string.Empty;
            try
            {
                GC.Collect();
                HttpWebRequest vRequest = WebRequest.Create(url) as HttpWebRequest;
                CredentialCache vCrede = new CredentialCache();
                // Credentials are read again on every call, so a changed stored value takes effect
                // on the next request.
                string sapUser = systemInfoAdapter.ScalarQuery("sapUser");
                string sapPassword = systemInfoAdapter.ScalarQuery("sapPassword");
                // The credential is registered only for this exact URL and only for the Basic
                // scheme.
                vCrede.Add(new Uri(url), "Basic", new NetworkCredential(sapUser, sapPassword)); //添加验证(包括用户名、密码)到凭据缓存中
                vRequest.Credentials = vCrede;//网络身份验证属性
                vRequest.AllowWriteStreamBuffering = true;
                vRequest.Method = "POST";
                vRequest.ContentType = "application/json";
                vRequest.KeepAlive = true;
                // 60000 ms is 60 seconds, applied to GetRequestStream and GetResponse.
                vRequest.Timeout = 60000;
                byte[] vBytes = Encoding.UTF8.GetBytes(param);
                vRequest.ContentLength = vBytes.Length;//写入POST到请求流
                using (Stream vStream = vRequest.GetRequestStream())
                {
                    vStream.Write(vBytes, 0, vBytes.Length);
                    vStream.Close();
                }
                // ServicePointManager is process-wide, so this limit affects every later request
                // in the program, not just this one.
                ServicePointManager.DefaultConnectionLimit = 200;
                HttpWebResponse vResponse = vRequest.GetResponse() as HttpWebResponse;
                using (StreamReader vStreamReader = new StreamReader(vResponse.GetResponseStream(), Encoding.UTF8)
                )
                {
                    result = vStreamReader.ReadToEnd();//获取POST应答结果
                }
            }
            catch (WebException ex)
            {
                // Closing the error response releases its connection; only WebException is caught,
                // and other exceptions still propagate.
                if (ex.Response != null)
                {
                    ex.Response.Close();
                }
                CommonHandles.HideLoading();
                CommonHandles.Warn(ex.Message);
            }
            // An empty string comes back both on failure and when the server sends an empty body.
            return result;
        }

        /// <summary>
        /// 框架Http异步请求POST方式
        /// </summary>
        /// <param name="callBack">回调函数</param>
        /// <param name="postData">POST数据</param>
        public static void HttpAsyncRequest(AsyncRequestCallback callBack, string postData)
        {
            string ip = systemInfoAdapter.ScalarQuery("ipPda");
            string url = string.Format("http://{0}/blade-data/api/log/save", ip);    //URL拼接
            Stream stream = null;
            try
            {
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                request.AllowWriteStreamBuffering = true;
                request.Method = "POST";
                request.ContentType = "application/json";
                // KeepAlive is off, so the connection closes after this single log request.
                request.KeepAlive = false;
                request.Timeout = 60000;
                //写入POST数据
                byte[] bytes = Encoding.UTF8.GetBytes(postData);
                request.ContentLength = bytes.Length;//指定POST数据长度
                stream = request.GetRequestStream();
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
                // The request body is closed before BeginGetResponse; the tag then carries the
                // request and callback to HttpCallback, with obj set to null, so the callback's
                // asyncObj is null.
                stream.Close();
                //写入回调TAG
                request.BeginGetResponse(new AsyncCallback(HttpCallback), new AsyncResultTag { obj = null, callback = callBack, request = request });
            }
            catch (Exception ex)
            {
                // Any failure while setting up or writing lands here, and in that case the
                // callback is never invoked.
                CommonHandles.HideLoading();
                CommonHandles.Warn(ex.Message);
            }
        }

        //数据异步请求状态回调
        private static void HttpCallback(IAsyncResult asyncResult)
        {
            // Stays 0 when no HTTP response arrived at all, such as on a timeout or refused
            // connection.
            int statusCpde = 0;
            string respStr = string.Empty;
            AsyncResultTag tag = new AsyncResultTag();
            WebException webEx = null;
            try
            {
                // AsyncState is the tag object passed to BeginGetResponse.
                tag = asyncResult.AsyncState as AsyncResultTag;
                HttpWebRequest request = tag.request;
                // EndGetResponse throws a WebException for error statuses; the catch below still
                // recovers the status code.
                HttpWebResponse response = request.EndGetResponse(asyncResult) as HttpWebResponse;
                //解析返回流数据
                Stream stream = response.GetResponseStream();
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                respStr = reader.ReadToEnd();
                reader.Close();
                stream.Close();
                statusCpde = (int)response.StatusCode;
            }
            catch (WebException ex)
            {
                // Only an HTTP error response has a status; otherwise the code stays 0 and only
                // webEx tells the caller why.
                if (ex.Response as HttpWebResponse != null)
                {
                    statusCpde = (int)(ex.Response as HttpWebResponse).StatusCode;
                    ex.Response.Close();
                }
                webEx = ex;
            }
            // Runs on both the success and the WebException paths, on the thread that completed
            // the asynchronous request rather than the caller's thread.
            tag.callback(tag.obj, respStr, statusCpde, webEx);
        }

        /// <summary>
        /// 异步请求的TAG
        /// </summary>
        private class AsyncResultTag
        {
            /// <summary>
            /// These fields back the properties below; the tag only carries the request, the
            /// callback and a caller object from begin to completion.
            /// </summary>
            private object Obj;
            private HttpWebRequest Request;
            private AsyncRequestCallback Callback;

            public object obj
            {
                get { return Obj; }
                set { Obj = value; }
            }

            public HttpWebRequest request
            {
                get { return Request; }
                set { Request = value; }
            }

            public AsyncRequestCallback callback
            {
                get { return Callback; }
                set { Callback = value; }
            }
        }

        /// <summary>
        /// 请求回调委托
        /// </summary>
        /// <param name="asyncObj">异步参数对象</param>
        /// <param name="respStr">回调返回结果</param>
        /// <param name="statusCpde">回调返回状态码</param>
        /// <param name="webEx">异常信息</param>
        public delegate void AsyncRequestCallback(Object asyncObj, string respStr,int statusCpde, WebException webEx);
    }
}
