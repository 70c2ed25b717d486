// Stand-in for the Facebook SDK (Facebook.Unity), a sign-in service that is not rebuilt: no network.
// Init completes at once; a login succeeds for one local player with the permissions asked; a score
// posted to /me/scores is kept and /app/scores answers the kept scores; share and invite answer success.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Facebook.Unity
{
    /// <summary>
    /// Every call answers through its callback before it returns, and one Result class stands for
    /// every result interface; login state is only the static AccessToken.CurrentAccessToken, which
    /// API checks first.
    /// </summary>
    public delegate void InitDelegate();
    public delegate void HideUnityDelegate(bool isUnityShown);
    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public enum HttpMethod { GET, POST, DELETE }

    public interface IResult
    {
        string Error { get; }
        IDictionary<string, object> ResultDictionary { get; }
        string RawResult { get; }
        bool Cancelled { get; }
    }

    public interface IGraphResult : IResult { }
    public interface ILoginResult : IResult { AccessToken AccessToken { get; } }
    public interface IShareResult : IResult { string PostId { get; } }
    public interface IAppInviteResult : IResult { }
    public interface IAccessTokenRefreshResult : IResult { }

    class Result : IGraphResult, ILoginResult, IShareResult, IAppInviteResult, IAccessTokenRefreshResult
    {
        public string Error { get; set; }
        public IDictionary<string, object> ResultDictionary { get; set; } = new Dictionary<string, object>();
        public string RawResult { get; set; } = "{}";
        /// <summary>
        /// Never true here, unlike the real SDK, which reports a cancel when the user closes a
        /// dialog.
        /// </summary>
        public bool Cancelled => false;
        public AccessToken AccessToken => AccessToken.CurrentAccessToken;
        public string PostId => null;
    }

    public class AccessToken
    {
        public static AccessToken CurrentAccessToken { get; internal set; }
        public IEnumerable<string> Permissions { get; internal set; }
    }

    public static class FB
    {
        const string PlayerId = "1", PlayerName = "Local Player", PlayerFirstName = "Local";
        static readonly Dictionary<string, long> scores = new Dictionary<string, long>();

        public static bool IsInitialized { get; private set; }
        public static bool IsLoggedIn => AccessToken.CurrentAccessToken != null;
        /// <summary>The app events logged (the stand-in's record of what would have been sent).</summary>
        public static List<string> LoggedEvents { get; } = new List<string>();

        public static void Init(InitDelegate onInitComplete = null, HideUnityDelegate onHideUnity = null, string authResponse = null)
        {
            IsInitialized = true;
            onInitComplete?.Invoke();
        }

        public static void ActivateApp() { }

        /// <summary>
        /// Only the event name is kept; valueToSum and parameters are dropped, unlike the real SDK,
        /// which sends them with the event.
        /// </summary>
        public static void LogAppEvent(string logEvent, float? valueToSum = null, Dictionary<string, object> parameters = null) =>
            LoggedEvents.Add(logEvent);

        public static void LogInWithReadPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null) =>
            LogIn(permissions, callback);

        public static void LogInWithPublishPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null) =>
            LogIn(permissions, callback);

        static void LogIn(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
        {
            IEnumerable<string> held = AccessToken.CurrentAccessToken?.Permissions ?? Enumerable.Empty<string>();
            AccessToken.CurrentAccessToken = new AccessToken { Permissions = held.Union(permissions ?? Enumerable.Empty<string>()).ToList() };
            callback?.Invoke(new Result { RawResult = "{\"access_token\":\"local\"}" });
        }

        public static void ShareLink(Uri contentURL = null, string contentTitle = "", string contentDescription = "", Uri photoURL = null, FacebookDelegate<IShareResult> callback = null) =>
            callback?.Invoke(new Result());

        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback = null, IDictionary<string, string> formData = null)
        {
            var result = new Result();
            string path = query.Split('?')[0].Trim('/');
            if (!IsLoggedIn) result.Error = "An active access token must be used to query information about the current user.";
            else if (path == "me")
                result.ResultDictionary = new Dictionary<string, object> { ["id"] = PlayerId, ["name"] = PlayerName, ["first_name"] = PlayerFirstName };
            else if (path == "me/scores" && method == HttpMethod.POST && formData != null && long.TryParse(formData["score"], out long score))
            {
                // Keyed by the one local id, so /app/scores lists at most one score here, where
                // the real Graph API also lists friends' scores.
                scores[PlayerId] = score;
                result.ResultDictionary["success"] = true;
                result.RawResult = "{\"success\":true}";
            }
            else if (path == "app/scores")
                result.ResultDictionary["data"] = scores.OrderByDescending(s => s.Value).Select(s => (object)new Dictionary<string, object>
                {
                    ["score"] = s.Value,
                    ["user"] = new Dictionary<string, object> { ["id"] = s.Key, ["name"] = PlayerName },
                }).ToList();
            else result.Error = "Unsupported request: " + query;
            callback?.Invoke(result);
        }

        public static class Mobile
        {
            public static void RefreshCurrentAccessToken(FacebookDelegate<IAccessTokenRefreshResult> callback = null) =>
                callback?.Invoke(new Result { Error = IsLoggedIn ? null : "No current access token" });

            public static void AppInvite(Uri appLinkUrl, Uri previewImageUrl = null, FacebookDelegate<IAppInviteResult> callback = null) =>
                callback?.Invoke(new Result());
        }
    }
}
