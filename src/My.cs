public class IceTester : UnityEngine.MonoBehaviour {
    public string proxyString = "Test: tcp -h localhost -p 10000";
    private void Start() {
        using Ice.Communicator communicator = Ice.Util.initialize();
        Ice.ObjectPrx proxy = communicator.stringToProxy(proxyString);
        MyModule.MyServerPrx server;
        try {
            server = MyModule.MyServerPrxHelper.checkedCast(proxy);
        } catch (Ice.Exception ex) {
            UnityEngine.Debug.LogError("Connect failed with Ice exception '" + ex + "'.");
            return;
        }
        if (server == null) {
            UnityEngine.Debug.LogError("null proxy.");
        } else {
            MyModule.MyState state = server.getMyState(0);
        }
    }
    private void Update() {
    }
}
namespace MyModule {
    [System.Serializable]
    public struct RowVec4 {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public float c0;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public float c1;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public float c2;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public float c3;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public RowVec4(float c0, float c1, float c2, float c3) {
            this.c0 = c0;
            this.c1 = c1;
            this.c2 = c2;
            this.c3 = c3;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public override int GetHashCode() {
            int hash = 5381;
            IceInternal.HashUtil.hashAdd(ref hash, "::MyModule::RowVec4");
            IceInternal.HashUtil.hashAdd(ref hash, c0);
            IceInternal.HashUtil.hashAdd(ref hash, c1);
            IceInternal.HashUtil.hashAdd(ref hash, c2);
            IceInternal.HashUtil.hashAdd(ref hash, c3);
            return hash;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public override bool Equals(object other) {
            if (!(other is RowVec4)) {
                return false;
            } else {
                RowVec4 o = (RowVec4)other;
                if (!c0.Equals(o.c0)) {
                    return false;
                } else if (!c1.Equals(o.c1)) {
                    return false;
                } else if (!c2.Equals(o.c2)) {
                    return false;
                } else if (!c3.Equals(o.c3)) {
                    return false;
                } else return true;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public static bool operator ==(RowVec4 lhs, RowVec4 rhs) {
            return object.Equals(lhs, rhs);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public static bool operator !=(RowVec4 lhs, RowVec4 rhs) {
            return !object.Equals(lhs, rhs);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public void ice_writeMembers(Ice.OutputStream ostr) {
            ostr.writeFloat(c0);
            ostr.writeFloat(c1);
            ostr.writeFloat(c2);
            ostr.writeFloat(c3);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public void ice_readMembers(Ice.InputStream istr) {
            c0 = istr.readFloat();
            c1 = istr.readFloat();
            c2 = istr.readFloat();
            c3 = istr.readFloat();
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public static void ice_write(Ice.OutputStream ostr, RowVec4 v) {
            v.ice_writeMembers(ostr);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public static RowVec4 ice_read(Ice.InputStream istr) {
            RowVec4 v = default(RowVec4);
            v.ice_readMembers(istr);
            return v;
        }
    }
    [System.Serializable]
    public struct Mtx3x4 {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public RowVec4 r0;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public RowVec4 r1;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public RowVec4 r2;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public Mtx3x4(RowVec4 r0, RowVec4 r1, RowVec4 r2) {
            this.r0 = r0;
            this.r1 = r1;
            this.r2 = r2;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public override int GetHashCode() {
            int hash = 5381;
            IceInternal.HashUtil.hashAdd(ref hash, "::MyModule::Mtx3x4");
            IceInternal.HashUtil.hashAdd(ref hash, r0);
            IceInternal.HashUtil.hashAdd(ref hash, r1);
            IceInternal.HashUtil.hashAdd(ref hash, r2);
            return hash;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public override bool Equals(object other) {
            if (!(other is Mtx3x4)) {
                return false;
            } else {
                Mtx3x4 o = (Mtx3x4)other;
                if (!r0.Equals(o.r0)) {
                    return false;
                } else if (!r1.Equals(o.r1)) {
                    return false;
                } else if (!r2.Equals(o.r2)) {
                    return false;
                } else return true;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public static bool operator ==(Mtx3x4 lhs, Mtx3x4 rhs) {
            return object.Equals(lhs, rhs);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public static bool operator !=(Mtx3x4 lhs, Mtx3x4 rhs) {
            return !object.Equals(lhs, rhs);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public void ice_writeMembers(Ice.OutputStream ostr) {
            r0.ice_writeMembers(ostr);
            r1.ice_writeMembers(ostr);
            r2.ice_writeMembers(ostr);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public void ice_readMembers(Ice.InputStream istr) {
            r0.ice_readMembers(istr);
            r1.ice_readMembers(istr);
            r2.ice_readMembers(istr);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public static void ice_write(Ice.OutputStream ostr, Mtx3x4 v) {
            v.ice_writeMembers(ostr);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public static Mtx3x4 ice_read(Ice.InputStream istr) {
            Mtx3x4 v = default(Mtx3x4);
            v.ice_readMembers(istr);
            return v;
        }
    }
    [System.Serializable]
    public struct TimeStamp {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public long sec;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public int usec;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public TimeStamp(long sec, int usec) {
            this.sec = sec;
            this.usec = usec;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public override int GetHashCode() {
            int hash = 5381;
            IceInternal.HashUtil.hashAdd(ref hash, "::MyModule::TimeStamp");
            IceInternal.HashUtil.hashAdd(ref hash, sec);
            IceInternal.HashUtil.hashAdd(ref hash, usec);
            return hash;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public override bool Equals(object other) {
            if (!(other is TimeStamp)) {
                return false;
            } else {
                TimeStamp o = (TimeStamp)other;
                if (!sec.Equals(o.sec)) {
                    return false;
                } else if (!usec.Equals(o.usec)) {
                    return false;
                } else return true;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public static bool operator ==(TimeStamp lhs, TimeStamp rhs) {
            return object.Equals(lhs, rhs);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public static bool operator !=(TimeStamp lhs, TimeStamp rhs) {
            return !object.Equals(lhs, rhs);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public void ice_writeMembers(Ice.OutputStream ostr) {
            ostr.writeLong(sec);
            ostr.writeInt(usec);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public void ice_readMembers(Ice.InputStream istr) {
            sec = istr.readLong();
            usec = istr.readInt();
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public static void ice_write(Ice.OutputStream ostr, TimeStamp v) {
            v.ice_writeMembers(ostr);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public static TimeStamp ice_read(Ice.InputStream istr) {
            TimeStamp v = default(TimeStamp);
            v.ice_readMembers(istr);
            return v;
        }
    }
    [System.Serializable]
    public struct MyState {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public int uid;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public bool flag;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public Mtx3x4 mtx;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public TimeStamp time;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public MyState(int uid, bool flag, Mtx3x4 mtx, TimeStamp time) {
            this.uid = uid;
            this.flag = flag;
            this.mtx = mtx;
            this.time = time;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public override int GetHashCode() {
            int hash = 5381;
            IceInternal.HashUtil.hashAdd(ref hash, "::MyModule::MyState");
            IceInternal.HashUtil.hashAdd(ref hash, uid);
            IceInternal.HashUtil.hashAdd(ref hash, flag);
            IceInternal.HashUtil.hashAdd(ref hash, mtx);
            IceInternal.HashUtil.hashAdd(ref hash, time);
            return hash;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public override bool Equals(object other) {
            if (!(other is MyState)) {
                return false;
            } else {
                MyState o = (MyState)other;
                if (!uid.Equals(o.uid)) {
                    return false;
                } else if (!flag.Equals(o.flag)) {
                    return false;
                } else if (!mtx.Equals(o.mtx)) {
                    return false;
                } else if (!time.Equals(o.time)) {
                    return false;
                } else return true;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public static bool operator ==(MyState lhs, MyState rhs) {
            return object.Equals(lhs, rhs);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public static bool operator !=(MyState lhs, MyState rhs) {
            return !object.Equals(lhs, rhs);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public void ice_writeMembers(Ice.OutputStream ostr) {
            ostr.writeInt(uid);
            ostr.writeBool(flag);
            mtx.ice_writeMembers(ostr);
            time.ice_writeMembers(ostr);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public void ice_readMembers(Ice.InputStream istr) {
            uid = istr.readInt();
            flag = istr.readBool();
            mtx.ice_readMembers(istr);
            time.ice_readMembers(istr);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public static void ice_write(Ice.OutputStream ostr, MyState v) {
            v.ice_writeMembers(ostr);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        public static MyState ice_read(Ice.InputStream istr) {
            MyState v = default(MyState);
            v.ice_readMembers(istr);
            return v;
        }
    }
    [System.Serializable]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
    public sealed class MyServerPrxHelper : Ice.ObjectPrxHelperBase, MyServerPrx, Ice.ObjectPrx {
        private const string _getMyState_name = "getMyState";
        public MyServerPrxHelper() {
        }
        public MyServerPrxHelper(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }
        public MyState getMyState(int uid, Ice.OptionalContext context = default) {
            try {
                return _iceI_getMyStateAsync(uid, context, null, System.Threading.CancellationToken.None, true).Result;
            } catch (System.AggregateException ex) {
                throw ex.InnerException;
            }
        }
        public System.Threading.Tasks.Task<MyState> getMyStateAsync(int uid, Ice.OptionalContext context = default, System.IProgress<bool> progress = null, System.Threading.CancellationToken cancel = default) {
            return _iceI_getMyStateAsync(uid, context, progress, cancel, false);
        }
        private System.Threading.Tasks.Task<MyState> _iceI_getMyStateAsync(int iceP_uid, Ice.OptionalContext context, System.IProgress<bool> progress, System.Threading.CancellationToken cancel, bool synchronous) {
            iceCheckTwowayOnly(_getMyState_name);
            IceInternal.OperationTaskCompletionCallback<MyState> completed = new IceInternal.OperationTaskCompletionCallback<MyState>(progress, cancel);
            _iceI_getMyState(iceP_uid, context, synchronous, completed);
            return completed.Task;
        }
        private void _iceI_getMyState(int iceP_uid, System.Collections.Generic.Dictionary<string, string> context, bool synchronous, IceInternal.OutgoingAsyncCompletionCallback completed) {
            IceInternal.OutgoingAsyncT<MyState> outAsync = getOutgoingAsync<MyState>(completed);
            outAsync.invoke(
                _getMyState_name,
                Ice.OperationMode.Idempotent,
                Ice.FormatType.DefaultFormat,
                context,
                synchronous,
                (Ice.OutputStream ostr) => {
                    ostr.writeInt(iceP_uid);
                },
                null,
                (Ice.InputStream istr) => {
                    MyState ret = default(MyState);
                    ret.ice_readMembers(istr);
                    return ret;
                });
        }
        public Ice.AsyncResult<Callback_MyServer_getMyState> begin_getMyState(int uid, Ice.OptionalContext context = default) {
            return begin_getMyState(uid, context, null, null, false);
        }
        public Ice.AsyncResult begin_getMyState(int uid, Ice.AsyncCallback callback, object cookie) {
            return begin_getMyState(uid, default(Ice.OptionalContext), callback, cookie, false);
        }
        public Ice.AsyncResult begin_getMyState(int uid, Ice.OptionalContext context, Ice.AsyncCallback callback, object cookie) {
            return begin_getMyState(uid, context, callback, cookie, false);
        }
        public MyState end_getMyState(Ice.AsyncResult asyncResult) {
            IceInternal.AsyncResultI resultI = IceInternal.AsyncResultI.check(asyncResult, this, _getMyState_name);
            IceInternal.OutgoingAsyncT<MyState> outAsync = (IceInternal.OutgoingAsyncT<MyState>)resultI.OutgoingAsync;
            return outAsync.getResult(resultI.wait());
        }
        private Ice.AsyncResult<Callback_MyServer_getMyState> begin_getMyState(int iceP_uid, System.Collections.Generic.Dictionary<string, string> context, Ice.AsyncCallback completedCallback, object cookie, bool synchronous) {
            iceCheckAsyncTwowayOnly(_getMyState_name);
            IceInternal.OperationAsyncResultCompletionCallback<Callback_MyServer_getMyState, MyState> completed = new IceInternal.OperationAsyncResultCompletionCallback<Callback_MyServer_getMyState, MyState>(
                (Callback_MyServer_getMyState cb, MyState ret) => {
                    if (cb != null) {
                        cb.Invoke(ret);
                    }
                },
                this, _getMyState_name, cookie, completedCallback);
            _iceI_getMyState(iceP_uid, context, synchronous, completed);
            return completed;
        }
        public static MyServerPrx checkedCast(Ice.ObjectPrx b) {
            if (b == null) {
                return null;
            } else {
                MyServerPrx result = b as MyServerPrx;
                if (result == null && b.ice_isA(ice_staticId())) {
                    MyServerPrxHelper helper = new MyServerPrxHelper();
                    helper.iceCopyFrom(b);
                    result = helper;
                }
                return result;
            }
        }
        public static MyServerPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx) {
            if (b == null) {
                return null;
            } else {
                MyServerPrx result = b as MyServerPrx;
                if (result == null && b.ice_isA(ice_staticId(), ctx)) {
                    MyServerPrxHelper helper = new MyServerPrxHelper();
                    helper.iceCopyFrom(b);
                    result = helper;
                }
                return result;
            }
        }
        public static MyServerPrx checkedCast(Ice.ObjectPrx b, string f) {
            if (b == null) {
                return null;
            } else {
                Ice.ObjectPrx bb = b.ice_facet(f);
                try {
                    if (bb.ice_isA(ice_staticId())) {
                        MyServerPrxHelper helper = new MyServerPrxHelper();
                        helper.iceCopyFrom(bb);
                        return helper;
                    }
                } catch (Ice.FacetNotExistException) {
                }
                return null;
            }
        }
        public static MyServerPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx) {
            if (b == null) {
                return null;
            } else {
                Ice.ObjectPrx bb = b.ice_facet(f);
                try {
                    if (bb.ice_isA(ice_staticId(), ctx)) {
                        MyServerPrxHelper helper = new MyServerPrxHelper();
                        helper.iceCopyFrom(bb);
                        return helper;
                    }
                } catch (Ice.FacetNotExistException) {
                }
                return null;
            }
        }
        public static MyServerPrx uncheckedCast(Ice.ObjectPrx b) {
            if (b == null) {
                return null;
            } else {
                MyServerPrx result = b as MyServerPrx;
                if (result == null) {
                    MyServerPrxHelper helper = new MyServerPrxHelper();
                    helper.iceCopyFrom(b);
                    result = helper;
                }
                return result;
            }
        }
        public static MyServerPrx uncheckedCast(Ice.ObjectPrx b, string f) {
            if (b == null) {
                return null;
            } else {
                Ice.ObjectPrx bb = b.ice_facet(f);
                MyServerPrxHelper helper = new MyServerPrxHelper();
                helper.iceCopyFrom(bb);
                return helper;
            }
        }
        public static string ice_staticId() {
            return _ids[1];
        }
        public static void write(Ice.OutputStream ostr, MyServerPrx v) {
            ostr.writeProxy(v);
        }
        public static MyServerPrx read(Ice.InputStream istr) {
            Ice.ObjectPrx proxy = istr.readProxy();
            if (proxy != null) {
                MyServerPrxHelper result = new MyServerPrxHelper();
                result.iceCopyFrom(proxy);
                return result;
            } else return null;
        }
        private static readonly string[] _ids = new string[]{"::Ice::Object", "::MyModule::MyServer"};
    }
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
    public abstract class MyServerDisp_ : Ice.ObjectImpl, MyServer, Ice.Object, MyServerOperations_, System.ICloneable {
        public abstract MyState getMyState(int uid, Ice.Current current = null);
        protected MyServerDisp_() {
        }
        public override bool ice_isA(string s, Ice.Current current = null) {
            return System.Array.BinarySearch<string>(_ids, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }
        public override string[] ice_ids(Ice.Current current = null) {
            return _ids;
        }
        public override string ice_id(Ice.Current current = null) {
            return _ids[1];
        }
        public static string ice_staticId() {
            return _ids[1];
        }
        public static System.Threading.Tasks.Task<Ice.OutputStream> iceD_getMyState(MyServer obj, IceInternal.Incoming inS, Ice.Current current) {
            Ice.ObjectImpl.iceCheckMode(Ice.OperationMode.Idempotent, current.mode);
            Ice.InputStream istr = inS.startReadParams();
            int iceP_uid = istr.readInt();
            inS.endReadParams();
            MyState ret = ((MyServerOperations_)obj).getMyState(iceP_uid, current);
            Ice.OutputStream ostr = inS.startWriteParams();
            ret.ice_writeMembers(ostr);
            inS.endWriteParams(ostr);
            return inS.setResult(ostr);
        }
        public override System.Threading.Tasks.Task<Ice.OutputStream> iceDispatch(IceInternal.Incoming inS, Ice.Current current) {
            int pos = System.Array.BinarySearch<string>(_all, current.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
            if (pos < 0) {
                throw new Ice.OperationNotExistException(current.id, current.facet, current.operation);
            }
            switch (pos) {
            case 0:
                return iceD_getMyState(this, inS, current);
            case 1:
                return Ice.ObjectImpl.iceD_ice_id(this, inS, current);
            case 2:
                return Ice.ObjectImpl.iceD_ice_ids(this, inS, current);
            case 3:
                return Ice.ObjectImpl.iceD_ice_isA(this, inS, current);
            case 4:
                return Ice.ObjectImpl.iceD_ice_ping(this, inS, current);
            default:
                System.Diagnostics.Debug.Assert(false);
                throw new Ice.OperationNotExistException(current.id, current.facet, current.operation);
            }
        }
        private static readonly string[] _ids = new string[]{"::Ice::Object", "::MyModule::MyServer"};
        private static readonly string[] _all = new string[]{"getMyState", "ice_id", "ice_ids", "ice_isA", "ice_ping"};
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
    public delegate void Callback_MyServer_getMyState(MyState ret);
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
    public interface MyServer : Ice.Object, MyServerOperations_ {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
    public interface MyServerOperations_ {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
        MyState getMyState(int uid, Ice.Current current = null);
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.7.1")]
    public interface MyServerPrx : Ice.ObjectPrx {
        MyState getMyState(int uid, Ice.OptionalContext context = default);
        System.Threading.Tasks.Task<MyState> getMyStateAsync(int uid, Ice.OptionalContext context = default, System.IProgress<bool> progress = null, System.Threading.CancellationToken cancel = default);
        Ice.AsyncResult<Callback_MyServer_getMyState> begin_getMyState(int uid, Ice.OptionalContext context = default);
        Ice.AsyncResult begin_getMyState(int uid, Ice.AsyncCallback callback, object cookie);
        Ice.AsyncResult begin_getMyState(int uid, Ice.OptionalContext context, Ice.AsyncCallback callback, object cookie);
        MyState end_getMyState(Ice.AsyncResult asyncResult);
    }
}
