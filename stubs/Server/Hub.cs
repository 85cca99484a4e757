// Stands in for the back end's real-time hub "MessageHub": the server side of the ASP.NET SignalR 2 protocol over long polling.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;

namespace CylaVex.Server
{
    public class Hub
    {
        class Conn
        {
            public string Id, User;
            public long Seq;
            public bool Closed;
            public DateTime LastSeen = DateTime.UtcNow;
            public readonly List<(long Seq, JsonObject Frame)> Queue = new();
            public TaskCompletionSource Signal = new(TaskCreationOptions.RunContinuationsAsynchronously);

            // Wakes the pending poll; the caller holds the lock.
            public void Wake()
            {
                var s = Signal;
                Signal = new(TaskCreationOptions.RunContinuationsAsynchronously);
                s.TrySetResult();
            }
        }

        static readonly TimeSpan PollTimeout = TimeSpan.FromSeconds(110);
        readonly Dictionary<string, Conn> conns = new(); // by connection token
        readonly Store store;
        CancellationToken stopping;

        public Hub(Store store) => this.store = store;

        public void Map(WebApplication app)
        {
            app.MapGet("/signalr/negotiate", Negotiate);
            app.MapMethods("/signalr/connect", new[] { "GET", "POST" }, (HttpRequest r) => Receive(r.HttpContext, true));
            app.MapPost("/signalr/poll", (HttpRequest r) => Receive(r.HttpContext, false));
            app.MapPost("/signalr/reconnect", (HttpRequest r) => Receive(r.HttpContext, false));
            app.MapGet("/signalr/start", (HttpRequest r) => Find(r) == null ? Results.BadRequest("Unknown connection") : Json(new JsonObject { ["Response"] = "started" }));
            app.MapGet("/signalr/ping", () => Json(new JsonObject { ["Response"] = "pong" }));
            app.MapPost("/signalr/send", Send);
            app.MapPost("/signalr/abort", (HttpContext ctx) =>
            {
                Close(ctx.Request.Query["connectionToken"]);
                return Results.Ok();
            });
            stopping = app.Lifetime.ApplicationStopping;
        }

        void Close(string token)
        {
            Conn c;
            lock (conns)
                if (!conns.Remove(token ?? "", out c))
                    return;
            lock (c)
            {
                c.Closed = true;
                c.Wake();
            }
        }

        // Queues receivedMsg/sentMsg/... for every connection of the user and wakes their polls; drops connections that stopped polling.
        public void Push(string user, string method, JsonObject payload)
        {
            List<Conn> targets;
            lock (conns)
            {
                foreach (var dead in conns.Where(kv => DateTime.UtcNow - kv.Value.LastSeen > PollTimeout + TimeSpan.FromSeconds(40)).Select(kv => kv.Key).ToList())
                    conns.Remove(dead);
                targets = conns.Values.Where(c => string.Equals(c.User, user, StringComparison.OrdinalIgnoreCase)).ToList();
            }
            foreach (var c in targets)
                lock (c)
                {
                    c.Queue.Add((++c.Seq, new JsonObject { ["H"] = "MessageHub", ["M"] = method, ["A"] = new JsonArray(payload.DeepClone()) }));
                    c.Wake();
                }
        }

        IResult Negotiate(HttpRequest req)
        {
            var user = Authorize(req);
            if (user == null)
                return Results.Text("Unknown username or clientCode", statusCode: 401);
            var c = new Conn { Id = Guid.NewGuid().ToString(), User = user.UserName };
            var token = c.Id + ":" + user.UserName;
            lock (conns)
                conns[token] = c;
            return Json(new JsonObject
            {
                ["Url"] = req.PathBase + "/signalr",
                ["ConnectionToken"] = token,
                ["ConnectionId"] = c.Id,
                ["KeepAliveTimeout"] = 20.0,
                ["DisconnectTimeout"] = 30.0,
                ["ConnectionTimeout"] = PollTimeout.TotalSeconds,
                ["TryWebSockets"] = false,
                ["ProtocolVersion"] = req.Query["clientProtocol"].ToString() is { Length: > 0 } v ? v : "1.5",
                ["TransportConnectTimeout"] = 5.0,
                ["LongPollDelay"] = 0.0,
            });
        }

