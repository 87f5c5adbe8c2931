/*
 * Manages one board cell. It computes the cell's six neighbour indices, draws its jewel object
 * from a pool, picks jewel types weighted by neighbouring jewels, and handles selection visuals,
 * freezing, bombing and particle effects. The cell's jewelType decides which PGameLevel group list
 * (normal or prop) holds the cell, and which pool a new jewel object is taken from. Create fills
 * the neighbour list that RandomJewelType and isRimBlock read. CreateAreaObject builds the objects
 * that the selection and line calls use. FixedUpdate times the bomb particle and moves any fly
 * effect on each physics step.
 */
using UnityEngine;
using com.bravarex.pmg.proto.client;
using System.Collections.Generic;

public class PBlockArea : MonoBehaviour
{
    /// <summary>
    /// Maps flight progress from 0 to 1 onto the blend between the fly effect's start and end
    /// points in UpdateEffectFly.
    /// </summary>
    public AnimationCurve fly_curve;
	
    [System.NonSerialized]
	public GameObject JewelEffectStay;
	[System.NonSerialized]
	public GameObject JewelEffectFly;
    [System.NonSerialized]
    public Vector3[] fly_point = new Vector3[2];
    [System.NonSerialized]
    public float fly_time;
    [System.NonSerialized]
    public float fly_particle_time;

    /// <summary>
    /// Neighbour indices filled by AddRimIndex in slot order (x, y-1), (x, y+1), (x-1, y), (x+1,
    /// y), then the two diagonal cells; PGameAutoLinkJewel relies on this slot order.
    /// </summary>
    private List<Vector2> _listRimIndex = new List<Vector2>();
    /// <summary>
    /// Grid column and row of this cell, set by AddRimIndex.
    /// </summary>
    [System.NonSerialized]
    public int indexX;
    [System.NonSerialized]
    public int indexY;

    [System.NonSerialized]
    public JewelType jewelType;
    //for froze:stored last type
    public JewelType lastjewelType;
    
    [System.NonSerialized]
    public GameObject jewel;
    [System.NonSerialized]
    public GameObject jewelArea;
    [System.NonSerialized]
    public GameObject line;
    [System.NonSerialized]
    public GameObject linePoint;

    private GameObject _particleBomb;

    private bool selected = false;
    private bool _canselete = true;
    /// <summary>
    /// Seconds left before FixedUpdate hides the bomb particle; Bomb resets it to 2.
    /// </summary>
    private float bombTime = 2;
    /// <summary>
    /// True only when the cell holds a jewel object whose type is below JT_FORZE (so frozen jewels
    /// are excluded), whose PJewel allows selection, and which has not been disabled through the
    /// setter; setting false also dims the jewel.
    /// </summary>
    public bool CanSelete
    {
        get 
        {
            if (jewel != null)
            {
                return jewelType < JewelType.JT_FORZE
                    && jewel.GetComponent<PJewel>().canSelect 
                    && _canselete;
            }
            else
            {
                return false;
            }
        }

        set
        {
            _canselete = value;
            JewelDimShow(!_canselete);
        }
    }

    void FixedUpdate()
    {
        // Time.deltaTime inside FixedUpdate is the fixed step, so the particle is hidden about 2
        // seconds after Bomb restarts it; bombTime then stays negative until the next Bomb.
        if (bombTime < 0)
        {
            if (_particleBomb && _particleBomb.activeSelf)
            {
                _particleBomb.SetActive(false);
            }
        }
        else
        {
            bombTime -= Time.deltaTime;
        }
        // Advances any fly effect on the same fixed step.
        UpdateEffectFly();
    }
    #region 泡泡相关逻辑

