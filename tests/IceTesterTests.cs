/// <summary>
/// Runs Program.Main with a proxy string and captures what IceTester writes to standard error:
/// nothing against the live back end, and a connect-failure message against a port with no
/// listener.
/// </summary>
public class IceTesterTests {
    private static string run(string proxyString) {
        System.IO.TextWriter error = System.Console.Error;
        System.IO.StringWriter log = new System.IO.StringWriter();
        System.Console.SetError(log);
        try {
            Program.Main(new string[] { proxyString });
        } finally {
            System.Console.SetError(error);
        }
        return log.ToString();
    }
    [Xunit.Fact]
    public void StartsAgainstTheBackEndAndLogsWhenItCannotConnect() {
        Xunit.Assert.Equal("", run("Test: tcp -h localhost -p " + BackEnd.Port));
        Xunit.Assert.StartsWith("Connect failed with Ice exception '", run("Test: tcp -h localhost -p " + BackEnd.FreePort()));
    }
}
