// Stand-in for Workflow Manager's Microsoft.Activities, which no registry serves: DynamicValue, BuildDynamicValue
// and HttpSend, with only the members that MoveFileActivity and its XAML use.
using System.Activities;
using System.Collections.Generic;
using System.Net;

namespace Microsoft.Activities {
    
    /// <summary>
    /// Name/value pairs, such as the headers that HttpSend sends.
    /// </summary>
    public class DynamicValue : Dictionary<string, object> {
    }
    
    /// <summary>
    /// Builds a DynamicValue from named arguments.
    /// </summary>
    public sealed class BuildDynamicValue : Activity<DynamicValue> {
        
        /// <summary>
        /// The names and the arguments that give their values.
        /// </summary>
        public IDictionary<string, InArgument> Values { get; set; }
        
        /// <summary>
        /// Builds the value.
        /// </summary>
        protected override DynamicValue Evaluate(ActivityContext context) {
            DynamicValue value = new DynamicValue();
            foreach (KeyValuePair<string, InArgument> pair in this.Values) {
                value.Add(pair.Key, pair.Value.Get(context));
            }
            return value;
        }
    }
    
    /// <summary>
    /// Sends an HTTP request with an empty body and keeps the response's status code, success or not.
    /// </summary>
    public sealed class HttpSend : Activity {
        
        /// <summary>
        /// The HTTP method.
        /// </summary>
        public InArgument<string> Method { get; set; }
        
        /// <summary>
        /// The request's URL.
        /// </summary>
        public InArgument<string> Uri { get; set; }
        
        /// <summary>
        /// The request's headers.
        /// </summary>
        public InArgument<DynamicValue> RequestHeaders { get; set; }
        
        /// <summary>
        /// Where the response's status code goes.
        /// </summary>
        public OutArgument<HttpStatusCode> ResponseStatusCode { get; set; }
        
        /// <summary>
        /// Sends the request.
        /// </summary>
        protected override void Execute(ActivityContext context) {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(context.GetValue(this.Uri));
            request.Method = context.GetValue(this.Method);
            request.ContentLength = 0;
            foreach (KeyValuePair<string, object> header in context.GetValue(this.RequestHeaders)) {
                switch (header.Key) {
                    case "Accept":
                        request.Accept = (string)header.Value;
                        break;
                    case "Content-Type":
                        request.ContentType = (string)header.Value;
                        break;
                    default:
                        request.Headers[header.Key] = (string)header.Value;
                        break;
                }
            }
            HttpWebResponse response;
            try {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null) {
                response = (HttpWebResponse)e.Response;
            }
            using (response) {
                context.SetValue(this.ResponseStatusCode, response.StatusCode);
            }
        }
    }
}
