/*
 * Sends named calls and hands their results back on the main thread. RequestRpc registers the call
 * and writes a frame, or queues it while the connection is still being made, and its first use
 * starts the connection. Each connection gets one background thread that connects, flushes the
 * queued frames and reads reply frames into a concurrent queue. The two threads share only the
 * Link (under its lock, plus the lost flag) and that queue, while the pending-call table is used
 * by RequestRpc, Update and Answer. Update must be called every frame, or no callback ever runs.
 */
using System;
using System.Collections.Concurrent;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Google.ProtocolBuffers;
using com.bravarex.pmg.proto.client;

// TCP client of the game server. Each request is one frame: a 4-byte big-endian length, then an
// envelope (1 call id, 2 name, 3 CommonUserInfo header, 4 each argument). Each reply frame holds
// 1 call id, 2 error code and 3 each result payload. A reader thread queues the replies and
// Update calls back on the main thread; timeouts and lost connections are answered with -1.
public class ClientRpc {

    /// <summary>
    /// A pending call; Update counts timeLeft down in the same units as its deltaSeconds.
    /// </summary>
    private class Call {
        public RpcCallback callback;
        public double timeLeft;
    }

    /// <summary>
    /// One connection attempt. The outbox holds frames requested before the stream exists, and lost
    /// is set from either thread.
    /// </summary>
    private class Link {
        public TcpClient tcp = new TcpClient();
        public Stream stream;
        public List<byte[]> outbox = new List<byte[]>();
        public volatile bool lost;
    }

    private readonly string _host;
    private readonly int _port;
    private CommonUserInfo _userInfo = CommonUserInfo.DefaultInstance;
    /// <summary>
    /// Ids are pre-incremented and so start at 1; a reply without field 1 parses as id 0 and
    /// matches no call.
    /// </summary>
    private int _nextId;
    private Link _link;
    private readonly Dictionary<int, Call> _calls = new Dictionary<int, Call>();
    private readonly ConcurrentQueue<Tuple<int, int, RpcArguments>> _replies = new ConcurrentQueue<Tuple<int, int, RpcArguments>>();

    public ClientRpc(string host, int port) {
        this._host = host;
        this._port = port;
    }

    public void UpdateUserInfo(CommonUserInfo info) {
        this._userInfo = info;
    }

    public void RequestRpc(string name, double timeout, RpcCallback callback, params IMessageLite[] args) {
        int id = ++this._nextId;
        this._calls[id] = new Call { callback = callback, timeLeft = timeout };

        MemoryStream body = new MemoryStream();
        CodedOutputStream output = CodedOutputStream.CreateInstance(body);
        output.WriteInt32(1, "id", id);
        output.WriteString(2, "name", name);
        output.WriteMessage(3, "userInfo", this._userInfo);
        foreach (IMessageLite arg in args) {
            output.WriteMessage(4, "args", arg);
        }
        output.Flush();
        // A 20-byte body gives a 24-byte frame whose header bytes are 00 00 00 14.
        byte[] frame = new byte[4 + body.Length];
        BinaryPrimitives.WriteInt32BigEndian(frame, (int)body.Length);
        body.ToArray().CopyTo(frame, 4);

        // The first request, or the first after a lost link has been dropped, starts a new Link
        // and reader thread. The thread keeps its own Link even after _link is replaced.
        if (this._link == null) {
            this._link = new Link();
            Link started = this._link;
            new Thread(() => this.Run(started)) { IsBackground = true }.Start();
        }
        Link link = this._link;
        // This lock and the one in Run make sure a frame is either queued before the reader
        // flushes the outbox or written after it, so requests go out in order.
        lock (link) {
            if (link.stream == null) {
                link.outbox.Add(frame);
                return;
            }
            try {
                link.stream.Write(frame, 0, frame.Length);
            } catch (Exception) {
                // The failed call stays open, and on the next Update it is answered with -1 along
                // with every other open call.
                link.lost = true;
            }
        }
    }

    private void Run(Link link) {
        try {
            link.tcp.Connect(this._host, this._port);
            lock (link) {
                link.stream = link.tcp.GetStream();
                foreach (byte[] frame in link.outbox) {
                    link.stream.Write(frame, 0, frame.Length);
                }
                link.outbox.Clear();
            }
            byte[] head = new byte[4];
            // The loop also ends when a read throws, for example because the server closed the
            // stream.
            while (!link.lost) {
                link.stream.ReadExactly(head, 0, 4);
                byte[] body = new byte[BinaryPrimitives.ReadInt32BigEndian(head)];
                link.stream.ReadExactly(body, 0, body.Length);

                CodedInputStream input = CodedInputStream.CreateInstance(body);
                int id = 0, error = 0;
                List<byte[]> results = new List<byte[]>();
                uint tag;
                string field;
                // Tag 8 is field 1 and tag 16 is field 2 (both varints); tag 26 is field 3
                // (length-delimited). Any other tag stops parsing this reply, keeping what was
                // read so far.
                while (input.ReadTag(out tag, out field)) {
                    if (tag == 8) {
                        input.ReadInt32(ref id);
                    } else if (tag == 16) {
                        input.ReadInt32(ref error);
                    } else if (tag == 26) {
                        ByteString bytes = null;
                        input.ReadBytes(ref bytes);
                        results.Add(bytes.ToByteArray());
                    } else {
                        break;
                    }
                }
                this._replies.Enqueue(Tuple.Create(id, error, new RpcArguments(results)));
            }
        } catch (Exception e) {
            Log.Warning("Rpc connection to {0}:{1} lost: {2}", this._host, this._port, e.Message);
        }
        // Reached after any failure; Update sees the flag and fails the open calls.
        link.lost = true;
        link.tcp.Close();
    }

    // Called every frame on the main thread: answers what arrived, then what timed out, then,
    // once the connection is lost, every open call; the next request connects again.
    public void Update(double deltaSeconds) {
        Tuple<int, int, RpcArguments> reply;
        while (this._replies.TryDequeue(out reply)) {
            this.Answer(reply.Item1, reply.Item2, reply.Item3);
        }

        // The lost link is dropped so that the next RequestRpc connects again.
        bool lost = this._link != null && this._link.lost;
        if (lost) {
            this._link.tcp.Close();
            this._link = null;
        }
        // The keys are copied and each id is looked up again, because Answer removes entries and
        // callbacks may change the table.
        foreach (int id in new List<int>(this._calls.Keys)) {
            Call call;
            if (!this._calls.TryGetValue(id, out call)) {
                continue;
            }
            call.timeLeft -= deltaSeconds;
            // For example, a timeout of 5 with deltaSeconds of 1/60 is answered after about 300
            // updates.
            if (lost || call.timeLeft <= 0) {
                this.Answer(id, -1, new RpcArguments(new List<byte[]>()));
            }
        }
    }

    private void Answer(int id, int error, RpcArguments results) {
        Call call;
        // The call is removed before its callback runs, so a late reply after a timeout is dropped
        // and the callback can make new requests.
        if (this._calls.TryGetValue(id, out call)) {
            this._calls.Remove(id);
            call.callback(error, results);
        }
    }
}
