// Stand-in for the game's server: the console entry; arguments override the RPC and HTTP ports and the catalogue file.
using System;
using System.Threading;

static class Program
{
    public static void Main(string[] args)
    {
        int rpcPort = args.Length > 0 ? int.Parse(args[0]) : 9000, httpPort = args.Length > 1 ? int.Parse(args[1]) : 80;
        new GameServer(rpcPort, httpPort, args.Length > 2 ? args[2] : null).Start();
        Console.WriteLine("Game server stand-in: RPC on 127.0.0.1:{0}, HTTP on 127.0.0.1:{1}", rpcPort, httpPort);
        Thread.Sleep(Timeout.Infinite);
    }
}
