/*
 * Fills one weekly ranking row. Each setter activates its widget, stores the value and pushes it
 * to the display, so only the fields that were given a value are shown.
 */
using UnityEngine;

public	class	PWeekRankingItem : MonoBehaviour
{
	public	UISprite	playerRank;
	public	PUIActorSprite	playerHero;
	public	PAutoGetPlayerIcon	playerIconTexture;
	public	UILabel		playerName;
	public	UILabel		playerScore;
	private	int			rank;
	private	string		facebookID;
	private	string		resourceName;
	private	string		name;
	private	int			score;
	
	/// <summary>
	/// Only ranks of 3 or below get a sprite, named by rank, so 2 gives rank_no2. Other ranks leave
	/// both the sprite and the stored rank unchanged.
	/// </summary>
	public	void	SetRank(int _rank)
	{
		if(_rank <=3)
		{
			playerRank.gameObject.SetActive(true);
			rank = _rank;
			playerRank.spriteName	=	"rank_no" + rank.ToString();
		}
	}
	
	public	void	SetFacebookID(string _facebookID)
	{
		playerIconTexture.gameObject.SetActive(true);
		facebookID	=	_facebookID;
		playerIconTexture.SetIconByID(facebookID);
	}
	
	public	void	SetPlayerHero(string _resourceName)
	{
		
		playerHero.gameObject.SetActive(true);
		resourceName	=	_resourceName;
		playerHero.SetActorHeadByName(resourceName);
	}
	
	public	void	SetPlayerName(string _name)
	{
		playerName.gameObject.SetActive(true);
		name	=	_name;
		playerName.text = name;
	}
	
	public	void	SetPlayerScore(int _score)
	{
		playerScore.gameObject.SetActive(true);
		score	=	_score;
		playerScore.text	=	score.ToString();
	}
}
