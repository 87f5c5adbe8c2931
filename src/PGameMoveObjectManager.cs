/*
 * Keeps pools of flying reward, energy and multi-target objects so that pickups can fly toward HUD
 * targets without creating objects during play. Awake loads the prefabs and fills the reward and
 * energy pools with one inactive object per board cell (Globals.areaHeightCount ×
 * Globals.areaWidthCount), plus two multi-target objects, all parented to moveObjGroups. The Add
 * methods claim the first inactive slot and give it a target, a start position and a callback.
 * MoveReward and MoveEnergy then set isCanMove on every active slot, and the Clear methods
 * deactivate the slots. A request made while every slot in its pool is busy is dropped.
 */
using UnityEngine;

[System.Serializable]
public class PGameMoveObjectManager : MonoBehaviour
{
	public GameObject rewardTargetObj;
    public GameObject energyTargetObj;
	public GameObject moveObjGroups;
    GameObject rewardObj;
    GameObject particle_soulObj;
	GameObject particle_soulfeverstarObj;


    GameObject multipleMoveObj;
    System.Collections.Generic.List<PRewardMoveObject> listReward = new System.Collections.Generic.List<PRewardMoveObject>();
    System.Collections.Generic.List<PRewardMoveObject> listEnergy = new System.Collections.Generic.List<PRewardMoveObject>();
    System.Collections.Generic.List<PMultipleMoveObject> listMultipleMove = new System.Collections.Generic.List<PMultipleMoveObject>();
	
	/// <summary>
	/// Scene singleton set in Awake; a second instance logs an error but still builds its own
	/// pools.
	/// </summary>
	static PGameMoveObjectManager instance	= null;
    
	public static PGameMoveObjectManager Instance
	{
		get{return instance;}
	}

    void Awake()
    {
		if (instance == null)
			instance = this;
		
        else
			Debug.LogError("You have too many PGameMoveObjectManager instance! Please check it!");
		
		// Fixed local positions for the two fly targets and for the group that holds the pooled
		// objects.
		rewardTargetObj.transform.localPosition = new Vector3(-30.0f, -2.5f, -10);
		moveObjGroups.transform.localPosition = new Vector3(0, 0, 80);
		energyTargetObj.transform.localPosition=new Vector3(-11.0f, 80.0f, -11);

        // Loaded once here: two trail effects for energy, one chosen by star-fever state, and the
        // FlyObject prefab shared by the reward and energy pools.
        particle_soulObj = Resources.Load("Prefabs/vfx/basic_soul") as GameObject;
        particle_soulfeverstarObj = Resources.Load("Prefabs/vfx/prop_ui_3star_trail") as GameObject;
        rewardObj =  Resources.Load("Prefabs/FlyObject") as GameObject;
        // Pool size equals the board cell count, so every cell can have one reward and one energy
        // object in flight at once.
        for (int i = 0; i < Globals.areaHeightCount * Globals.areaWidthCount; i++)
        {
            GameObject obj = GameObject.Instantiate(rewardObj, Vector3.zero, Quaternion.identity) as GameObject;
            obj.transform.parent = moveObjGroups.transform;
            obj.transform.localPosition = Vector3.zero;
            PRewardMoveObject script = obj.GetComponent<PRewardMoveObject>();
            script.active = false;
            listReward.Add(script);
        }
        for (int i = 0; i < Globals.areaHeightCount * Globals.areaWidthCount; i++)
        {
            GameObject obj = GameObject.Instantiate(rewardObj, Vector3.zero, Quaternion.identity) as GameObject;
            obj.transform.parent = moveObjGroups.transform;
            obj.transform.localPosition = Vector3.zero;
            PRewardMoveObject script = obj.GetComponent<PRewardMoveObject>();
            script.active = false;
            listEnergy.Add(script);
        }
        multipleMoveObj = Resources.Load("Prefabs/MultipleMoveObject") as GameObject;
        for (int i = 0; i < 2; i++)
        {
            GameObject obj = GameObject.Instantiate(multipleMoveObj, Vector3.zero, Quaternion.identity) as GameObject;
            obj.transform.parent = moveObjGroups.transform;
            obj.transform.localPosition = Vector3.zero;
            PMultipleMoveObject script = obj.GetComponent<PMultipleMoveObject>();
            script.active = false;
            listMultipleMove.Add(script);
        }

    }
	
    void Start()
    {
        PGameLevel gameLevel = this.gameObject.GetComponent<PGameLevel>();
    }

