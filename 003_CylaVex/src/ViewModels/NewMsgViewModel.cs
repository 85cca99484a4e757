using System;
using System.Collections.Generic;
using System.ComponentModel;
using CylaVex.Models;
using CylaVex.Helpers;
using System.Threading.Tasks;
using System.Linq;
using Xamarin.Forms;
using System.ComponentModel.Design;
using Xamarin.Essentials;
using Amazon.S3.Transfer;
using System.IO;
using Amazon.S3;
using Amazon;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Microsoft.AppCenter.Crashes;

namespace CylaVex.ViewModels
{
    /// <summary>
    /// ViewModel class for creating a new CylaVex message
    /// </summary>
    class NewMsgViewModel : INotifyPropertyChanged
    {
        // INotifyPropertyChanged Implementer
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null-conditional call makes this a no-op while nothing is subscribed.
        /// </summary>
        public void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Collection of Contacts to be displayed in New Message ContactsComView
        /// </summary>
        public SmartCollection<Contact> Source { get; set; }

        /// <summary>
        /// Collection of PD messages to be displayed
        /// </summary>
        public SmartCollection<PDMsg> PDCollection { get; set; }

        #region Properties
        bool isBusy;
        /// <summary>
        /// Indicates whether class is loading data from Database.
        /// </summary>
        public bool IsBusy
        {
            set
            {
                // Only a real change raises PropertyChanged, so assigning the same value again
                // does not refresh bindings. The other setters here follow the same rule.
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

        bool isPDBusy;
        /// <summary>
        /// Indicates whether class is loading data from Database.
        /// </summary>
        public bool IsPDBusy
        {
            set
            {
                if (isPDBusy != value)
                {
                    isPDBusy = value;
                    OnPropertyChanged(nameof(IsPDBusy));
                }
            }
            get
            {
                return isPDBusy;
            }
        }



        bool isAttaching;
        /// <summary>
        /// Whether view is currently attaching file, or has a file attached
        /// </summary>
        public bool IsAttaching
        {
            set
            {
                if (isAttaching != value)
                {
                    isAttaching = value;
                    OnPropertyChanged(nameof(IsAttaching));
                }
            }
            get => isAttaching;
        }

        string attachSource;
        /// <summary>
        /// Source of attached file
        /// </summary>
        public string AttachSource
        {
            set
            {
                if (attachSource != value)
                {
                    attachSource = value;
                    OnPropertyChanged(nameof(AttachSource));
                }
            }
            get => attachSource;
        }

        /// <summary>
        /// Thumbnail shown for the attachment. Its backing field starts as "docPlaceholder.png",
        /// the same value that RemoveAttach and a failed upload restore.
        /// </summary>
        public string AttachThumb
        {
            set
            {
                if (attachThumb != value)
                {
                    attachThumb = value;
                    OnPropertyChanged(nameof(AttachThumb));
                }
            }
            get => attachThumb;
        }

        double attachProgress;
        /// <summary>
        /// Progress of attachment upload
        /// </summary>
        public double AttachProgress
        {
            set
            {
                if (attachProgress != value)
                {
                    attachProgress = value;
                    OnPropertyChanged(nameof(AttachProgress));
                }
            }
            get => attachProgress;
        }

        bool uploadInProgress;
        /// <summary>
        /// Whether upload is currently in progress
        /// </summary>
        public bool UploadInProgress
        {
            set
            {
                if (uploadInProgress != value)
                {
                    uploadInProgress = value;
                    OnPropertyChanged(nameof(UploadInProgress));
                }
            }
            get => uploadInProgress;
        }

        #endregion

        // attachThumb 
        string attachThumb = "docPlaceholder.png";


        /// <summary>
        /// Constructor of NewMsgViewModel
        /// </summary>
        public NewMsgViewModel()
        {
            // Both collections exist from construction, so views can bind to them before any load
            // runs.
            Source = new SmartCollection<Contact>();
            PDCollection = new SmartCollection<PDMsg>();
        }

        /// <summary>
        /// Method for loading contacts to be displayed in ContactsComView
        /// </summary>
        /// <param name="searchQuery">string used for searching contacts. if null or empty, all contacts will be loaded</param>
        /// <returns>empty task</returns>
        public async Task LoadContactsAsync(string searchQuery)
        {
            try
            {
                // Any error is logged together with the query and swallowed.
                IReadOnlyList<Contact> contacts = await DataBridge.Current.GetContactsAsync(searchQuery);

                if (contacts == null)
                {
                    Source.Clear();
                }

                Source.Reset(contacts);
            }
            catch (Exception v)
            {
                Crashes.TrackError(v, new Dictionary<string, string>
                {
                    {"searchQuery", searchQuery }
                });
            }
        }

        /// <summary>
        /// Sends message to selected contact.
        /// </summary>
        /// <param name="recipients">List of contacts the message should be sent to.</param>
        /// <param name="body">body of the message</param>
        /// <param name="attachment">URl of any attachment to be sent.</param>
        /// <returns></returns>
        public async Task<bool> SendMessageAsync(List<Contact> recipients, string body, string attachment)
        {
            // IsBusy is cleared on every exit path, including the catch.
            IsBusy = true;
            bool sendSuccess = true;
            try
            {
                if (recipients == null || recipients.Count == 0)
                {
                    sendSuccess = false;
                    // The alert is posted to the UI thread without awaiting it, so the method
                    // returns false before the user dismisses it.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Error Sending", "No recipient(s) selected", "Okay");
                    });

                }
                else if (string.IsNullOrWhiteSpace(body) && string.IsNullOrWhiteSpace(attachment))
                {
                    // A message with only an attachment is allowed. It is rejected only when the
                    // body and the attachment are both blank.
                    sendSuccess = false;
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Error Sending", "Message cannot be empty", "Okay");
                    });

                }
                else
                {
                    // Recipients are sent to one at a time, in list order. A failed response marks
                    // the result false but does not stop the remaining sends, so false can mean a
                    // partial send.
                    foreach (Contact recipient in recipients)
                    {
                        JObject resp = await DataBridge.Current.SendMessageAsync(recipient.Phone, body, attachment);

                        // A null response or a false "success" counts as a failure. A missing
                        // "success" field makes the cast throw, which lands in the catch.
                        if (resp == null || (bool)resp["success"] == false)
                        {
                            sendSuccess = false;
                        }
                    }

                }

