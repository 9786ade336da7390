/// <summary>
/// Checks the back end through the generated MyModule proxy: synchronous, task and begin/end calls;
/// the errors for an unreachable port, an unknown identity and a missing facet; and the round trip
/// of MyState through a stream with value equality.
/// </summary>
public class MyServerTests {
    private static void assertStateNow(int uid, MyModule.MyState state) {
        Xunit.Assert.Equal(uid, state.uid);
        Xunit.Assert.True(state.flag);
        Xunit.Assert.Equal(new MyModule.Mtx3x4(new MyModule.RowVec4(1, 0, 0, 0), new MyModule.RowVec4(0, 1, 0, 0), new MyModule.RowVec4(0, 0, 1, 0)), state.mtx);
        // Both bounds are read after the call returned, so a time stamped during the call is at
        // most the upper bound; the five-second margin covers a slow call.
        Xunit.Assert.InRange(state.time.sec, System.DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 5, System.DateTimeOffset.UtcNow.ToUnixTimeSeconds());
        Xunit.Assert.InRange(state.time.usec, 0, 999999);
    }
    [Xunit.Fact]
    public async System.Threading.Tasks.Task ServesStatesSynchronouslyAsTaskAndThroughBeginEnd() {
        MyModule.MyServerPrx server = MyModule.MyServerPrxHelper.checkedCast(BackEnd.Proxy("Test", BackEnd.Port));
        Xunit.Assert.NotNull(server);
        assertStateNow(0, server.getMyState(0));
        assertStateNow(7, server.getMyState(7));
        assertStateNow(3, await server.getMyStateAsync(3));
        System.Threading.ManualResetEventSlim called = new System.Threading.ManualResetEventSlim();
        // The callback only signals the event, and end_getMyState then collects the result;
        // waiting up to ten seconds keeps a hung call from blocking the test forever.
        Ice.AsyncResult result = server.begin_getMyState(5, (Ice.AsyncResult r) => called.Set(), null);
        Xunit.Assert.True(called.Wait(10000));
        assertStateNow(5, server.end_getMyState(result));
    }
    [Xunit.Fact]
    public void ReportsUnreachableServersUnknownObjectsAndMissingFacets() {
        // Nothing listens on a fresh free port, so the connect fails, and iceInvoke wraps the
        // socket error in Ice.Exception.
        Xunit.Assert.Throws<Ice.Exception>(() => MyModule.MyServerPrxHelper.checkedCast(BackEnd.Proxy("Test", BackEnd.FreePort())));
        // Server registers only "Test", so serve replies with status 3 for "Other", and the proxy
        // throws Ice.Exception.
        Xunit.Assert.Throws<Ice.Exception>(() => MyModule.MyServerPrxHelper.checkedCast(BackEnd.Proxy("Other", BackEnd.Port)));
        // serve answers any non-empty facet with status 1, FacetNotExistException, and checkedCast
        // is expected to turn that into null rather than throw.
        Xunit.Assert.Null(MyModule.MyServerPrxHelper.checkedCast(BackEnd.Proxy("Test", BackEnd.Port), "other"));
    }
    [Xunit.Fact]
    public void StatesSurviveTheStreamAndCompareByValue() {
        MyModule.MyState state = new MyModule.MyState(4, true, new MyModule.Mtx3x4(new MyModule.RowVec4(1, 2, 3, 4), new MyModule.RowVec4(5, 6, 7, 8), new MyModule.RowVec4(9, 10, 11, 12)), new MyModule.TimeStamp(1700000000, 250));
        Ice.OutputStream ostr = new Ice.OutputStream();
        MyModule.MyState.ice_write(ostr, state);
        MyModule.MyState read = MyModule.MyState.ice_read(new Ice.InputStream(ostr.finished()));
        Xunit.Assert.True(read == state);
        Xunit.Assert.Equal(state.GetHashCode(), read.GetHashCode());
        // Changing one cell of the nested matrix must break both == and Equals, which shows
        // comparison goes by value down into the matrix rows.
        read.mtx.r2.c3 = 0;
        Xunit.Assert.True(read != state);
        Xunit.Assert.False(read.Equals(state));
    }
}
