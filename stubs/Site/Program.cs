// Stand-in for the listing site alberlet.hu: a small HTTP server on 127.0.0.1 that serves list
// pages and ad pages made from a data file, so that a run can be tried without the real site.
// The data file has one ad a line, "title|name|phone"; a line with a title alone is an ad still
// listed whose page is gone. It is read again for every request.
// Usage: Site.exe DATAFILE [PORT]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Site
{
    public static class Program
    {
        const int AdsPerPage = 2;

        public static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + (args.Length > 1 ? args[1] : "8080") + "/");
            listener.Start();
            while (true)
            {
                var context = listener.GetContext();
                Serve(context, File.ReadAllLines(args[0]).Where(l => l.Trim() != "").Select(l => l.Split('|')).ToArray());
            }
        }

        /// <summary>
        /// "/CATEGORY?page=N" lists the ads of page N as links (none past the last page);
        /// "/ad/I" is the page of ad I, with its title, advertiser's name and phone; else 404.
        /// </summary>
        static void Serve(HttpListenerContext context, string[][] ads)
        {
            string html = null;
            var ad = Regex.Match(context.Request.Url.AbsolutePath, @"^/ad/(\d+)$");
            int i, page;
            if (ad.Success)
            {
                if (int.TryParse(ad.Groups[1].Value, out i) && i < ads.Length && ads[i].Length == 3)
                    html = "<h1>" + Encode(ads[i][0]) + "</h1><p class=\"name\">" + Encode(ads[i][1]) + "</p><p class=\"phone\">" + Encode(ads[i][2]) + "</p>";
            }
            else if (int.TryParse(context.Request.QueryString["page"], out page) && page > 0)
            {
                html = string.Concat(Enumerable.Range((page - 1) * AdsPerPage, AdsPerPage).Where(n => n < ads.Length)
                    .Select(n => "<a class=\"ad\" href=\"/ad/" + n + "\">" + Encode(ads[n][0]) + "</a>"));
            }
            context.Response.StatusCode = html == null ? 404 : 200;
            var body = Encoding.UTF8.GetBytes("<html><body>" + (html ?? "Not found") + "</body></html>");
            context.Response.ContentType = "text/html; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        static string Encode(string s)
        {
            return WebUtility.HtmlEncode(s.Trim());
        }
    }
}