                IsBusy = false;
                return sendSuccess;
            }
            catch (Exception v)
            {
                // If a send throws partway through the loop, earlier recipients have already been
                // sent to, but the method still reports false.
                Crashes.TrackError(v, new Dictionary<string, string>
                {
                    {"body", body },
                    {"attachment", attachment}
                });
                IsBusy = false;
                return false;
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
                // A null path is treated as success and leaves the current attachment state
                // untouched.
                if (filePath == null)
                {
                    return true;
                }

                // These flags are set before the upload starts, so the view shows progress from
                // zero.
                UploadInProgress = true;

                AttachProgress = 0;
                IsAttaching = true;
                // AttachSource stays null until the upload finishes, so an unfinished attachment
                // has no URL to send.
                AttachSource = null;


                // set thumbnail for attachment (could be the file itself if its an image preview)
                AttachThumb = FileBridge.GetAttachThumbnail(filePath);

                FileInfo fi = new FileInfo(filePath);
                // INFO: File uploads should be authenticated through the CylaVex back-end.

                Dictionary<string, string> credentials = await DataBridge.Current.FileUploadAuth();

                // Temporary credentials are fetched from the back-end for each upload. A missing
                // entry in the dictionary throws, and the catch then resets the attachment.
                using (AmazonS3Client s3Client = new AmazonS3Client(credentials["accessKey"], credentials["secretKey"], credentials["sessionToken"], RegionEndpoint.USEast1))
                using (var transferUtility = new TransferUtility(s3Client))
                {
                    ((AmazonS3Config)s3Client.Config).ForcePathStyle = true;
                    // The GUID prefix keeps keys unique even when the same file name is uploaded
                    // again, e.g. "temp/<guid>_photo.jpg".
                    TransferUtilityUploadRequest uploadRequest =
                        new TransferUtilityUploadRequest
                        {
                            BucketName = "media.storage.example",
                            FilePath = fi.FullName,
                            Key = "temp/" + Guid.NewGuid().ToString() + "_" + fi.Name
                            

                        };

                    // An inline Content-Disposition asks browsers to display the file rather than
                    // download it.
                    uploadRequest.Headers["Content-Disposition"] = "inline";

                    uploadRequest.UploadProgressEvent += uploadRequest_UploadPartProgressEvent;



                    await transferUtility.UploadAsync(uploadRequest);
                    AttachSource = "https://" + uploadRequest.BucketName + "/" + uploadRequest.Key;
                }

                return true;
            } catch (Exception e)
            {
                Crashes.TrackError(e, new Dictionary<string, string>
                {
                    {"filePath", filePath }
                });
                // This is the same reset as RemoveAttach, so a failed upload leaves the view with
                // no attachment.
                UploadInProgress = false;
                AttachProgress = 0;
                IsAttaching = false;
                AttachSource = null;
                AttachThumb = "docPlaceholder.png";
                return false;
            }
            
        }

        /// <summary>
        /// Remove attachment from Creat New Message view. This method clears any selected media, and resets the selection prompt.
        /// </summary>
        public void RemoveAttach()
        {
            UploadInProgress = false;
            AttachProgress = 0;
            IsAttaching = false;
            AttachSource = null;
            AttachThumb = "docPlaceholder.png";
        }


        /// <summary>
        /// Handles progress for file upload
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uploadRequest_UploadPartProgressEvent(object sender, UploadProgressArgs e)
        {
            UploadInProgress = true;

            // A fraction from 0 to 1, e.g. 512 of 2048 bytes gives 0.25.
            double uploadProgress = (double)e.TransferredBytes / e.TotalBytes;
            AttachProgress = uploadProgress;

            // UploadInProgress is cleared only when all bytes are reported. AttachSource is
            // assigned separately, once UploadAsync returns.
            if (uploadProgress == 1)
            {
                UploadInProgress = false;
            }
        }



        /// <summary>
        /// Get pre-defined messages for populating library
        /// </summary>
        /// <returns></returns>
        public async Task LoadPDMessages()
        {
            // IsPDBusy is cleared after the catch, so it resets whether or not loading failed.
            IsPDBusy = true;

            try
            {
                IReadOnlyList<PDMsg> msgs = await DataBridge.Current.GetPDMessagesAsync();

                // A null result keeps the templates already shown.
                if (msgs != null)
                {
                    PDCollection.Reset(msgs);
                }

            } catch (Exception e)
            {
                Crashes.TrackError(e);
            }

            IsPDBusy = false;
        }


        /// <summary>
        /// Get predefined CylaVex message
        /// </summary>
        /// <param name="pdID">ID of predefined message. Message text will be loaded, and auto Mail Merged as needed</param>
        /// <param name="recipient">Phone number of recipient</param>
        /// <returns></returns>
        public async Task<string> ApplyPDMessage(int pdID, string recipient = null)
        {
            // Returns the filled-in body, or null when no message comes back or loading throws.
            // IsBusy is cleared on both paths.
            IsBusy = true;

            try
            {
                PDMsg pdMsg = await DataBridge.Current.GetPDMessageAsync(pdID, recipient);

                if (pdMsg != null)
                {
                    IsBusy = false;
                    return pdMsg.Body;
                }
            }
            catch (Exception e)
            {
                Crashes.TrackError(e, new Dictionary<string, string>
                {
                    {"pdID", pdID.ToString() },
                    {"recipient", recipient }
                });
            }

            IsBusy = false;

            return null;
        }
    }
}
