// Stand-in for the Facebook SDK (FB, FBResult, Facebook delegates): a local sign-in service over test users.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Facebook;
using Facebook.MiniJSON;
using UnityEngine;

namespace Facebook
{
    public delegate void FacebookDelegate(FBResult result);
    public delegate void InitDelegate();
    public delegate void HideUnityDelegate(bool isUnityShown);
    public enum HttpMethod { GET, POST }
}

public class FBResult
{
    public FBResult(string text, string error = null) { Text = text; Error = error; }

    public string Text { get; private set; }
    public string Error { get; private set; }
}

// Callbacks are answered at once. The signed-in user is picked by the environment variable
// FB_TEST_USER (a user id, or an index into test_users.json; the first user by default).
public static class FB
{
    static List<Dictionary<string, object>> users;
    static Dictionary<string, object> me;
    static long lastId = DateTime.UtcNow.Ticks / 10000000;

    public static bool IsLoggedIn => me != null;
    public static string UserId => me != null ? (string)me["id"] : "";
    public static string AccessToken { get; private set; } = "";
    /// <summary>
    /// This stub gives a fixed id, unlike the SDK, where FB.AppId is the app id set in the
    /// project's Facebook settings.
    /// </summary>
    public static string AppId => "local-test-app";

    public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity = null, string authResponse = null)
    {
        Debug.Log("FB stand-in: initialised");
        if (onInitComplete != null) onInitComplete();
    }

    public static void Login(string scope = "", FacebookDelegate callback = null)
    {
        List<Dictionary<string, object>> all = Users();
        string pick = Environment.GetEnvironmentVariable("FB_TEST_USER");
        Dictionary<string, object> user = all.FirstOrDefault(u => (string)u["id"] == pick);
        if (user == null && int.TryParse(pick, out int i) && i >= 0 && i < all.Count) user = all[i];
        if (user == null && string.IsNullOrEmpty(pick) && all.Count > 0) user = all[0];
        if (user == null)
        {
            Answer(callback, null, "no test user " + (pick ?? ""));
            return;
        }
        me = user;
        // This stub uses a random 32-digit hex string as the token, where the SDK's token is
        // issued by Facebook and accepted by its Graph API.
        AccessToken = Guid.NewGuid().ToString("N");
        Debug.Log("FB stand-in: signed in test user " + UserId + " (" + me["name"] + ") for " + scope);
        Answer(callback, new Dictionary<string, object> { { "user_id", UserId }, { "access_token", AccessToken } });
    }

    public static void Logout()
    {
        if (me != null) Debug.Log("FB stand-in: signed out " + UserId);
        me = null;
        AccessToken = "";
    }

    /// <summary>
    /// This stub only reports success and sends nothing, unlike the SDK, which reports the app's
    /// install to Facebook.
    /// </summary>
    public static void PublishInstall(FacebookDelegate callback = null)
    {
        Answer(callback, new Dictionary<string, object> { { "success", true } });
    }

    public static void Feed(string toId = "", string link = "", string linkName = "", string linkCaption = "",
        string linkDescription = "", string picture = "", string mediaSource = "", string actionName = "",
        string actionLink = "", string reference = "", Dictionary<string, string[]> properties = null, FacebookDelegate callback = null)
    {
        // This stub shows no feed dialog and posts at once for a signed-in user, where the SDK
        // lets the user edit or cancel the post in a dialog first.
        if (!SignedIn(callback)) return;
        string wall = string.IsNullOrEmpty(toId) ? UserId : toId;
        if (Find(wall) == null) { Answer(callback, null, "unknown user " + wall); return; }
        string id = wall + "_" + (++lastId);
        Debug.Log("FB stand-in: " + UserId + " posted " + id + " \"" + linkName + "\" " + link);
        Answer(callback, new Dictionary<string, object> { { "id", id } });
    }

    public static void AppRequest(string message, string[] to = null, string filters = "", string[] excludeIds = null,
        int? maxRecipients = null, string data = "", string title = "", FacebookDelegate callback = null)
    {
        if (!SignedIn(callback)) return;
        // With no recipients the SDK shows a friend picker, while this stub answers as though the
        // user had cancelled.
        if (to == null || to.Length == 0)
        {
            Answer(callback, new Dictionary<string, object> { { "cancelled", true } });
            return;
        }
        string id = (++lastId).ToString();
        Debug.Log("FB stand-in: request " + id + " from " + UserId + " to " + string.Join(",", to) + ": " + message);
        Answer(callback, new Dictionary<string, object> { { "request", id }, { "to", to.ToList<object>() } });
    }

    // Answers "/{id|me}?fields=...", "/{id|me}/friends", POST "/me/scores" and POST "/me/{namespace}:{action}".
    public static void API(string query, HttpMethod method, FacebookDelegate callback = null, Dictionary<string, string> formData = null)
    {
        if (!SignedIn(callback)) return;
        string[] parts = (query ?? "").Split('?');
        string[] path = parts[0].Trim('/').Split('/');
        string[] fields = parts.Length > 1
            ? parts[1].Split('&').Where(p => p.StartsWith("fields=")).SelectMany(p => Uri.UnescapeDataString(p.Substring(7)).Split(',')).ToArray()
            : new string[0];
        Dictionary<string, object> user = path[0] == "me" ? me : Find(path[0]);
        if (user == null) { Answer(callback, null, "unknown object " + path[0]); return; }
        string uid = (string)user["id"];
        if (method == HttpMethod.GET && path.Length == 1)
        {
            Dictionary<string, object> r = new Dictionary<string, object>();
            foreach (string f in fields.Length > 0 ? fields : new[] { "id", "name" })
                if (user.TryGetValue(f.Trim(), out object v)) r[f.Trim()] = v;
            Answer(callback, r);
        }
        else if (method == HttpMethod.GET && path.Length == 2 && path[1] == "friends")
        {
            List<object> data = Users().Where(u => (string)u["id"] != uid)
                .Select(u => (object)new Dictionary<string, object> { { "id", u["id"] }, { "name", u["name"] } }).ToList();
            Answer(callback, new Dictionary<string, object> { { "data", data } });
        }
        else if (method == HttpMethod.POST && path.Length == 2 && user == me && path[1] == "scores")
        {
            if (formData == null || !formData.TryGetValue("score", out string s) || !int.TryParse(s, out int score))
                Answer(callback, null, "(#100) score must be an integer");
            else
            {
                Debug.Log("FB stand-in: score " + score + " for " + uid);
                Answer(callback, new Dictionary<string, object> { { "success", true } });
            }
        }
        else if (method == HttpMethod.POST && path.Length == 2 && user == me && path[1].IndexOf(':') > 0)
        {
            string id = (++lastId).ToString();
            Debug.Log("FB stand-in: action " + path[1] + " " + id + " by " + uid);
            Answer(callback, new Dictionary<string, object> { { "id", id } });
        }
        else Answer(callback, null, "unsupported request " + method + " " + query);
    }

    static bool SignedIn(FacebookDelegate callback)
    {
        if (me != null) return true;
        Answer(callback, null, "not signed in");
        return false;
    }

    static void Answer(FacebookDelegate callback, Dictionary<string, object> result, string error = null)
    {
        if (error != null) Debug.Log("FB stand-in: error: " + error);
        if (callback != null) callback(new FBResult(result != null ? Json.Serialize(result) : "", error));
    }

    static Dictionary<string, object> Find(string id) => Users().FirstOrDefault(u => (string)u["id"] == id);

    // stubs/Facebook/test_users.json: next to this assembly, else found walking up from the current directory.
    static List<Dictionary<string, object>> Users()
    {
        if (users != null) return users;
        string dir = Path.GetDirectoryName(typeof(FB).Assembly.Location), file = Path.Combine(dir, "test_users.json");
        for (string d = Directory.GetCurrentDirectory(); !File.Exists(file) && d != null; d = Path.GetDirectoryName(d))
            file = Path.Combine(d, "stubs", "Facebook", "test_users.json");
        Dictionary<string, object> root = File.Exists(file) ? Json.Deserialize(File.ReadAllText(file)) as Dictionary<string, object> : null;
        users = (root != null && root.TryGetValue("users", out object l) ? (List<object>)l : new List<object>())
            .OfType<Dictionary<string, object>>().ToList();
        return users;
    }
}
