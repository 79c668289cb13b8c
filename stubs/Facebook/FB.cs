// Stand-in for the Facebook SDK for Unity (Facebook.Unity): FB with Init, login, app requests,
// app invites, app links and Graph API calls, answering as a device where nobody has signed in
// to Facebook: login is cancelled and calls that need a user fail, unless the host signs a user
// in through FacebookStandIn. Answers arrive on the main thread in a later frame.
using System;
using System.Collections.Generic;
using System.Text.Json;
using UnityEngine;

namespace Facebook.Unity
{
    public delegate void InitDelegate();
    public delegate void HideUnityDelegate(bool isUnityShown);
    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public enum HttpMethod { GET = 0, POST = 1, DELETE = 2 }

    public interface IResult
    {
        string Error { get; }
        bool Cancelled { get; }
        string RawResult { get; }
    }

    public interface ILoginResult : IResult { }
    public interface IAppRequestResult : IResult { }
    public interface IGraphResult : IResult { }
    public interface IAppInviteResult : IResult { }
    public interface IAppLinkResult : IResult
    {
        string Url { get; }
    }

    public sealed class FB
    {
        static bool s_Initialized;

        static FB()
        {
            Engine.Resetting += () => { s_Initialized = false; };
        }

        public static bool IsInitialized { get { return s_Initialized; } }
        public static bool IsLoggedIn { get { return FacebookStandIn.User != null; } }

        /// <summary>Initialises the SDK; onInitComplete runs on the main thread next frame.</summary>
        public static void Init(InitDelegate onInitComplete = null, HideUnityDelegate onHideUnity = null, string authResponse = null)
        {
            Engine.RunOnMainThread(() =>
            {
                s_Initialized = true;
                onInitComplete?.Invoke();
            });
        }

        /// <summary>The link the app was opened with: none, as the game was started directly.</summary>
        public static void GetAppLink(FacebookDelegate<IAppLinkResult> callback)
        {
            Answer(callback, Check(false) ?? new Result(null, false, Json(new Dictionary<string, object> { { "did_complete", true } }), ""));
        }

        /// <summary>Cancelled when nobody has signed in; else the signed-in user's token.</summary>
        public static void LogInWithReadPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null)
        {
            Result r = Check(false);
            if (r == null)
            {
                FacebookStandIn.Account u = FacebookStandIn.User;
                r = u == null
                    ? new Result(null, true, Json(new Dictionary<string, object> { { "cancelled", true } }))
                    : new Result(null, false, Json(new Dictionary<string, object>
                    {
                        { "user_id", u.id },
                        { "access_token", "standin-token-" + u.id },
                        { "granted_permissions", new List<string>(permissions ?? new string[0]) },
                    }));
            }
            Answer(callback, r);
        }

        public static void LogOut()
        {
            FacebookStandIn.LogOutUser();
        }

        /// <summary>Sends a game request to the given ids; needs a signed-in user.</summary>
        public static void AppRequest(string message, IEnumerable<string> to = null, IEnumerable<object> filters = null, IEnumerable<string> excludeIds = null, int? maxRecipients = null, string data = "", string title = "", FacebookDelegate<IAppRequestResult> callback = null)
        {
            Result r = Check(true);
            if (r == null)
            {
                List<string> ids = new List<string>(to ?? new string[0]);
                r = new Result(null, false, Json(new Dictionary<string, object>
                {
                    { "request", (++FacebookStandIn.s_Requests).ToString() },
                    { "to", ids },
                }));
                FacebookStandIn.Sent.Add(new FacebookStandIn.Request { message = message, title = title, data = data, to = ids.ToArray() });
            }
            Answer(callback, r);
        }

        /// <summary>A Graph API call: "me" and "me/friends" are answered for the signed-in user.</summary>
        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback = null, IDictionary<string, string> formData = null)
        {
            Result r = Check(true);
            if (r == null)
            {
                FacebookStandIn.Account u = FacebookStandIn.User;
                string path = (query ?? "").Split('?')[0].Trim('/');
                if (method == HttpMethod.GET && path == "me")
                    r = new Result(null, false, Json(new Dictionary<string, object> { { "id", u.id }, { "name", u.name } }));
                else if (method == HttpMethod.GET && path == "me/friends")
                    r = new Result(null, false, Json(new Dictionary<string, object>
                    {
                        { "data", new object[0] },
                        { "summary", new Dictionary<string, object> { { "total_count", 0 } } },
                    }));
                else
                    r = new Result("Unsupported " + method + " request: " + path, false, null);
            }
            Answer(callback, r);
        }

        public sealed class Mobile
        {
            /// <summary>Shows the invite dialog; needs a signed-in user, who completes it.</summary>
            public static void AppInvite(Uri appLinkUrl, Uri previewImageUrl = null, FacebookDelegate<IAppInviteResult> callback = null)
            {
                Answer(callback, Check(true) ?? new Result(null, false, Json(new Dictionary<string, object> { { "didComplete", true } })));
            }
        }

        // An error result when the SDK cannot take the call, else null.
        static Result Check(bool needsUser)
        {
            if (!s_Initialized) return new Result("Facebook object is not yet loaded. Did you call FB.Init()?", false, null);
            if (needsUser && FacebookStandIn.User == null) return new Result("User is not logged in", false, null);
            return null;
        }

        static void Answer<T>(FacebookDelegate<T> callback, Result r) where T : IResult
        {
            if (callback != null) Engine.RunOnMainThread(() => callback((T)(object)r));
        }

        static readonly JsonSerializerOptions s_Json = new JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
        static string Json(object value) { return JsonSerializer.Serialize(value, s_Json); }
    }

    /// <summary>One answer, serving every result interface.</summary>
    sealed class Result : ILoginResult, IAppRequestResult, IGraphResult, IAppInviteResult, IAppLinkResult
    {
        public Result(string error, bool cancelled, string raw, string url = null)
        {
            Error = error;
            Cancelled = cancelled;
            RawResult = raw;
            Url = url;
        }
        public string Error { get; }
        public bool Cancelled { get; }
        public string RawResult { get; }
        public string Url { get; }
        public override string ToString()
        {
            return "Result: Error=" + (Error ?? "null") + ", Cancelled=" + Cancelled + ", RawResult=" + (RawResult ?? "null");
        }
    }

    /// <summary>Host side (tests, example): signs a Facebook user in or out and lists the game
    /// requests sent.</summary>
    public static class FacebookStandIn
    {
        public sealed class Account
        {
            public string id;
            public string name;
        }

        public sealed class Request
        {
            public string message, title, data;
            public string[] to;
        }

        internal static int s_Requests;
        public static Account User { get; private set; }
        public static readonly List<Request> Sent = new List<Request>();

        static FacebookStandIn()
        {
            Engine.Resetting += () => { User = null; Sent.Clear(); s_Requests = 0; };
        }

        /// <summary>Signs a user in: FB.IsLoggedIn turns true and login answers with the user.</summary>
        public static void LogInUser(string id, string name)
        {
            User = new Account { id = id, name = name };
        }

        public static void LogOutUser() { User = null; }
    }
}