    /// <summary>
    /// 增加当前泡泡的索引（周围泡泡）
    /// </summary>
    private void AddRimIndex(int ix,int iy)
    {
        indexX = ix;
        indexY = iy;
        // Entries are appended, not replaced, so the list holds exactly six only if this runs once
        // per cell, as it does from Create.
        _listRimIndex.Add(new Vector2(ix,iy-1));
        _listRimIndex.Add(new Vector2(ix,iy+1));
        _listRimIndex.Add(new Vector2(ix-1,iy));
        _listRimIndex.Add(new Vector2(ix+1,iy));
        // Columns alternate their vertical offset, so the diagonal pair lies at iy+1 for even ix
        // and at iy-1 for odd ix; for example, (2,3) yields (2,2), (2,4), (1,3), (3,3), (1,4),
        // (3,4).
        int changeIndex=ix%2==0?2:0;
        _listRimIndex.Add(new Vector2(ix-1,iy-1+changeIndex));
        _listRimIndex.Add(new Vector2(ix+1,iy-1+changeIndex));
    }
    /// <summary>
    /// Returns the live list rather than a copy; callers index it by slot order.
    /// </summary>
    public List<Vector2> listRimIndex
    {
        get
        {
            return _listRimIndex;
        }
    }
    /// <summary>
    /// 生成泡泡 ，需设置控制器,生成效果
    /// </summary>
    public void Create(int ix,int iy,JewelType type = JewelType.JT_NONE)
    {
        AddRimIndex(ix,iy);
        CreateParticle();
        if (type == JewelType.JT_NONE)
        {
            // Random.Range with int bounds excludes the upper bound, so this picks uniformly from
            // 1 to maxJewelNum.
            type = (JewelType)UnityEngine.Random.Range(1,PGameLevel.Instance.maxJewelNum+1);
        }
        // Spawns the jewel above its cell, higher for smaller iy: with areaHeightCount 10 and iy 4
        // it starts jewelCreateOffsetY + 120 units up; isfirst is passed as true.
        Vector3 offset = new Vector3(0,Globals.jewelCreateOffsetY+(Globals.areaHeightCount-iy)*20,0);
        CreateJewel(type,transform.localPosition + offset, true);
    }
    #endregion
    
    /// <summary>
    /// Percent chance used by BombWithEnergyProbability.
    /// </summary>
    readonly static int ENERGY_PROBABILITY = 50;
    /// <summary>
    /// Picks a normal type with neighbour-weighted odds. Each neighbour cell holding a normal jewel
    /// adds one count to its type, and each type's weight is (count + parameterA) raised to
    /// parameterB, so for a positive parameterB the types already around the cell become more
    /// likely.
    /// </summary>
    public JewelType RandomJewelType()
    {
        float parameterA = PGameLevel.Instance.parameterA;
        float parameterB = PGameLevel.Instance.parameterB;
        int jewelNum = PGameLevel.Instance.maxJewelNum;
        double[] listWeight = new double[jewelNum];
        for (int i = 0; i < listRimIndex.Count; i++)
        {
            PBlockArea item = PGameLevel.Instance.GetBlockAreaByIndex((int)listRimIndex[i].x, (int)listRimIndex[i].y);
            if (item != null)
            {
                if (item.isJewel)
                {
                    int index = (int)item.jewelType - 1;
                    // Slot index is the type minus one, since normal types start at 1.
                    listWeight[index]++;
                }
            }
        }

        for (int i = 0; i < listWeight.Length; i++)
        {
            listWeight[i] = System.Math.Pow(listWeight[i] + parameterA, parameterB);
        }
 
        // Integer draw from 0 to 9999; the weights are rescaled below to sum to 10000, so this
        // draw can be compared with their running total.
        double randNum = UnityEngine.Random.Range(0, 10000);
        double total = 0;
        for (int i = 0; i < listWeight.Length; i++ )
        {
            total += listWeight[i];
        }
        // All weights are zero, for example with no neighbouring jewels and parameterA 0, so the
        // pick falls back to uniform.
        if (total == 0)
        {
            return (JewelType)UnityEngine.Random.Range(1, PGameLevel.Instance.maxJewelNum + 1);
        }
        double factor = 10000 / total;
        double result = 0;
        // Cumulative pick: weights 9, 1 and 4 scale to 6428.6, 714.3 and 2857.1, giving running
        // totals 6428.6, 7142.9 and 10000, so a draw of 7000 returns type 2.
        for (int i = 0; i < listWeight.Length; i++)
        {
            result += factor * listWeight[i];
            if (randNum < result)
            {
                return (JewelType)(i + 1);
            }
        }
        // Reached only if rounding leaves the running total at or below the draw; a uniform pick
        // is used.
        return (JewelType)UnityEngine.Random.Range(1, PGameLevel.Instance.maxJewelNum + 1);
    }

