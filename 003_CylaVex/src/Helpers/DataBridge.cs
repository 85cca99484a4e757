/*
 * Wraps calls to a text-messaging web API behind one shared HttpClient, reached through the lazily
 * created Current instance. Each request method builds a URL on the fixed API host. It adds the
 * session ID read from app preferences plus its own query values, then sends a GET, or a POST with
 * a JSON body for the two save methods, and parses the JSON reply. List and detail methods turn
 * that JSON into model objects through the private assemble helpers and PhoneFormatter, which
 * derive display fields such as name letters, placeholder images and formatted phone numbers. The
 * request methods catch exceptions, report them to App Center Crashes, and return null, false, a
 * fallback value or a failure JObject instead. When the CYLAVEX_API_URL environment variable is
 * set, a delegating handler redirects requests from the fixed host to that address.
 */
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PhoneNumbers;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using static Xamarin.Essentials.Permissions;
using Xamarin.Essentials;
using CylaVex.Models;
using System.Globalization;
using Usr = CylaVex.Models.Usr;

namespace CylaVex.Helpers
{
    /// <summary>
    /// Holds no state besides the HTTP client; every other value a request needs comes from the
    /// method arguments or from preferences read at call time.
    /// </summary>
    public class DataBridge
    {
        /// <summary>
        /// Singlton instance of the DataBridge. All HTTP request functions are a member of this class
        /// </summary>
        private static DataBridge _current;
        public static DataBridge Current
        {
            get
            {
                // The instance is created on first access, and later reads return that same
                // instance, so every caller of Current shares one HttpClient and its connection
                // handling.
                return _current ?? (_current = new DataBridge());
            }
        }


        // Base HTTP client, everything should run off this
        public HttpClient _client;

        /// <summary>
        /// Constructor creates the HttpClient 
        /// </summary>
        public DataBridge()
        {
            if (_client != null)
            {
                _client.Dispose();
            }
            var httpClientHandler = new HttpClientHandler();
            // Where the platform supports it, the handler accepts gzip or deflate bodies and
            // unpacks them, so ReadAsStringAsync always sees plain text.
            if (httpClientHandler.SupportsAutomaticDecompression)
            {
                httpClientHandler.AutomaticDecompression = System.Net.DecompressionMethods.GZip | System.Net.DecompressionMethods.Deflate;
            }
            // ApiUrl is read once when the type initializes, so the redirect handler is chained in
            // only if the variable was set before first use. Otherwise requests go straight to the
            // decompressing handler, and changing the variable later does not affect an existing
            // client.
            _client = new HttpClient(string.IsNullOrWhiteSpace(ApiUrl) ? httpClientHandler : new ApiUrlHandler { InnerHandler = httpClientHandler });
        }

        /// <summary>
        /// CYLAVEX_API_URL, when set, is the base address that takes the place of https://api.textservice.example
        /// </summary>
        public static readonly string ApiUrl = Environment.GetEnvironmentVariable("CYLAVEX_API_URL");

        private class ApiUrlHandler : DelegatingHandler
        {
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, System.Threading.CancellationToken cancellationToken)
            {
                if (request.RequestUri.Host == "api.textservice.example")
                {
                    // ApiUrl is parsed again on every matching request. A value that is not an
                    // absolute URI throws here, and the calling method's catch turns that into its
                    // usual failure value.
                    var apiUri = new Uri(ApiUrl);
                    request.RequestUri = new UriBuilder(request.RequestUri) { Scheme = apiUri.Scheme, Host = apiUri.Host, Port = apiUri.Port }.Uri;
                }
                return base.SendAsync(request, cancellationToken);
            }
        }

