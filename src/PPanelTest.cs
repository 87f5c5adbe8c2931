/*
 * Test panel for the social and store layers: each Button handler starts one PSocialFB or
 * PStoreManager request and logs its reply. Friend data links the handlers: ButtonFriend fills
 * _friendList with ids and the popup with name+id entries, OnSelectionChange takes the feed target
 * id from the chosen entry, ButtonFeed posts to it, and ButtonInvite sends invites to the stored
 * ids. Awake touches PSocialFB.Instance so Facebook init starts before any button is pressed.
 */
using System.Collections.Generic;
using UnityEngine;


public class PPanelTest : MonoBehaviour
{
    public UITexture _texture;
    public UIPopupList _popupList;

    /// <summary>
    /// Friend ids in the same order as the popup entries, filled by ButtonFriend and read by
    /// ButtonInvite.
    /// </summary>
    private List<string> _friendList = new List<string>();
    /// <summary>
    /// Set by OnSelectionChange; stays empty until a friend is picked in the popup.
    /// </summary>
    private string _feedFriendId = string.Empty;

    /// <summary>
    /// Reading PSocialFB.Instance creates the singleton and starts FB.Init, so init can finish
    /// before the user presses Login.
    /// </summary>
    void Awake()
    {
        //注册Init
        PSocialFB facebook = PSocialFB.Instance;
        PGameManager.RegisterNotifications();
    }

    private void ButtonLogin()
    {
        Log.Info("Login ...");
        // The callback gets Ok, Cancel, Error or LocalError; LocalError means an earlier login is
        // still waiting for init.
        PSocialFB.Instance.Login(delegate(ESocialResponseState state) {
            Log.Info("LoginResponse : {0}", state);
        });
    }

    private void ButtonLogout()
    {
        string deviceToken = PGameManager.DeviceToken();
        Log.Info("deviceToken:{0}", deviceToken);
        Log.Info("Logout ...");
        // This also resets the wrapper's login state, so once init has completed the next
        // ButtonLogin opens the login dialog again.
        PSocialFB.Instance.Logout();
        Log.Info("...Logout");
    }

    private void ButtonInfo()
    {
        Log.Info("Request Info ...");
        // Chains two requests: the me profile's id string goes to RequestPicture, whose 80x80
        // texture goes into _texture; missing keys or failed casts in either callback are caught
        // and logged.
        PSocialFB.Instance.RequestUserInfo(delegate(Dictionary<string, object> result) {
            Log.Info("... Response Info ");
                try
                {
                    if (result != null)
                    {
                        Log.Info("UserId:{0}, Name:{1}", result["id"], result["name"]);
                        string UserId = result["id"] as string;
                        Log.Info("Request Picture ...");
                        PSocialFB.Instance.RequestPicture(delegate(Dictionary<string, object> result2) {
                            Log.Info("... Response Picture");
                            try
                            {
                                if (result2 != null)
                                {
                                    // RequestPicture stores the texture under picture; the as cast
                                    // gives null if it is not a Texture2D.
                                    _texture.mainTexture = result2["picture"] as Texture2D;
                                }
                            }catch(System.Exception e )
                            {
                                Log.Error("DelegatePicture Error:{0}", e.Message);
                            }
                            
                        }, UserId);									
                    }
                }catch(System.Exception e)
                {
                    Log.Error("DelegateUserInfo Error:{0}!", e.Message);
                }
        },"me");
    }

    private void ButtonFriend()
    {

        Log.Info("Request Friends ...");
        PSocialFB.Instance.RequestFriends(delegate(Dictionary<string, object> result) {
            Log.Info("... Response Friends");
            try
            {
                if (result != null)
                {
                    // Both lists are cleared and refilled together so that index i in _friendList
                    // is the id of popup entry i; for example id 42 named Ann gives the entry
                    // Ann+42.
                    _friendList.Clear();
                    _popupList.items.Clear();
                    Log.Info("FriendsCount : {0}", result.Count);
                    foreach (string key in result.Keys)
                    {
                        Log.Info("Friends id:{0}, name:{1}", key, result[key]);
                        string str = result[key] as string;
                        str = str + "+" + key;
                        _popupList.items.Add(str);
                        _friendList.Add(key);
                    }
                }
            }catch(System.Exception e)
            {
                Log.Error("DelegateFriends Error:{0}!",e.Message);
            }
        });
    }