        // The user whose username and clientCode the query carries (every request of the client carries them).
        User Authorize(HttpRequest req)
        {
            lock (store.Lock)
                return store.Users.FirstOrDefault(u => string.Equals(u.UserName, req.Query["username"], StringComparison.OrdinalIgnoreCase) && u.ClientCode == req.Query["clientCode"]);
        }

        // The token names the connection and its user, so a token from before a restart is taken up again while the user's credentials match.
        Conn Find(HttpRequest req)
        {
            var token = req.Query["connectionToken"].ToString();
            lock (conns)
                if (conns.TryGetValue(token, out var c))
                    return c;
            var user = Authorize(req);
            if (user == null || !token.EndsWith(":" + user.UserName))
                return null;
            lock (conns)
                return conns.TryGetValue(token, out var c) ? c : conns[token] = new Conn { Id = token.Split(':')[0], User = user.UserName };
        }

        // connect answers at once with the init flag S:1; poll/reconnect wait until a message past the client's cursor (messageId) is queued or the poll times out.
        async Task<IResult> Receive(HttpContext ctx, bool connect)
        {
            if (ctx.Request.Query["transport"] != "longPolling")
                return Results.BadRequest("Only the longPolling transport is served");
            var c = Find(ctx.Request);
            if (c == null)
                return Results.Text("Unknown connection", statusCode: 403);
            long.TryParse(ctx.Request.Query["messageId"], out var cursor);
            // A pending poll also ends when the server shuts down, rather than holding it up.
            using var ended = CancellationTokenSource.CreateLinkedTokenSource(ctx.RequestAborted, stopping);
            var deadline = connect ? Task.CompletedTask : Task.Delay(PollTimeout, ended.Token);
            lock (c)
                if (cursor > c.Seq) // a connection taken up again after a restart numbers on from the client's cursor
                {
                    var shift = cursor - c.Seq;
                    for (var i = 0; i < c.Queue.Count; i++)
                        c.Queue[i] = (c.Queue[i].Seq + shift, c.Queue[i].Frame);
                    c.Seq = cursor;
                }
            while (true)
            {
                Task signal;
                lock (c)
                {
                    c.LastSeen = DateTime.UtcNow;
                    c.Queue.RemoveAll(q => q.Seq <= cursor);
                    if (c.Queue.Count > 0 || c.Closed || deadline.IsCompleted)
                    {
                        var frame = new JsonObject { ["C"] = c.Seq.ToString(), ["M"] = new JsonArray(c.Queue.Select(q => (JsonNode)q.Frame.DeepClone()).ToArray()) };
                        if (connect)
                            frame["S"] = 1;
                        return Json(frame);
                    }
                    signal = c.Signal.Task;
                }
                await Task.WhenAny(signal, deadline);
            }
        }

        // The app calls no hub method; any invocation gets the hub's error result.
        async Task<IResult> Send(HttpRequest req)
        {
            if (Find(req) == null)
                return Results.BadRequest("Unknown connection");
            // The body is form-encoded "data=<invocation>", sent without a Content-Type.
            var form = QueryHelpers.ParseQuery(await new StreamReader(req.Body).ReadToEndAsync());
            var inv = JsonNode.Parse(form["data"].ToString() is { Length: > 0 } d ? d : "{}");
            return Json(new JsonObject { ["I"] = inv["I"]?.DeepClone(), ["E"] = $"'{inv["M"]}' method could not be resolved on hub '{inv["H"]}'." });
        }

        static IResult Json(JsonNode node) => Results.Text(Store.Text(node), "application/json; charset=UTF-8");
    }
}
