/*
 * One row of the friend ranking. Refresh fills it from a RankListItem and its 1-based rank, and
 * sets isSelf, which decides whether the row shows signature editing or the heart-sending
 * controls. When the player edits a signature, OnSubmit sends it, and the static
 * PPanelLobbyMain.isOnSubmit flag blocks opening a profile until the reply arrives. For other
 * players, a PTimeSpan counts down to the next allowed heart send and restores the button when it
 * ends.
 */
using UnityEngine;
using com.bravarex.pmg.proto.client;

public class PRankingPanelItem : MonoBehaviour
{
	public UISprite bgSelect;

	public PUIActorSprite playerHero;

	public UISprite playerRanking;
	
	public UILabel  playerRankingLabel;

	public UILabel playerName;

	public UILabel playerScore;
	
	public GameObject noScore;

	public UIInput playerSignature;

	public UIImageButton signatureButton;
	
	public UIImageButton strengthButton;

	public UIImageButton strengShowTime;

	public UISprite talk;

	public UnityEngine.GameObject playerSignatureBg;
	
	public BoxCollider inputBox;	

	public PTimeSpan timespan;

	public PAutoGetPlayerIcon playerIconTexture;

	/// <summary>
	/// Cached so that the send and profile handlers act on the same entry that Refresh last showed.
	/// </summary>
	private bool _is_self;
	private RankListItem rank_item;

	/// <summary>
	/// The setter switches two exclusive control sets: the player's own row gets the highlight and
	/// signature editing, and every other row gets talk, the heart button and the timer.
	/// </summary>
	public bool isSelf
	{
		get{
			return _is_self;
		}
		set{
			_is_self	= value;
			if(value){
				bgSelect.gameObject.SetActive(true);
				playerSignatureBg.gameObject.SetActive(true);
				signatureButton.gameObject.SetActive(true);
				talk.gameObject.SetActive(false);
				strengthButton.gameObject.SetActive(false);
				strengShowTime.gameObject.SetActive(false);
				timespan.gameObject.SetActive(false);
			}else{
				bgSelect.gameObject.SetActive(false);
				playerSignatureBg.gameObject.SetActive(false);
				signatureButton.gameObject.SetActive(false);
				talk.gameObject.SetActive(true);
				strengthButton.gameObject.SetActive(true);
				strengShowTime.gameObject.SetActive(true);
				timespan.gameObject.SetActive(true);
			}
		}
	}

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	public void Refresh( RankListItem item,int rank)
	{
		// isSelf is set first because SetSendStrength below acts only for other players' rows.
		isSelf = item.UserId == PRoleManager.Instance.UserInfo.Id;

		rank_item = item;
		playerSignature.text = item.Signature;
		inputBox.enabled = isSelf;

		playerName.text = item.NickName;
		if(item.WeekScore != 0)
		{
			playerScore.gameObject.SetActive(true);
			playerScore.text = item.WeekScore.ToString();
			noScore.SetActive(false);
		}else{
			noScore.SetActive(true);
			playerScore.gameObject.SetActive(false);
		}
		// With an empty BestAnimal the head sprite is left as it was.
		if (item.BestAnimal != string.Empty) {
			playerHero.SetActorHeadByName(item.BestAnimal);
		}
		
		playerIconTexture.SetIconByID(rank_item.FacebookId);

		SetSendStrength(item.NextSendHeartTime);
		
		// A zero weekly score hides both the rank sprite and the rank label. Example: rank 2 uses
		// sprite "rank_no2", and rank 7 shows the label "7".
		if(item.WeekScore != 0)
		{
			if(rank <= 3)
			{
				playerRankingLabel.gameObject.SetActive(false);
				
				playerRanking.gameObject.SetActive(true);
				
				playerRanking.spriteName = "rank_no" + rank.ToString();
			}
			else
			{
				playerRankingLabel.gameObject.SetActive(true);
				
				playerRanking.gameObject.SetActive(false);

				playerRankingLabel.text = rank.ToString();
			}
		}
		else
		{
			playerRankingLabel.gameObject.SetActive(false);
			
			playerRanking.gameObject.SetActive(false);
		}
	}

