/*
 * Owns the RPC client the game uses to talk to its server and wraps each request so that replies
 * pass through a shared error handler before reaching the caller. On first access the singleton
 * reads host and port from the game config and builds the client. Setting a different HostAndPort
 * rebuilds the client and writes the new value back into the config. Update drives the client with
 * a fixed step, and HandleError must be assigned before any reply arrives.
 */
using System;
using Google.ProtocolBuffers;
using com.bravarex.pmg.proto.client;

public class PNetManager : PManagerBase {

    /// <summary>
    /// Default request time passed to the client by the overloads that take no explicit one.
    /// </summary>
    const double requestTime = 60;

    private ClientRpc _rpc;
    private PHandleNetError _handleErrorImpl;

    private string _hostAndPort = string.Empty;

    #region Instance

    private PNetManager() { }
    private static PNetManager _instance = null;
    public static PNetManager Instance {
        get {
            if (_instance == null) {
                _instance = new PNetManager();
                _instance.Init();
            }

            return _instance;
        }
    }

    #endregion

    public string HostAndPort {
        get {
            return this._hostAndPort;
        }
        set {
            // Only a changed value rebuilds the client and rewrites the config; assigning the
            // current value does nothing.
            if (this._hostAndPort != value) {
                this._hostAndPort = value;
                this.InitRpc();

                // Protobuf messages are immutable, so the server info is copied into a builder,
                // updated and set back onto the config builder.
                PConfig.Config.Builder config_builder = PGameManager.Instance.GameConfig;
                PConfig.ServerInfo.Builder serverInfo_builder = config_builder.ServerInfo.ToBuilder();
                serverInfo_builder.SetHostAndPort(this._hostAndPort);
                config_builder.SetServerInfo(serverInfo_builder);

                PGameManager.Instance.AutoWriteConfig();
            }
        }
    }

    public PHandleNetError HandleError {
        get {
            return this._handleErrorImpl;
        }
        set {
            this._handleErrorImpl = value;
        }
    }

    public void UpdateCommonUserInfo(CommonUserInfo commonUserInfo) {
        this._rpc.UpdateUserInfo(commonUserInfo);
    }

    public void ClearCommonUserInfo() {
        this._rpc.UpdateUserInfo(CommonUserInfo.DefaultInstance);
    }

    private void Init() {
        this._hostAndPort = PGameManager.Instance.GameConfig.ServerInfo.HostAndPort;
        InitRpc();
    }

    private void InitRpc() {
        PLogManager.Instance.Log("Host and port: {0}", this._hostAndPort);

        // Port stays 9000 when the string has no ':' part or the part after it is not an integer.
        // The empty catch keeps whatever host was already parsed, so "abc" gives host "abc" and
        // port 9000, while "abc:8080" gives port 8080. A null string leaves the host empty.
        string host = string.Empty;
        int port = 9000;
        try {
            string[] hostAndPort = this._hostAndPort.Split(new char[] { ':' });
            host = hostAndPort[0];
            port = int.Parse(hostAndPort[1]);
        } catch { }

        // Publish and business client modes replace the parsed host with a fixed server name but
        // keep the parsed port.
        if (PGameManager.Instance.ClientMode == EClientMode.kPublish) {
            host = "publish.gameserver.example";
        } else if (PGameManager.Instance.ClientMode == EClientMode.kBusiness) {
            host = "business.gameserver.example";
        }

        // A new client replaces any previous one, so the user info below is reapplied on every
        // rebuild.
        this._rpc = new ClientRpc(host, port);

        CommonUserInfo.Builder commonUserInfo = CommonUserInfo.CreateBuilder();
        // The config id is cast to uint to fit the protocol field.
        commonUserInfo.UserId = (uint)PGameManager.Instance.GameConfigUserInfo.Id;
        commonUserInfo.UserToken = PGameManager.Instance.GameConfigUserInfo.Token;
        commonUserInfo.UserDevice = PGameManager.DeviceType;
        commonUserInfo.Version = PGameManager.GameVersion();
        this.UpdateCommonUserInfo(commonUserInfo.Build());
    }

    public override void Update() {
        // Advances the client by a fixed 0.017 on each call, whatever the real frame time.
        this._rpc.Update(0.017);
    }

    public void SendMessage(string name, RpcCallback callback, params IMessageLite[] args) {
        this.SendMessage(name, requestTime, callback, args);
    }

    public void SendMessage(string name, double request_time, RpcCallback callback, params IMessageLite[] args) {
        // An empty argument list is only logged; the request is still sent.
        if (args.Length == 0) {
            Log.Error("Message {0} data is null", name);
        }

        Message msg = new Message();
        msg.rpcCallback = callback;
        msg.name = name;
        // The client receives a Message wrapper's MessageCallback rather than the caller's
        // callback. The wrapper records the callback and the request name.
        this._rpc.RequestRpc(name, request_time, new RpcCallback(msg.MessageCallback), args);
        PLogManager.Instance.Log("request -- {0}", name);
    }

    public void SendMessage(string name, MessageCallback callback, params IMessageLite[] args) {
        this.SendMessage(name, requestTime, callback, args);
    }

    /// <summary>
    /// Same as the RpcCallback overload, except the caller's callback receives only the results.
    /// </summary>
    public void SendMessage(string name, double request_time, MessageCallback callback, params IMessageLite[] args) {
        if (args.Length == 0) {
            Log.Error("Message {0} data is null", name);
        }
        Message msg = new Message();
        msg.callback = callback;
        msg.name = name;
        this._rpc.RequestRpc(name, request_time, new RpcCallback(msg.MessageCallback), args);
        PLogManager.Instance.Log("request -- {0}", name);
    }

    /// <summary>
    /// Holds one request's callbacks; SendMessage sets either callback or rpcCallback, not both.
    /// </summary>
    private class Message {
        public MessageCallback callback;
        public RpcCallback rpcCallback;
        public string name;

        public void MessageCallback(int error, RpcArguments results) {
            // The two branches differ only in logging, and every reply goes through Callback.
            if (error == 0) {
                Log.Info("{0} callback!", this.name);
                Callback(error, results);
            } else {
                Log.Error("{0} callback net Error : {1}", this.name, error);
                Callback(error, results);
            }
        }

        void Callback(int error, RpcArguments results) {
            // The shared handler sees every reply first, including error 0. If it reports the
            // reply as handled, the caller is not called. A null HandleError throws here.
            bool isHandled = PNetManager.Instance.HandleError.HandleError(error);

            if (!isHandled) {
                // A results-only callback runs only when error is 0. On an error it is skipped,
                // and because rpcCallback is null for such requests, the caller is not notified at
                // all.
                if (this.callback != null && error == 0) {
                    this.callback(results);
                } else if (this.rpcCallback != null) {
                    this.rpcCallback(error, results);
                }
            }
        }
    }
}
