// Stands in for the CylaVex back end's database: users, sessions, contacts, messages and predefined messages, loaded from the seed file and kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace CylaVex.Server
{
    public class User
    {
        public string UserName, Password, ClientCode, EmployeeID, Phone, Email, FName, LName;
        public string Address, City, State, ZipCode, Signature, ProfilePic;
        public int SendSignature;
        public List<Contact> Contacts = new();
        public string FullName => $"{FName} {LName}".Trim();
    }

    public class Contact
    {
        public string Phone, FName, LName, Email, Notes, ContactPic;
        public int? OptIn, POptIn;
        public string FullName => $"{FName} {LName}".Trim();
    }

    public class Msg
    {
        public int ID;
        public string Owner, Thread, Body, Attachments, OperatorName, Status;
        public bool Incoming;
        public DateTime Created;
        public DateTime? SendDate;
        public int Read, Sent, Delivered;
    }

    public class PD
    {
        public int ID;
        public string Title, Body, Attachment, Dept;
    }

    public class Seed
    {
        public List<User> Users = new();
        public List<Msg> Messages = new();
        public List<PD> PDMsgs = new();
        public Dictionary<string, string> Files = new();
    }

    public class Store
    {
        public const string Bucket = "media.storage.example";
        public readonly object Lock = new();
        public List<User> Users;
        public List<Msg> Messages;
        public List<PD> PDMsgs;
        public readonly Dictionary<string, string> Sessions = new();
        int nextID;

        public static Store Load(string path, S3 s3)
        {
            var seed = JsonSerializer.Deserialize<Seed>(File.ReadAllText(path), new JsonSerializerOptions { IncludeFields = true, PropertyNameCaseInsensitive = true });
            foreach (var f in seed.Files)
                s3.Put(Bucket, f.Key, Convert.FromBase64String(f.Value), f.Key.EndsWith(".png") ? "image/png" : "application/octet-stream", "inline");
            return new Store { Users = seed.Users, Messages = seed.Messages, PDMsgs = seed.PDMsgs, nextID = seed.Messages.Select(m => m.ID).DefaultIfEmpty().Max() + 1 };
        }

        public User FindUser(string nameOrPhone) =>
            Users.FirstOrDefault(u => string.Equals(u.UserName, nameOrPhone, StringComparison.OrdinalIgnoreCase) || u.Phone == nameOrPhone);

        public string Login(User u)
        {
            var id = Guid.NewGuid().ToString("N");
            Sessions[id] = u.UserName;
            return id;
        }

        public User BySession(string sessionID) =>
            sessionID != null && Sessions.TryGetValue(sessionID, out var name) ? FindUser(name) : null;

        public Msg Add(Msg m)
        {
            m.ID = nextID++;
            Messages.Add(m);
            return m;
        }

        public IEnumerable<Msg> Thread(User u, string thread) => Messages.Where(m => m.Owner == u.UserName && m.Thread == thread);

        public static Contact ContactOf(User u, string phone) => u.Contacts.FirstOrDefault(c => c.Phone == phone);

        // A stored key ("temp/x.jpg") as the public URL the app builds after an upload; keys come back as keys or as such URLs.
        public static string MediaUrl(string key) => string.IsNullOrEmpty(key) ? "" : $"https://{Bucket}/{key}";

        public static string Key(string urlOrKey)
        {
            if (string.IsNullOrWhiteSpace(urlOrKey))
                return "";
            var key = urlOrKey.Contains("://") ? new Uri(urlOrKey).LocalPath.TrimStart('/') : urlOrKey.TrimStart('/');
            return key.StartsWith(Bucket + "/") ? key[(Bucket.Length + 1)..] : key;
        }

        static readonly JsonSerializerOptions Relaxed = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        public static string Text(JsonNode node) => node.ToJsonString(Relaxed);

        static string Date(DateTime d) => d.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss'Z'");

        public static JsonObject UserJson(User u, bool extended, string sessionID)
        {
            var j = new JsonObject
            {
                ["clientCode"] = u.ClientCode,
                ["sessionID"] = sessionID,
                ["UserName"] = u.UserName,
                ["employeeID"] = u.EmployeeID,
                ["Phone"] = u.Phone,
                ["email"] = u.Email,
                ["FName"] = u.FName,
                ["LName"] = u.LName,
                ["profilePic"] = MediaUrl(u.ProfilePic),
            };
            if (extended)
            {
                j["Address"] = u.Address;
                j["City"] = u.City;
                j["State"] = u.State;
                j["ZipCode"] = u.ZipCode;
                j["signature"] = u.Signature;
                j["sendSignature"] = u.SendSignature;
            }
            return j;
        }

        // The message as conversation/get lists it; with parties (pushes, stub answers) it also carries sender and recipient phones.
        public JsonObject MsgJson(Msg m, bool parties = false)
        {
            var owner = FindUser(m.Owner);
            var j = new JsonObject
            {
                ["msgID"] = m.ID,
                ["msgSender"] = m.Incoming ? m.Thread : owner.Phone,
                ["msgBody"] = m.Body ?? "",
                ["dateCreated"] = Date(m.Created),
                ["msgAttachments"] = string.Join(",", (m.Attachments ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).Select(MediaUrl)),
                ["msgRead"] = m.Read,
                ["msgOperatorName"] = m.OperatorName ?? "",
                ["msgStatus"] = m.Status ?? "",
                ["msgSendDate"] = m.SendDate.HasValue ? Date(m.SendDate.Value) : null,
                ["msgDelivered"] = m.Delivered,
                ["msgSent"] = m.Sent,
            };
            if (parties)
            {
                j["sender"] = m.Incoming ? m.Thread : owner.Phone;
                j["recipient"] = m.Incoming ? owner.Phone : m.Thread;
            }
            return j;
        }

        // One conversation row, computed from the thread's messages and the user's contact for it.
        public JsonObject ConvJson(User u, string thread)
        {
            var msgs = Thread(u, thread).ToList();
            var c = ContactOf(u, thread);
            return new JsonObject
            {
                ["contactName"] = c == null || c.FullName == "" ? "Unknown" : c.FullName,
                ["contactPic"] = MediaUrl(c?.ContactPic),
                ["thread"] = thread,
                ["newestMsg"] = Date(msgs.Max(m => m.Created)),
                ["unread"] = msgs.Count(m => m.Incoming && m.Read == 0),
                ["OptIn"] = c?.OptIn,
            };
        }

        public static JsonObject ContactJson(Contact c) => new()
        {
            ["FName"] = c.FName,
            ["LName"] = c.LName,
            ["ContactPic"] = MediaUrl(c.ContactPic),
            ["OptIn"] = c.OptIn,
            ["pOptIn"] = c.POptIn,
            ["Email"] = c.Email,
            ["Notes"] = c.Notes,
        };
    }
}
