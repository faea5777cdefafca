using System.Windows.Forms;
using AngleSharp;
using AngleSharp.Dom;
using Mapster;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.DevToolsProtocolExtension;
using Obsalin;
using Obsalin.Shared;
using SunnyUI;
using Color = System.Drawing.Color;
using TextBox = System.Windows.Forms.TextBox;

namespace Obsalin
{
    public partial class FrmAlberletHu : FrmWithCallBack
    { }
}
