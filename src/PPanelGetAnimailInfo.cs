/*
 * Shows the card awarded for inviting friends, with its head, quality sprite and a localized
 * message, and lets the player share it for a gold reward. OpenPanel reads the card from the
 * nviteAnimalData panel data and the reward tier from the invite panel. ButtonOk returns and
 * requests a refreshed invite list, while ButtonShow posts a feed through PSocialFB.
 */
using UnityEngine;

public class PPanelGetAnimailInfo : PPanelBase
{
    public UIImageButton _buttonShow;

    public UILabel label;
    public PUIActorSprite sprite;
    public UISprite level;

    public GameObject pushobj;
    void Start()
    {
       
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public override void OpenPanel()
    {
        base.OpenPanel();
        // Sharing is enabled again on every open; a successful share disables it.
        _buttonShow.Enable = true;
        com.bravarex.pmg.proto.client.Animal animal = PPanelContainerLoddy.Instance.CurrentPanelData("nviteAnimalData") as com.bravarex.pmg.proto.client.Animal;
        sprite.SetActorHeadByName(animal.ResouceName);


        PPanelInviteFriend friendInfo = PPanelContainerLoddy.Instance.PanelByName("PanelInviteFriend") as PPanelInviteFriend;
        string invitenum = string.Empty;
        // completeType 0, 1 and 2 map to the invite counts 10, 30 and 50 shown in the message; any
        // other value leaves the count empty.
        if (friendInfo.completeType == 0)
        {
            invitenum = "10";
        }
        else if (friendInfo.completeType == 1)
        {
            invitenum = "30";
        }
        else if (friendInfo.completeType == 2)
        {
            invitenum = "50";
        }

        string animalName = PGameManager.PlayerAnimalName(animal.ResouceName);
        // Text 16 is filled with the invite count and the card's name.
        label.text = PLanguageManager.TextByKeyAndValue(16, invitenum, animalName);
        level.spriteName = "common_lv_0" + animal.Quality.ToString();
        pushobj.SetActive(true);
    }

    void ButtonOk()
    {
        PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_Back, string.Empty, null);
        PPanelInviteFriend friendinfo = PPanelContainerLoddy.Instance.PanelByName("PanelInviteFriend") as PPanelInviteFriend;
        
        // Flags the invite panel to refresh, then shows the wait state while the invite list
        // request is sent.
        friendinfo.isrefresh = true;
        PPanelContainerLoddy.Instance.RunPanelWait();
        PRequestManager.Instance.RequestInviteListRefresh();
    }

    void ButtonShow()
    {
       PConfig.ShareMessage sm = PResourceManager.Instance.ShareMessageByType(PConfig.EShareMessageType.ESMT_Animation);
       com.bravarex.pmg.proto.client.Animal animal = PPanelContainerLoddy.Instance.CurrentPanelData("nviteAnimalData") as com.bravarex.pmg.proto.client.Animal;
        string animalName = PGameManager.PlayerAnimalName(animal.ResouceName);
       // On a non-null result the share counts as done: success info is shown, 1000 gold is added
       // to the local user info, and the share button and pushobj are turned off. A null result
       // only shows failure info.
       PSocialFB.Instance.RequestFeed(results => {
            if (results != null)
            {
                PPanelInfo.CreateShareInfo(true);
                PRoleManager.ModifyUserInfo(userInfo =>{
                    userInfo.Gold += 1000;
                });
                _buttonShow.Enable = false;
                pushobj.SetActive(false);
            }
            else
            {
                PPanelInfo.CreateShareInfo(false);
            }
       }, string.Empty,
         sm.LinkUrl,
        PResourceManager.ShareMessageLinkName(
            sm,
            PRoleManager.Instance.UserInfo.NickName,
            animalName
            ),
        sm.Caption,
        sm.Description,
        PResourceManager.ShareMessagePictureLinkUrl(
            sm,
            animal.ResouceName)
        );
    }
}
