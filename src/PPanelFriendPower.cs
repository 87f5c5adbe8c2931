/*
 * Shows a friend's power-up in three timed steps. OpenPanel loads the FriendHero from panel data.
 * One second later, ShowEffect plays the sound, actor and animation, and one second after that,
 * ShowFriend shows the friend's icon and nickname.
 */
using UnityEngine;

public class PPanelFriendPower : PPanelBase {

    public PUIActorSprite actorSprite;
    public PAutoGetPlayerIcon playerIconTextrue;
    public Animation animalAni;
    public UISprite whatAnimal;
    public UISprite thisAnimal;
    public UILabel info;

    float showtime = 0.0f;

    /// <summary>
    /// Setting a hero restarts the 3-second lock on ButtonOK and resets the sprites and text to the
    /// first step.
    /// </summary>
    public com.bravarex.pmg.proto.client.FriendHero heroData
    {
        set 
        {
            _herodata = value;

            showtime = 3.0f;
            whatAnimal.gameObject.SetActive(true);
            thisAnimal.gameObject.SetActive(false);
            
            this.info.text = PLanguageManager.TextByKeyAndValue(49);
        }
        get
        {
            return _herodata;
        }
    }
    com.bravarex.pmg.proto.client.FriendHero _herodata;

    public override void OpenPanel()
    {
        base.OpenPanel();
        com.bravarex.pmg.proto.client.FriendHero _get = PPanelContainerBase.Instance.CurrentPanelData("FriendPower") as com.bravarex.pmg.proto.client.FriendHero;
        heroData = _get;

        Invoke("ShowEffect", 1.0f);
    }

    void Update()
    {
        // Both sprites are marked changed every frame so they are rebuilt while the animation
        // runs.
        whatAnimal.MarkAsChanged();
        thisAnimal.MarkAsChanged();

        if (showtime >= 0.0f)
        {
            showtime -= Time.deltaTime;
        }
    }

    void ShowEffect()
    {
        PAudioManager.EasyPlay("ig_fpw01");
        
        this.actorSprite.SetActorByName(_herodata.Hero.ResouceName);
        this.animalAni.Play("GetFriendPower");
        thisAnimal.gameObject.SetActive(true);

        Invoke("ShowFriend", 1.0f);
    }

    void ShowFriend()
    {
        playerIconTextrue.SetIconByID(_herodata.FacebookId);
        this.info.text = PLanguageManager.TextByKeyAndValue(50, _herodata.NickName);
    }

    void ButtonOK()
    {
        // Taps are ignored until showtime turns negative, about 3 seconds after the hero was set;
        // after that the panel goes back and the game enters its push-message state.
        if (showtime >= 0.0f)
            return;

        PPanelContainerGame.Instance.RunPanel(EPanelRunMode.EPRM_Back, string.Empty, null);
        PGameLevel.Instance.ChangeState(GameStateType.GST_PUSHMESSAGE);
    }
}