    private void ButtonActions()
    {
        Log.Info("Send Actions ...");
        PSocialFB.Instance.SendActions(delegate(Dictionary<string, object> result) {

                Log.Info("... Response Actions");
                try
                {
                    if (result != null)
                    {
                        Log.Info("SendActions Success");
                    }
                }catch(System.Exception e)
                {
                    Log.Error("SendActions Error:{0}", e.Message);
                }
        },"Hit","boss","YOUR_OBJECT_ID");
    }

    private void ButtonScores()
    {
        // The integer overload excludes the upper bound, so score is 30 to 2999.
        int score = UnityEngine.Random.Range(30, 3000);
        Log.Info("Send scores ...{0}" , score);
        PSocialFB.Instance.SendScores(delegate(Dictionary<string, object> result) {
                Log.Info("... Response Scores");
                try
                {
                    if (result != null)
                    {
                        Log.Info("SendScores Success, result:{0}", result.ToString());
                    }
                }catch(System.Exception e)
                {
                    Log.Error("SendScores Error:{0}", e.Message);
                }
        }, score);
    }

    private void ButtonInvite()
    {
        Log.Info("Request Invite ...");
        // RequestInvites rejects more than 40 ids; with 45 ids, five are removed starting at index
        // 39, leaving 40 entries.
        if (_friendList.Count > 40)
        {
            _friendList.RemoveRange(39, _friendList.Count - 40);
        }
        PSocialFB.Instance.RequestInvites(delegate(Dictionary<string, object> result) {
            Log.Info("... Response Invite");
                try
                {
                    if (result != null)
                    {
                        Log.Info("Invite Success");
                    }
                }
                catch (System.Exception e)
                {
                    Log.Error("DelegateInvites Error:{0}", e.Message);
                }

        },"I Just Test Message",_friendList.ToArray(),"Test Title","Test Data");
    }

    private void ButtonSelfFeed()
    {
        Log.Info("Request self Feed ...");
        // An empty toId with a fixed link, name, caption, description and picture.
        PSocialFB.Instance.RequestFeed(delegate(Dictionary<string, object> result) {
            Log.Info("... Response self Feed");
                try
                {
                    if (result != null)
                    {
                        Log.Info("Self Feed Success!");
                    }
                }
                catch (System.Exception e)
                {
                    Log.Error("FBFeed self Parse Error:{0}", e.Message);
                }

        }, string.Empty, "http://www.oschina.net/", "Test LinkName", "Test Caption", "Test Description", "http://www.friendsmash.com/images/logo_large.jpg");
    }

    private void ButtonFeed()
    {
        Log.Info("Request Feed ...");

        // Empty until OnSelectionChange runs, in which case the feed gets an empty toId just as
        // ButtonSelfFeed does.
        string feedFriends = _feedFriendId;
        Log.Info("Feed toId : {0}", feedFriends);

        PSocialFB.Instance.RequestFeed(delegate(Dictionary<string, object> result) 
        {
            Log.Info("... Response Feed");
                try
                {
                    if (result != null)
                    {
                        Log.Info("Feed Success!");
                    }
                }
                catch (System.Exception e)
                {
                    Log.Error("FBFeed Parse Error:{0}", e.Message);
                }

        },feedFriends,"http://www.baidu.com","Test LinkName","Test Caption",
        "Test Description","http://www.friendsmash.com/images/logo_large.jpg");		
    }

    private void OnSelectionChange(string item)
    {
        // Takes the text after the first plus sign, for example Ann+42 gives 42, matching the
        // name+id format ButtonFriend builds.
        string[] arr= item.Split('+');

        _feedFriendId = arr[1];
        Log.Info("feed friend id: {0}", _feedFriendId);
    }

    private void ButtonIOSIAP()
    {		
        Log.Info("Request IOS IAP...");

        // Only the purchase status is logged; the productId passed to the callback is not used.
        PStoreManager.Instance.BuyProduct("test01", 
            delegate(PStoreManager.EStoreStatus status, string productId) {
            Log.Info("Product Response...Status:{0}", status);
        });
    }
}
