// Stands in for the CylaVex back end at api.textservice.example: the /api endpoints DataBridge calls, the carrier-side /stub endpoints, the hub and the media bucket, on 127.0.0.1.
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using CylaVex.Server;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

var builder = WebApplication.CreateBuilder(args);
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
    builder.WebHost.UseUrls("http://127.0.0.1:5080");
builder.Logging.SetMinimumLevel(LogLevel.Warning).AddFilter("Microsoft.Hosting.Lifetime", LogLevel.Information);
var app = builder.Build();

var s3 = new S3();
var seedPath = builder.Configuration["seed"] ?? Environment.GetEnvironmentVariable("CYLAVEX_SEED") ?? Path.Combine(AppContext.BaseDirectory, "seed.json");
var store = Store.Load(seedPath, s3);
var hub = new Hub(store);
hub.Map(app);

// user
app.MapGet("/api/user/login", (HttpRequest r) =>
{
    lock (store.Lock)
    {
        var u = store.FindUser(Q(r, "username").Trim());
        if (u == null || u.Password != Q(r, "password"))
            return J(Fail("Invalid username or password"));
        return J(new JsonObject { ["success"] = true, ["user"] = Store.UserJson(u, true, store.Login(u)) });
    }
});

app.MapGet("/api/user/verify", (HttpRequest r) =>
{
    lock (store.Lock)
    {
        var u = store.BySession(Q(r, "sessionID"));
        if (u == null)
            return J(Fail("Your session has expired, please log in again"));
        return J(new JsonObject { ["success"] = true, ["user"] = Store.UserJson(u, bool.TryParse(Q(r, "extended"), out var ext) && ext, Q(r, "sessionID")) });
    }
});

Api("/api/user/save", true, (r, u, body) =>
{
    u.Email = (string)body["Email"] ?? u.Email;
    u.FName = (string)body["FName"] ?? u.FName;
    u.LName = (string)body["LName"] ?? u.LName;
    u.Address = (string)body["Address"] ?? u.Address;
    u.City = (string)body["City"] ?? u.City;
    u.State = (string)body["State"] ?? u.State;
    u.ZipCode = (string)body["PostalCode"] ?? u.ZipCode;
    u.Signature = (string)body["Signature"] ?? u.Signature;
    if (body["SendSignature"] is JsonNode send)
        u.SendSignature = (bool)send ? -1 : 0;
    if (!string.IsNullOrWhiteSpace((string)body["ProfilePic"]))
        u.ProfilePic = Store.Key((string)body["ProfilePic"]);
    return new JsonObject { ["success"] = true, ["user"] = Store.UserJson(u, true, Q(r, "sessionID")) };
});

// conversation
Api("/api/conversation/list", false, (r, u, _) =>
{
    var query = Q(r, "query").Trim();
    var convs = store.Messages.Where(m => m.Owner == u.UserName).Select(m => m.Thread).Distinct()
        .Select(t => store.ConvJson(u, t))
        .Where(c => Matches(query, (string)c["contactName"], (string)c["thread"]))
        .OrderByDescending(c => (string)c["newestMsg"]).ToList();
    return new JsonObject { ["total"] = convs.Count, ["conversations"] = new JsonArray(convs.Skip(Int(r, "start", 0)).Take(Int(r, "limit", 30)).ToArray()) };
});

Api("/api/conversation/detail", false, (r, u, _) =>
{
    var thread = Q(r, "thread");
    if (!store.Thread(u, thread).Any())
        return new JsonObject { ["success"] = false, ["error"] = "No conversation with " + thread, ["conversation"] = null };
    return new JsonObject { ["success"] = true, ["conversation"] = store.ConvJson(u, thread) };
});

Api("/api/conversation/get", false, (r, u, _) =>
    new JsonArray(store.Thread(u, Q(r, "thread")).OrderByDescending(m => m.Created).Skip(Int(r, "start", 0)).Take(Int(r, "limit", 30))
        .OrderBy(m => m.Created).Select(m => (JsonNode)store.MsgJson(m)).ToArray()));

// message
Api("/api/message/get", false, (r, u, _) => Owned(u, r) is Msg m ? store.MsgJson(m) : null);

Api("/api/message/read", false, (r, u, _) =>
{
    if (Owned(u, r) is not Msg m)
        return Fail("Message not found");
    if (m.Read == 0)
    {
        m.Read = -1;
        hub.Push(u.UserName, "readMsg", store.MsgJson(m, true));
    }
    return new JsonObject { ["success"] = true };
});