    public bool IsNormalJewel()
    {
        if (jewelType != JewelType.JT_NONE && jewelType <= JewelType.JT_BDomain)
        {
            return true;
        }
        return false;
    }

    public bool IsPropJewel()
    {
        // The prop range includes JT_FORZE, so a frozen cell counts as a prop here, though
        // UpdateNormalAndPopGroup keeps frozen cells out of propAreaGroups.
        if (jewelType >= JewelType.JT_DomainBomb && jewelType <= JewelType.JT_FORZE)
        {
            return true;
        }

        return false;
    }
    public bool IsHeroJewel()
    {
        if (jewelType == JewelType.JT_HEROSKILL)
        {
            return true;
        }
        return false;
    }
    public void Bomb()
    {
        // Only jewels from JT_RDomain to JT_BDomain thaw the frozen jewels around them.
        if (PGameLevel.Instance && jewelType >= JewelType.JT_RDomain && jewelType <= JewelType.JT_BDomain)
        {
            PGameLevel.Instance.TryUnFrozenJewelAround(this);
        }
        PGameListener.Instance.curRemoveNum++;
        if (_particleBomb)
        {
            _particleBomb.SetActive(true);
            // Stop then Play restarts the particle from its beginning if it is still running from
            // an earlier blast.
            _particleBomb.GetComponentInChildren<ParticleSystem>().Stop();
            _particleBomb.GetComponentInChildren<ParticleSystem>().Play();
            bombTime = 2;
        }
        // Removes the jewel object through PJewel.Remove and clears this cell's type, selection
        // and group membership.
        DeleteJewel(true);
    }

    public void BombWithEnergy()
    {
        Bomb();

        // Star fever spawns three energy objects from this cell instead of one.
        if (PGameListener.Instance.IsStarFever())
        {
            PGameMoveObjectManager.Instance.AddEnergy(gameObject.transform.position, PGameLevel.Instance.EventHandleAttack, PGameLevel.Instance.BatchofReward);
            PGameMoveObjectManager.Instance.AddEnergy(gameObject.transform.position, PGameLevel.Instance.EventHandleAttack, PGameLevel.Instance.BatchofReward);
            PGameMoveObjectManager.Instance.AddEnergy(gameObject.transform.position, PGameLevel.Instance.EventHandleAttack, PGameLevel.Instance.BatchofReward);
        }
        else
        {
            PGameMoveObjectManager.Instance.AddEnergy(gameObject.transform.position, PGameLevel.Instance.EventHandleAttack, PGameLevel.Instance.BatchofReward);
        }
    }

