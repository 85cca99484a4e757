// Stands in for the media.storage.example S3 bucket: path-style PUT/GET (aws-chunked bodies too), temporary upload credentials and signed URLs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;

namespace CylaVex.Server
{
    public class S3
    {
        record Obj(byte[] Data, string Type, string Disposition, string ETag);
        record Cred(string Secret, string Token, DateTime Expires);

        readonly Dictionary<string, Obj> objects = new();
        readonly Dictionary<string, Cred> creds = new();
        readonly byte[] signingKey = RandomNumberGenerator.GetBytes(32);

        public string Put(string bucket, string key, byte[] data, string type, string disposition)
        {
            var etag = "\"" + Convert.ToHexStringLower(MD5.HashData(data)) + "\"";
            lock (objects)
                objects[bucket + "/" + key] = new Obj(data, type, disposition, etag);
            return etag;
        }

        // Temporary credentials for one upload session, valid for an hour; the PUT checks the key id and the session token.
        public JsonObject Credentials()
        {
            var accessKey = "ASIA" + Convert.ToHexString(RandomNumberGenerator.GetBytes(8));
            var cred = new Cred(Convert.ToBase64String(RandomNumberGenerator.GetBytes(30)), Convert.ToBase64String(RandomNumberGenerator.GetBytes(48)), DateTime.UtcNow.AddHours(1));
            lock (creds)
                creds[accessKey] = cred;
            return new JsonObject { ["success"] = true, ["accessKey"] = accessKey, ["secretKey"] = cred.Secret, ["sessionToken"] = cred.Token };
        }

        // A URL on this server that GET accepts until it expires (15 minutes).
        public string SignedUrl(string baseUrl, string bucket, string key)
        {
            var expires = DateTimeOffset.UtcNow.AddMinutes(15).ToUnixTimeSeconds().ToString(CultureInfo.InvariantCulture);
            var path = string.Join("/", key.Split('/').Select(Uri.EscapeDataString));
            // These Expires and Signature parameters follow this stub's own scheme, a hex
            // HMAC-SHA256 over bucket, key and expiry with a key drawn when the instance is
            // created, not the X-Amz-* query parameters of an S3 presigned URL.
            return $"{baseUrl}/{bucket}/{path}?Expires={expires}&Signature={Signature(bucket, key, expires)}";
        }

        string Signature(string bucket, string key, string expires) =>
            Convert.ToHexStringLower(HMACSHA256.HashData(signingKey, Encoding.UTF8.GetBytes($"{bucket}/{key}\n{expires}")));

        // Checks the SigV4 Authorization header's access key id and the x-amz-security-token issued with it; null when they pass.
        IResult CheckAuth(HttpRequest req)
        {
            // Only the access key id and the session token are checked here, whereas S3 also
            // verifies the SigV4 signature computed over the request with the secret key.
            var auth = req.Headers.Authorization.ToString();
            var at = auth.IndexOf("Credential=", StringComparison.Ordinal);
            if (!auth.StartsWith("AWS4-HMAC-SHA256 ") || at < 0)
                return Error(403, "AccessDenied", "Access Denied");
            var keyId = auth[(at + 11)..].Split('/')[0];
            Cred cred;
            lock (creds)
                creds.TryGetValue(keyId, out cred);
            if (cred == null || cred.Expires < DateTime.UtcNow)
                return Error(403, "InvalidAccessKeyId", "The AWS Access Key Id you provided does not exist in our records.");
            if (req.Headers["x-amz-security-token"] != cred.Token)
                return Error(403, "InvalidToken", "The provided token is malformed or otherwise invalid.");
            return null;
        }

        public async Task<IResult> HandlePut(HttpRequest req, string bucket, string key)
        {
            var denied = CheckAuth(req);
            if (denied != null)
                return denied;
            var body = new MemoryStream();
            await req.Body.CopyToAsync(body);
            var data = body.ToArray();
            if (req.Headers["x-amz-content-sha256"].ToString().StartsWith("STREAMING-") || req.Headers.ContentEncoding.ToString().Contains("aws-chunked"))
            {
                // Chunk signatures are skipped rather than checked in chain from the seed
                // signature as S3 does; only the hex sizes are used to join the payload.
                data = Dechunk(data);
                if (long.TryParse(req.Headers["x-amz-decoded-content-length"], out var decoded) && decoded != data.Length)
                    return Error(400, "IncompleteBody", "You did not provide the number of bytes specified by the x-amz-decoded-content-length header.");
            }
            return new ObjResult(null, Put(bucket, key, data, req.ContentType ?? "application/octet-stream", req.Headers.ContentDisposition));
        }

        public IResult HandleGet(HttpRequest req, string bucket, string key)
        {
            string expires = req.Query["Expires"], signature = req.Query["Signature"];
            if (expires != null)
            {
                if (signature != Signature(bucket, key, expires) || long.Parse(expires, CultureInfo.InvariantCulture) < DateTimeOffset.UtcNow.ToUnixTimeSeconds())
                    return Error(403, "AccessDenied", "Request has expired or the signature does not match");
            }
            else if (CheckAuth(req) is IResult denied)
                return denied;
            Obj obj;
            lock (objects)
                objects.TryGetValue(bucket + "/" + key, out obj);
            return obj == null ? Error(404, "NoSuchKey", "The specified key does not exist.") : new ObjResult(obj, obj.ETag);
        }

        // aws-chunked: "<hex size>;chunk-signature=...\r\n<bytes>\r\n" repeated, ending with a 0-size chunk and trailers.
        static byte[] Dechunk(byte[] body)
        {
            var output = new MemoryStream();
            var i = 0;
            while (i < body.Length)
            {
                var eol = i;
                while (eol + 1 < body.Length && !(body[eol] == '\r' && body[eol + 1] == '\n'))
                    eol++;
                var size = Convert.ToInt32(Encoding.ASCII.GetString(body, i, eol - i).Split(';')[0], 16);
                i = eol + 2;
                if (size == 0)
                    break;
                output.Write(body, i, size);
                i += size + 2;
            }
            return output.ToArray();
        }

        static IResult Error(int status, string code, string message) =>
            Results.Text($"<?xml version=\"1.0\" encoding=\"UTF-8\"?><Error><Code>{code}</Code><Message>{message}</Message></Error>", "application/xml", Encoding.UTF8, status);

        class ObjResult(Obj obj, string etag) : IResult
        {
            /// <summary>
            /// The whole object is always written and a Range header is ignored, where S3 would
            /// answer 206 with just the requested bytes.
            /// </summary>
            public Task ExecuteAsync(HttpContext ctx)
            {
                ctx.Response.Headers.ETag = etag;
                if (obj == null)
                    return Task.CompletedTask;
                ctx.Response.ContentType = obj.Type;
                if (!string.IsNullOrEmpty(obj.Disposition))
                    ctx.Response.Headers.ContentDisposition = obj.Disposition;
                ctx.Response.ContentLength = obj.Data.Length;
                return ctx.Response.Body.WriteAsync(obj.Data).AsTask();
            }
        }
    }
}
