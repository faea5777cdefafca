/*
 * Gathers helpers used across the program: a console logger, the default interface texts, a helper
 * that places new controls, string slicing, and string encryption with a lasting RSA key.
 * EncryptRSA and DecryptRSA must get the same key name, since each name selects its own key pair
 * in the user's key store.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        /// <summary>The open forms whose texts follow the current language.</summary>
        public static List<Form> TranslateForms = new List<Form>();

        /// <summary>
        /// Prints one line, e.g. Debug("x", "Error") writes "Error: x".
        /// </summary>
        public static void Debug(string message, string type)
        {
            Console.WriteLine(type + ": " + message);
        }
    }

    /// <summary>The texts of the user interface, read through BaseConfig&lt;CT&gt;.Current.</summary>
    public class CT
    {
        public string Start { get; set; } = "Start";
        public string Stop { get; set; } = "Stop";
        public string Options { get; set; } = "Options";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only leads with a phone";
        public string Interval { get; set; } = "Wait before loading (random, seconds)";
        public string IntervalList { get; set; } = "List page";
        public string GetDetail { get; set; } = "Ad page";
        public string NextPage { get; set; } = "Next page";
        public string Seconds { get; set; } = "seconds";
        public string FilterBlockedUrls { get; set; } = "Blocked URLs, separated by |";
        public string ResetDefault { get; set; } = "Reset defaults";
        public string PhoneInitial { get; set; } = "(phone prefixes)";
    }

    public static class Module1
    {
        /// <summary>Hands back the string it is given.</summary>
        public static string SERT(string s, int n)
        {
            return s;
        }
    }

    public static class ControlExtensions
    {
        /// <summary>Adds a new control of type T, named and placed, to the parent.</summary>
        public static T Add<T>(this Control parent, string name, int x, int y, int width, int height = 23)
            where T : Control, new()
        {
            // Name lets the control be found by name later; Bounds sets position and size at once,
            // so (8, 10, 160) gives a 160 by 23 box at 8,10.
            var control = new T { Name = name, Bounds = new Rectangle(x, y, width, height) };
            parent.Controls.Add(control);
            return control;
        }
    }

    public static class StringExtensions
    {
        public static string Left(this string s, int length)
        {
            // "abc".Left(5) is "abc" and "abcdef".Left(2) is "ab"; a negative length throws from
            // Substring.
            return s.Length <= length ? s : s.Substring(0, length);
        }

        public static string Right(this string s, int length)
        {
            return s.Length <= length ? s : s.Substring(s.Length - length);
        }

        /// <summary>The text between the first start and the end after it; "" when either is missing.</summary>
        public static string GetBetween(this string s, string start, string end)
        {
            // Trace for "a[b]c" with "[" and "]": from is 1, then 2, to is 3, result "b".
            int from = s.IndexOf(start);
            if (from < 0) return "";
            from += start.Length;
            // The end is sought only after the start, so in "]a[b]" the leading "]" is passed
            // over.
            int to = s.IndexOf(end, from);
            return to < 0 ? "" : s.Substring(from, to - from);
        }

        public static string[] Split(this string s, string separator, StringSplitOptions options)
        {
            return s.Split(new[] { separator }, options);
        }

        /// <summary>The key names a lasting RSA key pair in the user's key store.</summary>
        static RSACryptoServiceProvider Rsa(string key)
        {
            // The same key always maps to the same stored key pair, so text encrypted under one
            // key cannot be read under another.
            return new RSACryptoServiceProvider(new CspParameters { KeyContainerName = "Obsalin.AlberletHu." + key });
        }

        public static string EncryptRSA(this string s, string key)
        {
            // OAEP padding makes each encryption of one string give different Base64 text; the
            // UTF-8 bytes must fit in one RSA block or Encrypt throws.
            using (var rsa = Rsa(key)) return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(s), true));
        }

        public static string DecryptRSA(this string s, string key)
        {
            // Input that is not Base64, or was made under another key, throws instead of returning
            // text.
            using (var rsa = Rsa(key)) return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(s), true));
        }
    }
}