    public bool BombWithEnergyProbability()
    {
        // Values run from 0 to 99, so below 50 is a 50 percent chance; the return value tells the
        // caller whether energy was spawned.
        int randomResult = UnityEngine.Random.Range(0, 100);
        if (randomResult < ENERGY_PROBABILITY)
        {
            BombWithEnergy();
            return true;
        }
        else
        {
            Bomb();
            return false;
        }
    }
    public Vector2 IndexPos()
    {
        Vector2 indexValue = new Vector2(indexX,indexY);
        return indexValue;
    }
    /// <summary>
    /// Matches only exact neighbour coordinates from the rim list; PGameAutoLinkJewel uses it to
    /// test adjacency.
    /// </summary>
    public bool isRimBlock(int ix,int iy)
    {
        Vector2 sharedIndex = new Vector2(ix,iy);

        return _listRimIndex.Contains(sharedIndex);
    }
    public void DoLine(bool isend,Vector3 pos,Quaternion rot)
    {
        line.transform.rotation = rot;
        line.transform.localPosition = pos;
        line.SetActive(true);

    }
    public void DoSelected()
    {
        selected = true;
        // Needs jewel set and CreateAreaObject already run, since jewel, linePoint and jewelArea
        // are dereferenced here.
        jewel.GetComponent<PJewel>().PlayAnimation("JewelScale");
        linePoint.SetActive(true);
        jewelArea.SetActive(true);
        jewelArea.animation.Play("AreaScale");
    }
    public void CancelSelected()
    {
        selected = false;
        jewelArea.SetActive(false);
        // Leaves the area sprite at zero scale for the next DoSelected, which plays AreaScale.
        jewelArea.transform.localScale = Vector3.zero;
        line.SetActive(false);
        linePoint.SetActive(false);
    }
    public bool isJewel
    {
        get
        {
            // Same range as IsNormalJewel; RandomJewelType uses it to count neighbouring jewels.
            return jewelType > JewelType.JT_NONE && jewelType <= JewelType.JT_BDomain;
        }
    }
    public void DeleteJewel(bool isdestroy = false)
    {
        if (jewel)
        {
            // Without isdestroy the object is not removed; only this cell's reference to it is
            // dropped.
            if (isdestroy)
            {
                PJewel comjewel = jewel.GetComponent<PJewel>();
                comjewel.Remove();
            }
            jewel = null;
            jewelType = JewelType.JT_NONE;
            lastjewelType = JewelType.JT_NONE;
            CancelSelected();
            // With the type now JT_NONE, the cell leaves both PGameLevel group lists.
            UpdateNormalAndPopGroup();
        }
    }
    public void Froze()
    {
        // Saves the real type so UnFroze can restore it; jewel must be set, since it is
        // dereferenced below.
        lastjewelType = jewelType;
        // No create animation; JT_FORZE takes the cell out of both group lists.
        ChangeType(JewelType.JT_FORZE, false);
        PJewel comjewel = jewel.GetComponent<PJewel>();
        comjewel.Frozen();
    }
    public void UnFroze()
    {
        if (jewel != null)
        {
            PJewel comjewel = jewel.GetComponent<PJewel>();
            comjewel.UnFrozen();
            // Restores the saved type without the create animation; lastjewelType keeps that value
            // afterwards.
            ChangeType(lastjewelType,false);
        }
        else
        {
            Debug.LogError("unfroze error"); 
        }
    }

    public void ChangeType(JewelType type,bool docreateanim = true)
    {
        if (jewel == null)
        {
            return;
        }
        PJewel comjewel = jewel.GetComponent<PJewel>();
        if (comjewel)
        {

            // JT_NONE asks for a neighbour-weighted random type.
            if(type == JewelType.JT_NONE)
            {
                jewelType = RandomJewelType();
            }
            else
            {
                jewelType = type;
            }
            UpdateNormalAndPopGroup();
            // PJewel receives the requested type, which is JT_NONE when a random type was chosen,
            // not the resolved jewelType.
            comjewel.OnChangeType(type);
            if(comjewel.canSelect)
            {
                comjewel.SetJewelEffect(jewelType);
            }
            if (docreateanim)
            {
                // Sprite names follow jewel_ plus the numeric type, for example jewel_3.
                string spriteName = string.Format("jewel_{0}", (int)jewelType);
                comjewel.spriteName = spriteName; 
                if (lastjewelType != JewelType.JT_FORZE)
                {
                    comjewel.PlayAnimation("JewelCreate");
                }
            }
        }
    }
    public void JewelShake()
    {
        if (jewel)
        {
            PJewel comjewel = jewel.GetComponent<PJewel>();
            comjewel.PlayAnimation("JewelShake");
        }
    }

