/*
 * Runs a shop panel where the player draws animals with gold (type 1) or diamonds (type 2), one or
 * five at a time. OpenPanel reads the cached LottoPageResponse and the player's animal count.
 * UpdatePanel then fills the price labels and preview grid from the entry matching type, and
 * caches both currencies' prices along the way. The button handlers gate a draw by animal count
 * and by a two-second cooldown that Update counts down; the Lotto methods then check the balance
 * and send a LottoAnimal request. NetLottoAnimal handles the reply: it writes back the remaining
 * balance, queues the drawn cards and opens the card panel.
 */
using UnityEngine;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using com.bravarex.pmg.proto.client;

public class PPanelMonsterShop : PPanelBase
{
	public GameObject gold_select;
	public GameObject diamond_select;
	
	public GameObject grid;

    public GameObject oneTimePrice;
	public GameObject fiveTimePrice;
    public GameObject oneTimeBtn;
	public GameObject oneTimeBtnBg;
	public GameObject fiveTimeBtn;
	public GameObject fiveTimeBtnBg;
	public GameObject price_icon1;
	public GameObject price_icon2;

    public PSelectMonsterView selectMonsterView;


    public UILabel pageShow;
    public GameObject leftSprite;
    public GameObject rightSprite;

    /// <summary>
    /// The value 1 selects gold and 2 selects diamonds. It decides which prices are shown, which
    /// balance is checked before a draw, and which balance a successful reply overwrites.
    /// </summary>
    private int type = 1;
    public int Type
    { 
        set { type = value; }
        get { return type; }
    }

    /// <summary>
    /// If this is null, UpdatePanel does nothing, so the labels keep their old text and every
    /// cached price stays 0.
    /// </summary>
    private LottoPageResponse response;
    private int count;

    /// <summary>
    /// Count of animals the player owns. It is read when the panel opens and raised by each
    /// successful draw; the 140, 150 and 160 thresholds in the draw buttons compare against it.
    /// </summary>
    private int animalCount;
    /// <summary>
    /// Filled by UpdatePanel for both currencies whatever type is selected, so the Lotto methods
    /// can check a balance without reading the response again.
    /// </summary>
    private int oneTimeDiamondPrice;
    private int fiveTimeDiamondPrice;
	private int oneTimeGoldPrice;
    private int fiveTimeGoldPrice;

    public override void OpenPanel()
    {
        base.OpenPanel();
        // The panel data must be stored before the panel opens, and it must be read before
        // ButtonGoldSelect, which renders from it.
        response = PPanelContainerLoddy.Instance.CurrentPanelData("LottoPageResponse") as LottoPageResponse;
        ButtonGoldSelect();
        // The value is unboxed, so the panel data must hold an int under this key or the cast
        // throws.
        animalCount = (int)PPanelContainerLoddy.Instance.CurrentPanelData("playerAnimalCount");
        // During this guide step, closing the introduction calls ButtonOneTime. That call still
        // goes through the count bands and the cooldown, so the draw happens only if is_click is
        // already true by then.
        if (PGuideManager.IsOpenLottoAnimal())
        { 
            PPanelIntroduce.CreateIntroduceByGuideIndex(79,delegate(){
                this.ButtonOneTime();
            });
        }
    }

