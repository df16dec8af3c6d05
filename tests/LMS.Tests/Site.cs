/*
 * Acts as a small browser for the Web Forms site under test, each instance holding its own cookie
 * jar and hence its own session. Get and Post store the last response's HTML and path, which Post
 * and every lookup helper then read, so a page must be fetched first. The static Login and the
 * page helpers chain these into the tests' steps.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace LMS.Tests
{
    // One browser session on the served site: it GETs a page and posts its form back as a browser does.
    public class Site
    {
        /// <summary>
        /// The cookie container carries the session cookie across requests; a new Site starts with
        /// none.
        /// </summary>
        readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri("http://127.0.0.1:8080/") };
        public string Html = "";
        /// <summary>
        /// Path of the request behind the last response; after a followed redirect, the page landed
        /// on.
        /// </summary>
        public string Url = "";

        /// <summary>
        /// Adds the first 8 hex digits of a new GUID, e.g. "Book" to "Book3f9a0c1d", so reruns
        /// avoid the site's duplicate-record messages.
        /// </summary>
        public static string NewName(string kind) => kind + Guid.NewGuid().ToString("N").Substring(0, 8);

        public async Task Get(string page) => await Read(await client.GetAsync(page));

        async Task Read(HttpResponseMessage r)
        {
            Html = await r.Content.ReadAsStringAsync();
            Url = r.RequestMessage.RequestUri.AbsolutePath;
            // Html and Url are set before this assert, so an error page becomes the failure
            // message.
            Assert.True(r.IsSuccessStatusCode, Html);
        }

        static string Attr(string tag, string name)
        {
            // The leading whitespace stops name matching the tail of a longer attribute; only
            // double-quoted values are found, and a missing one gives null.
            Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        /// <summary>
        /// First input or select whose id is id itself or ends in _id, allowing a container prefix;
        /// with no match the empty result makes every Attr lookup null.
        /// </summary>
        string Tag(string id) => Regex.Match(Html, "<(input|select)[^>]*\\sid=\"(\\w+_)?" + id + "\"[^>]*>").Value;

        // Posts the form with the page's current values, `fields` (control ID, value) set, raised by `target`:
        // a button, or a list with AutoPostBack. Each file input sends a small image.
        public async Task Post(string target, params (string id, string value)[] fields)
        {
            var form = new Dictionary<string, string>();
            // Sends hidden, text and password inputs, plus checkboxes or radios only when checked;
            // submit buttons are left out.
            foreach (Match m in Regex.Matches(Html, "<input[^>]*>"))
            {
                string type = Attr(m.Value, "type"), name = Attr(m.Value, "name");
                if (name != null && (type == "hidden" || type == "text" || type == "password" || m.Value.Contains("checked=")))
                    form[name] = Attr(m.Value, "value") ?? "";
            }
            foreach (Match m in Regex.Matches(Html, "<select[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                var options = Regex.Matches(m.Groups[1].Value, "<option[^>]*>").Select(o => o.Value).ToList();
                // A list sends its selected option, else its first, as a browser does; a disabled
                // choice sends nothing.
                string chosen = options.FirstOrDefault(o => o.Contains("selected=")) ?? options.FirstOrDefault();
                if (chosen != null && !chosen.Contains("disabled="))
                    form[Attr(m.Value, "name")] = Attr(chosen, "value");
            }
            // Dictionary keys are field names, so these writes replace anything scraped above.
            foreach (var (id, value) in fields)
            {
                string tag = Tag(id);
                // A radio sends its own value attribute whatever is passed, so callers such as
                // AddStudent give "" for it.
                form[Attr(tag, "name")] = Attr(tag, "type") == "radio" ? Attr(tag, "value") : value;
            }
            string t = Tag(target);
            // A button is sent as name=value like a clicked submit; any other control goes in
            // __EVENTTARGET, the way an AutoPostBack list reports its change.
            if (Attr(t, "type") == "submit")
                form[Attr(t, "name")] = Attr(t, "value");
            else
                form["__EVENTTARGET"] = Attr(t, "name");
            var content = new MultipartFormDataContent();
            foreach (var f in form)
                content.Add(new StringContent(f.Value), f.Key);
            foreach (Match m in Regex.Matches(Html, "<input[^>]*type=\"file\"[^>]*>"))
                content.Add(new ByteArrayContent(new byte[] { 0x89, 0x50, 0x4E, 0x47 }), Attr(m.Value, "name"), "cover.png");
            await Read(await client.PostAsync(Url.TrimStart('/'), content));
        }

        /// <summary>
        /// Decoded text of the matching span; a span holding markup, or none at all, gives "",
        /// which tests read as cleared details.
        /// </summary>
        public string Text(string id) => WebUtility.HtmlDecode(Regex.Match(Html, "<span id=\"(\\w+_)?" + id + "\"[^>]*>([^<]*)</span>").Groups[2].Value);

        /// <summary>
        /// Option values in page order, not display text; no such list gives an empty array.
        /// </summary>
        public string[] Options(string id) => Regex.Matches(Regex.Match(Html, "<select[^>]*id=\"(\\w+_)?" + id + "\".*?</select>", RegexOptions.Singleline).Value, "<option[^>]*>")
            .Select(m => Attr(m.Value, "value")).ToArray();

        public string Grid(string id) => Regex.Match(Html, "<table[^>]*id=\"(\\w+_)?" + id + "\".*?</table>", RegexOptions.Singleline).Value;

        // The steps the jobs are made of, each through its page.
        public static async Task<Site> Login(string name, string password, string role = "Admin")
        {
            var site = new Site();
            await site.Get("Login.aspx");
            await site.Post("Loginbtn", ("unametxt", name), ("passtxt", password), ("UserRole", role));
            return site;
        }

        public async Task AddPublication(string name)
        {
            await Get("Admin_Menu_Pages/Add_Publication.aspx");
            await Post("apubbtn", ("pubtxt", name));
        }

        public async Task AddBranch(string name)
        {
            await Get("Admin_Menu_Pages/Add_Branch.aspx");
            await Post("abranbtn", ("brantxt", name));
        }

        public async Task AddStudent(string name, string branch)
        {
            await Get("Admin_Menu_Pages/Add_Student.aspx");
            await Post("addstudbtn", ("snametxt", name), ("branch", branch), ("female", ""), ("dobtxt", "04/05/2001"), ("mbltxt", "9876543210"),
                ("addrtxt", "1 Main Road"), ("citytxt", "Chennai"), ("pintxt", "600001"), ("emtxt", name + "@lms.test"), ("passtxt", "pw" + name));
        }

        public async Task AddBook(string name, string publication, int quantity, string price = "250")
        {
            await Get("Admin_Menu_Pages/Add_Book.aspx");
            await Post("abookbtn", ("txtbname", name), ("dettxt", "About " + name), ("authtxt", "Author"), ("ddlpub", publication), ("csccbx", ""),
                ("prtxt", price), ("qtxt", quantity.ToString()));
        }

        // A new publication with one book, a new branch with one student.
        public async Task<(string pub, string book, string branch, string student)> Stock(int quantity)
        {
            string pub = NewName("Pub"), book = NewName("Book"), branch = NewName("Branch"), student = NewName("Student");
            await AddPublication(pub);
            await AddBook(book, pub, quantity);
            await AddBranch(branch);
            await AddStudent(student, branch);
            return (pub, book, branch, student);
        }

        public async Task BookReport(string publication, string book)
        {
            await Get("Admin_Menu_Pages/Book_Report.aspx");
            await Post("ddlpu", ("ddlpu", publication));
            await Post("ddlbnme", ("ddlbnme", book));
        }

        public async Task Issue(string publication, string book, string branch, string student, string days = "7")
        {
            await Get("Admin_Menu_Pages/Issue_Book.aspx");
            await Post("ddlpubc", ("ddlpubc", publication));
            await Post("ddlbr", ("ddlbr", branch));
            await Post("Button1", ("ddlbaname", book), ("ddlsname", student), ("TextBox1", days));
        }

        public async Task Return(string book, string student)
        {
            await Get("Admin_Menu_Pages/Return_Book.aspx");
            await Post("ddls", ("ddls", student));
            await Post("Button1", ("ddlb", book));
        }
    }
}
