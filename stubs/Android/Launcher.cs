// Stand-in for the Android launcher and touch screen: starts the MainLauncher activity, then takes one touch a line.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Views;
using Android.Webkit;
using AndroidWebApp;

namespace Android
{
    public static class Launcher
    {
        public static void Main()
        {
            Type type = typeof(Launcher).Assembly.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Activity activity = (Activity)Activator.CreateInstance(type);
            // Only OnCreate runs here, with a null bundle, whereas Android would go on to call
            // OnStart and OnResume.
            activity.PerformCreate(null);
            string touch;
            while (!activity.IsFinishing && (touch = Console.ReadLine()) != null)
            {
                switch (touch)
                {
                    case "home":
                        activity.FindViewById<View>(Resource.Id.ButtonHome).PerformClick();
                        break;
                    case "refresh":
                        activity.FindViewById<View>(Resource.Id.ButtonRefresh).PerformClick();
                        break;
                    case "back":
                        activity.OnBackPressed();
                        break;
                    default:
                        activity.FindViewById<WebView>(Resource.Id.MainWebView).TapLink(touch);
                        break;
                }
            }
        }
    }
}
