/*
 * Drives the contact form. LoadContactAsync fills Source and ContactPicURL from the server,
 * AttachFile uploads a picked image to S3 with temporary credentials and stores its key in Source,
 * and SaveContactAsync sends Source back. IsBusy is raised around each call for the page's
 * indicator. AttachFile needs Source to be loaded first, because it writes Source.ContactImage
 * after the upload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using Amazon;
using Amazon.S3;
using Amazon.S3.Transfer;
using CylaVex.Helpers;
using CylaVex.Models;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json.Linq;

namespace CylaVex.ViewModels
{
    /// <summary>
    /// Loads, edits and saves a contact, and uploads a new contact picture.
    /// </summary>
    class EditContactViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        Contact _source;
        /// <summary>
        /// Raises PropertyChanged on every set, even with the same contact, so a reload rebinds the
        /// whole form.
        /// </summary>
        public Contact Source
        {
            set
            {
                _source = value;
                OnPropertyChanged(nameof(Source));
            }
            get => _source;
        }

        string _contactPicURL;
        public string ContactPicURL
        {
            set
            {
                if (_contactPicURL != value)
                {
                    _contactPicURL = value;
                    OnPropertyChanged(nameof(ContactPicURL));
                }
            }
            get => _contactPicURL;
        }

        bool isBusy;
        public bool IsBusy
        {
            set
            {
                if (isBusy != value)
                {
                    isBusy = value;
                    OnPropertyChanged(nameof(IsBusy));
                }
            }
            get => isBusy;
        }

        public async Task LoadContactAsync(string phone)
        {
            IsBusy = true;
            try
            {
                // A failed load keeps the form as it is
                Contact contact = await DataBridge.Current.GetContactAsync(phone);
                if (contact != null)
                {
                    Source = contact;
                    // A contact with a blank image falls back to the bundled defaultProfile.png
                    // rather than an empty picture.
                    ContactPicURL = string.IsNullOrWhiteSpace(contact.ContactImage) ? "defaultProfile.png" : contact.ContactImage;
                }
            }
            catch (Exception e)
            {
                Crashes.TrackError(e, new Dictionary<string, string> { { "phone", phone } });
            }
            IsBusy = false;
        }

        /// <summary>
        /// Saves the form; returns the server's answer ({success, error}).
        /// </summary>
        public async Task<JObject> SaveContactAsync()
        {
            IsBusy = true;
            // Exceptions from SaveContact are not caught here; they go to the caller.
            JObject res = await DataBridge.Current.SaveContact(Source);
            IsBusy = false;
            return res;
        }

        /// <summary>
        /// Uploads the picture; the contact then holds its storage key (sent on save) and the page
        /// shows the local file.
        /// </summary>
        public async Task<bool> AttachFile(string filePath)
        {
            try
            {
                // A null path (no file chosen) returns true without touching IsBusy or the
                // contact.
                if (filePath == null)
                    return true;
                IsBusy = true;
                FileInfo fi = new FileInfo(filePath);
                Dictionary<string, string> credentials = await DataBridge.Current.FileUploadAuth();

                // The three credential entries must be present; a missing one throws
                // KeyNotFoundException, which the catch turns into false.
                using (AmazonS3Client s3Client = new AmazonS3Client(credentials["accessKey"], credentials["secretKey"], credentials["sessionToken"], RegionEndpoint.USEast1))
                using (var transferUtility = new TransferUtility(s3Client))
                {
                    ((AmazonS3Config)s3Client.Config).ForcePathStyle = true;
                    // The key is temp/ plus a new GUID, an underscore and the file name, so two
                    // uploads of photo.jpg get distinct keys.
                    TransferUtilityUploadRequest uploadRequest = new TransferUtilityUploadRequest
                    {
                        BucketName = "media.storage.example",
                        FilePath = fi.FullName,
                        Key = "temp/" + Guid.NewGuid().ToString() + "_" + fi.Name
                    };
                    // Inline disposition lets a browser display the stored image instead of
                    // downloading it.
                    uploadRequest.Headers["Content-Disposition"] = "inline";
                    await transferUtility.UploadAsync(uploadRequest);

                    // Only the storage key is kept on the contact; it reaches the server when
                    // SaveContactAsync runs.
                    Source.ContactImage = uploadRequest.Key;
                    // The preview shows the local file rather than the uploaded object.
                    ContactPicURL = filePath;
                }
                IsBusy = false;
                return true;
            }
            catch (Exception e)
            {
                // Any failure, whether credentials or upload, is reported with the path and gives
                // false. Source is unchanged then, since ContactImage is set only after the
                // upload.
                Crashes.TrackError(e, new Dictionary<string, string> { { "filePath", filePath } });
                IsBusy = false;
                return false;
            }
        }
    }
}