    public void TransmitJewel(JewelType type, JewelType lasttype,ref GameObject _jewel)
    {
        // Adopts a jewel object already in play. Nothing is instantiated or animated: ownership
        // moves here through targetParent and group membership is refreshed. The ref argument is
        // not reassigned.
        jewel = _jewel;
        jewelType = type;
        lastjewelType = lasttype;
        jewel.GetComponent<PJewel>().targetParent = gameObject;
        UpdateNormalAndPopGroup();
    }

    /// <summary>
    /// 更新当前泡泡的属性
    /// </summary>
    private void UpdateNormalAndPopGroup()
    {
        // Prop types (above JT_BDomain, below JT_FORZE) go in propAreaGroups and the other types
        // below JT_FORZE in normalAreaGroups; JT_NONE and JT_FORZE or above go in neither. The
        // Contains checks keep each cell listed once, and Remove does nothing when the cell is
        // absent.
        if(jewelType > JewelType.JT_BDomain && jewelType < JewelType.JT_FORZE)
        {
            PGameLevel.Instance.normalAreaGroups.Remove(this);
            if(!PGameLevel.Instance.propAreaGroups.Contains(this))
            PGameLevel.Instance.propAreaGroups.Add(this);
        }
        else if (jewelType != JewelType.JT_NONE && jewelType < JewelType.JT_FORZE)
        {
            PGameLevel.Instance.propAreaGroups.Remove(this);
            if(!PGameLevel.Instance.normalAreaGroups.Contains(this))
            PGameLevel.Instance.normalAreaGroups.Add(this);
        }
        else
        {
            PGameLevel.Instance.normalAreaGroups.Remove(this);
            PGameLevel.Instance.propAreaGroups.Remove(this);
        }
    }

    /// <summary>
    /// 生成泡泡的选中效果
    /// </summary>
    public void CreateAreaObject()
    {
        // All three objects come from the same effectObj prefab and differ only by sprite; they
        // start hidden at this cell's local position under their group containers.
        jewelArea = UnityEngine.Object.Instantiate(PGameLevel.Instance.effectObj) as GameObject;
        jewelArea.SetActive(false);
        jewelArea.GetComponent<tk2dSprite>().SetSprite("areaEffect");
        jewelArea.transform.parent = PGameLevel.Instance.jewelAreaGroups.transform;
        jewelArea.transform.localPosition = transform.localPosition;
        line = UnityEngine.Object.Instantiate(PGameLevel.Instance.effectObj) as GameObject;
        line.SetActive(false);
        line.GetComponent<tk2dSprite>().SetSprite("bridge");
        line.transform.parent = PGameLevel.Instance.lineGroups.transform;
        line.transform.localPosition = transform.localPosition;
        linePoint = UnityEngine.Object.Instantiate(PGameLevel.Instance.effectObj) as GameObject;
        linePoint.SetActive(false);
        linePoint.GetComponent<tk2dSprite>().SetSprite("bridge_end");
        linePoint.transform.parent = PGameLevel.Instance.lineGroups.transform;
        linePoint.transform.localPosition = transform.localPosition;
    }

