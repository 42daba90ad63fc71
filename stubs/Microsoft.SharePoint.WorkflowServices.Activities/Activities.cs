// Stand-in for SharePoint 2013's workflow activities (Microsoft.SharePoint.WorkflowServices.Activities), which no
// registry serves: WebUri, LookupSPListItemId and WriteToHistory, with only the members MoveFileActivity's XAML uses.
// The current web is the Uri that the host hands to the run as a workflow extension.
using System;
using System.Activities;
using System.Collections.Generic;
using System.Net;
using System.Web.Script.Serialization;

namespace Microsoft.SharePoint.WorkflowServices.Activities {
    
    /// <summary>
    /// Gives the current web's URL, ending in "/".
    /// </summary>
    public sealed class WebUri : Activity<string> {
        
        /// <summary>
        /// Gives the URL.
        /// </summary>
        protected override string Evaluate(ActivityContext context) {
            return WebUri.GetWebUrl(context);
        }
        
        internal static string GetWebUrl(ActivityContext context) {
            string url = context.GetExtension<Uri>().AbsoluteUri;
            return url.EndsWith("/") ? url : url + "/";
        }
    }
    
    /// <summary>
    /// Gives the Id of the list item whose property has the given value, asking the current web's REST API.
    /// </summary>
    public sealed class LookupSPListItemId : Activity<int> {
        
        /// <summary>
        /// The list that holds the item.
        /// </summary>
        public InArgument<Guid> ListId { get; set; }
        
        /// <summary>
        /// The property to match.
        /// </summary>
        public InArgument<string> PropertyName { get; set; }
        
        /// <summary>
        /// The value to match.
        /// </summary>
        public InArgument<string> PropertyValue { get; set; }
        
        /// <summary>
        /// Finds the item's Id; when no item matches, the run fails.
        /// </summary>
        protected override int Evaluate(ActivityContext context) {
            Guid listId = context.GetValue(this.ListId);
            string propertyName = context.GetValue(this.PropertyName);
            string propertyValue = context.GetValue(this.PropertyValue);
            string json;
            using (WebClient client = new WebClient()) {
                client.Headers[HttpRequestHeader.Accept] = "application/json;odata=verbose";
                json = client.DownloadString(string.Format("{0}_api/web/lists(guid'{1}')/items?$filter={2} eq '{3}'&$select=Id", 
                    WebUri.GetWebUrl(context), listId, propertyName, propertyValue));
            }
            List<Dictionary<string, object>> results = new JavaScriptSerializer()
                .Deserialize<Dictionary<string, Dictionary<string, List<Dictionary<string, object>>>>>(json)["d"]["results"];
            if (results.Count == 0) {
                throw new InvalidOperationException(string.Format("No item in list {0} has {1} {2}.", listId, propertyName, propertyValue));
            }
            return (int)results[0]["Id"];
        }
    }
    
    /// <summary>
    /// Writes a message to the workflow history: here, standard output.
    /// </summary>
    public sealed class WriteToHistory : Activity {
        
        /// <summary>
        /// The message.
        /// </summary>
        public InArgument<string> Message { get; set; }
        
        /// <summary>
        /// Writes the message.
        /// </summary>
        protected override void Execute(ActivityContext context) {
            Console.WriteLine(context.GetValue(this.Message));
        }
    }
}
