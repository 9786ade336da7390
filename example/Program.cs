// Does Unity's part for IceTester: creates it, sets proxyString as the Inspector would, then calls Start() and Update().
public class Program {
    public static void Main(string[] args) {
        IceTester tester = new IceTester();
        if (args.Length > 0) {
            tester.proxyString = args[0];
        }
        System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
        typeof(IceTester).GetMethod("Start", flags).Invoke(tester, null);
        typeof(IceTester).GetMethod("Update", flags).Invoke(tester, null);
    }
}
