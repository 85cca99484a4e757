/*
 * Backs the user profile screen. LoadProfileAsync fills Source from the login-verification
 * response, AttachFile uploads a new picture to S3, and SaveProfileAsync sends Source back through
 * DataBridge. On a successful save it caches name, email and picture in Preferences, then
 * broadcasts "profileUpdated". Source must be loaded or assigned before saving or attaching,
 * because both dereference it. IsBusy is set around every async call and cleared on every return
 * path, including failures.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CylaVex.Helpers;
using CylaVex.Models;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using System.Threading.Tasks;
using Xamarin.Essentials;
using System.Net.Http;
using System.Linq;
using Amazon;
using Amazon.S3;
using Amazon.S3.Transfer;
using System.IO;
using Microsoft.AppCenter.Crashes;

namespace CylaVex.ViewModels
{
    class UsrProfileViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        bool isBusy;
        string _profilePicURL;
        Usr _source;

        public UsrProfileViewModel()
        {
        }
      
        public Usr Source
        {
            set
            {
                 // Unlike the other setters there is no equality check, so assigning the same Usr
                 // still raises PropertyChanged and rebinds the view.
                 _source = value;
                OnPropertyChanged(nameof(Source));    
            }
            get
            {
                return _source;
            }
        }

        public string ProfilePicURL
        {
            set
            {
                if (_profilePicURL != value)
                {
                    _profilePicURL = value;
                    OnPropertyChanged(nameof(ProfilePicURL));
                }
            }
            get
            {
                return _profilePicURL;
            }
        }

        /// <summary>
        /// Indicates whether class is loading data from Database.
        /// </summary>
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
            get
            {
                return isBusy;
            }
        }

        public async Task LoadProfileAsync()
        {
            IsBusy = true;

            try
            {

                // Uses the session ID stored in Preferences, or an empty string when none is
                // stored, to fetch the current user record.
                JObject logRes = await DataBridge.Current.VerifyLoginAsync(Preferences.Get("SessionID", ""), true);

                if (logRes != null && (bool)logRes["success"])
                {
                    // sendSignature is stored as an int, and only -1 maps to true. For example, -1
                    // becomes 1 and then true, while 0 or 1 both become false.
                    Source = new Usr
                    {
                        Email = (string)logRes["user"]["email"],
                        FName = (string)logRes["user"]["FName"],
                        LName = (string)logRes["user"]["LName"],
                        Address = (string)logRes["user"]["Address"],
                        City = (string)logRes["user"]["City"],
                        State = (string)logRes["user"]["State"],
                        PostalCode = (string)logRes["user"]["ZipCode"],
                        Signature = (string)logRes["user"]["signature"],
                        SendSignature = Convert.ToBoolean(((int)logRes["user"]["sendSignature"] == -1) ? 1 : 0)
                    };

                    // A missing, empty or whitespace profilePic falls back to the bundled default
                    // image, so the view always has something to show.
                    if (logRes["user"]["profilePic"] != null && !string.IsNullOrWhiteSpace((string)logRes["user"]["profilePic"]))
                    {
                        Source.ProfilePic = (string)logRes["user"]["profilePic"];
                
                    }
                    else
                    {
                        Source.ProfilePic = "defaultProfile.png";
                    }
                    // ProfilePicURL is what the view binds to, so it mirrors the value just chosen
                    // for Source.ProfilePic.
                    ProfilePicURL = Source.ProfilePic;

                }

            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
            }

            IsBusy = false;
        }

        public async Task<JObject> SaveProfileAsync()
        {
            IsBusy = true;

            try
            {
                JObject uRes = await DataBridge.Current.SaveUsrProfileAsync(Source);

                // Preferences are updated only on a successful save, so the cached name and
                // picture never get ahead of the server.
                if (uRes != null && (bool)uRes["success"])
                {
                    
                    // Set user metadata for local storage
                    Preferences.Set("FName", Source.FName);
                    Preferences.Set("LName", Source.LName);
                    Preferences.Set("Email", Source.Email);
                    // After AttachFile this value is the local file path, while Source.ProfilePic
                    // holds the uploaded S3 key.
                    Preferences.Set("ProfilePic", ProfilePicURL);

                }

                // Sent whether or not the save succeeded, so listeners refresh even after a
                // failure response.
                MessagingCenter.Send<UsrProfileViewModel>(this, "profileUpdated");
                IsBusy = false;
                // May return null when DataBridge returns null, so callers must check before
                // reading "success".
                return uRes;                              

            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
                IsBusy = false;

                // The result has the same shape as a server reply, with success false, so callers
                // can use one code path.
                return new JObject { ["success"] = false, ["error"] = e.Message };
            }

        }

        /// <summary>
        /// Add file as attachment to message, and prepare for upload.
        /// </summary>
        /// <param name="filePath">full file path of the attachment.</param>
        /// <returns></returns>
        public async Task<bool> AttachFile(string filePath)
        {
            try
            {
                IsBusy = true;
                // A null path means no file was picked; this counts as success and leaves the
                // profile unchanged.
                if (filePath == null)
                {
                    IsBusy = false;
                    return true;
                }

                FileInfo fi = new FileInfo(filePath);
                // INFO: File uploads should be authenticated through the CylaVex back-end.

                Dictionary<string, string> credentials =
                  await DataBridge.Current.FileUploadAuth();

                // Uses the temporary credentials issued by the back-end, with path-style
                // addressing in the US East 1 region.
                using (AmazonS3Client s3Client = new AmazonS3Client(credentials["accessKey"], credentials["secretKey"], credentials["sessionToken"], RegionEndpoint.USEast1))
                using (var transferUtility = new TransferUtility(s3Client))
                {
                    ((AmazonS3Config)s3Client.Config).ForcePathStyle = true;
                    // The GUID in the key keeps equal file names from colliding, for example
                    // "temp/<guid>_me.jpg".
                    TransferUtilityUploadRequest uploadRequest =
                        new TransferUtilityUploadRequest
                        {
                            BucketName = "media.storage.example",
                            FilePath = fi.FullName,
                            Key = "temp/" + Guid.NewGuid().ToString() + "_" + fi.Name
                        };

                    // Marks the object to be displayed inline rather than downloaded when opened
                    // by URL.
                    uploadRequest.Headers["Content-Disposition"] = "inline";
                    await transferUtility.UploadAsync(uploadRequest);

                    // Source keeps the S3 key for the server, while ProfilePicURL points to the
                    // local file so the preview shows without downloading it.
                    Source.ProfilePic = uploadRequest.Key;
                    ProfilePicURL = filePath;
                    
                }
                IsBusy = false;
                return true;
            }
            catch (Exception e)
            {
                // On failure both Source.ProfilePic and ProfilePicURL keep their previous values.
                Crashes.TrackError(e, new Dictionary<string, string>
                {
                    { "filePath", filePath }
                });
                IsBusy = false;
                return false;
            }

        }
    }
}
