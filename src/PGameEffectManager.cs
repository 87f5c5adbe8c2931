/*
 * Creates and reuses the visual effects of a match-board game under one parent object. Awake loads
 * prefabs from Resources and builds pools sized to the board cell count, and the Use methods place
 * and start them. Rainbow bombs, double rainbow bombs and rainbow trails each take the first idle
 * pooled instance. If none is idle the call does nothing. Score balls start with an empty pool and
 * add a new instance whenever all are still animating. The lucky effects are single instances that
 * are moved and replayed.
 */
using UnityEngine;
using System.Collections.Generic;

//游戏内特效管理
public class PGameEffectManager : MonoBehaviour {

    /// <summary>
    /// Must be assigned in the inspector before Awake runs, because every effect is parented under
    /// it.
    /// </summary>
    public GameObject effectGroups;

    private GameObject lucky_flare;
    private GameObject lucky_by;
    private GameObject lucky_trail;
    private GameObject scoreball;
    private List<GameObject> list_rainbow_bombs = new List<GameObject>();
    private List<GameObject> list_doublerainbow_bombs = new List<GameObject>();
    private List<GameObject> list_rainbow_trail = new List<GameObject>();
    private List<GameObject> list_score_balls = new List<GameObject>();

    /// <summary>
    /// The first instance to wake is stored here; later instances log an error but still build
    /// their own effects.
    /// </summary>
    private static PGameEffectManager instance = null;
    public static PGameEffectManager Instance {
        get {
            return PGameEffectManager.instance;
        }
    }

    /// <summary>
    /// Holds loaded prefab assets, not scene instances, keyed only by the jewel types that have a
    /// case in Awake.
    /// </summary>
    public Dictionary<JewelType, GameObject> jeweleffects = new Dictionary<JewelType, GameObject>();