Api("/api/message/send", false, (r, u, _) =>
{
    string recipient = Q(r, "recipient").Trim(), body = Q(r, "body").Trim(), attachment = Store.Key(Q(r, "attachment"));
    if (recipient == "")
        return Fail("No recipient selected");
    if (body == "" && attachment == "")
        return Fail("Message cannot be empty");
    var contact = Store.ContactOf(u, recipient);
    if (contact?.OptIn == 0)
        return Fail($"{recipient} has opted out of text messages");
    if (u.SendSignature == -1 && !string.IsNullOrWhiteSpace(u.Signature))
        body = (body + "\n" + u.Signature).Trim();
    var m = store.Add(new Msg
    {
        Owner = u.UserName, Thread = recipient, Body = body, Attachments = attachment, OperatorName = u.FullName,
        Status = contact?.OptIn == 1 ? "P" : "", Created = DateTime.UtcNow, Read = -1,
    });
    hub.Push(u.UserName, "sentMsg", store.MsgJson(m, true));
    if (m.Status == "")
        Progress(m.ID);
    return new JsonObject { ["success"] = true, ["msgID"] = m.ID, ["message"] = store.MsgJson(m) };
});

// contact
Api("/api/contact/search", false, (r, u, _) =>
    new JsonObject
    {
        ["contacts"] = new JsonArray(u.Contacts.Where(c => Matches(Q(r, "query").Trim(), c.FullName, c.Phone)).Select(c => (JsonNode)new JsonObject
        {
            ["FullName"] = c.FullName, ["contactPic"] = Store.MediaUrl(c.ContactPic), ["CPhone"] = c.Phone, ["OptIn"] = c.OptIn, ["pOptIn"] = c.POptIn,
        }).ToArray()),
    });

Api("/api/contact/get", false, (r, u, _) =>
    new JsonObject { ["success"] = true, ["error"] = "", ["contact"] = Store.ContactOf(u, Q(r, "phone")) is Contact c ? Store.ContactJson(c) : null });

Api("/api/contact/save", true, (r, u, body) =>
{
    var phone = ((string)body["Phone"])?.Trim();
    if (string.IsNullOrEmpty(phone))
        return Fail("A contact needs a phone number");
    var c = Store.ContactOf(u, phone);
    if (c == null)
        u.Contacts.Add(c = new Contact { Phone = phone });
    c.FName = (string)body["FName"];
    c.LName = (string)body["LName"];
    c.Email = (string)body["Email"];
    c.Notes = (string)body["Notes"];
    if (body["ContactPic"] != null)
        c.ContactPic = Store.Key((string)body["ContactPic"]);
    return new JsonObject { ["success"] = true, ["error"] = "", ["contact"] = Store.ContactJson(c) };
});

// file
Api("/api/file/sign", false, (r, u, _) =>
{
    var key = Store.Key(Q(r, "fileName"));
    return key == "" ? Fail("No file name") : new JsonObject { ["success"] = true, ["signedurl"] = s3.SignedUrl($"{r.Scheme}://{r.Host}", Store.Bucket, key) };
});

Api("/api/file/getcredentials", false, (r, u, _) => s3.Credentials());

// predefined messages
Api("/api/pd/list", false, (r, u, _) =>
    new JsonObject
    {
        ["pdMsgs"] = new JsonArray(store.PDMsgs.Select(p => (JsonNode)new JsonObject { ["txtMsgID"] = p.ID, ["txtMsgTitle"] = p.Title, ["txtMsgDept"] = p.Dept }).ToArray()),
    });

Api("/api/pd/get", false, (r, u, _) =>
{
    var pd = store.PDMsgs.FirstOrDefault(p => p.ID == Int(r, "pdID", -1));
    if (pd == null)
        return Fail("Predefined message not found");
    // Mail merge: the recipient's fields when a recipient is given and known, the sender's always.
    var c = Store.ContactOf(u, Q(r, "recipient").Trim());
    var body = pd.Body.Replace("{FName}", c?.FName ?? "there").Replace("{LName}", c?.LName ?? "").Replace("{MyName}", u.FullName).Replace("{MyPhone}", u.Phone);
    return new JsonObject
    {
        ["success"] = true, ["error"] = "",
        ["pdMsg"] = new JsonObject { ["txtMsgID"] = pd.ID, ["txtMsgTitle"] = pd.Title, ["txtMsgBody"] = body, ["txtAttachment"] = Store.MediaUrl(pd.Attachment), ["txtMsgDept"] = pd.Dept },
    };
});