    /// <summary>
    /// 生成泡泡
    /// </summary>
    public bool CreateJewel(JewelType type,Vector3 create_pos,bool isfirst = false,int skillnum = 0)
    {
        // As in ChangeType, JT_NONE resolves to a neighbour-weighted random type.
        if (type == JewelType.JT_NONE)
        {
            jewelType = RandomJewelType();
        }
        else
        {
            jewelType = type;
        }
        UpdateNormalAndPopGroup();
        Herodata herodata =null;
        string jewelName;
        // The branches test the requested type, so JT_NONE falls into the normal branch alongside
        // the random type chosen above.
        if (type == JewelType.JT_HEROSKILL)
        {
            // Each hero jewel takes the next entry of herodata_list; once the index passes the
            // last entry, for example index 3 with three entries, no jewel object is taken and
            // false is returned.
            PGameLevel.Instance.HeroSkillIndex += 1;
            if (PGameLevel.Instance.HeroSkillIndex > PGameLevel.Instance.herodata_list.Count - 1)
            {
                return false;
            }
            herodata = PGameLevel.Instance.herodata_list[PGameLevel.Instance.HeroSkillIndex];
            jewelName = herodata.localheroinfo.HeadImg;
            // Jewel objects are reused from the matching pool when one is available and
            // instantiated otherwise.
            if (PGameLevel.Instance.herojewelobj_queue.Count > 0)
            {
                jewel = PGameLevel.Instance.herojewelobj_queue.Dequeue();
            }
            else
            {
                jewel = UnityEngine.Object.Instantiate(PGameLevel.Instance.herojewelObj) as GameObject;
            }
            // Records which pool the object belongs to.
            jewel.GetComponent<PJewel>().jewelObjQueue = PGameLevel.Instance.herojewelobj_queue;
        }
        else if (type <= JewelType.JT_BDomain)
        {
            jewelName = string.Format("jewel_{0}", (int)jewelType);
            if (PGameLevel.Instance.normaljewelobj_queue.Count > 0)
            {
                jewel = PGameLevel.Instance.normaljewelobj_queue.Dequeue();
            }
            else
            {
                jewel = UnityEngine.Object.Instantiate(PGameLevel.Instance.jewelObj) as GameObject;
            }
            jewel.GetComponent<PJewel>().jewelObjQueue = PGameLevel.Instance.normaljewelobj_queue;
            // movebytime is false for the first spawn from Create and true for later ones; the
            // hero branch leaves it unchanged.
            jewel.GetComponent<PJewel>().movebytime = !isfirst;
        }
        else
        {
            jewelName = string.Format("jewel_{0}", (int)jewelType);

            if (PGameLevel.Instance.propjewelobj_queue.Count > 0)
            {
                jewel = PGameLevel.Instance.propjewelobj_queue.Dequeue();
            }
            else
            {
                jewel = UnityEngine.Object.Instantiate(PGameLevel.Instance.propjewelObj) as GameObject;
            }
            jewel.GetComponent<PJewel>().jewelObjQueue = PGameLevel.Instance.propjewelobj_queue;
            jewel.GetComponent<PJewel>().movebytime = !isfirst;
        }
        
        jewel.SetActive(true);
        jewel.transform.parent = PGameLevel.Instance.jewelGroups.transform;
        // A zero create_pos means spawn directly at this cell's position.
        if (create_pos != Vector3.zero)
        {
            jewel.transform.localPosition = create_pos;
        }
        else
        {
            jewel.transform.localPosition = transform.localPosition;
        }

        PJewel comjewel = jewel.GetComponent<PJewel>();
        comjewel.jewelSkillNum = skillnum;
        comjewel.OnCreate(type);
        // targetParent ties the jewel object to this cell.
        comjewel.targetParent = gameObject;
        comjewel.spriteName = jewelName;
        comjewel.SkillHeroData = herodata;
        return true;
    }
    private void CreateParticle()
    {
        // Loads the bomb particle from Resources and keeps it hidden as a child 5 units along
        // negative z; Bomb shows it and restarts it.
        _particleBomb = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("Prefabs/vfx/bom")) as GameObject;
        _particleBomb.transform.parent = gameObject.transform;
        _particleBomb.transform.localPosition = new Vector3(0,0,-5);
        _particleBomb.SetActive(false);
    }
    /// <summary>
    /// 选中使泡泡昏暗化
    /// </summary>
    /// <param name="dim"></param>
    public void JewelDimShow(bool dim)
    {
        // Ignored when the cell holds no jewel.
        if (jewel!= null && jewelType != JewelType.JT_NONE)
        {
            jewel.GetComponent<PJewel>().dimShow = dim;
        }
        
    }
    public void PlayEffectStay(string effectstr, Vector3 offset)
    {
        // Only one stay effect per cell: any previous one is destroyed first.
        if (JewelEffectStay)
        {
            UnityEngine.Object.Destroy(JewelEffectStay);
            JewelEffectStay = null;
        }

        JewelEffectStay = GameObject.Instantiate(PGameLevel.Instance._get_uo(effectstr)) as GameObject;
        // A missing effect is logged and leaves JewelEffectStay null.
        if (null == JewelEffectStay)
        {
            Debug.LogError("PlayEffectStay:Not found "+effectstr,this);
            return;
        }
        JewelEffectStay.SetActive(true);
        JewelEffectStay.transform.parent = transform;
        // Shifted 30 units along negative z, as the fly points are.
        offset.z -= 30;
        JewelEffectStay.transform.localPosition = offset;
        ParticleSystem[] particleSystemComponents=JewelEffectStay.GetComponentsInChildren<ParticleSystem>();
        foreach (ParticleSystem particleSys in particleSystemComponents)
        {
            particleSys.Play();
        }
    }
    public void ShowTip(string szTip)
    {
        // Each call creates a new tip under this cell; this class keeps no reference to it.
        GameObject tipObj= GameObject.Instantiate(PGameLevel.Instance._get_uo("JewelBombTip")) as GameObject;
        tipObj.transform.parent = transform;
        tipObj.transform.localPosition = Vector3.zero;
        tk2dTextMesh textmesh = tipObj.GetComponent<tk2dTextMesh>();
        textmesh.text= szTip;
        
    }
    public void PlayEffectFly(string effectstr, Vector3 target_pos,float fly_t)
    {
        if (JewelEffectFly)
        {
            UnityEngine.Object.Destroy(JewelEffectFly);
            JewelEffectFly = null;
        }
        // Resets the flight clock; UpdateEffectFly then moves the effect from fly_point[0] to
        // fly_point[1] over fly_t seconds.
        fly_time = 0;
        fly_particle_time = fly_t;
        fly_point[0] = Vector3.zero;
        // The end point is the world-space offset from this cell to the target, and
        // UpdateEffectFly uses it as a local position.
        fly_point[1] = target_pos - transform.position;
        fly_point[0].z -= 30;
        fly_point[1].z -= 30;
        Vector3 createPos = new Vector3(0, 0, -10000);

        JewelEffectFly = GameObject.Instantiate(PGameLevel.Instance._get_uo(effectstr), createPos, Quaternion.identity) as GameObject;
        if (null == JewelEffectFly)
        {
            Debug.LogError("PlayEffectStay:Not found " + effectstr,this);
            return;
        }
        JewelEffectFly.transform.parent = transform;
        JewelEffectFly.transform.position = fly_point[0];
        ParticleSystem[] particleSystemComponents = JewelEffectFly.GetComponentsInChildren<ParticleSystem>();
        foreach (ParticleSystem particleSys in particleSystemComponents)
        {
            particleSys.Play();
        }
    }

    public void UpdateEffectFly()
    {
        if (JewelEffectFly)
        {
            fly_time += Time.deltaTime;
            // Progress is clamped to 1 and passed through fly_curve. For example, fly_t 0.5 with
            // 0.25 s elapsed gives 0.5, and a curve value of 0.7 there places the effect 70
            // percent of the way to the target.
            float evaluate = fly_curve.Evaluate(System.Math.Min(fly_particle_time, fly_time) / fly_particle_time);
            Vector3 point = fly_point[0] * (1 - evaluate) + fly_point[1] * (evaluate);
            JewelEffectFly.transform.localPosition = point;
            // The effect is destroyed once the full duration has passed.
            if (fly_time >= fly_particle_time)
            {
                UnityEngine.Object.Destroy(JewelEffectFly);
                JewelEffectFly = null;
            }
        }
    }

    void OnDestroy()
    {
        // Destroys any effects still alive when the cell goes away.
        if (JewelEffectStay)
        {
            UnityEngine.Object.Destroy(JewelEffectStay);
            JewelEffectStay = null;
        }
        if (JewelEffectFly)
        {
            UnityEngine.Object.Destroy(JewelEffectFly);
            JewelEffectFly = null;
        }
    }
}