    void Awake() {
        if (PGameEffectManager.instance == null) {
            PGameEffectManager.instance = this;
        } else {
            Debug.LogError("You have too many PGameEffectManager instance! Please check it!");
        }
        // Effects sit at local position zero under this group, and the Use methods change only x
        // and y, so each effect keeps this depth of 70.
        effectGroups.transform.localPosition = new Vector3(0, 0, 70);

        //道具生成的特效
        lucky_flare = Instantiate(Resources.Load("Prefabs/vfx/basic_lucky_flare")) as GameObject;
        lucky_flare.transform.parent = effectGroups.transform;
        lucky_flare.transform.localPosition = Vector3.zero;

        lucky_by = Instantiate(Resources.Load("Prefabs/vfx/basic_lucky_by")) as GameObject;
        lucky_by.transform.parent = effectGroups.transform;
        lucky_by.transform.localPosition = Vector3.zero;

        lucky_trail = Instantiate(Resources.Load("Prefabs/vfx/basic_lucky_trail")) as GameObject;
        lucky_trail.transform.parent = effectGroups.transform;
        lucky_trail.transform.localPosition = Vector3.zero;
        lucky_trail.SetActive(false);

        // Preload RainBowBomb effects
        GameObject rainbowbomb = Resources.Load("Prefabs/vfx/prop_rainbow_bom") as GameObject;
        scoreball = Resources.Load("Prefabs/ScoreBall") as GameObject;
        GameObject rainbowtrail = Resources.Load("Prefabs/vfx/basic_rainbow_trail") as GameObject;
        // One bomb and one trail per board cell, so an 8 by 8 board preloads 64 of each. That is
        // enough for every cell to show one at once.
        for (int i = 0; i < Globals.areaWidthCount * Globals.areaHeightCount; i++) {
            GameObject go = Instantiate(rainbowbomb) as GameObject;
            go.transform.parent = effectGroups.transform;
            go.transform.localPosition = Vector3.zero;
            list_rainbow_bombs.Add(go);
            go.SetActive(false);

            GameObject go2 = Instantiate(rainbowtrail) as GameObject;
            go2.transform.parent = effectGroups.transform;
            go2.transform.localPosition = Vector3.zero;
            list_rainbow_trail.Add(go2);
            go2.SetActive(false);
        }

        // Preload DoubleRainBowBomb effects
        GameObject doublerainbowbomb = Resources.Load("Prefabs/vfx/prop_rainbow_bom_2") as GameObject;
        for (int i = 0; i < Globals.areaWidthCount * Globals.areaHeightCount; i++) {
            GameObject go = Instantiate(doublerainbowbomb) as GameObject;
            go.transform.parent = effectGroups.transform;
            go.transform.localPosition = Vector3.zero;
            list_doublerainbow_bombs.Add(go);
            go.SetActive(false);
        }

        string jewelprefab = string.Empty;
        // Walks the enum by numeric order from JT_1 up to but not including JT_MAGIC. Each value
        // is visited once, so Add never meets a duplicate key.
        for (JewelType t = JewelType.JT_1; t < JewelType.JT_MAGIC; t++) {
            switch (t) {
                case JewelType.JT_SUPERSTAR:
                    jewelprefab = "prop_ui_3star";
                    break;
                case JewelType.JT_BLUEBOMB:
                    jewelprefab = "prop_ui_bomb";
                    break;
                case JewelType.JT_RADBOMB:
                    jewelprefab = "prop_ui_bomr";
                    break;
                case JewelType.JT_BRUSH:
                    jewelprefab = "prop_ui_rainbow_brush";
                    break;
                case JewelType.JT_RAINBOW:
                    jewelprefab = "prop_ui_rainbow1";
                    break;
                case JewelType.JT_DOUBLERAINBOW:
                    jewelprefab = "prop_ui_rainbow2";
                    break;
                case JewelType.JT_ADD_GAME_TIME_BOMB:
                    jewelprefab = "prop_ui_time";
                    break;
                case JewelType.JT_ADD_GOLD_BOMB:
                    jewelprefab = "prop_ui_jinbi";
                    break;
                case JewelType.JT_ADD_COMBO_NUM_BOMB:
                    jewelprefab = "prop_ui_combo";
                    break;
                case JewelType.JT_ADD_HARM_BOMB:
                    jewelprefab = "prop_ui_shanghai";
                    break;
                case JewelType.JT_BALLISTIC_BOMB:
                    jewelprefab = "prop_ui_baozou";
                    break;
                case JewelType.JT_LUCKYBOMB:
                    jewelprefab = "prop_ui_lucky";
                    break;
                default:
                    jewelprefab = string.Empty;
                    break;
            }
            // Types that fall to the default case get no entry, so lookups for them must check the
            // key first.
            if (jewelprefab != string.Empty) {
                GameObject go = Resources.Load("Prefabs/vfx/" + jewelprefab) as GameObject;
                jeweleffects.Add(t, go);
            }
        }
    }

    public void FixedUpdate() { }

    public void UseRainBowBomb(Vector3 pos) {
        // Takes the first instance whose effect is not running and stops there. When all are busy
        // the request is dropped rather than growing the pool.
        for (int i = 0; i < list_rainbow_bombs.Count; i++) {
            EffectActiveByTime scipt = list_rainbow_bombs[i].GetComponent<EffectActiveByTime>();
            if (!scipt.isActive) {
                // Only x and y come from the caller, which keeps the pooled object's depth under
                // the effect group.
                list_rainbow_bombs[i].transform.position = new Vector3(pos.x, pos.y,
                    list_rainbow_bombs[i].transform.position.z);
                scipt.ActiveEffect();
                break;
            }
        }
    }

    public void UseDoubleRainBowBomb(Vector3 pos) {
        // Uses the same first-idle search as the single rainbow bomb, but over its own pool of the
        // same size.
        for (int i = 0; i < list_doublerainbow_bombs.Count; i++) {
            EffectActiveByTime scipt = list_doublerainbow_bombs[i].GetComponent<EffectActiveByTime>();
            if (!scipt.isActive) {
                list_doublerainbow_bombs[i].transform.position = new Vector3(pos.x, pos.y,
                    list_doublerainbow_bombs[i].transform.position.z);
                scipt.ActiveEffect();
                break;
            }
        }
    }

