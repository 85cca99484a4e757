// Stand-in for Xamarin.Forms' Android platform services (Device.PlatformServices, system resources, ticker).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.StandIn
{
    class PlatformServices : IPlatformServices
    {
        static readonly HashSet<Timer> s_timers = new HashSet<Timer>();

        public bool IsInvokeRequired => !Host.IsUiThread;

        /// <summary>
        /// Always Light here; the Android services read the system's night mode.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => Host.Post(action);

        // As the Android handler: the callback runs on the UI thread after each interval, again while it returns true.
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => Host.Post(() =>
            {
                lock (s_timers)
                    s_timers.Remove(timer);
                timer.Dispose();
                if (callback())
                    StartTimer(interval, callback);
            }));
            lock (s_timers)
                s_timers.Add(timer);
            timer.Change(interval, Timeout.InfiniteTimeSpan);
        }

        public Ticker CreateTicker() => new UiTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(input)));

        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input)));

        // Android's text appearance sizes (sp).
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return useOldSizes ? 12 : 14;
                case NamedSize.Medium: return useOldSizes ? 14 : 18;
                case NamedSize.Large: return useOldSizes ? 18 : 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Title: return 24;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            using (var client = new HttpClient())
                return new MemoryStream(await client.GetByteArrayAsync(uri, cancellationToken));
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new AppStore();

        /// <summary>
        /// Only prints the URI; the Android services start an activity to view it.
        /// </summary>
        public void OpenUriAction(Uri uri) => Console.WriteLine("[open] " + uri);

        public void QuitApplication() => Console.WriteLine("[quit]");

        // A text view measures its text: 0.55 em a character, 1.2 em a line, wrapped to the width it is given.
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            var (text, em) = view switch
            {
                Label l => (l.Text, l.FontSize),
                Button b => (b.Text, b.FontSize),
                Entry e => (string.IsNullOrEmpty(e.Text) ? e.Placeholder : e.Text, e.FontSize),
                Editor e => (e.Text, e.FontSize),
                _ => ("", 14d)
            };
            double line = (text?.Length ?? 0) * em * 0.55;
            double width = Math.Min(line, widthConstraint);
            int lines = width > 0 ? (int)Math.Ceiling(line / width) : 1;
            return new SizeRequest(new Size(width, Math.Min(lines * em * 1.2, heightConstraint)));
        }
    }

    // The app's own storage (image cache), a folder under the temp folder.
    class AppStore : IIsolatedStorageFile
    {
        static readonly string Root = Path.Combine(Path.GetTempPath(), "cylavex-store");

        static string Full(string path) => Path.Combine(Root, path);

        public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Full(path)));
            return Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
        }
    }

    class SystemResources : ISystemResourcesProvider
    {
        /// <summary>
        /// Returns an empty dictionary, so the Device.Styles keys find no system style here,
        /// whereas the Android provider fills them.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    // Animation frames, on the UI thread at about 60 a second while something animates.
    class UiTicker : Ticker
    {
        Timer _timer;

        protected override void EnableTimer() => _timer = new Timer(_ => Host.Post(() => SendSignals()), null, 16, 16);

        protected override void DisableTimer()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }
}
