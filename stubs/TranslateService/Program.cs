// Stand-in for the online translation service that PrineVik.Controls.Translate calls:
// an HTTP server on localhost that translates word by word with a short built-in word list.
// Usage: TranslateService.exe [port]   (default 8765, as in GarneTro/App.config)
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace PrineVik.Stubs
{
    class Program
    {
        static readonly Dictionary<string, string> EnglishToChinese = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "hello", "你好" }, { "world", "世界" }, { "good", "好" }, { "morning", "早上" }, { "I", "我" },
            { "you", "你" }, { "love", "爱" }, { "China", "中国" }, { "book", "书" }
        };

        static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + (args.Length > 0 ? args[0] : "8765") + "/");
            listener.Start();
            Console.WriteLine("Translation stand-in listening on " + listener.Prefixes.First());
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string text = context.Request.QueryString["text"] ?? "";
                byte[] answer = Encoding.UTF8.GetBytes(context.Request.QueryString["type"] == "ChangToEnglish" ? ToEnglish(text) : ToChinese(text));
                context.Response.ContentType = "text/plain; charset=utf-8";
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// Looks each word up whatever its case and joins the results without spaces
        /// </summary>
        static string ToChinese(string text)
        {
            string chinese;
            return string.Concat(text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)
                .Select(word => EnglishToChinese.TryGetValue(word, out chinese) ? chinese : word));
        }

        /// <summary>
        /// Replaces known words, longest first, and joins the results with spaces
        /// </summary>
        static string ToEnglish(string text)
        {
            string words = string.Join("|", EnglishToChinese.Values.OrderByDescending(word => word.Length).ToArray());
            string spaced = Regex.Replace(text, words, match => " " + EnglishToChinese.First(pair => pair.Value == match.Value).Key + " ");
            return Regex.Replace(spaced, @"\s+", " ").Trim();
        }
    }
}
