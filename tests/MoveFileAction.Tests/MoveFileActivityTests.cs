/*
 * Tests a workflow activity two ways. The first class runs it end to end against a local HTTP site
 * that serves a temporary folder. The second calls its CanExecuteExpression directly, with
 * hand-built scopes, to check which expression ids it hands out. xUnit creates a new instance for
 * each test, so each test gets its own folder, site and port, and Dispose removes the folder
 * afterwards.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Microsoft.Activities;
using SharePointSite;
using Xunit;

namespace ObbeNor.SP2013.MoveFileAction.Tests {
    
    /// <summary>
    /// Runs MoveFileActivity as the example does, against the site stand-in on a temporary folder.
    /// </summary>
    public class MoveFileActivityTests : IDisposable {
        
        /// <summary>
        /// A random name under the temp path keeps parallel test instances from sharing files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        
        private readonly Site site;
        
        private readonly string web;
        
        public MoveFileActivityTests() {
            // The layout is one item file in Documents and an empty Archive, which both tests
            // check after the move.
            Directory.CreateDirectory(Path.Combine(this.folder, "Archive"));
            Directory.CreateDirectory(Path.Combine(this.folder, "Documents"));
            File.WriteAllText(Path.Combine(this.folder, "Documents", "report.txt"), "report");
            this.site = new Site(this.folder);
            // Binding to port 0 lets the OS pick a free port. The listener is stopped again so
            // that Site.Start can bind the same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            this.web = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            this.site.Start(this.web);
        }
        
        public void Dispose() {
            // Deleting recursively also removes any file the activity moved into Archive.
            Directory.Delete(this.folder, true);
        }
        
        [Fact]
        public void MovesTheItemsFileToTargetFolder() {
            // The folder holds a single file, so Single yields its item and throws if the site
            // lists any other number.
            ListItem item = this.site.Items.Single();
            this.Run(item.ListId, item.UniqueId, "/Archive/report.txt");
            Assert.Equal("report", File.ReadAllText(Path.Combine(this.folder, "Archive", "report.txt")));
            Assert.False(File.Exists(Path.Combine(this.folder, "Documents", "report.txt")));
        }
        
        [Fact]
        public void UnknownItemGuidFailsAndMovesNothing() {
            Guid unknown = Guid.NewGuid();
            // The list id is real and only the item guid is unknown, so the error must come from
            // the item lookup and its message must name that guid.
            Exception error = Assert.ThrowsAny<Exception>(() => this.Run(this.site.Items.Single().ListId, unknown, "/Archive/report.txt"));
            Assert.Contains(unknown.ToString(), error.Message);
            Assert.True(File.Exists(Path.Combine(this.folder, "Documents", "report.txt")));
            Assert.Empty(Directory.GetFiles(Path.Combine(this.folder, "Archive")));
        }
        
        private void Run(Guid listId, Guid itemGuid, string targetFolder) {
            WorkflowInvoker invoker = new WorkflowInvoker(new MoveFileActivity());
            // The web address goes in as a workflow extension, since it is not among the input
            // arguments below.
            invoker.Extensions.Add(new Uri(this.web));
            // The keys must match the activity's argument names.
            invoker.Invoke(new Dictionary<string, object> { { "ListId", listId }, { "ItemGuid", itemGuid }, { "TargetFolder", targetFolder } });
        }
    }
    
    /// <summary>
    /// CanExecuteExpression knows an expression by its text, whether it is a reference, and the names and types
    /// of the locations in scope: the root's arguments, then each enclosing sequence's variables.
    /// </summary>
    public class CanExecuteExpressionTests {
        
        private const string RestApiUriFormat = "String.Format(\"{0}_api/web/lists/GetById(guid'{1}')/Items({2})/File/MoveTo(newUrl='{3}',flags='1')\", currentWebUri, ListId, sourceItemID, TargetFolder)";
        
        private readonly MoveFileActivity activity = new MoveFileActivity();
        
        [Fact]
        public void GivesTheIdOnlyForTheRightTextKindAndLayout() {
            List<LocationReference> outer = new List<LocationReference> {
                Variable<string>("TargetFolder"), Variable<Guid>("ListId"), Variable<Guid>("ItemGuid"),
                Variable<string>("currentWebUri"), Variable<int>("sourceItemID") };
            // Inner holds the outer five followed by three more, so the ids below shift past the
            // outer entries.
            List<LocationReference> inner = outer.Concat(new LocationReference[] {
                Variable<string>("restAPIUri"), Variable<DynamicValue>("restHttpHeaders"), Variable<HttpStatusCode>("restStatusCode") }).ToList();
            Assert.Equal(0, this.Id("currentWebUri", true, outer));
            Assert.Equal(2, this.Id("ListId", false, outer));
            Assert.Equal(4, this.Id(RestApiUriFormat, false, inner));
            Assert.Equal(5, this.Id("restAPIUri", true, inner));
            Assert.Equal(6, this.Id("restAPIUri", false, inner));
            Assert.Equal(9, this.Id("restStatusCode", true, inner));
            // restStatusCode is accepted only as a reference, so as a value it is refused.
            Assert.Equal(-1, this.Id("restStatusCode", false, inner));
            // restAPIUri is not in the outer scope, so it is refused there.
            Assert.Equal(-1, this.Id("restAPIUri", false, outer));
            Assert.Equal(-1, this.Id("ItemGuid", false, outer));
            // A name differing only in case makes the format text refused, so names are matched
            // case-sensitively.
            inner[4] = Variable<int>("sourceItemId");
            Assert.Equal(-1, this.Id(RestApiUriFormat, false, inner));
            // The right name with type long is refused too, so the type is checked as well.
            inner[4] = Variable<long>("sourceItemID");
            Assert.Equal(-1, this.Id(RestApiUriFormat, false, inner));
        }
        
        private static LocationReference Variable<T>(string name) {
            return new Variable<T> { Name = name };
        }
        
        private int Id(string expressionText, bool isReference, IList<LocationReference> locations) {
            int expressionId;
            bool canExecute = this.activity.CanExecuteExpression(expressionText, isReference, locations, out expressionId);
            // A true result must come with a non-negative id, and a false one with a negative id
            // such as -1.
            Assert.Equal(canExecute, expressionId >= 0);
            return expressionId;
        }
    }
}