    private void UpdatePanel()
    {
        if (response != null)
        { 
            // Every entry is visited. The one whose Type equals type drives the display, and
            // entries of type 1 or 2 also fill the price caches.
            for(int i=0;i<response.InfosCount;i++)
            {
                if(response.GetInfos(i).Type == type)
                {
                    UILabel labelOneTimePrice = oneTimePrice.GetComponent<UILabel>();
                    int oneTimePriceValue = response.GetInfos(i).OneTimePrice;
                    labelOneTimePrice.text = (oneTimePriceValue).ToString();

                    UILabel labelFiveTimePrice = fiveTimePrice.GetComponent<UILabel>();
                    int fiveTimePriceValue = response.GetInfos(i).FiveTimePrice;
                    labelFiveTimePrice.text = (fiveTimePriceValue).ToString();
                    selectMonsterView.ClearMonsterData();
                    for (int j = 0; j < response.GetInfos(i).AnimalsCount; j++)
                    {
                        if (response.GetInfos(i).GetAnimals(j) != null)
                        {
                            Animal animal = response.GetInfos(i).GetAnimals(j);
                            string breedLual = string.Empty;
                            string starLual = string.Empty;
                            string classLual = "bag_bg02";
                            breedLual = animal.ResouceName;
                            // Builds the star sprite name from the quality, e.g. quality 3 gives
                            // "common_lv_03".
                            starLual = "common_lv_0" + animal.Quality.ToString();
                            // The builder is declared inside the loop, so each click delegate
                            // captures its own builder. Build runs only when that preview is
                            // clicked, and the preview shows level 1.
                            PlayerAnimal.Builder playAnimal = PlayerAnimal.CreateBuilder();
                            playAnimal.SetSkill(animal.Skill);
                            playAnimal.SetDisplayName(animal.DisplayName);
                            playAnimal.SetPower(animal.Power);
                            playAnimal.SetQuality(animal.Quality);
                            playAnimal.SetResouceName(animal.ResouceName);
                            playAnimal.SetAnimalId(animal.AnimalId);
                            playAnimal.SetLevel(1);
                            playAnimal.SetMaxLevel(animal.MaxLevel);
                            // Clicking a preview opens PanelHeroInfo as an overlay, passing the
                            // built PlayerAnimal under the key "PlayAnimal".
                            selectMonsterView.AddMonster(classLual, breedLual, starLual, string.Empty, false, -1, -1, -1, -1, -1,
                                delegate()
                                {
                                    Dictionary<string, System.Object> param = new Dictionary<string, System.Object>();
                                    param.Add("PlayAnimal", playAnimal.Build());
                                    PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelHeroInfo", param);
                                }
                                );
                        }
                    }
                }
                // This is separate from the type match above, so a single pass caches the gold and
                // diamond prices even while only one set is displayed.
                if(response.GetInfos(i).Type == 1)
                {
					oneTimeGoldPrice = response.GetInfos(i).OneTimePrice;
                    fiveTimeGoldPrice = response.GetInfos(i).FiveTimePrice;
                }
                else if(response.GetInfos(i).Type == 2)
                {
					oneTimeDiamondPrice = response.GetInfos(i).OneTimePrice;
                    fiveTimeDiamondPrice = response.GetInfos(i).FiveTimePrice;

                }
            }
        }
    }

    private void ButtonGoldSelect()
    {
        // Selects gold and redraws from the stored response. OpenPanel relies on this to show the
        // gold prices by default.
        type = 1;
        count = 0;
        UpdatePanel();
    }

