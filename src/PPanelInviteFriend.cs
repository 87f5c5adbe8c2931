/*
 * Runs the invite-friends panel from the InviteListResponse stored under "PanelInviteFriend". It
 * shows reward animal icons, a progress bar toward the 10, 30 and 50 invite milestones, and a grid
 * of invited friends. Init refreshes icons and progress on every open or reopen, and ResetItems
 * builds the grid on first open. On a reopen with isrefresh set, FreshItems reuses, removes or
 * adds grid entries. listObjs owns every grid object, with a header item from item2Obj first;
 * ClosePanel destroys them all, and the milestone buttons open the hero info panel for the
 * matching reward animal.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.bravarex.pmg.proto.client;
/// <summary>
/// 邀请好友界面
/// </summary>
public class PPanelInviteFriend : PPanelBase
{
    public GameObject itemObj;
    public GameObject item2Obj;
    public UILabel label;
    public UIGrid grid;
    /// <summary>
    /// When this is set before a reopen, the friend grid is rebuilt from the current data and moved
    /// back to its saved position; it is then cleared.
    /// </summary>
    public bool isrefresh = false;
    public UISlider progress;
    public GameObject box;
    public GameObject tempObj;

    public List<PUIActorSprite> listSprites = new List<PUIActorSprite>();
    public List<UISprite> listLevels = new List<UISprite>();
    public List<GameObject> listComplete = new List<GameObject>();
    /// <summary>
    /// Milestone tier reached: 0 below 10 invites, 1 below 30, 2 below 50, and 3 at 50 or more.
    /// </summary>
    public float completeType = 0;
    /// <summary>
    /// Grid objects created by this panel. Index 0 is the header and each later entry is one
    /// friend; the list holds at most 51 objects.
    /// </summary>
    private List<GameObject> listObjs = new List<GameObject>();

    private Vector3 oldpos;

    public override void OpenPanel()
    {
        base.OpenPanel();
        Init();
        ResetItems();
        // Captured after the grid is filled, so a later refresh can return the grid to this
        // position.
        oldpos = grid.transform.position;
    }
    public override void ReOpenPanel()
    {
        base.ReOpenPanel();
        Init();
        if (isrefresh)
        {
            Init();
            FreshItems();
            grid.transform.position = oldpos;
            isrefresh = false;
        }
    }

    private void Init()
    {
        InviteListResponse response = PPanelContainerLoddy.Instance.CurrentPanelData("PanelInviteFriend") as InviteListResponse;
        for (int i = 0; i < response.AnimalsCount; i++)
        {
            // Animal i of the response fills icon slot i, so the slot lists need at least
            // AnimalsCount entries.
            listSprites[i].SetActorHeadByName(response.AnimalsList[i].ResouceName);
            listLevels[i].spriteName = "common_lv_0" + response.AnimalsList[i].Quality.ToString();
        }
        for (int i = 0; i < listSprites.Count; i++)
        {
            listSprites[i].gameObject.SetActive(true);
            listLevels[i].gameObject.SetActive(true);
        }
        // The three completion stamps are refreshed and resized, then hidden; the code below shows
        // the ones already earned. The list therefore needs at least three entries.
        listComplete[0].GetComponent<UISprite>().MarkAsChanged();
        listComplete[1].GetComponent<UISprite>().MarkAsChanged();
        listComplete[2].GetComponent<UISprite>().MarkAsChanged();
        listComplete[0].GetComponent<UISprite>().MakePixelPerfect();
        listComplete[1].GetComponent<UISprite>().MakePixelPerfect();
        listComplete[2].GetComponent<UISprite>().MakePixelPerfect();
        for (int i = 0; i < listComplete.Count; i++)
        {
            listComplete[i].SetActive(false);
        }
        // The bar fills toward the next milestone. 15 invites gives 15 / 30 = 0.5, the label "15 /
        // 30" and tier 1. At 50 or more the bar is full and the label uses text key 13.
        if (response.InviteNum < 10)
        {
            progress.sliderValue = response.InviteNum / 10.0f;
            label.text = response.InviteNum.ToString() + " / 10";
            completeType = 0;
        }
        else if (response.InviteNum < 30)
        {
            progress.sliderValue = response.InviteNum / 30.0f;
            label.text = response.InviteNum.ToString() + " / 30";
            completeType = 1;
        }
        else if (response.InviteNum < 50)
        {
            progress.sliderValue = response.InviteNum / 50.0f;
            label.text = response.InviteNum.ToString() + " / 50";
            completeType = 2;
        }
        else
        {
            progress.sliderValue = 1.0f; ;
            label.text = PLanguageManager.Instance.TextByKeyAndValue("13");
            completeType = 3;
        }
        // Stamps and box depend only on the invite count. 30 invites shows the first two stamps
        // and keeps the box visible; the box hides at 50.
        listComplete[0].SetActive(response.InviteNum >= 10);
        listComplete[1].SetActive(response.InviteNum >= 30);
        listComplete[2].SetActive(response.InviteNum >= 50);
        box.SetActive(response.InviteNum < 50);

        // The grid is laid out again after its children change.
        grid.repositionNow = true;
        grid.Reposition();
    }
    private void ResetItems()
    {
        InviteListResponse response = PPanelContainerLoddy.Instance.CurrentPanelData("PanelInviteFriend") as InviteListResponse;
        // With at least one friend and fewer than 51 objects, this adds the header and one item
        // per friend and hides the placeholder tempObj. Otherwise only tempObj is shown.
        if (response.FriendsIDsCount > 0 && listObjs.Count < 51)
        {
            GameObject itemObj2 = Instantiate(item2Obj) as GameObject;
            itemObj2.transform.parent = grid.gameObject.transform;
            itemObj2.transform.localPosition = Vector3.zero;
            itemObj2.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

            listObjs.Add(itemObj2);
            for (int i = 0; i < response.FriendsIDsCount; i++)
            {
                AddInviteItem(response.FriendsIDsList[i]);
            }
            tempObj.SetActive(false);
        }
        else
        {
            tempObj.SetActive(true);
        }
    }
    private void FreshItems()
    {
        InviteListResponse response = PPanelContainerLoddy.Instance.CurrentPanelData("PanelInviteFriend") as InviteListResponse;
        if (response.FriendsIDsCount > 0)
        {
            if (listObjs.Count == 0)
            {
                ResetItems();
            }
            // Entries after the header are rebound to friend i. Surplus entries are destroyed and
            // removed, and i steps back so the entry that shifted into that slot is checked next.
            for (int i = 0; i + 1 < listObjs.Count; i++)
            {
                int indexInUnList = i + 1;// 开头添加了一个空item
                if (i < response.FriendsIDsCount)
                {
                    listObjs[indexInUnList].GetComponent<PInviteItem>().SetItemData(response.FriendsIDsList[i], this);
                }
                else
                {
                    GameObject.Destroy(listObjs[indexInUnList].gameObject);
                    listObjs.RemoveAt(indexInUnList);
                    i--;
                }

            }
            // Appends the friends not yet shown. With the header plus 3 items (Count 4) and 5
            // friends, friends 3 and 4 are added. Right after ResetItems has filled an empty list,
            // this loop starts at the friend count and adds nothing.
            for (int i = listObjs.Count - 1; i < response.FriendsIDsCount; i++)
            {
                AddInviteItem(response.FriendsIDsList[i]);
            }
            tempObj.SetActive(false);
        }
        else
        {
            // With no friends, every object, header included, is destroyed and the placeholder is
            // shown.
            for (int i = 0; i < listObjs.Count; i++)
            {
                GameObject.Destroy(listObjs[i]);
            }
            listObjs.Clear();
            tempObj.SetActive(true);
        }
        grid.repositionNow = true;
        grid.Reposition();
    }
    public override void ClosePanel()
    {
        base.ClosePanel();
        for (int i = 0; i < listObjs.Count; i++)
        {
            GameObject.Destroy(listObjs[i]);
        }
        listObjs.Clear();
        for (int i = 0; i < listSprites.Count; i++)
        {
            listSprites[i].gameObject.SetActive(false);
            listLevels[i].gameObject.SetActive(false);
        }
    }
    void Start()
    {
    }

    void Update()
    {
    }
    public void AddInviteItem(string fbid)
    {
        // The cap counts the header, so at most 50 friend items exist.
        if (listObjs.Count < 51)
        {
            GameObject itemObj1 = Instantiate(itemObj) as GameObject;
            itemObj1.transform.parent = grid.gameObject.transform;
            itemObj1.transform.localPosition = Vector3.zero;
            itemObj1.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

            listObjs.Add(itemObj1);
            PInviteItem script = itemObj1.GetComponent<PInviteItem>();
            script.SetItemData(fbid, this);
        }
    }

    private new void ButtonClose()
    {
        PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_Back, string.Empty);
    }
    private void ButtonGetAnimal1()
    {
        GetHeroAnimal(0);
    }
    private void ButtonGetAnimal2()
    {
        GetHeroAnimal(1);
    }
    private void ButtonGetAnimal3()
    {
        GetHeroAnimal(2);
    }
    /// <summary>
    /// Indexes 0, 1 and 2 match the three milestone buttons. An index past the response's animal
    /// count does nothing.
    /// </summary>
    private void GetHeroAnimal(int index)
    {
        InviteListResponse response = PPanelContainerLoddy.Instance.CurrentPanelData("PanelInviteFriend") as InviteListResponse;
        if (index < response.AnimalsCount)
        {
            PlayerAnimal.Builder animal = PlayerAnimal.CreateBuilder();
            animal.SetSkill(response.GetAnimals(index).Skill);
            animal.SetDisplayName(response.GetAnimals(index).DisplayName);
            animal.SetPower(response.GetAnimals(index).Power);
            animal.SetQuality(response.GetAnimals(index).Quality);
            animal.SetResouceName(response.GetAnimals(index).ResouceName);
            animal.SetAnimalId(response.GetAnimals(index).AnimalId);
            // The preview animal is built at level 1 with the reward's max level. It is passed to
            // PanelHeroInfo under the "PlayAnimal" key that panel reads.
            animal.SetLevel(1);
            animal.SetMaxLevel(response.GetAnimals(index).MaxLevel);

            Dictionary<string, object> dictionray = new Dictionary<string, object>();
            dictionray.Add("PlayAnimal", animal.Build());
            PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelHeroInfo", dictionray);
        }
    }
}
