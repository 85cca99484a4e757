using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CylaVex.Helpers
{
    /// <summary>
    /// File helpers: kind of an attachment, its thumbnail, media permissions and picking a file.
    /// </summary>
    public static class FileBridge
    {
        static readonly string[] imageTypes = { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".webp", ".heic", ".heif" };
        static readonly string[] videoTypes = { ".mp4", ".mov", ".m4v", ".3gp", ".avi", ".wmv", ".webm", ".mkv" };

        /// <summary>
        /// "image", "video" or "document", from the extension of a URL or path (its query ignored).
        /// </summary>
        public static string GetContentType(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
                return "document";
            string ext = Path.GetExtension(url.Split('?', '#')[0]).ToLowerInvariant();
            if (imageTypes.Contains(ext))
                return "image";
            if (videoTypes.Contains(ext))
                return "video";
            return "document";
        }

        /// <summary>
        /// An image previews itself; videos and documents show their placeholder.
        /// </summary>
        public static string GetAttachThumbnail(string filePath)
        {
            switch (GetContentType(filePath))
            {
                case "image":
                    return filePath;
                case "video":
                    return "vidPlaceholder.png";
                default:
                    return "docPlaceholder.png";
            }
        }

        /// <summary>
        /// Asks for camera and photo access where not yet granted; true when both are granted.
        /// </summary>
        public static async Task<bool> PermissionChecks()
        {
            try
            {
                PermissionStatus camera = await Permissions.CheckStatusAsync<Permissions.Camera>();
                if (camera != PermissionStatus.Granted)
                    camera = await Permissions.RequestAsync<Permissions.Camera>();
                PermissionStatus storage = await Permissions.CheckStatusAsync<Permissions.StorageRead>();
                if (storage != PermissionStatus.Granted)
                    storage = await Permissions.RequestAsync<Permissions.StorageRead>();
                return camera == PermissionStatus.Granted && storage == PermissionStatus.Granted;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                return false;
            }
        }

        /// <summary>
        /// Lets the user take or pick a photo. Returns its local path, or null when cancelled or
        /// not permitted.
        /// </summary>
        public static async Task<string> PromptAttachment(Page page)
        {
            if (!await PermissionChecks())
            {
                await page.DisplayAlert("Permission Denied", "Unable to take or pick photos. Please verify app permissions.", "OK");
                return null;
            }
            var actions = new List<string>();
            if (MediaPicker.IsCaptureSupported)
                actions.Add("Take Photo");
            actions.Add("Pick Photo");
            string action = await page.DisplayActionSheet("Attach Media:", "Cancel", null, actions.ToArray());

            FileResult result = null;
            if (action == "Take Photo")
                result = await MediaPicker.CapturePhotoAsync(new MediaPickerOptions { Title = "attachment" });
            else if (action == "Pick Photo")
                result = await MediaPicker.PickPhotoAsync();
            return result?.FullPath;
        }
    }
}