    //播放彩虹轨迹
    //beginpos 起始位置
    //targetpos 目标位置
    //playtime 播放时间
    public void UseRainBowTrail(Vector3 beginpos, Vector3 targetpos, float playtime, JewelType type)
    {
        for (int i = 0; i < list_rainbow_trail.Count; i++)
        {
            EffectUVOffsetByAlpha scipt = list_rainbow_trail[i].GetComponent<EffectUVOffsetByAlpha>();
            if (!scipt.isActive)
            {
                list_rainbow_trail[i].transform.position = new Vector3(beginpos.x,
                    beginpos.y, list_doublerainbow_bombs[i].transform.position.z);
                //wave
                float elapseTime = Random.Range(5.0f, 8.0f);
                //height
                float value_height = Random.Range(1f, 2f);
                scipt.PlayEffect(targetpos, playtime, elapseTime, Globals.areaOffsetY * value_height, type);
                break;
            }
        }
    }

    //播放道具生成特效
    public void UseLuckyFlare(bool isuse, Vector3 pos) {
        // The position is set before the children are fetched and toggled, so the flare appears at
        // pos when it is turned on.
        lucky_flare.transform.position = new Vector3(pos.x, pos.y,
                lucky_flare.transform.position.z);
        ParticleSystem[] particles = lucky_flare.GetComponentsInChildren<ParticleSystem>();
        lucky_flare.SetActive(isuse);
        // Passing false stops every child particle system as well as hiding the object, so the
        // flare can be switched off mid-play.
        for (int i = 0; i < particles.Length; i++) {
            if (isuse) {
                particles[i].Play();
            } else {
                particles[i].Stop();
            }
        }
    }

    //播放道具生成星星特效
    public void UesLuckyBy(Vector3 pos) {
        lucky_by.transform.position = new Vector3(pos.x, pos.y,
                lucky_by.transform.position.z);
        // The object stays active after Awake, and each call restarts all child particle systems
        // at the new position.
        ParticleSystem[] particles = lucky_by.GetComponentsInChildren<ParticleSystem>();
        for (int i = 0; i < particles.Length; i++) {
            particles[i].Play();
        }
    }

    public void UseLuckyTrail(Vector3 targetpos, Vector3 pos) {

        lucky_trail.transform.position = new Vector3(pos.x, pos.y, lucky_trail.transform.position.z);
        // The trail starts from pos, and EffectDirecting receives only the target. Any activation
        // or motion is left to that component.
        EffectDirecting ed = lucky_trail.GetComponent<EffectDirecting>();
        ed.PlayEffect(targetpos);
    }

    public void UseScoreBall(Vector3 targetPos, int s) {
        bool hasCreateNewOne = false;
        // A ball counts as free once its animation has stopped playing. The first free ball is
        // reused and the method returns at once.
        for (int i = 0; i < list_score_balls.Count; i++) {
            if (!list_score_balls[i].animation.isPlaying) {
                list_score_balls[i].transform.position = new Vector3(targetPos.x,
                    targetPos.y, list_score_balls[i].transform.position.z);
                // The first child is re-enabled here, so reuse restores it regardless of what the
                // last animation left.
                list_score_balls[i].transform.GetChild(0).gameObject.SetActive(true);
                list_score_balls[i].animation.Play("ScoreBallAnimation");
                list_score_balls[i].GetComponentInChildren<tk2dTextMesh>().text =
                                 string.Format("{0}", s);
                hasCreateNewOne = true;
                return;
            }
        }

        if (!hasCreateNewOne) {
            // Reached only when every existing ball is still animating, so the pool grows to the
            // largest number of balls playing at once.
            GameObject go = Instantiate(scoreball) as GameObject;
            go.transform.parent = effectGroups.transform;
            // The local height of 10000 keeps the new ball out of view until its world x and y are
            // set on the next line. Its z comes from the parent.
            go.transform.localPosition = new Vector3(0, 10000, 0);//初始位置不让其显示
            go.transform.position = new Vector3(targetPos.x, targetPos.y, go.transform.position.z);
            go.animation.Play("ScoreBallAnimation");
            go.GetComponentInChildren<tk2dTextMesh>().text = string.Format("{0}", s);
            list_score_balls.Add(go);
        }
    }
}