	void ButtonActiveInput()
	{

			playerSignature.selected = true;
	}

	/// <summary>
	/// Empty input is replaced by "nothing" before sending. The wait panel and the isOnSubmit flag
	/// stay until UpdateSignature calls back, and the callback then updates the local user info to
	/// match.
	/// </summary>
	void OnSubmit(string content)
	{	
		PPanelLobbyMain.isOnSubmit = true;
		
		PPanelContainerBase.Instance.RunPanelWait ();
		
		if (content != string.Empty) {
			playerSignature.text = content;
		} else {
			content = "nothing";
			playerSignature.text = content;
		}
		
		PRequestManager.UpdateSignature(content,delegate{
			
			PPanelContainerBase.Instance.ClosePanelWait ();
			
			PRoleManager.ModifyUserInfo(delegate(UserInfo.Builder builder){

				builder.Signature = content;

			});
			
			PPanelLobbyMain.isOnSubmit = false;
		});
		
	}
	
	/// <summary>
	/// Does nothing for the player's own row. A nonzero nexttime hides the button and starts the
	/// countdown; zero shows the button again.
	/// </summary>
	void SetSendStrength(int nexttime)
	{
		if (!isSelf) {
			if (nexttime != 0)
			{
				strengthButton.gameObject.SetActive(false);
				strengShowTime.gameObject.SetActive(true);
				timespan.gameObject.SetActive(true);
				// The time base is the day of the month, hours, minutes and seconds. Example: day
				// 3 at 10:00:00 gives 3×86400+36000 = 295200 s, and with nexttime 600 the target
				// is 295800.
				System.TimeSpan ts = new System.TimeSpan (System.DateTime.Now.Day,System.DateTime.Now.Hour,System.DateTime.Now.Minute,System.DateTime.Now.Second);
				timespan.nexttime = ts.TotalSeconds + nexttime;
				timespan.SetTimeupEvent(StrengthTimeup);
			} else {
				strengthButton.gameObject.SetActive(true);
				strengShowTime.gameObject.SetActive(false);
				timespan.gameObject.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// After confirmation, sends a heart to this row's user. The reply's next send time restarts
	/// the countdown, and its friend point value is stored in the user info.
	/// </summary>
	void SendStrength()
	{
		PPanelInfo.CreateInfo(19, PPanelInfo.ESpriteMode.ESM_Strength, PPanelInfo.ETitleMode.ETM_Info, PPanelInfo.EButtonMode.EBM_Ok, () => {
			
			PRequestManager.SendHeart(rank_item.UserId,
			delegate(int friendid,int nextsendtime,int friendpoint){
				SetSendStrength(nextsendtime);

				PRoleManager.ModifyUserInfo(delegate(UserInfo.Builder builder){
					builder.FriendPoint = friendpoint;
				});
			});
		});
	}
	
	/// <summary>
	/// Passing 0 brings the send button back once the countdown ends.
	/// </summary>
	void StrengthTimeup(object sender,System.EventArgs e)
	{
		SetSendStrength(0);
	}
	
	/// <summary>
	/// Profile opening is ignored while a signature submit is waiting for its reply.
	/// </summary>
	void ButtonClickEvent()
	{
		if(!PPanelLobbyMain.isOnSubmit)
		{
			System.Collections.Generic.Dictionary<string,object> param = new System.Collections.Generic.Dictionary<string, object>();
			param.Add("PanelProfile",rank_item);
			param.Add("PanelProfileSelf",isSelf);
			PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelProfile", param);
		}
	}
	
	/// <summary>
	/// Toggles the timer's visibility; when it is shown, it hides itself again after 5 seconds.
	/// </summary>
	void GetStrengthTime()
	{
		bool hadshow = timespan.gameObject.activeSelf;
		timespan.gameObject.SetActive(!hadshow);
		
		if(timespan.gameObject.activeSelf)
		{
			Invoke ("TimeToHideTimeSpan",5.0f);
		}
		else
		{
			// CancelInvoke with no arguments stops every pending Invoke on this behaviour,
			// including the scheduled hide.
			CancelInvoke();
		}
	}
	
	void TimeToHideTimeSpan()
	{
		timespan.gameObject.SetActive(false);
	}
}
