// Stand-in for Mono.Android, the Android host's API: only what the app calls, run as a plain .NET program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Android.Views;

namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public bool MainLauncher { get; set; }
    }

    public class Activity : Android.Content.Context
    {
        Dictionary<int, View> views = new Dictionary<int, View>();

        public void PerformCreate(Android.OS.Bundle bundle)
        {
            OnCreate(bundle);
        }

        protected virtual void OnCreate(Android.OS.Bundle bundle)
        {
        }

        public bool IsFinishing { get; private set; }

        public virtual void OnBackPressed()
        {
            IsFinishing = true;
        }

        /// <summary>
        /// This does nothing and returns nothing, whereas Android's RequestWindowFeature changes
        /// the window and returns a bool.
        /// </summary>
        public void RequestWindowFeature(WindowFeatures feature)
        {
        }

        public void SetContentView(int layoutResID)
        {
            Type resource = GetType().Assembly.GetType(GetType().Namespace + ".Resource");
            string layout = Array.Find(resource.GetNestedType("Layout").GetFields(), f => (int)f.GetValue(null) == layoutResID).Name;
            XNamespace android = "http://schemas.android.com/apk/res/android";
            foreach (XElement element in XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Resources", "layout", layout + ".axml")).Descendants())
            {
                string id = (string)element.Attribute(android + "id");
                if (id != null && id.StartsWith("@+id/"))
                {
                    string type = element.Name.LocalName;
                    View view = type == "TextView" ? new Android.Widget.TextView() : type == "WebView" ? new Android.Webkit.WebView() : new View();
                    views[(int)resource.GetNestedType("Id").GetField(id.Substring(5)).GetValue(null)] = view;
                }
            }
        }

        public T FindViewById<T>(int id) where T : View
        {
            return views.GetValueOrDefault(id) as T;
        }
    }
}

namespace Android.Content
{
    public class Context
    {
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.Views
{
    public enum WindowFeatures
    {
        NoTitle = 1
    }

    public class View
    {
        public event EventHandler Click;

        public void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace Android.Widget
{
    public class TextView : Android.Views.View
    {
    }
}

namespace Android.Webkit
{
    public class WebSettings
    {
        public bool JavaScriptEnabled { get; set; }
    }

    public class WebViewClient
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            return false;
        }
    }

    public class WebView : Android.Views.View
    {
        List<string> history = new List<string>();
        WebViewClient client;

        public WebSettings Settings { get; } = new WebSettings();

        public void SetWebViewClient(WebViewClient client)
        {
            this.client = client;
        }

        public void LoadUrl(string url)
        {
            history.Add(url);
            Reload();
        }

        /// <summary>
        /// No page is fetched or shown: loading or reloading only writes the current URL to the
        /// console.
        /// </summary>
        public void Reload()
        {
            Console.WriteLine(history[history.Count - 1]);
        }

        public bool CanGoBack()
        {
            return history.Count > 1;
        }

        public void GoBack()
        {
            if (CanGoBack())
            {
                history.RemoveAt(history.Count - 1);
                Reload();
            }
        }

        /// <summary>
        /// Android's WebView has no such method; here it stands for a tapped link, which loads in
        /// the view only when a client is set and its ShouldOverrideUrlLoading returns false.
        /// </summary>
        public void TapLink(string url)
        {
            if (client != null && !client.ShouldOverrideUrlLoading(this, url))
            {
                LoadUrl(url);
            }
        }
    }
}
