/// <summary>
/// Serves one remote object over Ice: MyServerI answers getMyState by echoing the uid with a true
/// flag, an identity 3x4 matrix and the current UTC time. Server.Main puts it on an adapter under
/// identity "Test", at the endpoint given as the first argument or at localhost port 10000, and
/// then blocks.
/// </summary>
public class MyServerI : MyModule.MyServerDisp_ {
    public override MyModule.MyState getMyState(int uid, Ice.Current current = null) {
        long ticks = System.DateTime.UtcNow.Ticks - System.DateTime.UnixEpoch.Ticks;
        MyModule.Mtx3x4 identity = new MyModule.Mtx3x4(new MyModule.RowVec4(1, 0, 0, 0), new MyModule.RowVec4(0, 1, 0, 0), new MyModule.RowVec4(0, 0, 1, 0));
        // Ticks are 100 ns, so ticks 17000000002500000 split into sec 1700000000 and a remainder
        // of 2500000 ticks, which is usec 250000; usec always stays within 0 to 999999.
        MyModule.TimeStamp time = new MyModule.TimeStamp(ticks / System.TimeSpan.TicksPerSecond, (int)(ticks % System.TimeSpan.TicksPerSecond / System.TimeSpan.TicksPerMicrosecond));
        return new MyModule.MyState(uid, true, identity, time);
    }
}
public class Server {
    public static void Main(string[] args) {
        Ice.Communicator communicator = Ice.Util.initialize();
        Ice.ObjectAdapter adapter = communicator.createObjectAdapterWithEndpoints("MyServerAdapter", args.Length > 0 ? args[0] : "tcp -h localhost -p 10000");
        adapter.add(new MyServerI(), Ice.Util.stringToIdentity("Test"));
        adapter.activate();
        // Blocks the calling thread so that the adapter keeps serving.
        communicator.waitForShutdown();
    }
}
