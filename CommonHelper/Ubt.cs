using System;

namespace CommonHelper
{
    public static class Ubt
    {
        public static void Send(string value)
        {
            // Suppressed so script errors never show a dialog.
            var webBrowser = new System.Windows.Forms.WebBrowser { ScriptErrorsSuppressed = true };
            // Disposed once the page has loaded, so each call releases its browser.
            webBrowser.DocumentCompleted += (s, e) => webBrowser.Dispose();
            // Text without "=" gets a default value, so "open" becomes "open=1".
            webBrowser.Navigate(Common.GetUrl(value + (value.Contains("=") ? "" : "=1")));
        }
    }
}
