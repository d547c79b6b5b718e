// Stand-in for the Facebook SDK for Unity (Facebook.Unity, Facebook.MiniJSON): one local user, a
// graph kept in memory (profile, picture, posted scores, app requests) and dialogs that answer at
// once, with success unless a test sets Cancel or Error.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Facebook.MiniJSON;
using UnityEngine;

namespace Facebook.Unity
{
    public delegate void InitDelegate();
    public delegate void HideUnityDelegate(bool isUnityShown);
    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public enum HttpMethod { GET, POST, DELETE }

    public interface IResult
    {
        string Error { get; }
        bool Cancelled { get; }
        string RawResult { get; }
        IDictionary<string, object> ResultDictionary { get; }
    }

    public interface ILoginResult : IResult { }
    public interface IAppLinkResult : IResult { }
    public interface IAppInviteResult : IResult { }
    public interface IShareResult : IResult { }
    public interface IAppRequestResult : IResult { }

    public interface IGraphResult : IResult
    {
        Texture2D Texture { get; }
    }

    class Result : ILoginResult, IAppLinkResult, IAppInviteResult, IShareResult, IAppRequestResult, IGraphResult
    {
        public Result(object data, string error = null, bool cancelled = false, Texture2D texture = null)
        {
            Error = error;
            Cancelled = cancelled;
            Texture = texture;
            RawResult = JsonSerializer.Serialize(data ?? new Dictionary<string, object> { { "error", error }, { "cancelled", cancelled } });
            ResultDictionary = Json.Deserialize(RawResult) as Dictionary<string, object>;
        }

        public string Error { get; }
        public bool Cancelled { get; }
        public string RawResult { get; }
        public IDictionary<string, object> ResultDictionary { get; }
        public Texture2D Texture { get; }
    }

    public class AccessToken
    {
        public static AccessToken CurrentAccessToken;
        public string UserId;
    }

    public static class FB
    {
        public static string UserId = "10001", FirstName = "Sam", Name = "Sam Rivers";
        public static bool IsInitialized, IsLoggedIn;
        /// <summary>The link the game was opened from, set by the host part.</summary>
        public static string AppLinkUrl;
        /// <summary>How the dialogs answer: cancelled, or failed with this error.</summary>
        public static bool Cancel;
        public static string Error;
        static readonly Dictionary<string, (long score, string name)> scores = new Dictionary<string, (long score, string name)>();
        /// <summary>The app requests sent, by request object id.</summary>
        public static readonly Dictionary<string, Dictionary<string, object>> requests = new Dictionary<string, Dictionary<string, object>>();
        static int lastRequest;

        /// <summary>
        /// In this stub onInitComplete runs at once and onHideUnity is never called, unlike the
        /// SDK, which calls it when its dialogs hide and show the game.
        /// </summary>
        public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity = null)
        {
            IsInitialized = true;
            onInitComplete?.Invoke();
        }

