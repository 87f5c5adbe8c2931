// Stand-in for the game's server: the RPC transport (TCP frames), the players kept in memory and the static HTTP files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using Google.ProtocolBuffers;
using com.bravarex.pmg.proto.client;

public partial class GameServer
{
    // Thrown by a handler to answer the call with an error code instead of a result.
    class RpcError : Exception { public readonly int Code; public RpcError(int code) { Code = code; } }

    // Error codes: 1 unknown or stale token (the game's "twice login"), 6 a request the server refuses (the game only
    // logs it), 100 a balance too low to pay, 995 a client version below minVersion, 999 the server under maintenance.
    public const int TwiceLogin = 1, Invalid = 6, NotEnough = (int)EErrorCode.EEC_AccountNotEnough, UpdateNeeded = 995, UnderMaintenance = 999;

    // Versions compare number by number, a missing one counting 0 ("1.0" is "1.0.0"); one that does not parse ("", "abc") is older.
    static bool Older(string version, string min)
    {
        int[] v, m = Parts(min);
        if (m == null) return false;
        if ((v = Parts(version)) == null) return true;
        for (int i = 0; i < Math.Max(v.Length, m.Length); i++)
        {
            int a = i < v.Length ? v[i] : 0, b = i < m.Length ? m[i] : 0;
            if (a != b) return a < b;
        }
        return false;
    }

    static int[] Parts(string version)
    {
        string[] parts = (version ?? "").Split('.');
        int[] n = new int[parts.Length];
        for (int i = 0; i < parts.Length; i++) if (!int.TryParse(parts[i], out n[i])) return null;
        return n;
    }

    class Card { public int Id, Exp; public JsonNode A; }

    class Player
    {
        public int Id, Level = 1, Exp, Gold, Rmb, FriendPoint, HighScore, WeekScore, LastWeekScore, Week, WeekShown = -1;
        public int LastMonsterSeq, FreeSpin, Hearts, InviteNum, LuckyLast, Games, DayGames, MissionId, MissionTarget, MissionNum, MissionDay = -1, BatchDay = -1, PlayDay = -1;
        public long HeartTime;
        public string FacebookId, NickName, Token = "", Signature = "", MissionRes = "", Payload = "";
        public bool MissionClaimed, Liked, Rated, Push = true;
        public List<Card> Cards = new List<Card>();
        public int[] Slots = new int[3];
        public bool[] SlotOpen = new bool[3];
        public Dictionary<int, int> Stock = new Dictionary<int, int>();
        public List<UserMessage> Mail = new List<UserMessage>();
        public Dictionary<int, long> HeartSent = new Dictionary<int, long>();
        public HashSet<string> Invited = new HashSet<string>(), Friends = new HashSet<string>();
        public HashSet<int> SharedBoss = new HashSet<int>();
    }

    readonly int rpcPort, httpPort;
    readonly JsonNode cat;
    readonly Random random = new Random();
    readonly object gate = new object();
    readonly Dictionary<int, Player> players = new Dictionary<int, Player>();
    readonly Dictionary<string, Player> byFacebook = new Dictionary<string, Player>();
    readonly HashSet<string> invitedByAnyone = new HashSet<string>();
    readonly Dictionary<string, Func<Player, byte[], IMessageLite>> handlers;
    readonly List<TcpClient> clients = new List<TcpClient>();
    readonly string www;
    TcpListener rpcListener, httpListener;
    int nextPlayerId = 1001, nextCardId = 1, nextMailId = 1;

    // Turned on by the catalogue ("maintenance": 1, "minVersion": "1.2.0") or set here: every RPC is then answered 999
    // (under maintenance), or 995 when the client's CommonUserInfo.Version is below minVersion (an update is needed).
    public bool Maintenance;
    public string MinVersion;

    // catalogue: the path of another catalogue file (an edited copy), else the one shipped.
    public GameServer(int rpcPort = 9000, int httpPort = 80, string catalogue = null)
    {
        this.rpcPort = rpcPort;
        this.httpPort = httpPort;
        cat = JsonNode.Parse(File.ReadAllText(catalogue ?? Find("catalogue.json", "stubs/GameServer/catalogue.json")));
        Maintenance = C("maintenance") != 0;
        MinVersion = (string)cat["minVersion"] ?? "";
        www = Path.GetDirectoryName(Path.GetDirectoryName(Find("www/announcement/en_announcement_info.txt", "stubs/GameServer/www/announcement/en_announcement_info.txt")));
        handlers = Handlers();
        JsonArray users = JsonNode.Parse(File.ReadAllText(Find("test_users.json", "stubs/Facebook/test_users.json")))["users"].AsArray();
        // The test users with a testPlayers entry already play; the others are new to the server.
        for (int i = 0; i < users.Count && i < cat["testPlayers"]["level"].AsArray().Count; i++)
            SeedTestPlayer(NewPlayer((string)users[i]["id"], (string)users[i]["name"]), i);
        foreach (Player p in players.Values)
            SeedMail(p);
    }