// carrier side: an inbound text from a contact, and a message's deletion
app.MapPost("/stub/inbound", (HttpRequest r) =>
{
    lock (store.Lock)
    {
        var u = store.FindUser(Q(r, "to"));
        if (u == null || Q(r, "from") == "")
            return Results.NotFound(Fail("Unknown recipient user, or no sender"));
        var m = store.Add(new Msg { Owner = u.UserName, Thread = Q(r, "from"), Incoming = true, Body = Q(r, "body"), Created = DateTime.UtcNow, Read = 0, Sent = -1, Delivered = -1 });
        hub.Push(u.UserName, "receivedMsg", store.MsgJson(m, true));
        return J(store.MsgJson(m, true));
    }
});

app.MapPost("/stub/delete", (HttpRequest r) =>
{
    lock (store.Lock)
    {
        var m = store.Messages.FirstOrDefault(x => x.ID == Int(r, "id", -1));
        if (m == null)
            return Results.NotFound(Fail("Message not found"));
        var json = store.MsgJson(m, true);
        store.Messages.Remove(m);
        hub.Push(m.Owner, "deletedMsg", json);
        return J(json);
    }
});

// media bucket, path-style
app.MapPut("/{bucket}/{**key}", (HttpRequest r, string bucket, string key) => bucket == Store.Bucket ? s3.HandlePut(r, bucket, key) : Task.FromResult(Results.NotFound()));
// Only PUT and GET are routed for the bucket, and any other bucket name gets a bare 404, where S3
// answers an unknown bucket with a NoSuchBucket XML error.
app.MapGet("/{bucket}/{**key}", (HttpRequest r, string bucket, string key) => bucket == Store.Bucket ? s3.HandleGet(r, bucket, key) : Results.NotFound());

app.Run();

// An /api endpoint that needs a valid sessionID (401 otherwise); a null answer is a 404.
void Api(string route, bool post, Func<HttpRequest, User, JsonObject, JsonNode> handler)
{
    app.MapMethods(route, new[] { post ? "POST" : "GET" }, async (HttpRequest r) =>
    {
        var body = post ? await JsonNode.ParseAsync(r.Body, new JsonNodeOptions { PropertyNameCaseInsensitive = true }) as JsonObject ?? new JsonObject() : null;
        lock (store.Lock)
        {
            var u = store.BySession(Q(r, "sessionID"));
            if (u == null)
                return Results.Text(Store.Text(Fail("Invalid or expired session")), "application/json", statusCode: 401);
            var answer = handler(r, u, body);
            return answer == null ? Results.Text(Store.Text(Fail("Not found")), "application/json", statusCode: 404) : J(answer);
        }
    });
}

// Moves a sent message on through sent and delivered, telling the user's connections at each step.
async Task Progress(int id)
{
    for (var step = 0; step < 2; step++)
    {
        await Task.Delay(300);
        lock (store.Lock)
        {
            var m = store.Messages.FirstOrDefault(x => x.ID == id);
            if (m == null)
                return;
            if (step == 0)
                m.Sent = -1;
            else
                m.Delivered = -1;
            hub.Push(m.Owner, "progressedMsg", store.MsgJson(m, true));
        }
    }
}

Msg Owned(User u, HttpRequest r) => store.Messages.FirstOrDefault(m => m.ID == Int(r, "msgID", -1) && m.Owner == u.UserName);

// A query matches a name containing it, or a phone containing its digits; an empty query matches all.
static bool Matches(string query, string name, string phone)
{
    var digits = new string(query.Where(char.IsDigit).ToArray());
    return query == "" || (name ?? "").Contains(query, StringComparison.OrdinalIgnoreCase) || (digits != "" && (phone ?? "").Contains(digits));
}

static string Q(HttpRequest r, string key) => r.Query[key].ToString();

static int Int(HttpRequest r, string key, int fallback) => int.TryParse(Q(r, key), out var v) ? v : fallback;

static JsonObject Fail(string error) => new() { ["success"] = false, ["error"] = error };

static IResult J(JsonNode node) => Results.Text(Store.Text(node), "application/json");
