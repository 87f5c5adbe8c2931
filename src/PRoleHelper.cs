/*
 * Refreshes the heart count from the server: while fewer than five hearts remain and the recover
 * time has passed, each tick requests the new value, and a countdown holds back repeat requests
 * until the reply arrives. StartInvoke begins the ticks, which stop on their own at five hearts.
 */
using UnityEngine;
using com.bravarex.pmg.proto.client;

public sealed class PRoleHelper : MonoBehaviour
{
    #region    --------InvokeRepeating--------
    /// <summary>
    /// InvokeRepeating finds the method by this name, so renaming HeartRepeating means changing
    /// this constant.
    /// </summary>
    private const string _invokeMethodName = "HeartRepeating";
    private int _updateHeartInterval = 0;
    #endregion  //---------InvokeRepeating--------


    public PRoleHelper()
      : base()
    {
    }

    private void Awake()
    {
        DontDestroyOnLoad(this.gameObject);
    }

    #region ---------------   InvokeRepeating -----------------
    public void StartInvoke()
    {
        if (!this.IsInvoking(_invokeMethodName))
        {
            // The first call comes after one second, then one every two seconds; the IsInvoking
            // check keeps a second StartInvoke from adding another schedule.
            this.InvokeRepeating(_invokeMethodName, 1, 2);
        }
    }

    public void StopInvoke()
    {
        if (this.IsInvoking(_invokeMethodName))
        {
            this.CancelInvoke(_invokeMethodName);
        }
    }

    private void UpdateHeart()
    {
        if (_updateHeartInterval <= 0)
        {
            UpdateHeartRequest.Builder bld = UpdateHeartRequest.CreateBuilder();
            bld.UserId = PRoleManager.Instance.UserInfo.Id;
            PNetManager.Instance.SendMessage("UpdateHeart", NetUpdateHeartResponse, bld.Build());
            // Each skipped call is one HeartRepeating tick two seconds apart, so with no reply the
            // next request goes out after 60 more ticks, about 120 seconds.
            _updateHeartInterval = 60; //防止由于网络差，该请求需要等待一段时间 默认 60 秒
        }
        else
        {
            _updateHeartInterval--;
        }
    }

    private void NetUpdateHeartResponse(RpcArguments result)
    {
        UpdateHeartResponse rsp = UpdateHeartResponse.ParseFrom(result[0]);
        PRoleManager.Instance.Heart = rsp.Heart.ToBuilder();
        _updateHeartInterval = 0;
    }

    private void HeartRepeating()
    {
        HeartClass.Builder bld = PRoleManager.Instance.Heart;
        if (bld.Heart < 5)
        {
            if (bld.RecoverSecond <= PUtils.RealTime()) //客户端恢复时间到了点
            {
                UpdateHeart(); //向服务器更新心	
            }
        }
        else
        {
            StopInvoke(); //心主动最大值，此时关闭
        }
    }
    #endregion //------------------InvokeRepeating------------
}
