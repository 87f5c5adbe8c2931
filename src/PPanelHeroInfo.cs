/*
 * Displays one animal's portrait, head icon, quality badge, skill, power, name and level. The data
 * is the PlayerAnimal stored under the "PlayAnimal" key of the current panel data. The
 * invite-friend panel fills that key when it opens this panel as an overlay.
 */
using UnityEngine;
using com.bravarex.pmg.proto.client;
/// <summary>
/// 动物详细信息界面
/// </summary>
public class PPanelHeroInfo : PPanelBase
{
    public UILabel _labelSkill;
    public UILabel _labelName;
    public UILabel _labelPower;
    public UILabel _labelLevel;
    public UILabel _labelLv;
    public PUIActorSprite _actorSprite;
    public PUIActorSprite _actorIcon;
    public UIImageButton _buttonmiddleclose;

    public UISprite spriteLevelIcon;
    public UISprite skillIcon;

    public override void OpenPanel()
    {
        base.OpenPanel();
        PlayerAnimal animal = PPanelContainerBase.Instance.CurrentPanelData("PlayAnimal") as PlayerAnimal;
        InitMonster(animal);
    }
    void InitMonster(PlayerAnimal animal)
    {
        _actorSprite.SetActorByName(animal.ResouceName);
        _actorIcon.SetActorHeadByName(animal.ResouceName);
        // Quality picks the badge sprite; quality 3 gives "common_lv_03".
        spriteLevelIcon.spriteName = "common_lv_0" + animal.Quality.ToString();
        // Skill types above 1 get an icon, and the skill text moves right to x 50.4 to make room.
        // Otherwise the icon is hidden and the text sits at x 0. Both cases keep the text's y and
        // z.
        if (animal.Skill.SkillType > 1)
        {
            skillIcon.spriteName = "skill_" + animal.Skill.SkillType.ToString();
            skillIcon.gameObject.SetActive(true);
            skillIcon.MakePixelPerfect();
            _labelSkill.transform.localPosition = new Vector3(50.4f, _labelSkill.transform.localPosition.y, _labelSkill.transform.localPosition.z);
        }
        else
        {
            skillIcon.gameObject.SetActive(false);
            _labelSkill.transform.localPosition = new Vector3(0f, _labelSkill.transform.localPosition.y, _labelSkill.transform.localPosition.z);
        }
        _labelPower.text = animal.Power.ToString();
        _labelSkill.text = PGameManager.PlayerAnimalSkillDescription(animal.ResouceName);
        _labelName.text = PGameManager.PlayerAnimalName(animal.ResouceName);
        //等级
        if (PPanelContainerBase.Instance.TryCurrentPanelDataKey("InfoMonster"))
        {
            _labelLevel.gameObject.SetActive(false);
            _labelLv.gameObject.SetActive(false);
        }
        else
        {
            _labelLevel.gameObject.SetActive(true);
            _labelLv.gameObject.SetActive(true);
            _labelLevel.text = "LV " + animal.Level.ToString() + " / " + animal.MaxLevel.ToString();
        }
    }

    void MiddleButtonClose()
    {
        PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_Back);
    }
}
