/*
 * Wraps the Facebook Unity SDK in a lazily created singleton whose first access starts FB.Init.
 * Two fields coordinate login: _facebookState records what init reported, and _loginState tracks a
 * login request; a Login made before init completes is parked as Logining and finished in
 * OnInitComplete. The request methods wrap Graph API, feed, app-request and picture calls, parse
 * the JSON reply with MiniJSON and pass the caller a dictionary, or null on failure, through
 * SocialRequestDelegate. Name and Email are filled only by RequestUserInfo.
 */
using System.Collections.Generic;
using Facebook;
using Facebook.MiniJSON;
using System;
using UnityEngine;

public class PSocialFB
{

    private static PSocialFB _instance;

    private PSocialFB()
    {
    }

    public static string TestFacebookId = string.Empty;
    public static string TestFacebookToken = string.Empty;
    public static string TestFacebookName = string.Empty;
    public static string TestFacebookEmail = string.Empty;

    /// <summary>
    /// The first access constructs the instance and calls FB.Init; the completion callback arrives
    /// later.
    /// </summary>
    public static PSocialFB Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new PSocialFB();
                _instance.Init();
            }
            return _instance;
        }
    }

    public string AppId
    {
        get {
            return FB.AppId;
        }
    }
    public string UserId
    {
        get { return FB.UserId;}
    }
    public string AccessToken
    {
        get { return FB.AccessToken; }
    }

    /// <summary>
    /// Overwritten by each successful RequestUserInfo reply, including replies for ids other than
    /// me.
    /// </summary>
    private string name = string.Empty;
    public string Name
    {
        get { return name; }
    }

    /// <summary>
    /// Changed only when a reply contains an email key, so a reply without one keeps the earlier
    /// value.
    /// </summary>
    private string email = string.Empty;
    public string Email
    {
        get { return email; }
    }

    /// <summary>
    /// This tracks what FB.Init reported. None means init has not completed yet.
    /// </summary>
    private enum EFacebookState
    {
        EFS_None,
        EFS_LoginTrue,
        EFS_LoginFalse
    }
    private EFacebookState _facebookState = EFacebookState.EFS_None;

    /// <summary>
    /// None means no login is pending; Logining means a Login arrived before init finished and
    /// waits for OnInitComplete; Logined means login succeeded.
    /// </summary>
    private enum ELoginState
    {
        ELS_None,
        ELS_Logining,
        ELS_Logined
    }
    private ELoginState _loginState = ELoginState.ELS_None;

    //SDK登录时需要用到的变量

    private SocialLoginDelegate _loginDelegate = null;

    /// <summary>
    /// Called with FB.IsLoggedIn: at once on assignment if init has already finished, otherwise
    /// from OnInitComplete, which then clears it.
    /// </summary>
    private SocialInitDelegate _initDelegate = null;
    public SocialInitDelegate InitDelegate
    {
        set { _initDelegate = value; 
            if (_facebookState != EFacebookState.EFS_None)
            {
                _initDelegate(FB.IsLoggedIn);
            }
        }
    }

    private void Init()
    {
        // OnInitComplete runs later; until then _facebookState stays EFS_None.
        FB.Init(OnInitComplete, OnHideUnity, null);
    }

    private void OnInitComplete()
    {
        // Reports the install each time init completes, before the login state is resolved.
        PublishInstall();
        Log.Info("FB.Init completed: Is user logged in{0} ", FB.IsLoggedIn);
        if (FB.IsLoggedIn)
        {
            _facebookState = EFacebookState.EFS_LoginTrue;
        }
        else
        {
            _facebookState = EFacebookState.EFS_LoginFalse;
        }

        // Completes a Login parked while init was pending: Ok if the SDK already has a session,
        // otherwise Cancel; the login dialog is not opened in this path.
        if (_loginState == ELoginState.ELS_Logining)
        {
            if (_facebookState == EFacebookState.EFS_LoginTrue)
            {
                HanderLoginSuccess();
            }
            else
            {
                Log.Info("FB IniComplete Error");
                _loginDelegate(ESocialResponseState.ESRS_Cancel);
                _loginState = ELoginState.ELS_None;
            }
        }
        if (_initDelegate != null)
        {
            _initDelegate(FB.IsLoggedIn);
            _initDelegate = null;
        }
    }

    private void OnHideUnity(bool isGameShown)
    {
        Log.Info("FB.Init Is game showing? " + isGameShown);
        // Gameplay is paused with Time.timeScale 0 while the SDK hides the game and resumed with 1
        // when it is shown again.
        if (!isGameShown)
        {
            // pause the game - we will need to hide
            Time.timeScale = 0;
        }
        else
        {
            // start the game back up - we're getting focus again
            Time.timeScale = 1;
        }
    }

    private void HandlerLoginFail()
    {
        Log.Info("FB Login fail");
        if (_loginDelegate != null)
        {
            _loginDelegate(ESocialResponseState.ESRS_Cancel);
        }
        _loginState = ELoginState.ELS_None;
    }
    /// <summary>
    /// Reports Ok to the current login delegate, if any, and marks the state Logined so later Login
    /// calls succeed at once.
    /// </summary>
    private void HanderLoginSuccess()
    {
        Log.Info("FB Login success, userId = {0}", FB.UserId);
        if (_loginDelegate != null)
        {
            _loginDelegate(ESocialResponseState.ESRS_Ok);
        }
        _loginState = ELoginState.ELS_Logined;
    }

    //FB 登录
    private void  FBLogin()
    {
        // Asks for publish_actions, user_friends and email; the callback reports an SDK error as
        // Error, a dismissal without login as Cancel, and success as Ok.
        FB.Login("publish_actions, user_friends, email", delegate(FBResult result)
        {

            try
            {
                if (result.Error != null)
                {
                    Log.Error("FB Login Error : {0}", result.Error);
                    _loginDelegate(ESocialResponseState.ESRS_Error);
                    _loginState = ELoginState.ELS_None;
                }
                else if (!FB.IsLoggedIn)
                {
                    Log.Info("FB Login cancel by Player!");
                    _loginDelegate(ESocialResponseState.ESRS_Cancel);
                    _loginState = ELoginState.ELS_None;
                }
                else
                {
                    HanderLoginSuccess();
                }
            }catch(Exception e)
            {
                Log.Error("FBLoginCallback Error: {0}", e.Message);
            }

        });
    }

    public void Logout()
    {
        FB.Logout();
        // Resetting _loginState lets the next Login call be accepted.
        _loginState = ELoginState.ELS_None;
        // Once init has completed, the state becomes LoginFalse so the next Login opens the
        // login dialog. The instance does not call FB.Init again by itself.
        if (_facebookState != EFacebookState.EFS_None)
        {
            _facebookState = EFacebookState.EFS_LoginFalse;
        }
    }
    /// <summary>
    /// Called before init finishes, the delegate is stored and the state becomes Logining, so a
    /// second Login before OnInitComplete gets ESRS_LocalError. After a successful login, Login
    /// replaces the delegate and reports Ok at once without contacting Facebook.
    /// </summary>
    public void Login(SocialLoginDelegate loginDelegate)
    {
        if (_loginState == ELoginState.ELS_None)
        {
            _loginDelegate = loginDelegate;
            if (_facebookState == EFacebookState.EFS_LoginFalse)
            {
                FBLogin();
            }
            else if (_facebookState == EFacebookState.EFS_LoginTrue)
            {
                HanderLoginSuccess();
            }
            else
            {   //如果是EFS_None，则先Init 后登录
                _loginState = ELoginState.ELS_Logining;
            }
        }
        else if (_loginState == ELoginState.ELS_Logined)
        {	//本地已经登录，直接调用
            _loginDelegate = loginDelegate;
            HanderLoginSuccess();
        }
        else    
        {	//正在登录，返回本地error
            loginDelegate(ESocialResponseState.ESRS_LocalError);
        }
    }

    #region    -------Feed InvitesFriends  Get Picture Get Friends ----
    /// <summary>
    /// Only logs the SDK reply; exceptions inside the callback are logged and swallowed.
    /// </summary>
    public void PublishInstall()
    {
        FB.PublishInstall(delegate(FBResult result)
        {
            try
            {
                Log.Info("FB.PublishInstall ... {0}", result.Text);
            }catch (Exception ){
                Log.Info("FB.PublishInstall Exception ...");
            }
        });
    }

    /// <summary>
    /// The optional strings go straight to FB.Feed. The delegate gets the parsed reply when it has
    /// an id or post_id key, otherwise null, including when the text is not a JSON object and
    /// TryGetValue on the null dictionary throws.
    /// </summary>
    public void RequestFeed(SocialRequestDelegate requestDelegate,string toId = "",string link ="",
       string linkName = "", string linkCaption = "", string linkDescription = "",string picture = "")
    {
        FacebookDelegate cd = delegate(FBResult result)
        {
            Log.Info("FBFeedDelegate Callback!");
            try
            {
                Dictionary<string, object> dict = Json.Deserialize(result.Text) as Dictionary<string, object>;
                object obj = string.Empty;
                if (dict.TryGetValue("id", out obj) || dict.TryGetValue("post_id", out obj))
                {
                    requestDelegate(dict);
                }
                else
                {
                    Log.Error("FBFeed Parse Error, Result.Text:{0}", result.Text);
                    requestDelegate(null);
                }
            }
            catch (Exception e)
            {
                Log.Error("FBFeed Parse Error:{0}", e.Message);
                requestDelegate(null);
            }
        };
        FB.Feed(toId, link, linkName, linkCaption, linkDescription, picture, string.Empty,
                string.Empty, string.Empty, string.Empty, null, cd);
    }

    /// <summary>
    /// A cancelled key in the reply gives null, a request key gives the whole dictionary, and
    /// anything else gives null; if the result itself is null the delegate is not called.
    /// </summary>
    public void RequestInvites(SocialRequestDelegate requestDelegate,string message = "",
        string[] to = null, string title = "",string data = "")
    {
        // More than 40 recipients returns here without calling the delegate, so the caller gets no
        // reply at all.
        if (to != null && to.Length > 40)
        {
            Log.Error("FBInvites Error!, to many invites friend!, pls don't over 40 friends");
            return;
        }
        string iTitle = title;
        string iData = data;
        FacebookDelegate cd = delegate (FBResult result)
        {
            try
            {
                if (result != null)
                {
                    Dictionary<string, object> dict = Json.Deserialize(result.Text) as Dictionary<string, object>;
                    object obj = 0;
                    if (dict.TryGetValue("cancelled", out obj))
                    {
                        requestDelegate(null);
                    }
                    else if (dict.TryGetValue("request", out obj))
                    {
                        requestDelegate(dict);
                    }
                    else
                    {
                        Log.Error("FBInvites Error, result.text:{0}", result.Text);
                        requestDelegate(null);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error("FBRequest Parse Error:{0}", e.Message);
                requestDelegate(null);
            }
        };
        FB.AppRequest(message,to,string.Empty,null,null,iData,iTitle,cd);
    }

    /// <summary>
    /// Builds a Graph picture URL sized 80x80 for UserId and wraps the texture from TextureByUrl in
    /// a dictionary under the key picture.
    /// </summary>
    public void RequestPicture(SocialRequestDelegate requestDelegate,string UserId)
    {
        string Url = "https://graph.facebook.com/" + UserId + "/picture?width=80&height=80";
        PResourceManager.Instance.TextureByUrl(Url, delegate(Texture texture)
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("picture", texture);
            requestDelegate(dict);
        });
    }

    /// <summary>
    /// Flattens the reply's data array into id-to-name pairs, so data [{id: 1, name: Ann}] becomes
    /// {1: Ann}; an SDK error or any parse failure, including a duplicate id that makes Add throw,
    /// gives null.
    /// </summary>
    public void RequestFriends(SocialRequestDelegate requestDelegate)
    {
        string Url = "/me/friends";
        FB.API(Url, HttpMethod.GET, delegate(FBResult result)
        {
            if (result.Error != null)
            {
                Log.Error("RequestFriends Error:{0}", result.Error);
                requestDelegate(null);
            }
            else
            {
                try
                {
                    Dictionary<string, object> dict = Json.Deserialize(result.Text) as Dictionary<string, object>;
                    Dictionary<string, object>  friends = new Dictionary<string, object>();
                    List<object> data = dict["data"] as List<object>;
                    foreach (Dictionary<string, object> d in data)
                    {
                        friends.Add(d["id"] as string, d["name"]);
                    }
                    requestDelegate(friends);
                }
                catch (Exception e)
                {
                    Log.Error("RequestFriends Parse Error:{0}", e.Message);
                    requestDelegate(null);
                }
            }
        });
    }
    #endregion //---------Feed Invites Get Picture Get Friends ----

    #region  -------LikePage  Achievements Scores -------
    /// <summary>
    /// Opens the page in the external browser; nothing reports back.
    /// </summary>
    public void LikePage()
    {
        string Url = "https://www.facebook.com/examplegamepage";
        Application.OpenURL(Url);
    }

    public void SendAchievements(SocialRequestDelegate requestDelegate, string achievement)
    {

    }

    /// <summary>
    /// Posts to /me/{appNamespace}:{actionName} with objectName=objectReference as the only field,
    /// so Hit on boss gives /me/YOUR_APP_NAMESPACE:Hit with boss=YOUR_OBJECT_ID. Success passes an
    /// empty dictionary, so callers can only test for non-null.
    /// </summary>
    public void SendActions(SocialRequestDelegate requestDelegate, string actionName,
        string objectName,string objectReference,string appNamespace = "YOUR_APP_NAMESPACE")
    {
        string Url = "/me/" + appNamespace + ":" + actionName;
        Dictionary<string,string> dict = new Dictionary<string, string>();
        dict.Add(objectName, objectReference);
        FB.API(Url, HttpMethod.POST, delegate(FBResult result)
        {
            if (result.Error != null)
            {
                Log.Error("SendActions Error:{0}", result.Error);
                requestDelegate(null);
            }
            else
            {
                Log.Info("SendActions Success, Result:{0}", result.Text);
                requestDelegate(new Dictionary<string, object>());
            }
        },dict);
    }
    
    /// <summary>
    /// Posts the score as a decimal string in the score field; on success the delegate gets the
    /// parsed reply, which is null when the text is not a JSON object.
    /// </summary>
    public void SendScores(SocialRequestDelegate requestDelegate, int scores)
    {
        string Url = "/me/scores";
        Dictionary<string, string> dict = new Dictionary<string, string>();
        dict.Add("score", scores.ToString());
        FB.API(Url, HttpMethod.POST, delegate(FBResult result)
        {
            // On error the delegate is called with null.
            if (result.Error != null)
            {
                Log.Error("SendScores Error:{0}", result.Error);
                requestDelegate(null);
            }
            else
            {
                try
                {
                    Log.Info("SendScores Text:{0}", result.Text);
                    Dictionary<string, object> dict2 = Json.Deserialize(result.Text) as Dictionary<string, object>;
                    requestDelegate(dict2);
                }
                catch (Exception e)
                {
                    Log.Error("SendScores Parse Error:{0}", e.Message);
                    requestDelegate(null);
                }
            }
        }, dict);
    }
    #endregion //-------LikePage  Achievements Scores -------


    /// <summary>
    /// Requests id, name and email for UserId, defaulting to me, and stores name and, if present,
    /// email in the instance fields before passing the parsed reply on. A reply without name throws
    /// KeyNotFoundException and is reported as null.
    /// </summary>
    public void RequestUserInfo(SocialRequestDelegate  requestDelegate,string UserId = "me")
    {
        string Url = "/" + UserId + "?fields=id,name,email";
        FB.API(Url, HttpMethod.GET, delegate(FBResult result)
        {
            if (result.Error != null)
            {
                Log.Error("RequestUserInfo(UserId:{0}) Error:{1}", UserId, result.Error);
                requestDelegate(null);
            }
            else
            {
                try
                {
                    Log.Info("userInfo: {0}", result.Text);
                    Dictionary<string, object> dict = Json.Deserialize(result.Text) as Dictionary<string, object>;
                    name = dict["name"] as string;
                    if (dict.ContainsKey("email"))
                    {
                        email = dict["email"] as string;
                    }
                    requestDelegate(dict);
                }
                catch (Exception e)
                {
                    Log.Error("RequestUserInfo(UserId:{0}) Parse Error:{1}", UserId, e.Message);
                    requestDelegate(null);
                }
            }
        });
    }
}
