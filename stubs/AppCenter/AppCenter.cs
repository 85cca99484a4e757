// Stands in for App Center (Microsoft.AppCenter, .Analytics, .Crashes): reports are printed, and only for services started by AppCenter.Start.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        static readonly HashSet<Type> started = new HashSet<Type>();
        internal static string UserId { get; private set; }

        // The secret is "platform=secret;..." or a bare secret; this device takes the android one.
        public static void Start(string appSecret, params Type[] services)
        {
            var parts = (appSecret ?? "").Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            var secret = parts.Any(p => p.Contains('='))
                ? parts.Select(p => p.Split('=', 2)).Where(kv => kv[0].Equals("android", StringComparison.OrdinalIgnoreCase)).Select(kv => kv[1]).FirstOrDefault()
                : parts.FirstOrDefault();
            if (string.IsNullOrEmpty(secret)) { Console.WriteLine("[AppCenter] not started: no app secret for android."); return; }
            foreach (var service in services) started.Add(service);
            Console.WriteLine("[AppCenter] started: " + string.Join(", ", services.Select(s => s.Name)));
        }

        public static void SetUserId(string userId) => UserId = userId;

        internal static bool IsStarted(Type service) => started.Contains(service);
    }
}

namespace Microsoft.AppCenter.Analytics
{
    /// <summary>
    /// Here this class only names the service to pass to Start; the library's Analytics class also
    /// has members such as TrackEvent, which this one lacks.
    /// </summary>
    public class Analytics { }
}

namespace Microsoft.AppCenter.Crashes
{
    public class Crashes
    {
        /// <summary>
        /// Unlike the library's method, this takes no error attachments.
        /// </summary>
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            if (!AppCenter.IsStarted(typeof(Crashes))) return;
            var props = properties == null ? "" : " {" + string.Join(", ", properties.Select(p => p.Key + "=" + p.Value)) + "}";
            Console.WriteLine($"[AppCenter] error (user {AppCenter.UserId}): {exception.GetType().Name}: {exception.Message}{props}");
        }
    }
}