        /// <summary>
        /// In this stub the permissions are ignored and both calls log in the same way, answering
        /// before they return, unlike the SDK, which opens a login dialog and answers later.
        /// </summary>
        public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback) => LogIn(callback);

        public static void LogInWithPublishPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback) => LogIn(callback);

        static void LogIn(FacebookDelegate<ILoginResult> callback)
        {
            var result = Dialog(new Dictionary<string, object> { { "user_id", UserId } });
            if (result.Error == null && !result.Cancelled)
            {
                IsLoggedIn = true;
                AccessToken.CurrentAccessToken = new AccessToken { UserId = UserId };
            }
            callback?.Invoke(result);
        }

        public static void LogOut()
        {
            IsLoggedIn = false;
            AccessToken.CurrentAccessToken = null;
        }

        /// <summary>
        /// This stub does nothing here, unlike the SDK, which logs an app activation event.
        /// </summary>
        public static void ActivateApp()
        {
        }

        public static void GetAppLink(FacebookDelegate<IAppLinkResult> callback)
        {
            var data = new Dictionary<string, object>();
            if (AppLinkUrl != null) data["target_url"] = AppLinkUrl;
            callback(new Result(data));
        }

        public static void ShareLink(Uri contentURL, string contentTitle, string contentDescription, Uri photoURL, FacebookDelegate<IShareResult> callback)
            => callback?.Invoke(Dialog(new Dictionary<string, object> { { "postId", UserId + "_" + contentURL } }));

        public static void AppRequest(string message, IEnumerable<string> to, IEnumerable<object> filters, IEnumerable<string> excludeIds,
            int? maxRecipients, string data, string title, FacebookDelegate<IAppRequestResult> callback)
        {
            var result = Dialog(new Dictionary<string, object> { { "request", (lastRequest + 1).ToString() } });
            if (result.Error == null && !result.Cancelled)
            {
                string id = ++lastRequest + "_" + UserId;
                requests[id] = new Dictionary<string, object> { { "id", id }, { "message", message }, { "data", data } };
            }
            callback?.Invoke(result);
        }

        /// <summary>
        /// Unlike the SDK's dialogs, which answer once the user acts, these answer at once. If
        /// Cancel and Error are both set, Cancel wins.
        /// </summary>
        static Result Dialog(object success) => Cancel ? new Result(null, cancelled: true) : Error != null ? new Result(null, Error) : new Result(success);

        /// <summary>Answers a Graph API request from the graph kept here; it needs a logged-in user.</summary>
        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback, IDictionary<string, string> formData = null)
        {
            string[] split = query.TrimStart('/').Split('?');
            string path = split[0], parameters = split.Length > 1 ? split[1] : "";
            string[] parts = path.Split('/');
            string user = parts[0] == "me" ? UserId : parts[0];
            Result result;
            if (!IsLoggedIn)
                result = new Result(null, "An active access token must be used to query information about the current user.");
            else if (parts.Length == 2 && parts[1] == "picture")
                result = new Result(new Dictionary<string, object> { { "id", user } }, texture: new Texture2D(Parameter(parameters, "width"), Parameter(parameters, "height")));
            else if (path == "me")
                result = new Result(new Dictionary<string, object> { { "id", UserId }, { "first_name", FirstName } });
            else if (path == "me/scores" && method == HttpMethod.POST)
            {
                scores[UserId] = (long.Parse(formData["score"]), Name);
                result = new Result(new Dictionary<string, object> { { "success", true } });
            }
            else if (path == "me/scores" || path == "app/scores")
                result = new Result(new Dictionary<string, object> { { "data", scores.Where(s => path == "app/scores" || s.Key == UserId).Select(ScoreEntry).ToList() } });
            else if (requests.TryGetValue(path, out var request))
            {
                if (method == HttpMethod.DELETE) requests.Remove(path);
                result = new Result(method == HttpMethod.DELETE ? new Dictionary<string, object> { { "success", true } } : request);
            }
            else
                result = new Result(null, "Unknown path components: /" + path);
            callback?.Invoke(result);
        }

        /// <summary>
        /// A size missing from the query gives 0 here, so the texture is 0 by 0, unlike the Graph
        /// API, which sends a picture at its own default size.
        /// </summary>
        static int Parameter(string parameters, string name) =>
            parameters.Split('&').Where(p => p.StartsWith(name + "=")).Select(p => int.Parse(p.Substring(name.Length + 1))).FirstOrDefault();

        static object ScoreEntry(KeyValuePair<string, (long score, string name)> entry) => new Dictionary<string, object>
        {
            { "score", entry.Value.score },
            { "user", new Dictionary<string, object> { { "id", entry.Key }, { "name", entry.Value.name } } }
        };

        public static class Mobile
        {
            public static void AppInvite(Uri appLinkUrl, Uri previewImageUrl, FacebookDelegate<IAppInviteResult> callback)
                => callback?.Invoke(Dialog(new Dictionary<string, object> { { "didComplete", true } }));
        }
    }
}

namespace Facebook.Unity.Canvas
{
    /// <summary>The SDK's canvas (web) part; the game imports the namespace and calls nothing in it.</summary>
    public static class FBCanvas
    {
    }
}

namespace Facebook.MiniJSON
{
    /// <summary>Parses JSON into Dictionary&lt;string, object&gt;, List&lt;object&gt;, long, double, string and bool.</summary>
    public static class Json
    {
        public static object Deserialize(string json)
        {
            using var document = JsonDocument.Parse(json);
            return Convert(document.RootElement);
        }

        static object Convert(JsonElement e) => e.ValueKind switch
        {
            JsonValueKind.Object => e.EnumerateObject().ToDictionary(p => p.Name, p => Convert(p.Value)),
            JsonValueKind.Array => e.EnumerateArray().Select(Convert).ToList(),
            JsonValueKind.String => e.GetString(),
            JsonValueKind.Number => e.TryGetInt64(out long l) ? l : (object)e.GetDouble(),
            JsonValueKind.True => true,
            JsonValueKind.False => false,
            _ => null
        };
    }
}