    private void ButtonClosePanelMonsterShop()
    {
        // Goes back out of the shop, then asks for the player's package again.
        PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_Back, "PanelMonsterShop", null);
        PRequestManager.Instance.GetPlayerPackageTwice();
    }

    /// <summary>
    /// Cooldown flag for the draw buttons. It starts false, so draws are ignored until Update has
    /// counted click_time down from 2 seconds. Each draw sets it back to false and restores 2
    /// seconds.
    /// </summary>
    private bool is_click = false;
	private float click_time =2f;
    private void ButtonOneTime()
    {
        // Three bands: 141–149 shows warning 35 and draws when OK is pressed; 140 or fewer draws
        // at once; 150–160 shows message 36, whose OK closes the shop. For example, animalCount
        // 145 gets the warning.
        if (animalCount > 140 && animalCount < 150)
        {
            PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(35),
               PPanelInfo.ESpriteMode.ESM_None,
               PPanelInfo.ETitleMode.ETM_Info,
               PPanelInfo.EButtonMode.EBM_Ok,
               delegate { 
                   // The cooldown is checked when OK is pressed, not when the draw button was
                   // tapped.
                   if(is_click)
                   {
                       click_time = 2f;
                       is_click = false;
                       this.LottoOneTimesAnimal(); 
                   }
               }
           );
        }
		else if (animalCount <= 140)
		{
			if(is_click)
			{
				click_time = 2f;
				is_click = false;
				this.LottoOneTimesAnimal();
			}
		}
        else if (animalCount >= 150 && animalCount <= 160)
        {
            PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(36),
                PPanelInfo.ESpriteMode.ESM_None,
                PPanelInfo.ETitleMode.ETM_Info,
                PPanelInfo.EButtonMode.EBM_Ok,
                delegate { ButtonClosePanelMonsterShop(); }
            );
        }
    }

    private void ButtonFiveTime()
    {
        // Uses the same count bands and cooldown as ButtonOneTime, but draws five.
        if (animalCount > 140 && animalCount < 150)
        {
            PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(35),
               PPanelInfo.ESpriteMode.ESM_None,
               PPanelInfo.ETitleMode.ETM_Info,
               PPanelInfo.EButtonMode.EBM_Ok,
               delegate 
               {
				   if(is_click)
				   {
						click_time = 2f;
						is_click = false;
						this.LottoFiveTimesAnimal(); 
				   }
               }
           );
        }
		else if (animalCount <= 140)
		{
			if(is_click)
			{
				click_time = 2f;
				is_click = false;
				this.LottoFiveTimesAnimal();
			}
			
		}
        else if (animalCount >= 150 && animalCount <= 160)
        {
            PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(36),
                PPanelInfo.ESpriteMode.ESM_None,
                PPanelInfo.ETitleMode.ETM_Info,
                PPanelInfo.EButtonMode.EBM_Ok,
                delegate { ButtonClosePanelMonsterShop(); }
            );
        }
    }
    private void LottoFiveTimesAnimal()
    {
        // The balance is read from the builder that ModifyUserInfo passes in, and compared with
        // the cached five-draw price. If the balance is enough, a request with Count 5 is sent and
        // the wait panel is shown until NetLottoAnimal closes it. If not, message 29 appears and
        // its OK opens the gold shop.
        PRoleManager.ModifyUserInfo(delegate(UserInfo.Builder builder)
        {
            if (type == 1)
            {
                if (builder.Gold >= fiveTimeGoldPrice)
                {
                    LottoAnimalRequest.Builder res = LottoAnimalRequest.CreateBuilder();
                    res.SetUserId(PRoleManager.Instance.UserInfo.Id);
                    res.Type = type;
                    res.Count = 5;
                    PNetManager.Instance.SendMessage("LottoAnimal", NetLottoAnimal, res.Build());
                    PPanelContainerLoddy.Instance.RunPanelWait();
                }
                else
                {
                    PPanelInfo.CreateInfo(PLanguageManager.Instance.TextByKeyAndValue("29"),
                            PPanelInfo.ESpriteMode.ESM_Gold,
                            PPanelInfo.ETitleMode.ETM_Info,
                            PPanelInfo.EButtonMode.EBM_Ok,
                            delegate
                            {
                                PRequestManager.OpenGoldShop();
                            }
                        );
                }
            }
            else if (type == 2)
            {
                // For type 2 the Rmb balance is compared with the diamond price; a shortfall shows
                // message 7 and its OK opens the diamond shop.
                if (builder.Rmb >= fiveTimeDiamondPrice)
                {
                    LottoAnimalRequest.Builder res = LottoAnimalRequest.CreateBuilder();
                    res.SetUserId(PRoleManager.Instance.UserInfo.Id);
                    res.Type = type;
                    res.Count = 5;
                    PNetManager.Instance.SendMessage("LottoAnimal", NetLottoAnimal, res.Build());
                    PPanelContainerLoddy.Instance.RunPanelWait();
                }
                else
                {
                    PPanelInfo.CreateInfo(PLanguageManager.Instance.TextByKeyAndValue("7"),
                            PPanelInfo.ESpriteMode.ESM_Diamond,
                            PPanelInfo.ETitleMode.ETM_Info,
                            PPanelInfo.EButtonMode.EBM_Ok,
                            delegate
                            {
                                PRequestManager.OpenDiamondShop();
                            }
                        );
                }
            }
        }
            );
    }
	private void LottoOneTimesAnimal()
	{
		// Same flow as LottoFiveTimesAnimal, but it uses the one-draw prices and sends Count 1.
		PRoleManager.ModifyUserInfo(delegate(UserInfo.Builder builder) 
		{
			if (type == 1)
			{
				if (builder.Gold >= oneTimeGoldPrice)
				{
					LottoAnimalRequest.Builder res = LottoAnimalRequest.CreateBuilder();
					res.SetUserId(PRoleManager.Instance.UserInfo.Id);
					res.Type = type;
					res.Count = 1;
					PNetManager.Instance.SendMessage("LottoAnimal", NetLottoAnimal, res.Build());
					PPanelContainerLoddy.Instance.RunPanelWait();
				}
				else
				{
					PPanelInfo.CreateInfo(PLanguageManager.Instance.TextByKeyAndValue("29"),
						PPanelInfo.ESpriteMode.ESM_Gold,
						PPanelInfo.ETitleMode.ETM_Info,
						PPanelInfo.EButtonMode.EBM_Ok,
						delegate
						{
							PRequestManager.OpenGoldShop();
						}
						);
				}
			}
			else if (type == 2)
			{
				if (builder.Rmb >= oneTimeDiamondPrice)
				{
					LottoAnimalRequest.Builder res = LottoAnimalRequest.CreateBuilder();
					res.SetUserId(PRoleManager.Instance.UserInfo.Id);
					res.Type = type;
					res.Count = 1;
					PNetManager.Instance.SendMessage("LottoAnimal", NetLottoAnimal, res.Build());
					PPanelContainerLoddy.Instance.RunPanelWait();
				}
				else
				{
					PPanelInfo.CreateInfo(PLanguageManager.Instance.TextByKeyAndValue("7"),
						PPanelInfo.ESpriteMode.ESM_Diamond,
						PPanelInfo.ETitleMode.ETM_Info,
						PPanelInfo.EButtonMode.EBM_Ok,
						delegate
						{
							PRequestManager.OpenDiamondShop();
						}
						);
				}
			}
		}
		);
	}

    private void NetLottoAnimal(int error, RpcArguments results)
    {
        // The wait panel opened by the Lotto methods is closed before the reply is inspected.
        PPanelContainerLoddy.Instance.ClosePanelWait();
        // The payload is parsed before the error code is checked.
        LottoAnimalResponse response = LottoAnimalResponse.ParseFrom(results[0]);
        if (error == (int)EErrorCode.EEC_Success)
        {
            // Status 1 is the drawn-animals case; statuses 0 and 2 only show messages 69 and 70.
            if (response.Status == 0)
            {
                PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(69),
                        PPanelInfo.ESpriteMode.ESM_None,
                        PPanelInfo.ETitleMode.ETM_Info,
                        PPanelInfo.EButtonMode.EBM_Ok
                    );
            }
            else if (response.Status == 1)
            {
                PRoleManager.ModifyUserInfo(delegate(UserInfo.Builder builder)
                {
                    // Uses type as it is when the reply arrives. RestGold is written into Gold for
                    // gold draws and into Rmb for diamond draws.
                    if (type == 1)
                    {
						builder.Gold = response.RestGold;
                    }
                    else if(type == 2)
                    {
                        builder.Rmb = response.RestGold;
                    }
                }
                );
                for (int i = 0; i < response.LottoAnimalsCount; i++)
                {
                    // Each drawn animal's quality and resource name is added to the PanelGetCard
                    // panel before that panel is run below.
                    PPanelTakeCard panelTakeCard = (PPanelContainerLoddy.Instance.PanelByName("PanelGetCard")as PPanelTakeCard);
                    panelTakeCard.AddNewCard(response.GetLottoAnimals(i).Quality, response.GetLottoAnimals(i).ResouceName);
                }
                
                // Keeps the count bands current without reopening the panel. For example, 138 + 5
                // = 143, so the next tap shows warning 35.
                animalCount +=  response.LottoAnimalsCount;
                
                PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelGetCard", null);
                // Advances the guide once the guided draw has succeeded.
                if(PGuideManager.IsOpenLottoAnimal())
                { 
                    PGuideManager.GuideIndex++;
                }
            }
            else if (response.Status == 2)
            {
                PPanelInfo.CreateInfo(PLanguageManager.TextByKeyAndValue(70),
                       PPanelInfo.ESpriteMode.ESM_None,
                       PPanelInfo.ETitleMode.ETM_Info,
                       PPanelInfo.EButtonMode.EBM_Ok
                   );
            }
        }
        else if (error == (int)EErrorCode.EEC_AccountNotEnough)
        {
			// With this error code only text 29 is shown; no balance is changed.
			PPanelContainerLoddy.Instance.PanelInfo(PLanguageManager.TextByKeyAndValue(29), "infowindow_title", "common_button02_normal", "common_button02_down");
        }
    }

    private void ButtonMoveRightItem()
    {
        // Calls the view's EventMoveLeftItem, and only while pageIndex is below maxPageIndex.
        // Pages are counted from 1 here.
        if (selectMonsterView.pageIndex < selectMonsterView.maxPageIndex)
        {
            selectMonsterView.EventMoveLeftItem();
        }
    }

    private void ButtonMoveLeftItem()
    {
        // Calls EventMoveRightItem, and only while pageIndex is above the first page.
        if (selectMonsterView.pageIndex > 1)
        {
            selectMonsterView.EventMoveRightItem(); 
        }
    }

    void Update()
    {
		// Counts the cooldown down each frame until it reaches 0, then re-enables the draw
		// buttons.
		if (!is_click)
		{
			click_time -= Time.deltaTime;

			if(click_time<= 0f)
			{
				is_click = true;
			}
		}

        // The arrows hide at the ends of the range. For example, on page 1 of 3 the left arrow is
        // hidden, the right one is shown, and the label reads "1 / 3".
        if (selectMonsterView.pageIndex <= 1)
        {
            leftSprite.gameObject.SetActive(false);
        }
        else
        {
            leftSprite.gameObject.SetActive(true);
        }

        if (selectMonsterView.pageIndex < selectMonsterView.maxPageIndex)
        {
            rightSprite.gameObject.SetActive(true);
        }
        else
        {
            rightSprite.gameObject.SetActive(false);
        }
        
        pageShow.text = selectMonsterView.pageIndex.ToString() + " / " + selectMonsterView.maxPageIndex.ToString();
    }
}
