using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Npgsql;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tconcep4.Tests
{
    // Where the page and its database are, SQL to reset and seed, and a browser that posts the page's form back.
    public class PageFixture
    {
        public static readonly string Url = Env("TCONCEP4_URL", "http://127.0.0.1:8080/tconcep4.aspx");
        public static readonly string DbConn = Env("TCONCEP4_DB_CONN",
            "Host=127.0.0.1;Port=5432;Database=tconcep4_test;Username=tconcep4;Password=tconcep4");

        static string Env(string name, string dflt)
        {
            string v = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(v) ? dflt : v;
        }

        // Runs SQL (several statements allowed); args bind to @p0, @p1, ... Returns the rows affected.
        public static int Sql(string sql, params object[] args)
        {
            using (var conn = new NpgsqlConnection(DbConn))
            using (var cmd = Command(conn, sql, args))
                return cmd.ExecuteNonQuery();
        }

        // The first column of the first row, or null.
        public static object Scalar(string sql, params object[] args)
        {
            using (var conn = new NpgsqlConnection(DbConn))
            using (var cmd = Command(conn, sql, args))
            {
                object v = cmd.ExecuteScalar();
                return v is DBNull ? null : v;
            }
        }

        static NpgsqlCommand Command(NpgsqlConnection conn, string sql, object[] args)
        {
            conn.Open();
            var cmd = new NpgsqlCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
            return cmd;
        }

        public static Browser NewBrowser() => new Browser();

        // The texts of the messages the page shows, joined by " | ".
        public static string Messages(string html)
        {
            var viewer = Regex.Match(html, "<div id=\"gxErrorViewer\"[^>]*>(.*?)</div>", RegexOptions.Singleline);
            return string.Join(" | ", Regex.Matches(viewer.Groups[1].Value, "<span[^>]*>([^<]*)</span>")
                .Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)));
        }

        // Empties every table of db/schema.sql and loads db/sample.sql: concepts 3, 7 and 12,
        // concept 3 with line 1 (ACH 5, accumulator H 5) and line 2 (BAS, Basicos 1).
        public static void Reset()
        {
            string dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "db", "sample.sql"))) dir = Path.GetDirectoryName(dir);
            var tables = Regex.Matches(File.ReadAllText(Path.Combine(dir, "db", "schema.sql")), @"CREATE TABLE (\w+)")
                .Select(m => m.Groups[1].Value);
            Sql("TRUNCATE " + string.Join(", ", tables) + ";\n" + File.ReadAllText(Path.Combine(dir, "db", "sample.sql")));
        }
    }

    // One browser: its own cookies, the last page it got and that page's form.
    public class Browser : IDisposable
    {
        readonly HttpClient http;
        public Uri Address { get; private set; }
        public HttpStatusCode Status { get; private set; }
        public string Html { get; private set; }
        public string Action { get; private set; }
        public Dictionary<string, string> Fields { get; private set; } = new Dictionary<string, string>();

        public Browser()
        {
            http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), UseCookies = true });
        }

        // GET the page with a query, e.g. "3,0" or "viewer&ConId=3".
        public string Open(string query) => Get(PageFixture.Url + (string.IsNullOrEmpty(query) ? "" : "?" + query));

        public string Get(string url) => Send(new HttpRequestMessage(HttpMethod.Get, url));

        // Posts the current form back to its action with _EventName set (e.g. "EENTER.");
        // an override whose value is null leaves that field out.
        public string Post(string eventName, IDictionary<string, string> overrides = null)
        {
            var data = new Dictionary<string, string>(Fields);
            if (overrides != null)
                foreach (var kv in overrides)
                {
                    if (kv.Value == null) data.Remove(kv.Key);
                    else data[kv.Key] = kv.Value;
                }
            data["_EventName"] = eventName;
            var target = new Uri(Address, string.IsNullOrEmpty(Action) ? Address.PathAndQuery : Action);
            return Send(new HttpRequestMessage(HttpMethod.Post, target) { Content = new FormUrlEncodedContent(data) });
        }

        public string Field(string name) => Fields.TryGetValue(name, out var v) ? v : null;

        string Send(HttpRequestMessage request)
        {
            using (var response = http.SendAsync(request).GetAwaiter().GetResult())
            {
                Address = response.RequestMessage.RequestUri;
                Status = response.StatusCode;
                Html = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            }
            ParseForm(Html);
            return Html;
        }

        const string InTag = @"((?:[^>""']|""[^""]*""|'[^']*')*)";   // a tag's attributes, quoted '>' allowed
        static readonly Regex FormTag = new Regex(@"<form\b" + InTag + ">", RegexOptions.IgnoreCase);
        static readonly Regex InputTag = new Regex(@"<input\b" + InTag + ">", RegexOptions.IgnoreCase);
        static readonly Regex SelectTag = new Regex(@"<select\b" + InTag + ">(.*?)</select>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex OptionTag = new Regex(@"<option\b" + InTag + ">([^<]*)", RegexOptions.IgnoreCase);
        static readonly Regex TextareaTag = new Regex(@"<textarea\b" + InTag + ">(.*?)</textarea>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex Attr = new Regex(@"([\w:.-]+)(?:\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+)))?");

        // Every field a browser would post: inputs (hidden and read-only too, checkboxes and radios only
        // when checked, no buttons), selects' selected options, textareas; disabled ones are left out.
        void ParseForm(string html)
        {
            Fields = new Dictionary<string, string>();
            Match form = FormTag.Match(html);
            Action = form.Success ? Attrs(form.Groups[1].Value).GetValueOrDefault("action") : null;
            foreach (Match m in InputTag.Matches(html))
            {
                var a = Attrs(m.Groups[1].Value);
                string type = a.GetValueOrDefault("type", "text").ToLowerInvariant();
                if (!a.ContainsKey("name") || a.ContainsKey("disabled")) continue;
                if (type == "submit" || type == "button" || type == "image" || type == "reset" || type == "file") continue;
                if ((type == "checkbox" || type == "radio") && !a.ContainsKey("checked")) continue;
                Fields[a["name"]] = a.GetValueOrDefault("value", (type == "checkbox" || type == "radio") ? "on" : "");
            }
            foreach (Match m in SelectTag.Matches(html))
            {
                var a = Attrs(m.Groups[1].Value);
                if (!a.ContainsKey("name") || a.ContainsKey("disabled")) continue;
                string value = null;
                foreach (Match o in OptionTag.Matches(m.Groups[2].Value))
                {
                    var oa = Attrs(o.Groups[1].Value);
                    string v = oa.GetValueOrDefault("value", WebUtility.HtmlDecode(o.Groups[2].Value).Trim());
                    if (value == null || oa.ContainsKey("selected")) value = v;
                    if (oa.ContainsKey("selected")) break;
                }
                if (value != null) Fields[a["name"]] = value;
            }
            foreach (Match m in TextareaTag.Matches(html))
            {
                var a = Attrs(m.Groups[1].Value);
                if (a.ContainsKey("name") && !a.ContainsKey("disabled"))
                    Fields[a["name"]] = WebUtility.HtmlDecode(m.Groups[2].Value);
            }
        }

        // The attributes of a tag (the text after its name), names lower-cased, values HTML-decoded.
        static Dictionary<string, string> Attrs(string attributes)
        {
            var result = new Dictionary<string, string>();
            foreach (Match m in Attr.Matches(attributes))
            {
                string name = m.Groups[1].Value.ToLowerInvariant();
                if (result.ContainsKey(name)) continue;
                string raw = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Success ? m.Groups[3].Value
                    : m.Groups[4].Success ? m.Groups[4].Value : "";
                result[name] = WebUtility.HtmlDecode(raw);
            }
            return result;
        }

        public void Dispose() => http.Dispose();
    }
}