    void FixedUpdate()
    {
    }

    /// <summary>
    /// Marks both multi-target slots inactive so that UseMultipleMoveLine can reuse them.
    /// </summary>
    public void ClearMultipleMoeeLine()
    {
        for (int i = 0; i < 2; i++)
        {
            listMultipleMove[i].active = false;
        }
    }
    /// <summary>
    /// Hands the target list to the first inactive of the two slots. Each busy slot checked before
    /// that gets isCanMove false, and the reward slot at the same index is deactivated.
    /// </summary>
    public void UseMultipleMoveLine(System.Collections.Generic.List<GameObject> _list, Vector3 pos, RewareEventHandler handler)
    {
        for (int i = 0; i < 2; i++)
        {
            if (!listMultipleMove[i].active)
            {
                listMultipleMove[i].TellTargets(_list, pos, handler);
                return;
            }
            listMultipleMove[i].isCanMove = false;
            listReward[i].active = false;
        }
    }
    public void ClearReward()
    {
        for (int i = 0; i < Globals.areaHeightCount * Globals.areaWidthCount; i++)
        {
            listReward[i].isCanMove = false;
            listReward[i].active = false;
        }
    }

    public void ClearEnergy()
    {
        for (int i = 0; i < Globals.areaHeightCount * Globals.areaWidthCount; i++)
        {
            listEnergy[i].isCanMove = false;
            listEnergy[i].active = false;
        }
    }
    
    /// <summary>
    /// The second step after the Add calls: objects given a target start moving only once this sets
    /// isCanMove.
    /// </summary>
    public void MoveReward()
    {
        for (int i = 0; i < Globals.areaHeightCount * Globals.areaWidthCount; i++)
        {
            if (listReward[i].active)
	        {
                listReward[i].isCanMove = true;
	        }
        }
    }
	
	public void MoveEnergy()
    {
        for (int i = 0; i < Globals.areaHeightCount * Globals.areaWidthCount; i++)
        {
            if (listEnergy[i].active)
	        {
                listEnergy[i].isCanMove = true;
	        }
        }
    }
    
    /// <summary>
    /// Red and blue rewards differ only in sprite name and in the value passed to TellTarget, 1 for
    /// red and 10 for blue.
    /// </summary>
    public void AddRedReward(Vector3 pos, RewareEventHandler handler)
    {
        for (int i = 0; i < Globals.areaHeightCount * Globals.areaWidthCount; i++)
        {
            if (!listReward[i].active)
            {
                listReward[i].spriteName = "cherry_red";
                listReward[i].TellTarget(rewardTargetObj,pos, 1, handler);
                return;
            }
        }
    }

    public void AddBlueReward(Vector3 pos, RewareEventHandler handler)
    {
        for (int i = 0; i < Globals.areaHeightCount * Globals.areaWidthCount; i++)
        {
            if (!listReward[i].active)
            {
                listReward[i].spriteName = "cherry_blue";
                listReward[i].TellTarget(rewardTargetObj, pos, 10, handler);
                return;
            }
        }
    }
	
    /// <summary>
    /// Replaces any old "particle" child with a fresh trail, the star-fever version while
    /// IsStarFever is true, then sends the object toward energyTargetObj with 20 and the batch
    /// number.
    /// </summary>
    public void AddEnergy(Vector3 pos, RewareEventHandler handler,byte batchofreward)
    {
        for (int i = 0; i < Globals.areaHeightCount * Globals.areaWidthCount; i++)
        {
            if (!listEnergy[i].active)
            {
                Transform _tran = listEnergy[i].transform.FindChild("particle");
                if (_tran)
                {
                    GameObject _obj = _tran.gameObject;
                    if (_obj)
                    {
                        Destroy(_obj);
                    }
                }

                GameObject obj = null;
                if (PGameListener.Instance.IsStarFever())
                {
                    obj = GameObject.Instantiate(particle_soulfeverstarObj) as GameObject;
                }
                else
                {
                    obj = GameObject.Instantiate(particle_soulObj) as GameObject;
                }
                obj.transform.parent = listEnergy[i].transform;
                obj.transform.name = "particle";
                obj.transform.localPosition = UnityEngine.Vector3.zero;
                listEnergy[i].spriteName = "energy";

                listEnergy[i].TellTarget(energyTargetObj,pos, 20, handler,batchofreward);

                return;
            }
        }
    }
}