    // A data file lies next to the assembly (copied to the output) or under the checkout above the current directory.
    static string Find(string besideAssembly, string inCheckout)
    {
        string path = Path.Combine(AppContext.BaseDirectory, besideAssembly);
        for (DirectoryInfo dir = new DirectoryInfo(Directory.GetCurrentDirectory()); !File.Exists(path) && dir != null; dir = dir.Parent)
            path = File.Exists(Path.Combine(dir.FullName, inCheckout)) ? Path.Combine(dir.FullName, inCheckout) : path;
        if (!File.Exists(path)) throw new FileNotFoundException("data file of the game-server stand-in not found", besideAssembly);
        return path;
    }

    public void Start()
    {
        rpcListener = new TcpListener(IPAddress.Loopback, rpcPort);
        rpcListener.Start();
        Accept(rpcListener, ServeRpc);
        if (httpPort > 0)
        {
            httpListener = new TcpListener(IPAddress.Loopback, httpPort);
            httpListener.Start();
            Accept(httpListener, ServeHttp);
        }
    }

    public void Stop()
    {
        rpcListener?.Stop();
        httpListener?.Stop();
        lock (clients) foreach (TcpClient c in clients) c.Close();
    }

    void Accept(TcpListener listener, Action<NetworkStream> serve)
    {
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (clients) clients.Add(client);
                    new Thread(() =>
                    {
                        try { serve(client.GetStream()); } catch (Exception) { }
                        client.Close();
                        lock (clients) clients.Remove(client);
                    }) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }
        }) { IsBackground = true }.Start();
    }

    // Frames: 4-byte big-endian length, then the envelope. Request: 1 call id, 2 name, 3 CommonUserInfo, 4 each argument.
    // Reply: 1 call id, 2 error code, 3 each result payload.
    void ServeRpc(NetworkStream stream)
    {
        byte[] head = new byte[4];
        while (true)
        {
            stream.ReadExactly(head, 0, 4);
            byte[] body = new byte[System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(head)];
            stream.ReadExactly(body, 0, body.Length);

            ICodedInputStream input = CodedInputStream.CreateInstance(body);
            int id = 0, error = 0;
            string name = "", field;
            CommonUserInfo.Builder header = CommonUserInfo.CreateBuilder();
            List<byte[]> args = new List<byte[]>();
            uint tag;
            while (input.ReadTag(out tag, out field))
            {
                if (tag == 8) input.ReadInt32(ref id);
                else if (tag == 18) input.ReadString(ref name);
                else if (tag == 26) input.ReadMessage(header, ExtensionRegistry.Empty);
                else if (tag == 34) { ByteString arg = null; input.ReadBytes(ref arg); args.Add(arg.ToByteArray()); }
                else break;
            }

            IMessageLite result = null;
            lock (gate)
            {
                try
                {
                    Func<Player, byte[], IMessageLite> handler;
                    if (Maintenance) throw new RpcError(UnderMaintenance);
                    if (MinVersion != "" && Older(header.Version, MinVersion)) throw new RpcError(UpdateNeeded);
                    if (!handlers.TryGetValue(name, out handler)) throw new RpcError(Invalid);
                    Player player = null;
                    if (name != "UserLogin" && (!players.TryGetValue((int)header.UserId, out player) || player.Token == "" || player.Token != header.UserToken))
                        throw new RpcError(TwiceLogin);
                    result = handler(player, args.Count > 0 ? args[0] : new byte[0]);
                }
                catch (RpcError e) { error = e.Code; }
                catch (Exception e) { Console.Error.WriteLine("GameServer: {0} failed: {1}", name, e.Message); error = Invalid; }
            }

            MemoryStream reply = new MemoryStream();
            CodedOutputStream output = CodedOutputStream.CreateInstance(reply);
            output.WriteInt32(1, "id", id);
            output.WriteInt32(2, "error", error);
            if (result != null) output.WriteBytes(3, "result", ByteString.CopyFrom(result.ToByteArray()));
            output.Flush();
            byte[] frame = new byte[4 + reply.Length];
            System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(frame, (int)reply.Length);
            reply.ToArray().CopyTo(frame, 4);
            stream.Write(frame, 0, frame.Length);
        }
    }

    // A small HTTP GET responder for the files under www/ (announcements, activity images, the Test scene's images).
    void ServeHttp(NetworkStream stream)
    {
        StreamReader reader = new StreamReader(stream, Encoding.ASCII);
        string[] request = (reader.ReadLine() ?? "").Split(' ');
        for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine()) { }
        string path = request.Length > 1 ? Uri.UnescapeDataString(request[1].Split('?')[0]).TrimStart('/') : "";
        string file = Path.GetFullPath(Path.Combine(www, path));
        bool found = request[0] == "GET" && file.StartsWith(www + Path.DirectorySeparatorChar) && File.Exists(file);
        byte[] content = found ? File.ReadAllBytes(file) : Encoding.ASCII.GetBytes("not found");
        string type = file.EndsWith(".png") ? "image/png" : "text/plain; charset=utf-8";
        byte[] headers = Encoding.ASCII.GetBytes((found ? "HTTP/1.0 200 OK" : "HTTP/1.0 404 Not Found") +
            "\r\nContent-Type: " + type + "\r\nContent-Length: " + content.Length + "\r\nConnection: close\r\n\r\n");
        stream.Write(headers, 0, headers.Length);
        stream.Write(content, 0, content.Length);
    }
}
