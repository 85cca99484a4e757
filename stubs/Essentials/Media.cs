// Stands in for Xamarin.Essentials' Browser and MediaPicker on the device: the browser records and prints each URL; the picker returns the file that FileToPick or CYLAVEX_PICK_FILE names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum BrowserLaunchMode { SystemPreferred }
    public enum BrowserTitleMode { Default, Hide }

    public class BrowserLaunchOptions
    {
        public BrowserLaunchMode LaunchMode { get; set; }
        public BrowserTitleMode TitleMode { get; set; }
    }

    public static class Browser
    {
        // Every URL the device opened, oldest first.
        public static List<string> OpenedUrls { get; } = new List<string>();

        public static Task OpenAsync(string uri) => OpenAsync(uri, new BrowserLaunchOptions());

        public static Task OpenAsync(string uri, BrowserLaunchOptions options)
        {
            new Uri(uri); // an invalid or relative URI throws, as on the device
            lock (OpenedUrls) OpenedUrls.Add(uri);
            Console.WriteLine($"[device] browser ({options.LaunchMode}) opened {uri}");
            return Task.CompletedTask;
        }
    }

    public class MediaPickerOptions
    {
        public string Title { get; set; }
    }

    public class FileResult
    {
        public FileResult(string fullPath) { FullPath = fullPath; }
        public string FullPath { get; }
        public string FileName => Path.GetFileName(FullPath);
    }

    public static class MediaPicker
    {
        // The file the device's user picks or shoots; when null, CYLAVEX_PICK_FILE names it; with neither the user cancels.
        public static string FileToPick { get; set; }

        public static bool IsCaptureSupported => true;

        public static Task<FileResult> CapturePhotoAsync(MediaPickerOptions options = null) => Pick("camera");
        public static Task<FileResult> PickPhotoAsync(MediaPickerOptions options = null) => Pick("gallery");

        static Task<FileResult> Pick(string source)
        {
            var path = FileToPick ?? Environment.GetEnvironmentVariable("CYLAVEX_PICK_FILE");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                Console.WriteLine($"[device] {source}: nothing picked" + (string.IsNullOrEmpty(path) ? "" : $" ({path} does not exist)"));
                return Task.FromResult<FileResult>(null);
            }
            Console.WriteLine($"[device] {source}: picked {path}");
            return Task.FromResult(new FileResult(Path.GetFullPath(path)));
        }
    }
}
