// Stand-in for the DevExpress WinForms suite (DevExpress.XtraRichEdit): no registry serves it. Plain WinForms code with
// the type names the program uses and only the members it calls; not the real library. RichEditControl is a
// RichTextBox whose HtmlText gives (and takes) its text as simple HTML paragraphs.
using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : RichTextBox
    {
        /// <summary>The text as HTML, one paragraph a line; setting it keeps the text of the HTML.</summary>
        public string HtmlText
        {
            get
            {
                var paras = (Text ?? "").Replace("\r\n", "\n").Split('\n').Select(l => "<p>" + WebUtility.HtmlEncode(l) + "</p>");
                return "<html><body>" + string.Join("", paras) + "</body></html>";
            }
            set
            {
                var s = value ?? "";
                s = Regex.Replace(s, @"<(script|style)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"<\s*br\s*/?\s*>|</\s*p\s*>|</\s*div\s*>", "\n", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"<[^>]+>", "");
                Text = WebUtility.HtmlDecode(s).TrimEnd('\n').Replace("\n", Environment.NewLine);
            }
        }
        public string RtfText { get { return Rtf; } set { Rtf = value; } }
    }
}
