/*
 * Drives one cell of the paged grid that PSelectMonsterView fills. The view calls the Set methods
 * every frame to show background, head icon, level icon, level text, selection mark and max
 * marker, and Reset hides all of them. A click calls the stored delegate only when the cell is
 * visible and no page swipe has just ended or is animating. Drag and press events are passed up to
 * the view, so a swipe that starts on a cell moves the whole page.
 */
using UnityEngine;

/// <summary>
/// Click callback supplied per entry through SelectMonsterData and invoked with no arguments.
/// </summary>
public delegate void SelectMonsterDelegate();

public class PSelectMonsterItem : MonoBehaviour {
	public GameObject backGround;
	public GameObject monsterIcon;
	public GameObject lvLabel;
	public GameObject lvIcon;
	public GameObject selectIcon;
	public GameObject lvBg;
	public GameObject max;
	
	/// <summary>
	/// True once any display setter has run since the last Reset or Awake; clicks on a cell where
	/// this is false are ignored.
	/// </summary>
	[System.NonSerialized]
	public bool	isVisible;
	
	private UILabel  lv_label;
	private PUIActorSprite actor;
	private UISprite lv_sprite;
	private UISprite bg_sprite;
	
	private SelectMonsterDelegate selectDelegate;
	
	private int		monsterLevel;
	private int		monsterMaxLevel;
	private int		monsterIndex = -1;
	private int		monsterID = -1;
	
	private bool	enable;
	private PSelectMonsterView viewer;
	
	/// <summary>
	/// Places the parts at fixed local offsets with distinct z values (background -0.05, icon -0.1,
	/// level parts -0.2, select mark -1, label -2) so they stack in a fixed order. It also caches
	/// the widget components that the setters use.
	/// </summary>
	private void Awake () {
		backGround.transform.localPosition = new Vector3(0, 0, -0.05f);
		monsterIcon.transform.localPosition = new Vector3(0, 0, -0.1f);
		selectIcon.transform.localPosition = new Vector3(-28, 35, -1);
		lvBg.transform.localPosition = new Vector3(0, -41.5f, -0.2f);
		lvIcon.transform.localPosition = new Vector3(34.5f, 40.5f, -0.2f);
		lvLabel.transform.localPosition = new Vector3(0, -40, -2);
		
		lv_label = lvLabel.GetComponent<UILabel>();
		lv_sprite =  lvIcon.GetComponent<UISprite>();
		bg_sprite = backGround.GetComponent<UISprite>();
		actor = monsterIcon.GetComponent<PUIActorSprite>();
		isVisible = false;
	}
	
	public void Reset () {
		backGround.SetActive(false);
		monsterIcon.SetActive(false);
		selectIcon.SetActive(false);	
		lvBg.SetActive(false);
		lvIcon.SetActive(false);
		lvLabel.SetActive(false);
		// The max marker is optional, hence the null check here and in SetMax.
		if(max != null)
		{
			max.SetActive(false);
		}
		
		isVisible = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void SetBackGround(string name) {
		isVisible = true;
		backGround.SetActive(true);
		bg_sprite.spriteName = name;
	}
	
	public void SetMonsterIcon(string name) {
		isVisible = true;
		monsterIcon.SetActive(true);
		actor.SetActorHeadByName(name);
	}
	
	public void SetLevelIcon(string name) {
		isVisible = true;
		lvIcon.SetActive(true);
		lv_sprite.spriteName = name;
	}
	
	public void SetLevelNum(string lv) {
		isVisible = true;
		lvLabel.SetActive(true);
		lvBg.SetActive(true);
		lv_label.text = lv;
	}
	
	public void SetSelect(bool s) {
		isVisible = true;
		selectIcon.SetActive(s);
	}
	
	public void SetMonsterIndex(int index) {
		monsterIndex = index;
	}
	
	/// <summary>
	/// Showing the max marker hides the level label; passing false shows the label again.
	/// </summary>
	public void SetMax(bool s) {
		isVisible = true;
		if(max != null)
		{
			max.SetActive(s);
		}
		lvLabel.SetActive(!s);
	}
	
	public int GetMonsterIndex() {
		return monsterIndex;
	}
	
	public void SetItemEnable(bool _enable)
	{
		enable = _enable;
	}
	
	public bool GetItemEnable()
	{
		return enable;
	}
	
	public void SetMonsterID(int id) {
		monsterID = id;
	}
	
	public int GetMonsterID() {
		return monsterID;
	}
	
	public void SetMonsterLevel(int _level) {
		monsterLevel = _level;
	}
	
	public int GetMonsterLevel() {
		return monsterLevel;
	}
	
	public void SetMonsterMaxLevel(int _maxLevel) {
		monsterMaxLevel = _maxLevel;
	}
	
	public int GetMonsterMaxLevel() {
		return monsterMaxLevel;
	}
	
	public void SetDelegate(SelectMonsterDelegate _delegate = null) {
		selectDelegate = _delegate;
	}
	
	public void SetViewer(PSelectMonsterView v)
	{
		viewer = v;
	}
	/// <summary>
	/// Applies the alpha to every UISprite and UILabel on this object and its children.
	/// GetComponentsInChildren skips inactive objects by default, so only parts that are shown at
	/// call time change, which is why the view calls this after the show setters.
	/// </summary>
	public void SetIconAlpha(float alpha)
	{
		UISprite[] sprites = gameObject.GetComponentsInChildren<UISprite>();
		for(int i = 0; i < sprites.Length; i++)
		{
			UISprite s =sprites[i].GetComponent<UISprite>();
			if(s != null)
			{
				s.alpha = alpha;
			}
		}
		UILabel[] label = gameObject.GetComponentsInChildren<UILabel>();
		for(int j = 0; j < label.Length; j++)
		{
			UILabel s =label[j].GetComponent<UILabel>();
			if(s != null)
			{
				s.alpha = alpha;
			}
		}
	}
	
	/// <summary>
	/// The release that ends a swipe sets the view's isEndDrag, so the click that comes with it is
	/// swallowed and the flag is cleared, letting the next click through. Clicks during the page
	/// animation are swallowed the same way. The viewer must be set before any click.
	/// </summary>
	private void ButtonClickEvent() {
		if (isVisible && viewer.isEndDrag == false && viewer.dragAnimation.isPlaying == false){
			selectDelegate();
		}else{
			viewer.isEndDrag = false;
		}
	}
	
	/// <summary>
	/// Forwarded so the view can move the page while the finger is on a cell.
	/// </summary>
	private void OnDrag()
	{
		if(viewer)
		{
			viewer.SendMessage("OnDrag");
		}
	}
	
	/// <summary>
	/// The view's OnPress toggles its drag state on each call, so both press and release must
	/// arrive for the toggle to stay in step.
	/// </summary>
	private void OnPress()
	{
		if(viewer)
		{
			viewer.SendMessage("OnPress");
		}
	}
}
