// Stands in for the push service facade ElnoNix.NETStandard.Airship: registration state, and notifications opened through OpenNotification.
using System;

namespace ElnoNix.NETStandard
{
    public class DeepLinkEventArgs : EventArgs
    {
        public DeepLinkEventArgs(string deepLink) { DeepLink = deepLink; }
        public string DeepLink { get; }
    }

    public class Airship
    {
        public static Airship Instance { get; } = new Airship();

        public bool UserNotificationsEnabled { get; set; }
        public string NamedUser { get; set; }

        public event EventHandler<DeepLinkEventArgs> OnDeepLinkReceived;

        // The user opens a notification; one carrying a deep link raises OnDeepLinkReceived.
        public void OpenNotification(string deepLink)
        {
            Console.WriteLine($"[push] notification opened for '{NamedUser}', deep link: {deepLink}");
            if (!string.IsNullOrEmpty(deepLink)) OnDeepLinkReceived?.Invoke(this, new DeepLinkEventArgs(deepLink));
        }
    }
}
