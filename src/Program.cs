using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Obsalin
{
    public static class Program
    {
        /// <summary>The session's code, which also names its file.</summary>
        const string Code = "AlberletHu";

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmAlberletHu(LoadSession()));
        }

        public static string SessionFile(string code)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, code + ".json");
        }

        /// <summary>The session saved beside the program, else a new one.</summary>
        public static AppSession LoadSession()
        {
            var file = SessionFile(Code);
            return File.Exists(file)
                ? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(file))
                : new AppSession(Code, "alberlet.hu", new AppSettings());
        }
    }
}
