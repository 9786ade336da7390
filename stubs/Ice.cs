// A small working replacement for the parts of Ice for .NET that src/My.cs and src/Server.cs call,
// written here from those callers: no registry on this machine serves Ice for .NET.
// Calls go over real TCP in a framing of its own, not Ice's wire protocol, one connection a call:
// the request carries the identity, facet, operation, mode and in-parameters; the reply a status byte,
// then the out-parameters or the error's message. Request contexts and progress are not carried.
namespace Ice {
    /// <summary>
    /// A proxy's iceInvoke frames each call, and ObjectAdapter.serve reads the request back in the
    /// same order, finds the servant and hands the in-parameters to iceDispatch through Incoming.
    /// OutgoingAsyncT runs iceInvoke inline or on the thread pool, then passes success to its
    /// completion callback, which turns it into a task result or wakes a begin/end wait.
    /// stringToIdentity keeps the whole text as the name, where Ice splits off an optional category
    /// before an unescaped slash.
    /// </summary>
    public static class Util {
        public static Communicator initialize() {
            return new Communicator();
        }
        public static Identity stringToIdentity(string s) {
            Identity id = new Identity();
            id.name = s;
            return id;
        }
        /// <summary>
        /// Only the tcp transport with -h and -p is understood here, and anything missing throws;
        /// Ice also takes other transports and options such as -t, and lets -h be left out.
        /// </summary>
        internal static void parseEndpoint(string endpoint, out string host, out int port) {
            string[] words = endpoint.Split((char[])null, System.StringSplitOptions.RemoveEmptyEntries);
            string portText = null;
            host = null;
            for (int i = 1; i + 1 < words.Length; i += 2) {
                if (words[i] == "-h") {
                    host = words[i + 1];
                } else if (words[i] == "-p") {
                    portText = words[i + 1];
                }
            }
            if (words.Length == 0 || words[0] != "tcp" || host == null || !int.TryParse(portText, out port)) {
                throw new Exception("endpoint not understood: '" + endpoint + "'");
            }
        }
    }
    public struct Identity {
        public string name;
    }
    public class Communicator : System.IDisposable {
        public ObjectPrx stringToProxy(string str) {
            int colon = str.IndexOf(':');
            // A string with no endpoints throws here, while Ice reads it as an indirect proxy to
            // be resolved through a locator.
            if (colon < 0) {
                throw new Exception("proxy not understood: '" + str + "'");
            }
            string host;
            int port;
            Util.parseEndpoint(str.Substring(colon + 1), out host, out port);
            return new ObjectPrxHelperBase(Util.stringToIdentity(str.Substring(0, colon).Trim()), "", host, port);
        }
        /// <summary>
        /// The adapter name is ignored here; Ice uses it to look up the adapter's configuration
        /// properties and refuses a second adapter with the same name.
        /// </summary>
        public ObjectAdapter createObjectAdapterWithEndpoints(string name, string endpoints) {
            return new ObjectAdapter(endpoints);
        }
        public void waitForShutdown() {
            // Nothing here shuts a communicator down: a server runs until its process ends.
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
        public void Dispose() {
            // Ice destroys the communicator here. This stand-in keeps no connection or thread for a client: each call opens and closes its own.
        }
    }
    public class ObjectAdapter {
        private readonly System.Collections.Concurrent.ConcurrentDictionary<Identity, Object> servants = new System.Collections.Concurrent.ConcurrentDictionary<Identity, Object>();
        private readonly string endpoints;
        internal ObjectAdapter(string endpoints) {
            this.endpoints = endpoints;
        }
        /// <summary>
        /// A second servant under the same identity silently replaces the first here, where Ice
        /// throws AlreadyRegisteredException.
        /// </summary>
        public void add(Object servant, Identity id) {
            servants[id] = servant;
        }
        public void activate() {
            string host;
            int port;
            Util.parseEndpoint(endpoints, out host, out port);
            System.Net.IPAddress[] addresses = System.Net.Dns.GetHostAddresses(host);
            System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(System.Array.Find(addresses, a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork) ?? addresses[0], port);
            try {
                listener.Start();
            } catch (System.Net.Sockets.SocketException ex) {
                throw new Exception("cannot listen on " + endpoints, ex);
            }
            System.Threading.Thread accepting = new System.Threading.Thread(() => {
                while (true) {
                    System.Net.Sockets.TcpClient client = listener.AcceptTcpClient();
                    System.Threading.Tasks.Task.Run(() => serve(client));
                }
            });
            accepting.IsBackground = true;
            accepting.Start();
        }
        private void serve(System.Net.Sockets.TcpClient client) {
            using (client) {
                InputStream request = new InputStream(client.GetStream());
                Current current = new Current();
                current.id = Util.stringToIdentity(request.reader.ReadString());
                current.facet = request.reader.ReadString();
                current.operation = request.reader.ReadString();
                current.mode = (OperationMode)request.reader.ReadInt32();
                IceInternal.Incoming inS = new IceInternal.Incoming(request.reader.ReadBytes(request.reader.ReadInt32()));
                OutputStream reply = new OutputStream();
                try {
                    Object servant;
                    // An unknown identity comes back as a plain error with status 3 here; Ice
                    // raises ObjectNotExistException, which this stub does not define.
                    if (!servants.TryGetValue(current.id, out servant)) {
                        throw new Exception("no object with identity '" + current.id.name + "'");
                    }
                    // Only the default facet can be served here; an Ice adapter can hold servants
                    // under other facets through addFacet.
                    if (current.facet != "") {
                        throw new FacetNotExistException(current.id, current.facet, current.operation);
                    }
                    byte[] outParams = servant.iceDispatch(inS, current).GetAwaiter().GetResult().finished();
                    reply.writer.Write((byte)0);
                    reply.writer.Write(outParams);
                } catch (System.Exception ex) {
                    reply.writer.Write(ex is FacetNotExistException ? (byte)1 : ex is OperationNotExistException ? (byte)2 : (byte)3);
                    reply.writer.Write(ex.Message);
                }
                client.GetStream().Write(reply.finished());
            }
        }
    }
    public interface ObjectPrx {
        bool ice_isA(string id, OptionalContext context = default);
        ObjectPrx ice_facet(string facet);
    }
    public class ObjectPrxHelperBase : ObjectPrx {
        internal Identity identity;
        internal string facet;
        internal string host;
        internal int port;
        public ObjectPrxHelperBase() {
        }
        public ObjectPrxHelperBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            // Formatter serialization is gone from .NET 10, so nothing fills info: the proxy stays unset.
        }
        internal ObjectPrxHelperBase(Identity identity, string facet, string host, int port) {
            this.identity = identity;
            this.facet = facet;
            this.host = host;
            this.port = port;
        }
        public bool ice_isA(string id, OptionalContext context = default) {
            return iceInvoke("ice_isA", OperationMode.Idempotent, (OutputStream ostr) => {
                ostr.writer.Write(id);
            }).readBool();
        }
        public ObjectPrx ice_facet(string facet) {
            return new ObjectPrxHelperBase(identity, facet, host, port);
        }
        protected void iceCheckTwowayOnly(string name) {
            // Every proxy here is twoway.
        }
        protected void iceCheckAsyncTwowayOnly(string name) {
            // Every proxy here is twoway.
        }
        protected IceInternal.OutgoingAsyncT<T> getOutgoingAsync<T>(IceInternal.OutgoingAsyncCompletionCallback completed) {
            return new IceInternal.OutgoingAsyncT<T>(this, completed);
        }
        public void iceCopyFrom(ObjectPrx from) {
            ObjectPrxHelperBase other = (ObjectPrxHelperBase)from;
            identity = other.identity;
            facet = other.facet;
            host = other.host;
            port = other.port;
        }
        internal InputStream iceInvoke(string operation, OperationMode mode, System.Action<OutputStream> write) {
            OutputStream inParams = new OutputStream();
            write(inParams);
            byte[] inBytes = inParams.finished();
            OutputStream request = new OutputStream();
            request.writer.Write(identity.name);
            request.writer.Write(facet);
            request.writer.Write(operation);
            request.writer.Write((int)mode);
            request.writer.Write(inBytes.Length);
            request.writer.Write(inBytes);
            InputStream reply;
            using (System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient()) {
                try {
                    client.Connect(host, port);
                    client.GetStream().Write(request.finished());
                    System.IO.MemoryStream replyBytes = new System.IO.MemoryStream();
                    client.GetStream().CopyTo(replyBytes);
                    replyBytes.Position = 0;
                    reply = new InputStream(replyBytes);
                } catch (System.Exception ex) when (ex is System.Net.Sockets.SocketException || ex is System.IO.IOException) {
                    throw new Exception("call to " + operation + " on tcp -h " + host + " -p " + port + " failed: " + ex.Message, ex);
                }
            }
            switch (reply.reader.ReadByte()) {
            case 0:
                return reply;
            case 1:
                throw new FacetNotExistException(identity, facet, operation);
            case 2:
                throw new OperationNotExistException(identity, facet, operation);
            default:
                throw new Exception(reply.reader.ReadString());
            }
        }
    }
    public struct OptionalContext {
        private readonly System.Collections.Generic.Dictionary<string, string> context;
        private OptionalContext(System.Collections.Generic.Dictionary<string, string> context) {
            this.context = context;
        }
        public static implicit operator OptionalContext(System.Collections.Generic.Dictionary<string, string> context) {
            return new OptionalContext(context);
        }
        public static implicit operator System.Collections.Generic.Dictionary<string, string>(OptionalContext context) {
            return context.context;
        }
    }
    /// <summary>
    /// Ice's OperationMode has three values, Normal, Nonmutating and Idempotent, so Idempotent is 2
    /// there and 1 in this stub.
    /// </summary>
    public enum OperationMode {
        Normal,
        Idempotent
    }
    /// <summary>
    /// Ice also has CompactFormat and SlicedFormat; this stub's invoke ignores the format it is
    /// given.
    /// </summary>
    public enum FormatType {
        DefaultFormat
    }
    public class OutputStream {
        private readonly System.IO.MemoryStream buffer = new System.IO.MemoryStream();
        internal readonly System.IO.BinaryWriter writer;
        public OutputStream() {
            writer = new System.IO.BinaryWriter(buffer);
        }
        public void writeFloat(float v) {
            writer.Write(v);
        }
        public void writeLong(long v) {
            writer.Write(v);
        }
        public void writeInt(int v) {
            writer.Write(v);
        }
        public void writeBool(bool v) {
            writer.Write(v);
        }
        public void writeProxy(ObjectPrx v) {
            ObjectPrxHelperBase proxy = (ObjectPrxHelperBase)v;
            writer.Write(proxy != null);
            if (proxy != null) {
                writer.Write(proxy.identity.name);
                writer.Write(proxy.facet);
                writer.Write(proxy.host);
                writer.Write(proxy.port);
            }
        }
        public byte[] finished() {
            writer.Flush();
            return buffer.ToArray();
        }
    }
    public class InputStream {
        internal readonly System.IO.BinaryReader reader;
        public InputStream(byte[] data) : this(new System.IO.MemoryStream(data)) {
        }
        internal InputStream(System.IO.Stream stream) {
            reader = new System.IO.BinaryReader(stream);
        }
        public float readFloat() {
            return reader.ReadSingle();
        }
        public long readLong() {
            return reader.ReadInt64();
        }
        public int readInt() {
            return reader.ReadInt32();
        }
        public bool readBool() {
            return reader.ReadBoolean();
        }
        public ObjectPrx readProxy() {
            if (!reader.ReadBoolean()) {
                return null;
            }
            return new ObjectPrxHelperBase(Util.stringToIdentity(reader.ReadString()), reader.ReadString(), reader.ReadString(), reader.ReadInt32());
        }
    }
    public class Exception : System.Exception {
        public Exception(string message, System.Exception inner = null) : base(message, inner) {
        }
    }
    public class FacetNotExistException : Exception {
        public FacetNotExistException(Identity id, string facet, string operation) : base("object '" + id.name + "' has no facet '" + facet + "' for " + operation) {
        }
    }
    public class OperationNotExistException : Exception {
        public OperationNotExistException(Identity id, string facet, string operation) : base("object '" + id.name + "' has no operation " + operation) {
        }
    }
    public interface AsyncResult {
    }
    public interface AsyncResult<T> : AsyncResult {
    }
    public delegate void AsyncCallback(AsyncResult r);
    public interface Object {
        bool ice_isA(string s, Current current = null);
        void ice_ping(Current current = null);
        string[] ice_ids(Current current = null);
        string ice_id(Current current = null);
        System.Threading.Tasks.Task<OutputStream> iceDispatch(IceInternal.Incoming inS, Current current);
    }
    public abstract class ObjectImpl : Object, System.ICloneable {
        public abstract bool ice_isA(string s, Current current = null);
        public void ice_ping(Current current = null) {
        }
        public abstract string[] ice_ids(Current current = null);
        public abstract string ice_id(Current current = null);
        public abstract System.Threading.Tasks.Task<OutputStream> iceDispatch(IceInternal.Incoming inS, Current current);
        public object Clone() {
            return MemberwiseClone();
        }
        public static void iceCheckMode(OperationMode expected, OperationMode received) {
            if (expected != received) {
                throw new Exception("operation declared " + expected + " was called as " + received);
            }
        }
        public static System.Threading.Tasks.Task<OutputStream> iceD_ice_id(Object obj, IceInternal.Incoming inS, Current current) {
            OutputStream ostr = inS.startWriteParams();
            ostr.writer.Write(obj.ice_id(current));
            return inS.setResult(ostr);
        }
        public static System.Threading.Tasks.Task<OutputStream> iceD_ice_ids(Object obj, IceInternal.Incoming inS, Current current) {
            string[] ids = obj.ice_ids(current);
            OutputStream ostr = inS.startWriteParams();
            ostr.writer.Write(ids.Length);
            foreach (string id in ids) {
                ostr.writer.Write(id);
            }
            return inS.setResult(ostr);
        }
        public static System.Threading.Tasks.Task<OutputStream> iceD_ice_isA(Object obj, IceInternal.Incoming inS, Current current) {
            string id = inS.startReadParams().reader.ReadString();
            inS.endReadParams();
            OutputStream ostr = inS.startWriteParams();
            ostr.writeBool(obj.ice_isA(id, current));
            return inS.setResult(ostr);
        }
        public static System.Threading.Tasks.Task<OutputStream> iceD_ice_ping(Object obj, IceInternal.Incoming inS, Current current) {
            obj.ice_ping(current);
            return inS.setResult(inS.startWriteParams());
        }
    }
    public class Current {
        public Identity id;
        public string facet;
        public string operation;
        public OperationMode mode;
    }
}
namespace IceInternal {
    public static class HashUtil {
        public static void hashAdd(ref int hashCode, object value) {
            hashCode = ((hashCode << 5) + hashCode) ^ (value == null ? 0 : value.GetHashCode());
        }
    }
    public abstract class OutgoingAsyncCompletionCallback {
        public object OutgoingAsync { get; internal set; }
        internal abstract void completed(bool ok);
    }
    public class OperationTaskCompletionCallback<T> : OutgoingAsyncCompletionCallback {
        private readonly System.Threading.Tasks.TaskCompletionSource<T> source = new System.Threading.Tasks.TaskCompletionSource<T>(System.Threading.Tasks.TaskCreationOptions.RunContinuationsAsynchronously);
        public OperationTaskCompletionCallback(System.IProgress<bool> progress, System.Threading.CancellationToken cancel) {
            cancel.Register(() => source.TrySetCanceled(cancel));
        }
        public System.Threading.Tasks.Task<T> Task {
            get {
                return source.Task;
            }
        }
        internal override void completed(bool ok) {
            try {
                source.TrySetResult(((OutgoingAsyncT<T>)OutgoingAsync).getResult(ok));
            } catch (System.Exception ex) {
                source.TrySetException(ex);
            }
        }
    }
    public class AsyncResultI : OutgoingAsyncCompletionCallback, Ice.AsyncResult {
        private readonly System.Threading.ManualResetEventSlim done = new System.Threading.ManualResetEventSlim();
        private readonly Ice.ObjectPrx proxy;
        private readonly string operation;
        private readonly Ice.AsyncCallback callback;
        private bool ok;
        protected AsyncResultI(Ice.ObjectPrx proxy, string operation, Ice.AsyncCallback callback) {
            this.proxy = proxy;
            this.operation = operation;
            this.callback = callback;
        }
        public static AsyncResultI check(Ice.AsyncResult r, Ice.ObjectPrx proxy, string operation) {
            AsyncResultI result = r as AsyncResultI;
            if (result == null || result.proxy != proxy || result.operation != operation) {
                throw new System.ArgumentException("not the result of " + operation + " on this proxy");
            }
            return result;
        }
        public bool wait() {
            done.Wait();
            return ok;
        }
        internal override void completed(bool ok) {
            this.ok = ok;
            done.Set();
            if (callback != null) {
                callback(this);
            }
        }
    }
    public class OperationAsyncResultCompletionCallback<T, R> : AsyncResultI, Ice.AsyncResult<T> {
        // responseCallback and cookie serve members of AsyncResult that nothing here calls.
        public OperationAsyncResultCompletionCallback(System.Action<T, R> responseCallback, Ice.ObjectPrx proxy, string operation, object cookie, Ice.AsyncCallback completedCallback) : base(proxy, operation, completedCallback) {
        }
    }
    public class OutgoingAsyncT<T> {
        private readonly Ice.ObjectPrxHelperBase proxy;
        private readonly OutgoingAsyncCompletionCallback completed;
        private T result;
        private System.Exception error;
        internal OutgoingAsyncT(Ice.ObjectPrxHelperBase proxy, OutgoingAsyncCompletionCallback completed) {
            this.proxy = proxy;
            this.completed = completed;
            completed.OutgoingAsync = this;
        }
        public void invoke(string operation, Ice.OperationMode mode, Ice.FormatType format, System.Collections.Generic.Dictionary<string, string> context, bool synchronous, System.Action<Ice.OutputStream> write, System.Action<Ice.Exception> userException, System.Func<Ice.InputStream, T> read) {
            System.Action call = () => {
                try {
                    result = read(proxy.iceInvoke(operation, mode, write));
                } catch (System.Exception ex) {
                    error = ex;
                }
                completed.completed(error == null);
            };
            if (synchronous) {
                call();
            } else {
                System.Threading.Tasks.Task.Run(call);
            }
        }
        public T getResult(bool ok) {
            if (!ok) {
                throw error;
            }
            return result;
        }
    }
    public class Incoming {
        private readonly Ice.InputStream inParams;
        internal Incoming(byte[] inParams) {
            this.inParams = new Ice.InputStream(inParams);
        }
        public Ice.InputStream startReadParams() {
            return inParams;
        }
        public void endReadParams() {
            if (inParams.reader.BaseStream.Position != inParams.reader.BaseStream.Length) {
                throw new Ice.Exception("more in-parameters than the operation reads");
            }
        }
        public Ice.OutputStream startWriteParams() {
            return new Ice.OutputStream();
        }
        public void endWriteParams(Ice.OutputStream ostr) {
            // Nothing to close: a reply here is its stream's bytes alone.
        }
        public System.Threading.Tasks.Task<Ice.OutputStream> setResult(Ice.OutputStream ostr) {
            return System.Threading.Tasks.Task.FromResult(ostr);
        }
    }
}
namespace IceUtilInternal {
    public static class StringUtil {
        public static readonly System.Collections.Generic.IComparer<string> OrdinalStringComparer = System.StringComparer.Ordinal;
    }
}
