/*
 * Moves reward sprites from a start point to a target object, then reports arrival through a
 * RewareEventHandler callback. FixedUpdate calls CalculatePos each physics step. A plain launch
 * travels in a straight line for moveTime and reports its own value. A batch launch travels in a
 * sideways arc for 0.6 seconds and shares static counters keyed by batch number, so one callback
 * reports how many objects the group holds. PEventIdentifier is a lazy singleton that hands out
 * increasing identifiers as strings.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using com.bravarex.pmg.proto.client;

public class PRewardMoveObject : PMoveObject
{
    [NonSerialized]
    public int objValue = 0;
    [NonSerialized]
    static public Dictionary<byte, byte> dict_batchofreward = new Dictionary<byte, byte>();
    [NonSerialized]
    static public Dictionary<byte, byte> dict_batchofrewarddone = new Dictionary<byte, byte>();
    [NonSerialized]
    byte batchnum = 0;
    const float batchmovetime = 0.6f;

    bool isbatch = false;

    public event RewareEventHandler callBackFun;

    // Use this for initialization
    void Awake()
    {
        // Awake on any instance clears both static tables, so batches still in flight from other
        // instances lose their counts.
        PRewardMoveObject.dict_batchofreward.Clear();
        PRewardMoveObject.dict_batchofrewarddone.Clear();
        this.callBackFun = null;
    }

    // Use this for initialization
    void Start()
    {
        _current_time = 0.0f;
        moveTime = 0.9f;
    }

    void FixedUpdate()
    {
        this.CalculatePos();
    }

    public string spriteName
    {
        set
        {
            tk2dSprite ts = this.gameObject.GetComponent<tk2dSprite>();
            ts.SetSprite(value);
        }
    }

    public void TellTarget(GameObject obj, Vector3 pos, int v, RewareEventHandler handler)
    {
        this.targetPoint = obj;
        this.transform.position = new Vector3(pos.x, pos.y, this.transform.position.z);
        this._source_local_pos = this.transform.position;

        isbatch = false;

        this.objValue = v;

        this.callBackFun = handler;

        active = true;
    }

    bool isbatchmove = false;
    Vector3 batch_target_dir = Vector3.zero;
    /// <summary>
    /// Batch launch: the path bends sideways and joins a shared batch count, so only one callback
    /// reports the whole group.
    /// </summary>
    public void TellTarget(GameObject obj, Vector3 pos, int v, RewareEventHandler handler, byte batchnum)
    {
        isbatchmove = true;
        this.targetPoint = obj;
        this.transform.position = new Vector3(pos.x, pos.y, this.transform.position.z);
        this._source_local_pos = this.transform.position;

        Vector3 target = this.targetPoint.transform.position;
        Vector3 relative = target - this._source_local_pos;
        batch_target_dir = relative.normalized;
        // Crossing with -Z gives a vector perpendicular to the travel line in the XY plane; the
        // arc bulges in this direction.
        batch_target_dir = Vector3.Cross(batch_target_dir, new Vector3(0.0f, 0.0f, -1.0f));
        batch_target_dir = batch_target_dir.normalized;

        float lengthx = UnityEngine.Random.Range(5.0f, 15.0f);
        // Random.Range on ints excludes 100, so odd draws, about half of them, flip the bulge to
        // the other side.
        if (UnityEngine.Random.Range(0, 100) % 2 > 0)
            lengthx = -lengthx;

        batch_target_dir = batch_target_dir * lengthx;

        this.batchnum = batchnum;

        // 如果有是batch方式的
        isbatch = true;

        this.objValue = v;

        // The first object of a batch plays the energy sound and starts the count at 1; later ones
        // add 1.
        if (PRewardMoveObject.dict_batchofreward.ContainsKey(batchnum))
            PRewardMoveObject.dict_batchofreward[batchnum] = Convert.ToByte(PRewardMoveObject.dict_batchofreward[batchnum] + 1);
        else
        {
            PGameLevel.Instance.PlayAddEnergySoundEffect();
            PRewardMoveObject.dict_batchofreward.Add(batchnum, 1);
        }

        this.callBackFun = handler;

        active = true;
        _is_can_move = true;
    }

    public override void CalculatePos()
    {
        if (this._target_point == null)
        {
            Debug.LogError("_target_point is null!");
            return;
        }

        if (this._is_can_move)
        {
            this._current_time += Time.fixedDeltaTime;
            float t = 0.0f;
            Vector3 pos = Vector3.zero;
            if (isbatchmove)
            {
                // Batch flights take 0.6 seconds; t grows past 1 on the final step, which ends the
                // move below.
                t = this._current_time / batchmovetime;

                // sin(t·π) is 0 at both ends and 1 at t = 0.5, so the sideways offset peaks
                // mid-flight: with lengthx 10, the object sits 10 units off the straight line
                // halfway through.
                float t1 = (float)Math.Sin(t * Math.PI);

                Vector3 vect = this.batch_target_dir * t1;
                pos = this._source_local_pos + (this.targetPoint.transform.position - this._source_local_pos) * 1.0f * t + vect;
            }
            else
            {
                t = this._current_time / this.moveTime;

                pos = Vector3.Lerp(this._source_local_pos, this._target_point.transform.position, t);
            }

            this.transform.position = new Vector3(pos.x, pos.y, this.transform.position.z);

            // On arrival the object snaps to the target's x and y and keeps its own z.
            if (t >= 1.0f)
            {
                this._current_time = 0.0f;
                this._is_can_move = false;

                this.transform.position = new Vector3(this._target_point.transform.position.x, this._target_point.transform.position.y, this.transform.position.z);
                // call callback
                if (this.callBackFun != null)
                {
                    // Batch bookkeeping runs only when a handler is set.
                    if (isbatch)
                    {
                        if (PRewardMoveObject.dict_batchofreward.ContainsKey(batchnum))
                        {
                            // Only the first arrival of a batch fires the callback, passing the
                            // count still outstanding. For example, three objects launched in
                            // batch 5 report 3 once; the count then drops to 2, 1 and 0, and both
                            // entries are removed.
                            if (PRewardMoveObject.dict_batchofrewarddone.ContainsKey(batchnum))
                                PRewardMoveObject.dict_batchofrewarddone[batchnum] = Convert.ToByte(PRewardMoveObject.dict_batchofrewarddone[batchnum] + 1);
                            else
                            {
                                PRewardMoveObject.dict_batchofrewarddone.Add(batchnum, 1);
                                EventRewardDoneArgs e = new EventRewardDoneArgs(PRewardMoveObject.dict_batchofreward[batchnum]);
                                this.callBackFun(this, e);
                            }

                            PRewardMoveObject.dict_batchofreward[batchnum] = Convert.ToByte(PRewardMoveObject.dict_batchofreward[batchnum] - 1);

                            if (PRewardMoveObject.dict_batchofreward[batchnum] == 0)
                            {
                                PRewardMoveObject.dict_batchofrewarddone.Remove(batchnum);
                                PRewardMoveObject.dict_batchofreward.Remove(batchnum);
                                isbatch = false;
                            }
                        }
                    }
                    else
                    {
                        EventRewardDoneArgs e = new EventRewardDoneArgs(this.objValue);
                        this.callBackFun(this, e);
                    }
                }

                // Cleared after every completed move, batch or single.
                this.active = false;
            }
        }
    }
}

public class PEventIdentifier
{
    #region singleton and constructor

    int _identifier;

    private PEventIdentifier()
    {
    }

    static PEventIdentifier _instance = null;
    static public PEventIdentifier Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new PEventIdentifier();
            }
            return _instance;
        }
    }

    void Init()
    {
        this._identifier = 0;
    }
    #endregion

    public string CreateIdentifier()
    {
        // Pre-increment makes the first identifier returned "1".
        this._identifier++;
        return _identifier.ToString();
    }
}
