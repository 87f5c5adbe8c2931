/*
 * One revealed card: SetCardData sets the quality badge and the actor, PlayAnimation plays
 * "ShowTakeCard", and TakeCardEnd plays the particle effect.
 */
using UnityEngine;

public class PTakeCardItem : MonoBehaviour {
	public PUIActorSprite animal;
	public ParticleSystem particle;
	public UISprite level;
	
	public void SetCardData(int quality, string actorname) {
		level.spriteName = "common_lv_0"+quality;
		animal.SetActorByName(actorname);
	}
	
	public void PlayAnimation() {
		animation.Play("ShowTakeCard");
	}
	
	void TakeCardEnd() {
		particle.Play ();
	}
}
