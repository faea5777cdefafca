using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace Obsalin.Shared
{
    public class FrmWithCallBack : Form { }

    public class Browser : WebView2
    {
        /// <summary>Where user32 is missing (Mono), WebView2's own painting would throw: the pane is
        /// left blank.</summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg != 0x000F || Environment.OSVersion.Platform != PlatformID.Unix)
            {
                base.WndProc(ref m);
                return;
            }
            using (var g = CreateGraphics()) g.Clear(BackColor);
            DefWndProc(ref m);
        }

        /// <summary>Answers every request to the given URLs with an empty 403, so they never load.</summary>
        public void InitFilterUrl(string[] urls, CoreWebView2WebResourceContext context)
        {
            foreach (var url in urls) CoreWebView2.AddWebResourceRequestedFilter(url, context);
            CoreWebView2.WebResourceRequested += (s, e) =>
                e.Response = CoreWebView2.Environment.CreateWebResourceResponse(null, 403, "Forbidden", "");
        }
    }

    /// <summary>Shows the leads of Datas, one row each.</summary>
    public class ResultGrid : DataGridView
    {
        private List<Lead> datas;

        public List<Lead> Datas
        {
            get { return datas; }
            set { datas = value; DataSource = new BindingList<Lead>(value); }
        }

        /// <summary>Adds the lead to Datas and shows it at once.</summary>
        public void Add(Lead lead)
        {
            ((BindingList<Lead>)DataSource).Add(lead);
        }
    }
}