        /// <summary>
        /// Logs in to the server with the provided credentials and returns the response as
        /// a JSON object.
        /// </summary>
        /// <param name="username">Raw username string</param>
        /// <param name="password">Raw password string</param>
        /// <returns>A Task containing the response JSON</returns>
        public async Task<JObject> LoginAsync(string username, string password)
        {

            try
            {
                // Null credentials end the call before any request is made; empty strings are
                // still sent.
                if (username is null || password is null)
                    return null;
                //Build the path from arguments
                var builder = new UriBuilder("https://api.textservice.example/api/user/login");
                // ParseQueryString on the builder's empty query gives a writable collection whose
                // ToString URL-encodes each value. Names and passwords containing spaces,
                // ampersands or plus signs therefore arrive encoded in the query string.
                var query = HttpUtility.ParseQueryString(builder.Query);
                query["username"] = username;
                query["password"] = password;
                builder.Query = query.ToString();
                string path = builder.ToString();
                //Launch the HTTP request
                using (HttpResponseMessage response = await _client.GetAsync(path).ConfigureAwait(false))
                {
                    // Any non-success status falls through to null, the same result a thrown
                    // exception produces.
                    if (response.IsSuccessStatusCode)
                    {
                        return JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                // The crash report carries the username but not the password.
                Crashes.TrackError(ex, new Dictionary<string, string> { { "username", username } });
                return null;
            }
        }

        // Verifies that the saved login sessionID is still valid
        // Returns the server response as a JSON object, or null on failure
        public async Task<JObject> VerifyLoginAsync(string sessionID, bool extended = false)
        {

            try
            {
                //Build the path from arguments
                var builder = new UriBuilder("https://api.textservice.example/api/user/verify");
                var query = HttpUtility.ParseQueryString(builder.Query);
                query["sessionID"] = sessionID;
                // Formatting with the invariant culture means the server always receives True or
                // False, whatever the device language.
                query["extended"] = extended.ToString(CultureInfo.InvariantCulture);
                builder.Query = query.ToString();
                string path = builder.ToString();
                //Launch the HTTP request
                using (HttpResponseMessage response = await _client.GetAsync(path).ConfigureAwait(false))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        return JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, new Dictionary<string, string> { { "sessionID", sessionID } });
                return null;
            }
        }

        /// <summary>
        /// Gets a list of Conversation objects according to filter parameters from the server
        /// </summary>
        /// <param name="searchQuery">OPTIONAL: Filter string</param>
        /// <returns>A task containing a readonly list of Conversations</returns>
        public async Task<IReadOnlyList<Models.Conversation>> GetConversationsAsync(string searchQuery)
        {

            try
            {
                //Build the path from arguments
                var builder = new UriBuilder("https://api.textservice.example/api/conversation/list");
                var query = HttpUtility.ParseQueryString(builder.Query);
                // Session ID saved under SessionID in app preferences; when none is stored, the
                // empty default is sent as it is. The same lookup is repeated by every
                // session-bound call below.
                query["sessionID"] = Preferences.Get("SessionID", "");
                // Only the first page is requested: start 0 and limit 30, so each call asks for at
                // most 30 conversations.
                query["start"] = "0";
                query["limit"] = "30";
                // A blank or whitespace-only filter is left out of the query entirely; any other
                // filter is sent with surrounding spaces trimmed.
                if (!string.IsNullOrWhiteSpace(searchQuery))
                {
                    var filter = searchQuery.Trim();
                    query["query"] = filter;
                }

                builder.Query = query.ToString();
                string path = builder.ToString();

                //Launch the HTTP request
                using (HttpResponseMessage response = await _client.GetAsync(path).ConfigureAwait(false))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonResults = JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                        ConcurrentBag<Conversation> convList = new ConcurrentBag<Conversation>();
                        // A reported total of zero returns null rather than an empty list, so null
                        // here means both no results and failure.
                        if ((int)jsonResults["total"] == 0)
                            return null;
                        // Conversations are assembled in parallel into a ConcurrentBag, which
                        // accepts adds from several threads. Entries that AssembleConversation
                        // returns as null are dropped, so one malformed item does not empty the
                        // whole list.
                        Parallel.ForEach(jsonResults["conversations"], conv =>
                        {
                            Conversation convObj = AssembleConversation(conv);
                            if (convObj != null)
                                convList.Add(convObj);
                        });
                        // The bag's order depends on thread timing, so this newest-first sort on
                        // NewestMsg is what makes the result order stable.
                        return convList.OrderByDescending(conv => conv.NewestMsg).ToList();
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, new Dictionary<string, string> { { "searchQuery", searchQuery } });
                return null;
            }
        }

