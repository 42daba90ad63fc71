// Stand-in for SharePoint 2013's REST API, with no SharePoint here: a small server that serves a folder as a site.
// Each top-level folder is a document library and each file in it an item. It answers only the two calls that
// MoveFileActivity makes: the item lookup by GUID, and File/MoveTo, which really moves the file on disk.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;

namespace SharePointSite {
    
    /// <summary>
    /// A file of the site, as an item of its library.
    /// </summary>
    public sealed class ListItem {
        
        /// <summary>
        /// The id of the library the file was in at start.
        /// </summary>
        public Guid ListId { get; set; }
        
        /// <summary>
        /// The item's Id in its library.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// The item's GUID.
        /// </summary>
        public Guid UniqueId { get; set; }
        
        /// <summary>
        /// The file's server-relative URL.
        /// </summary>
        public string Url { get; set; }
    }
    
    /// <summary>
    /// A site served from a folder.
    /// </summary>
    public sealed class Site {
        
        private static readonly Regex Lookup = new Regex(@"^GET /_api/web/lists\(guid'([^']*)'\)/items\?\$filter=GUID eq '([^']*)'&\$select=Id$");
        
        private static readonly Regex MoveTo = new Regex(@"^POST /_api/web/lists/GetById\(guid'([^']*)'\)/Items\((\d+)\)/File/MoveTo\(newUrl='([^']*)',flags='1'\)$");
        
        private readonly string folder;
        
        private readonly HttpListener listener = new HttpListener();
        
        /// <summary>
        /// Reads the folder's libraries and files, giving each a new GUID and each file an Id in its library.
        /// </summary>
        public Site(string folder) {
            this.folder = Path.GetFullPath(folder);
            foreach (string library in Directory.GetDirectories(this.folder)) {
                Guid listId = Guid.NewGuid();
                this.Lists.Add(listId, Path.GetFileName(library));
                int id = 1;
                foreach (string file in Directory.GetFiles(library, "*", SearchOption.AllDirectories)) {
                    this.Items.Add(new ListItem { ListId = listId, Id = id++, UniqueId = Guid.NewGuid(), Url = file.Substring(this.folder.Length) });
                }
            }
        }
        
        /// <summary>
        /// The libraries: the title of each, by its id.
        /// </summary>
        public Dictionary<Guid, string> Lists { get; } = new Dictionary<Guid, string>();
        
        /// <summary>
        /// The files.
        /// </summary>
        public List<ListItem> Items { get; } = new List<ListItem>();
        
        /// <summary>
        /// Serves the folder given first at the URL given second, until stopped.
        /// </summary>
        public static void Main(string[] args) {
            Site site = new Site(args[0]);
            foreach (KeyValuePair<Guid, string> list in site.Lists) {
                Console.WriteLine("List {0} {1}", list.Key, list.Value);
                foreach (ListItem item in site.Items.Where(item => item.ListId == list.Key)) {
                    Console.WriteLine("  Item {0} {1} {2}", item.Id, item.UniqueId, item.Url);
                }
            }
            site.Start(args[1]);
            Thread.Sleep(Timeout.Infinite);
        }
        
        /// <summary>
        /// Starts serving at the given URL, such as http://127.0.0.1:8080/, on a background thread.
        /// </summary>
        public void Start(string url) {
            this.listener.Prefixes.Add(url);
            this.listener.Start();
            new Thread(this.Serve) { IsBackground = true }.Start();
        }
        
        private void Serve() {
            while (true) {
                HttpListenerContext context = this.listener.GetContext();
                this.Answer(context.Request.HttpMethod + " " + Uri.UnescapeDataString(context.Request.Url.PathAndQuery), context.Response);
                context.Response.Close();
            }
        }
        
        private void Answer(string request, HttpListenerResponse response) {
            Match lookup = Site.Lookup.Match(request);
            Match moveTo = Site.MoveTo.Match(request);
            response.StatusCode = 404;
            if (lookup.Success && this.Lists.ContainsKey(new Guid(lookup.Groups[1].Value))) {
                IEnumerable<ListItem> items = this.Items.Where(item => item.ListId == new Guid(lookup.Groups[1].Value) && item.UniqueId.ToString() == lookup.Groups[2].Value);
                byte[] body = Encoding.UTF8.GetBytes(new JavaScriptSerializer().Serialize(new { d = new { results = items.Select(item => new { item.Id }).ToArray() } }));
                response.StatusCode = 200;
                response.ContentType = "application/json;odata=verbose";
                response.OutputStream.Write(body, 0, body.Length);
            }
            else if (moveTo.Success) {
                ListItem item = this.Items.FirstOrDefault(candidate => candidate.ListId == new Guid(moveTo.Groups[1].Value) && candidate.Id == int.Parse(moveTo.Groups[2].Value));
                string target = this.PathOf(moveTo.Groups[3].Value);
                if (item != null && Directory.Exists(Path.GetDirectoryName(target))) {
                    if (target != this.PathOf(item.Url)) {
                        File.Delete(target);
                        File.Move(this.PathOf(item.Url), target);
                    }
                    item.Url = moveTo.Groups[3].Value;
                    response.StatusCode = 200;
                }
            }
        }
        
        private string PathOf(string url) {
            return Path.Combine(this.folder, url.TrimStart('/'));
        }
    }
}
