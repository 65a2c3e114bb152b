/*
 * Shows one full-screen WebView that opens a fixed login page and keeps navigation inside the app.
 * OnCreate inflates the Main layout, wires the Home and Refresh text views to click handlers, and
 * sets up the WebView. Each handler finds the WebView again by id, turns JavaScript on and sets a
 * new HybridWebViewClient, then loads either the start page or the current page. The back key
 * steps through the WebView history before it closes the activity.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace AndroidWebApp
{
    [Activity(Label = "Intuitive Password", MainLauncher = true, Icon = "@drawable/icon")]
    public class MainActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            // The no-title feature must be requested before SetContentView adds content, because
            // requesting it afterwards throws.
            this.RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Main);

            // get reference to UI controls defined in Main.axml
            TextView buttonHome = this.FindViewById<TextView>(Resource.Id.ButtonHome);
            TextView buttonRefresh = this.FindViewById<TextView>(Resource.Id.ButtonRefresh);
            WebView webView = this.FindViewById<WebView>(Resource.Id.MainWebView);

            // set up the Button Click Events
            buttonHome.Click += ButtonHome_Click;
            buttonRefresh.Click += ButtonRefresh_Click;
            
            // Enable JavaScript on the WebView
            webView.Settings.JavaScriptEnabled = true;

            // Set the custom WebViewClient.
            webView.SetWebViewClient(new HybridWebViewClient());
            webView.LoadUrl("https://www.vaultservice.example/account/accountlogin");
        }

        void ButtonHome_Click(object sender, EventArgs e)
        {
            WebView webView = this.FindViewById<WebView>(Resource.Id.MainWebView);

            // Enable JavaScript on the WebView
            webView.Settings.JavaScriptEnabled = true;

            // Set the custom WebViewClient.
            webView.SetWebViewClient(new HybridWebViewClient());
            webView.LoadUrl("https://www.vaultservice.example/account/accountlogin");
        }

        void ButtonRefresh_Click(object sender, EventArgs e)
        {
            WebView webView = this.FindViewById<WebView>(Resource.Id.MainWebView);

            // Enable JavaScript on the WebView
            webView.Settings.JavaScriptEnabled = true;

            // Set the custom WebViewClient.
            webView.SetWebViewClient(new HybridWebViewClient());
            // Reload repeats the page now shown, not the login address, so after navigating,
            // Refresh stays on the current page.
            webView.Reload();
        }
        
        public override void OnBackPressed()
        {
            WebView webView = this.FindViewById<WebView>(Resource.Id.MainWebView);

            // The back key reaches the base handler, which finishes the activity, only when the
            // WebView has no earlier page.
            if (webView.CanGoBack())
            {
                webView.GoBack();
            }
            else
            {
                base.OnBackPressed();
            }
        }

        private class HybridWebViewClient : WebViewClient
        {
            public override bool ShouldOverrideUrlLoading(WebView webView, string url)
            {
                // Loading the link in this same WebView and returning true keeps every link inside
                // the app instead of passing it to an outside browser.
                webView.LoadUrl(url);
                return true;
            }
        }
    }
}