        /// <summary>
        /// Fetches one conversation by thread from the detail endpoint and builds it with the same
        /// helper as the list call, so both give the same display fields.
        /// </summary>
        public async Task<Conversation> GetConversationAsync(string thread)
        {
            try
            {
                //Build the path from arguments
                var builder = new UriBuilder("https://api.textservice.example/api/conversation/detail");
                var query = HttpUtility.ParseQueryString(builder.Query);
                query["sessionID"] = Preferences.Get("SessionID", "");
                query["thread"] = thread;
                builder.Query = query.ToString();
                string path = builder.ToString();

                //Launch the HTTP request
                using (HttpResponseMessage response = await _client.GetAsync(path).ConfigureAwait(false))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonResults = JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                        // A false success flag or a missing conversation gives null. A missing
                        // success key makes the cast throw, which is caught below.
                        if (!(bool)jsonResults["success"] || jsonResults["conversation"] == null)
                            return null;
                        var conv = jsonResults["conversation"];
                        Conversation convObj = AssembleConversation(conv);
                        if (convObj != null)
                            return convObj;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, new Dictionary<string, string> { { "thread", thread } });
                return null;
            }
        }

        /// <summary>
        /// Maps one conversation JSON object onto display fields. It returns null for a null or
        /// empty token, or when any field conversion throws; the list caller uses that null to skip
        /// the item.
        /// </summary>
        private Conversation AssembleConversation(JToken convJSON)
        {
            if (convJSON is null || !convJSON.HasValues) {
                return null;
            }
            try
            {
                Conversation convObj = new()
                {
                    Name = (string)convJSON["contactName"],
                };
                // NameLetter is the first character of contactName uppercased in the current
                // culture, or ? when the name is blank; for example, ana gives A.
                convObj.NameLetter = string.IsNullOrWhiteSpace((string)convJSON["contactName"]) ? "?" : ((string)convJSON["contactName"])[..1].ToUpper(System.Globalization.CultureInfo.CurrentCulture);
                // At this point the letter circle and the contact image are mutually exclusive: a
                // blank contactPic shows the letter, and any other value shows the picture.
                convObj.NeedsLetterCircle = string.IsNullOrWhiteSpace((string)convJSON["contactPic"]);
                convObj.ContactImage = (string)convJSON["contactPic"];
                convObj.NeedsContactImg = !string.IsNullOrWhiteSpace((string)convJSON["contactPic"]);
                convObj.Phone = (string)convJSON["thread"];
                convObj.PhoneFormatted = PhoneFormatter((string)convJSON["thread"]);
                // newestMsg is converted to local time both for the sortable value and for its
                // short date-and-time text in the current culture. A missing or non-date value
                // throws, and the conversation becomes null.
                convObj.NewestMsg = ((DateTime)convJSON["newestMsg"]).ToLocalTime();
                convObj.NewestMsgFormatted = ((DateTime)convJSON["newestMsg"]).ToLocalTime().ToString("g");
                convObj.UnreadCount = (int)convJSON["unread"];
                convObj.NeedsUnreadCount = (int)convJSON["unread"] > 0;
                // A ? letter, a blank name, or a name equal to unknown in any letter case
                // overrides the picture choice with the bundled default profile image. This
                // happens even when the server sent a contactPic.
                if (convObj.NameLetter == "?" || string.IsNullOrWhiteSpace(convObj.Name) || convObj.Name.ToLower(System.Globalization.CultureInfo.CurrentCulture) == "unknown")
                {
                    convObj.NeedsLetterCircle = false;
                    convObj.NeedsContactImg = true;
                    convObj.ContactImage = "defaultProfile.png";
                }
                // A JSON null OptIn maps to 2, which falls to the default branch and leaves the
                // opt-in indicator untouched. Values 0 and 1 each show the indicator with their
                // own fixed color. A missing OptIn key has no token, so reading Type throws and
                // the conversation is skipped.
                switch (convJSON["OptIn"].Type == Newtonsoft.Json.Linq.JTokenType.Null ? 2 : (int)convJSON["OptIn"])
                {
                    case 0:
                        convObj.OptInVisible = true;
                        convObj.OptInColor = "#f11919";
                        break;
                    case 1:
                        convObj.OptInVisible = true;
                        convObj.OptInColor = "#FFA500";
                        break;
                    default:
                        break;
                }
                return convObj;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                return null;
            }
        }

        /// <summary>
        /// Gets a list of Message objects associated with a thread from the server
        /// </summary>
        /// <param name="thread">Phone of thread's recipient</param>
        /// <returns>A task containing a readonly list of Messages</returns>
        public async Task<IReadOnlyList<Message>> GetMessagesAsync(string thread)
        {
            try
            {
                //Build the path from arguments
                var builder = new UriBuilder("https://api.textservice.example/api/conversation/get");
                var query = HttpUtility.ParseQueryString(builder.Query);
                query["sessionID"] = Preferences.Get("SessionID", "");
                query["thread"] = thread;
                query["start"] = "0";
                query["limit"] = "30";
                builder.Query = query.ToString();
                string path = builder.ToString();

                //Launch the HTTP request
                using (HttpResponseMessage response = await _client.GetAsync(path).ConfigureAwait(false))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        // This endpoint replies with a bare JSON array of messages, not an object
                        // wrapping a list.
                        var jsonResults = JArray.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                        ConcurrentBag<Message> msgList = new ConcurrentBag<Message>();
                        // Same parallel pattern as the conversation list: messages that
                        // AssembleMessage returns as null are dropped instead of failing the call.
                        Parallel.ForEach(jsonResults, msg =>
                        {
                            Message msgObj = AssembleMessage(msg);
                            if (msgObj != null)
                                msgList.Add(msgObj);
                        });
                        // Sorted oldest first on the raw DateCreated value, which gives chat order
                        // regardless of which thread finished first.
                        return msgList.OrderBy(msg => msg.DateCreated).ToList();
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, new Dictionary<string, string> { { "thread", thread } });
                return null;
            }
        }

        public async Task<Message> GetMessageAsync(int msgID)
        {
            try
            {
                //Build the path from arguments
                var builder = new UriBuilder("https://api.textservice.example/api/message/get");
                var query = HttpUtility.ParseQueryString(builder.Query);
                query["sessionID"] = Preferences.Get("SessionID", "");
                query["msgID"] = msgID.ToString();
                builder.Query = query.ToString();
                string path = builder.ToString();

                //Launch the HTTP request
                using (HttpResponseMessage response = await _client.GetAsync(path).ConfigureAwait(false))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonResults = JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                        // The reply object is passed straight to AssembleMessage, so it must carry
                        // the message fields at its top level; an assembly failure yields null.
                        Message msgObj = AssembleMessage(jsonResults);
                        if (msgObj != null)
                            return msgObj;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, new Dictionary<string, string> { { "msgID", msgID.ToString() } });
                return null;
            }
        }

        /// <summary>
        /// Builds a Message from one JSON message. Any missing or mistyped field that makes a cast
        /// throw is reported, and the whole message becomes null.
        /// </summary>
        private Message AssembleMessage(JToken msgJSON)
        {
            try
            {
                Message msgObj = new()
                {
                    ID = (int)msgJSON["msgID"],
                    Sender = (string)msgJSON["msgSender"],
                    Body = (string)msgJSON["msgBody"],
                    HasBody = !string.IsNullOrWhiteSpace((string)msgJSON["msgBody"]),
                    DateCreated = (DateTime)msgJSON["dateCreated"],
                    MsgDate = ((DateTime)msgJSON["dateCreated"]).ToLocalTime().ToString("g"),
                    AttachURL = msgJSON["msgAttachments"].ToString().Split(',')[0],
                    AttachThumbURL = msgJSON["msgAttachments"].ToString().Split(',')[0],
                    HasAttach = !string.IsNullOrWhiteSpace((string)msgJSON["msgAttachments"]),
                    IsUnread = (int)msgJSON["msgRead"] == 0,
                    OperatorName = string.IsNullOrWhiteSpace((string)msgJSON["msgOperatorName"]) ? "system" : (string)msgJSON["msgOperatorName"]
                };
                // The status letter picks the delivery label. P, F and E give fixed texts, and S
                // also replaces the shown date with the scheduled msgSendDate in local time. Any
                // other status falls through to the sent and delivered flags.
                switch ((string)msgJSON["msgStatus"])
                {
                    case "P":
                        msgObj.DeliveryText = "Pending Opt-In";
                        break;
                    case "F":
                        msgObj.DeliveryText = "Failed Delivery";
                        break;
                    case "S":
                        msgObj.DeliveryText = "Scheduled for";
                        msgObj.MsgDate = ((DateTime)msgJSON["msgSendDate"]).ToLocalTime().ToString("g");
                        break;
                    case "E":
                        msgObj.DeliveryText = "Expired";
                        break;
                    default:
                        // The flags are checked in order: msgDelivered of -1 shows a check mark,
                        // otherwise msgSent of -1 shows Sent, otherwise the label is Sending. Any
                        // value other than -1 moves on to the next check.
                        if ((int)msgJSON["msgDelivered"] == -1)
                            msgObj.DeliveryText = "✓";
                        else if ((int)msgJSON["msgSent"] == -1)
                            msgObj.DeliveryText = "Sent";
                        else
                            msgObj.DeliveryText = "Sending";
                        break;
                }
                if (msgObj.HasAttach)
                {
                    // FileBridge.GetContentType classifies the first attachment address. A video
                    // or document result gets a bundled placeholder thumbnail, and every other
                    // result keeps the attachment address as its own thumbnail.
                    switch (FileBridge.GetContentType(msgObj.AttachURL))
                    {
                        case "video":
                            msgObj.AttachThumbURL = "vidPlaceholder.png";
                            break;
                        case "document":
                            msgObj.AttachThumbURL = "docPlaceholder.png";
                            break;
                        default:
                            break;
                    }
                }
                return msgObj;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the server's success flag. False also stands for a non-success status or for any
        /// exception, including a reply without a success key.
        /// </summary>
        public async Task<bool> ReadMessageAsync(int msgID)
        {

            try
            {
                //Build the path from arguments
                var builder = new UriBuilder("https://api.textservice.example/api/message/read");
                var query = HttpUtility.ParseQueryString(builder.Query);
                query["sessionID"] = Preferences.Get("SessionID", "");
                query["msgID"] = msgID.ToString();
                builder.Query = query.ToString();
                string path = builder.ToString();

                //Launch the HTTP request
                using (HttpResponseMessage response = await _client.GetAsync(path).ConfigureAwait(false))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonResults = JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                        return (bool)jsonResults["success"];
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, new Dictionary<string, string> { { "msgID", msgID.ToString() } });
                return false;
            }
        }

        /// <summary>
        /// Gets a list of Contact objects according to filter parameters from the server
        /// </summary>
        /// <param name="searchQuery">Filter string</param>
        /// <returns>A task containing a readonly list of Contacts</returns>
        public async Task<IReadOnlyList<Contact>> GetContactsAsync(string searchQuery)
        {
            try
            {
                //Build the path from arguments
                var builder = new UriBuilder("https://api.textservice.example/api/contact/search");
                var query = HttpUtility.ParseQueryString(builder.Query);
                query["sessionID"] = Preferences.Get("SessionID", "");
                // The search text is sent untrimmed and is also compared untrimmed against each
                // contact phone below.
                query["query"] = searchQuery;
                builder.Query = query.ToString();
                string path = builder.ToString();
                //Launch the HTTP request
                using (HttpResponseMessage response = await _client.GetAsync(path).ConfigureAwait(false))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonResults = JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                        ConcurrentBag<Contact> contactList = new ConcurrentBag<Contact>();
                        // Set inside the parallel loop when any contact phone equals the search
                        // text exactly. It only ever changes from false to true.
                        bool phoneQueryMatch = false;
                        Parallel.ForEach(jsonResults["contacts"], contact =>
                        {
                            // Each contact has its own try, so one bad entry is reported and
                            // skipped while the rest are kept.
                            try
                            {
                                Contact contactObj = new()
                                {
                                    FullName = (string)contact["FullName"],
                                    ContactImage = (string)contact["contactPic"],
                                    NeedsContactImg = !string.IsNullOrWhiteSpace((string)contact["contactPic"]),
                                    NeedsLetterCircle = string.IsNullOrWhiteSpace((string)contact["contactPic"]),
                                    Phone = (string)contact["CPhone"],
                                    PhoneFormatted = PhoneFormatter((string)contact["CPhone"]),
                                    OptedIn = contact["OptIn"].Type == JTokenType.Null ? 2 : (int)contact["OptIn"],
                                    pOptedIn = contact["pOptIn"].Type == JTokenType.Null ? 2 : (int)contact["pOptIn"]
                                };
                                // Without a picture, a named contact shows its uppercased first
                                // letter in a circle, while a blank name falls back to ? with the
                                // default profile image.
                                if (!contactObj.NeedsContactImg)
                                {
                                    if (contactObj.FullName is null || string.IsNullOrWhiteSpace(contactObj.FullName))
                                    {
                                        contactObj.NameLetter = "?";
                                        contactObj.NeedsLetterCircle = false;
                                        contactObj.NeedsContactImg = true;
                                        contactObj.ContactImage = "defaultProfile.png";
                                    }
                                    else
                                    {
                                        contactObj.NameLetter = contactObj.FullName[..1].ToUpper(System.Globalization.CultureInfo.CurrentCulture);
                                        contactObj.NeedsLetterCircle = true;
                                        contactObj.NeedsContactImg = false;
                                    }
                                }
                                if (contactObj.Phone == searchQuery)
                                    phoneQueryMatch = true;
                                // ConcurrentBag.Contains uses Contact's default equality, so an
                                // entry equal by that measure is not added a second time.
                                if (!contactList.Contains(contactObj))
                                    contactList.Add(contactObj);
                            }
                            catch (Exception ex) {   
                                Crashes.TrackError(ex);
                            }
                        });
                        // Sorting by full name and then by phone hides the order in which the
                        // parallel loop filled the bag.
                        List<Contact> capableList = contactList.OrderBy(con => con.FullName).ThenBy(con => con.Phone).ToList();
                        // long.TryParse accepts surrounding whitespace, so the length check uses
                        // the trimmed text. When that text is a ten-digit number that no returned
                        // contact has, an Unknown entry for it is put first. Example: searching
                        // 2125550123 with no matching contact adds Unknown with phone 2125550123
                        // formatted as (212) 555-0123.
                        if (!phoneQueryMatch && long.TryParse(searchQuery, out _) && searchQuery.Trim().Length == 10)
                            capableList.Insert(0, new Contact { FullName = "Unknown", NameLetter = "?", NeedsLetterCircle = false, ContactImage = "defaultProfile.png", NeedsContactImg = true, Phone = searchQuery, PhoneFormatted = PhoneFormatter(searchQuery), OptedIn = 2, pOptedIn = 2 });
                        return capableList;
                    }
                }
                // A non-success status gives null, whereas an exception gives the one-item
                // placeholder list below.
                return null;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, new Dictionary<string, string> { { "searchQuery", searchQuery } });
                // Any exception while requesting or parsing returns a one-item list holding an
                // Unknown placeholder for the search text, rather than null.
                return new List<Contact>() { new Contact { FullName = "Unknown", NameLetter = "?", NeedsLetterCircle = false, ContactImage = "defaultProfile.png", NeedsContactImg = true, Phone = searchQuery, PhoneFormatted = PhoneFormatter(searchQuery), OptedIn = 2, pOptedIn = 2 } };
            }
        }

        /// <summary>
        /// Loads one contact by phone and derives its display fields the same way as
        /// GetContactsAsync, using first plus last name for the initial.
        /// </summary>
        public async Task<Contact> GetContactAsync(string phone)
        {

            try
            {
                //Build the path from arguments
                var builder = new UriBuilder("https://api.textservice.example/api/contact/get");
                var query = HttpUtility.ParseQueryString(builder.Query);
                query["sessionID"] = Preferences.Get("SessionID", "");
                query["phone"] = phone;
                builder.Query = query.ToString();
                string path = builder.ToString();

                //Launch the HTTP request
                using (HttpResponseMessage response = await _client.GetAsync(path).ConfigureAwait(false))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonResults = JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                        // A JSON null contact gives a placeholder Contact that carries only the
                        // phone and the default image. A missing contact key makes reading Type
                        // throw, and the method returns null.
                        if (!(jsonResults is null) && jsonResults["contact"].Type != JTokenType.Null)
                        {
                            // When a contact is present but the success flag is false, the
                            // server's error text is thrown, so the catch reports it and the
                            // method returns null.
                            if (!(bool)jsonResults["success"])
                                throw new Exception((string)jsonResults["error"]);
                            Contact contactObj = new()
                            {
                                FName = (string)jsonResults["contact"]["FName"],
                                LName = (string)jsonResults["contact"]["LName"],
                                ContactImage = (string)jsonResults["contact"]["ContactPic"],
                                NeedsContactImg = !string.IsNullOrWhiteSpace((string)jsonResults["contact"]["ContactPic"]),
                                NeedsLetterCircle = string.IsNullOrWhiteSpace((string)jsonResults["contact"]["ContactPic"]),
                                Phone = phone,
                                PhoneFormatted = PhoneFormatter(phone),
                                OptedIn = jsonResults["contact"]["OptIn"].Type == JTokenType.Null ? 2 : (int)jsonResults["contact"]["OptIn"],
                                pOptedIn = jsonResults["contact"]["pOptIn"].Type == JTokenType.Null ? 2 : (int)jsonResults["contact"]["pOptIn"],
                                Email = (string)jsonResults["contact"]["Email"],
                                Notes = (string)jsonResults["contact"]["Notes"]
                            };
                            if (!contactObj.NeedsContactImg)
                            {
                                // The initial comes from the first name followed by the last name,
                                // with nulls treated as empty. When FName is empty, the last name
                                // supplies the initial; for example, empty plus Lee gives L.
                                string name = $"{contactObj.FName}{contactObj.LName}";
                                if (name is null || string.IsNullOrWhiteSpace(name))
                                {
                                    contactObj.NameLetter = "?";
                                    contactObj.NeedsLetterCircle = false;
                                    contactObj.NeedsContactImg = true;
                                    contactObj.ContactImage = "defaultProfile.png";
                                }
                                else
                                {
                                    contactObj.NameLetter = name[..1].ToUpper(System.Globalization.CultureInfo.CurrentCulture);
                                    contactObj.NeedsLetterCircle = true;
                                    contactObj.NeedsContactImg = false;
                                }
                            }
                            return contactObj;
                        }
                        else
                            return new Contact { Phone = phone, PhoneFormatted = PhoneFormatter(phone), NameLetter = "?", NeedsLetterCircle = false, NeedsContactImg = true, ContactImage = "defaultProfile.png" };
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, new Dictionary<string, string> { { "phone", phone } });
                return null;
            }
        }

        /// <summary>
        /// Sends a message to a recipient
        /// </summary>
        /// <param name="thread">Phone string or chat GUID of message recipient</param>
        /// <param name="body">Message body text</param>
        /// <returns>A task containing Server reply as a JSON object</returns>
        public async Task<JObject> SendMessageAsync(string thread, string body, string attachment)
        {
            // Recipient, body and attachment key all travel in the query string of a GET. The raw
            // server reply is returned, or null on a non-success status or an exception.
            try
            {
                //Build the path from arguments
                var builder = new UriBuilder("https://api.textservice.example/api/message/send");
                var query = HttpUtility.ParseQueryString(builder.Query);
                query["sessionID"] = Preferences.Get("SessionID", "");
                query["recipient"] = thread;
                // The trimmed body is written back to the variable, so the crash report also holds
                // the trimmed text; a null body stays null.
                body = body?.Trim();
                query["body"] = body;
                if (!string.IsNullOrWhiteSpace(attachment))
                {
                    query["attachment"] = attachment.Replace("https://media.textservice.example/", "");
                }
                builder.Query = query.ToString();
                string path = builder.ToString();

                //Launch the HTTP request
                using (HttpResponseMessage response = await _client.GetAsync(path).ConfigureAwait(false))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        return JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, new Dictionary<string, string> { { "thread", thread }, { "body", body }, { "attachment", attachment } });
                return null;
            }
        }

        /// <summary>
        /// Send a POST request to the app server with the updated profile data
        /// </summary>
        /// <param name="usr">User profile object</param>
        /// <returns>Server response object</returns>
        public async Task<JObject> SaveUsrProfileAsync(Usr usr)
        {
            try
            {
                //Build the path from arguments
                var builder = new UriBuilder("https://api.textservice.example/api/user/save");
                var query = HttpUtility.ParseQueryString(builder.Query);
                query["sessionID"] = Preferences.Get("SessionID", "");
                builder.Query = query.ToString();
                string path = builder.ToString();

                // ProfilePic is cleared unless it contains temp/, and the cleared value is written
                // back to the caller's Usr object. Example: temp/abc.jpg is kept, while an https
                // address without temp/ becomes empty. A null ProfilePic throws and ends in the
                // failure object.
                if (!usr.ProfilePic.Contains("temp/") || !usr.ProfilePic.Contains("/"))
                    usr.ProfilePic = "";
                // The Usr object is serialized with Json.NET and posted as a UTF-8 JSON body, with
                // the session ID still in the query string.
                var json = new StringContent(JsonConvert.SerializeObject(usr), System.Text.Encoding.UTF8, "application/json");
                //Launch the HTTP request
                using (HttpResponseMessage response = await _client.PostAsync(path, json).ConfigureAwait(false))
                {
                    // A non-success status is thrown, so the catch returns the failure object with
                    // Error saving profile as its error text.
                    if (response.IsSuccessStatusCode)
                    {
                        return JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                    }
                    else
                        throw new Exception("Error saving profile");

                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                // Every failure path returns an object with success set to false and the exception
                // message under error, never null.
                return new JObject() { { "success", false }, { "error", ex.Message } };
            }
        }

        /// <summary>
        /// Send a POST request to the app server with the updated contact data
        /// </summary>
        /// <param name="contact">Contact object: Includes name, email, phone, notes, profile pic</param>
        /// <returns>Server response object</returns>
        public async Task<JObject> SaveContact(Contact contact)
        {
            try
            {
                //Build the path from arguments
                var builder = new UriBuilder("https://api.textservice.example/api/contact/save");
                var query = HttpUtility.ParseQueryString(builder.Query);
                query["sessionID"] = Preferences.Get("SessionID", "");
                builder.Query = query.ToString();
                string path = builder.ToString();

                // Only these fields, plus UpdateFrom set to mobile, are posted rather than the
                // whole Contact object.
                var cModel = new Dictionary<string, object>
                {
                    { "Phone", contact.Phone },
                    { "UpdateFrom", "mobile" },
                    { "FName", contact.FName },
                    { "LName", contact.LName },
                    { "Email", contact.Email },
                    { "Notes", contact.Notes },
                };
                if ((contact.ContactImage.Contains("temp/") || contact.ContactImage.Contains("/")) && !contact.ContactImage.Contains("://"))
                    cModel.Add("ContactPic", contact.ContactImage);
                var json = new StringContent(JsonConvert.SerializeObject(cModel), System.Text.Encoding.UTF8, "application/json");
                //Launch the HTTP request
                using (HttpResponseMessage response = await _client.PostAsync(path, json).ConfigureAwait(false))
                {
                    // A non-success status is thrown, so the caller receives success false with
                    // Error saving contact as the error text.
                    if (response.IsSuccessStatusCode)
                    {
                        return JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                    }
                    else
                        throw new Exception("Error saving contact");
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                return new JObject() { { "success", false }, { "error", ex.Message } };
            }
        }


        /// <summary>
        /// Formats country phone codes and returns new phone string
        /// </summary>
        /// <param name="inputPhone">Raw phone string</param>
        /// <returns>Formatted phone string</returns>
        public static string PhoneFormatter(string inputPhone)
        {
            try
            {
                // Null or blank input gives an empty string.
                if (inputPhone is null || string.IsNullOrWhiteSpace(inputPhone))
                    return "";
                // Only input of 10 or 11 characters goes on to formatting. For example,
                // +12125550123 has twelve characters and is returned unchanged.
                if (inputPhone.Length < 10 || inputPhone.Length > 11)
                    return inputPhone;
                // The chat@ and cg@ markers are checked only after the length test, so they are
                // labeled only when the whole string is 10 or 11 characters long.
                if (inputPhone.Contains("chat@", StringComparison.Ordinal))
                    return "Internal Chat";
                if (inputPhone.Contains("cg@", StringComparison.Ordinal))
                    return "Contact Group";
                // Any remaining letter returns the input as is, so the phone library only sees
                // strings without letters.
                if (inputPhone.Any(char.IsLetter))
                    return inputPhone;
                var phoneUtil = PhoneNumberUtil.GetInstance();
                // The number is parsed with US as the default region and formatted in national
                // style; for example, 2125550123 becomes (212) 555-0123. Input the library rejects
                // is reported and returned unchanged.
                var phoneNum = phoneUtil.Parse(inputPhone, "US");
                return phoneUtil.Format(phoneNum, PhoneNumberFormat.NATIONAL);
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, new Dictionary<string, string> { { "inputPhone", inputPhone } });
                return inputPhone;
            }
        }

        /// <summary>
        /// Presigns a file's URL with temporary credentials
        /// </summary>
        /// <param name="fileURL">Relative file URL/key</param>
        /// <returns>String of presigned URL</returns>
        public async Task<string> FileSignerAsync(string fileURL)
        {
            try
            {
                //Build the path from arguments
                var builder = new UriBuilder("https://api.textservice.example/api/file/sign");
                var query = HttpUtility.ParseQueryString(builder.Query);
                query["sessionID"] = Preferences.Get("SessionID", "");
                // Leading slashes are removed, so /temp/a.jpg is signed as temp/a.jpg.
                query["fileName"] = fileURL.TrimStart('/');
                builder.Query = query.ToString();
                string path = builder.ToString();

                //Launch the HTTP request
                using (HttpResponseMessage response = await _client.GetAsync(path).ConfigureAwait(false))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        JObject jsonResults = JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                        // On success the signed URL is returned. A false flag, a non-success
                        // status or an exception returns the input unchanged, so the caller still
                        // has the original address.
                        if ((bool)jsonResults["success"])
                            return (string)jsonResults["signedurl"];
                    }
                }
                return fileURL;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, new Dictionary<string, string> { { "fileURL", fileURL } });
                return fileURL;
            }
        }

        /// <summary>
        /// Fetches temporary credentials for a file upload.
        /// </summary>
        /// <returns>Dictionary:String, String containing the AccessKey, SecretKey, and SessionToken fields neccesasry for upload.</returns>
        public async Task<Dictionary<String, String>> FileUploadAuth()
        {

            try
            {
                //Build the path from arguments
                var builder = new UriBuilder("https://api.textservice.example/api/file/getcredentials");
                var query = HttpUtility.ParseQueryString(builder.Query);
                query["sessionID"] = Preferences.Get("SessionID", "");
                builder.Query = query.ToString();
                string path = builder.ToString();


                //Launch the HTTP request
                using (HttpResponseMessage response = await _client.GetAsync(path).ConfigureAwait(false))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        JObject jsonResults = JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                        // The keys are spelled accessKey, secretKey and sessionToken. Any failure
                        // gives null instead of a dictionary.
                        if ((bool)jsonResults["success"])
                            return new Dictionary<String, String> { { "accessKey", (string)jsonResults["accessKey"] }, { "secretKey", (string)jsonResults["secretKey"] }, { "sessionToken", (string)jsonResults["sessionToken"] } };
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                return null;
            }
        }

        public async Task<IReadOnlyList<PDMsg>> GetPDMessagesAsync()
        {

            try
            {
                //Build the path from arguments
                var builder = new UriBuilder("https://api.textservice.example/api/pd/list");
                var query = HttpUtility.ParseQueryString(builder.Query);
                query["sessionID"] = Preferences.Get("SessionID", "");
                // extended is always sent as true for this list.
                query["extended"] = "true";
                builder.Query = query.ToString();
                string path = builder.ToString();

                //Launch the HTTP request
                using (HttpResponseMessage response = await _client.GetAsync(path).ConfigureAwait(false))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonResults = JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                        ConcurrentBag<PDMsg> pdList = new ConcurrentBag<PDMsg>();
                        // There is no per-item try here. A malformed entry makes the cast throw
                        // out of the loop, and the whole call returns null.
                        Parallel.ForEach(jsonResults["pdMsgs"], pd =>
                        {
                            PDMsg pdObj = new PDMsg
                            {
                                ID = (int)pd["txtMsgID"],
                                Title = (string)pd["txtMsgTitle"],
                                Department = (string)pd["txtMsgDept"]
                            };
                            pdList.Add(pdObj);
                        });
                        // Sorted by department and then by title, so the parallel fill order never
                        // shows.
                        return pdList.ToList().OrderBy(pd => pd.Department).ThenBy(pd => pd.Title).ToList();
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                return null;
            }
        }

        /// <summary>
        /// Fetches one item with its body and attachment, optionally for a given recipient.
        /// </summary>
        public async Task<PDMsg> GetPDMessageAsync(int pdID, string recipient = null)
        {

            try
            {
                //Build the path from arguments
                var builder = new UriBuilder("https://api.textservice.example/api/pd/get");
                var query = HttpUtility.ParseQueryString(builder.Query);
                query["sessionID"] = Preferences.Get("SessionID", "");
                query["pdID"] = pdID.ToString();
                // The recipient is sent only when it is not blank.
                if (!string.IsNullOrWhiteSpace(recipient))
                    query["recipient"] = recipient.ToString();
                builder.Query = query.ToString();
                string path = builder.ToString();

                //Launch the HTTP request
                using (HttpResponseMessage response = await _client.GetAsync(path).ConfigureAwait(false))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonResults = JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                        // A false success flag throws the server's error text, so it is reported
                        // together with pdID and recipient, and the method returns null.
                        if (!(bool)jsonResults["success"])
                            throw new Exception((string)jsonResults["error"]);
                        PDMsg pdObj = new PDMsg
                        {
                            ID = (int)jsonResults["pdMsg"]["txtMsgID"],
                            Title = (string)jsonResults["pdMsg"]["txtMsgTitle"],
                            Body = (string)jsonResults["pdMsg"]["txtMsgBody"],
                            Attachment = (string)jsonResults["pdMsg"]["txtAttachment"],
                            Department = (string)jsonResults["pdMsg"]["txtMsgDept"]
                        };
                        return pdObj;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, new Dictionary<string, string> { { "pdID", pdID.ToString() }, { "recipient", recipient } });
                return null;
            }
        }
    }
}
