// The host's part, with no SharePoint or Workflow Manager here: runs MoveFileActivity once, as a workflow would.
using System;
using System.Activities;
using System.Collections.Generic;
using ObbeNor.SP2013.MoveFileAction;

namespace MoveFile {
    
    /// <summary>
    /// MoveFile webUrl listId itemGuid targetUrl: moves the item's file to targetUrl, its new server-relative URL.
    /// </summary>
    public static class Program {
        
        /// <summary>
        /// Runs the activity; exits 1 with the error's message when the run fails.
        /// </summary>
        public static int Main(string[] args) {
            WorkflowInvoker invoker = new WorkflowInvoker(new MoveFileActivity());
            invoker.Extensions.Add(new Uri(args[0]));
            try {
                invoker.Invoke(new Dictionary<string, object> {
                    { "ListId", new Guid(args[1]) },
                    { "ItemGuid", new Guid(args[2]) },
                    { "TargetFolder", args[3] } });
            }
            catch (Exception e) {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
            return 0;
        }
    }
}
