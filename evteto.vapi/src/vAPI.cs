#pragma warning disable 1591

using System;
using System.Diagnostics;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using System.Xml;
using evteto.vapi.bindings;
using evteto.vapi.bindings.type;
using evteto.vapi.data;
namespace evteto.vapi {
    public class Logger {

        private static TraceSource traceSource;

        private Type type;

        static Logger() {
            // Built once for the AppDomain. Its listeners and switch level come from application
            // configuration under this exact source name, so renaming the string cuts off any
            // configured output.
            traceSource = new TraceSource("vAPI Runtime");
            AppDomain.CurrentDomain.ProcessExit += (sender, args) => traceSource.Close();
        }

        private Logger(Type type) {
            if (type == null) {
                throw new ArgumentNullException("type", "Type is null.");
            }
            this.type = type;
        }

        /// <summary>
        /// Returns a new Logger on every call; no instances are cached. A null type throws
        /// ArgumentNullException from the constructor.
        /// </summary>
        public static Logger GetLogger(Type type) {
            var logger = new Logger(type);
            return logger;
        }

        /// <summary>
        /// Every entry is flushed straight away, so each message reaches the listeners before Log
        /// returns. The cost is a flush on every call, through one static TraceSource used by all
        /// Logger instances. The source is closed when the process exits.
        /// </summary>
        private void Log(TraceEventType eventType, string log) {
            // Uses event id 0 for every entry. The logging type's full name is put in front of the
            // text so that entries from different classes can be told apart in the single source.
            traceSource.TraceEvent(eventType, 0, type.FullName + ": " + log);
            traceSource.Flush();
        }

        public void Info(string info) {
            Log(TraceEventType.Information, info);
        }

        /// <summary>
        /// The Object overloads call ToString directly, so passing null throws
        /// NullReferenceException instead of logging an empty line.
        /// </summary>
        public void Info(Object info) {
            Info(info.ToString());
        }

        /// <summary>
        /// string.Format throws FormatException when the format names a placeholder index that args
        /// does not supply.
        /// </summary>
        public void Info(String format, params Object[] args) {
            Info(string.Format(format, args));
        }

        public void Debug(string debug) {
            Log(TraceEventType.Verbose, debug);
        }

        public void Debug(Object debug) {
            Debug(debug.ToString());
        }

        public void Debug(String format, params Object[] args) {
            Debug(string.Format(format, args));
        }

        public void Warning(string warning) {
            Log(TraceEventType.Warning, warning);
        }

        public void Warning(Object warning) {
            Warning(warning.ToString());
        }

        public void Warning(String format, params Object[] args) {
            Warning(string.Format(format, args));
        }

        public void Error(string error) {
            Log(TraceEventType.Error, error);
        }

        public void Error(Object error) {
            Error(error.ToString());
        }

        public void Error(string format, params Object[] args) {
            Error(string.Format(format, args));
        }

        /// <summary>
        /// The cause chain is appended after the message, one Message and StackTrace pair per
        /// nested exception, outermost first. A null cause adds only a trailing newline.
        /// </summary>
        public void Error(Exception cause, string error) {
            var exception = GetFullExceptionText(cause);
            Error(error + Environment.NewLine + exception);
        }

        public void Error(Exception cause, Object error) {
            Error(cause, error.ToString());
        }

        public void Error(Exception cause, String format, params Object[] args) {
            Error(cause, string.Format(format, args));
        }

        /// <summary>
        /// Follows InnerException only, so the inner exceptions of an AggregateException beyond the
        /// first are not listed. StackTrace is null for an exception that was never thrown, and
        /// AppendLine then writes an empty line.
        /// </summary>
        private string GetFullExceptionText(Exception e) {
            var sb = new StringBuilder();
            while (e != null) {
                sb.AppendLine(e.Message);
                sb.AppendLine(e.StackTrace);
                e = e.InnerException;
            }
            return sb.ToString();
        }

        public void Start(string info) {
            Log(TraceEventType.Start, info);
        }

        public void Start(Object info) {
            Start(info.ToString());
        }

        public void Start(String format, params Object[] args) {
            Start(string.Format(format, args));
        }

        public void Stop(string info) {
            Log(TraceEventType.Stop, info);
        }

        public void Stop(Object info) {
            Stop(info.ToString());
        }

        public void Stop(String format, params Object[] args) {
            Stop(string.Format(format, args));
        }

        public void Suspend(string info) {
            Log(TraceEventType.Suspend, info);
        }

        public void Suspend(Object info) {
            Suspend(info.ToString());
        }

        public void Suspend(String format, params Object[] args) {
            Suspend(string.Format(format, args));
        }

        public void Resume(string info) {
            Log(TraceEventType.Resume, info);
        }

        public void Resume(Object info) {
            Resume(info.ToString());
        }

        public void Resume(String format, params Object[] args) {
            Resume(string.Format(format, args));
        }

        public void Transfer(string info) {
            Log(TraceEventType.Transfer, info);
        }

        public void Transfer(Object info) {
            Transfer(info.ToString());
        }

        public void Transfer(String format, params Object[] args) {
            Transfer(string.Format(format, args));
        }
    }
}
namespace evteto.vapi.util {
    public sealed class MiscUtils {

        public static int ComputeHash(params byte[] data) {
        /*
        * FNV1 32 bit hash is used for computing the hash.
        */        
            int hval = unchecked((int)0x811c9dc5);
            // Consumes the input in whole 4-byte groups; 4 * (Length / 4) rounds down, so a
            // 10-byte input runs this loop twice over bytes 0..7 and leaves 2 bytes for the switch
            // below.
            for (int i = 0; i < 4 * (data.Length / 4); i += 4) {
                // Multiplication is unchecked by default in C#, so the product wraps modulo 2^32
                // instead of throwing; the method relies on that wrap for every step.
                hval = (hval ^ data[i]) * 0x01000193;
                hval = (hval ^ data[i + 1]) * 0x01000193;
                hval = (hval ^ data[i + 2]) * 0x01000193;
                hval = (hval ^ data[i + 3]) * 0x01000193;
            }
            // Hashes the 0 to 3 trailing bytes one at a time, in order, so the result is the same
            // as a plain byte-by-byte FNV1 pass. With an empty array both the loop and this switch
            // do nothing and only the mixing steps below run on the offset basis.
            switch (data.Length % 4) {
                case 3:
                    hval = (hval ^ data[data.Length - 3]) * 0x01000193;
                    hval = (hval ^ data[data.Length - 2]) * 0x01000193;
                    hval = (hval ^ data[data.Length - 1]) * 0x01000193;
                    break;
                case 2:
                    hval = (hval ^ data[data.Length - 2]) * 0x01000193;
                    hval = (hval ^ data[data.Length - 1]) * 0x01000193;
                    break;
                case 1:
                    hval = (hval ^ data[data.Length - 1]) * 0x01000193;
                    break;
                case 0:
                    break;
            }
            /*
         * The avalanching of FNV1 could be improved a bit. The +13 move up, -7 move down, and +3 move up
         * in the following function gives a better avalanching.
         */            
            hval += hval << 13;
            // The right shifts are arithmetic on a signed int, so a negative hval keeps its sign
            // bit while shifting. Changing hval to uint would change every hash this method
            // returns.
            hval ^= hval >> 7;
            hval += hval << 3;
            hval ^= hval >> 17;
            hval += hval << 5;
            // Equal byte sequences always give equal results, but different sequences can collide.
            // A null array throws NullReferenceException on data.Length.
            return hval;
        }
    }
} //namespace evteto.vapi.util
namespace evteto.vapi.util.reflection {
    public class RefUtil {

        /// <summary>
        /// Looks the method up by name on the target's runtime type, across public, non-public,
        /// static and instance members. More than one overload with this name makes GetMethod throw
        /// AmbiguousMatchException. No match returns null, and the next line then throws
        /// NullReferenceException.
        /// </summary>
        public static Object CallGenericMethod(Object target, String methodName, Type[] genericMethodTypesArgs,
            params Object[] methodArgs) {
            // Get the generic method
            var methodInfo = target.GetType().GetMethod(methodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);

            // The number of genericMethodTypesArgs must equal the method's generic parameter count
            // and meet its constraints, or ArgumentException is thrown.
            var actualMethodInfo = methodInfo.MakeGenericMethod(genericMethodTypesArgs);

            // Invoke the generic method passing in the supplied array of method arguments
            var result = actualMethodInfo.Invoke(target, methodArgs);

            // Exceptions thrown by the invoked method come back wrapped in
            // TargetInvocationException. A void method gives null.
            return result;
        }
    }
}
namespace evteto.vapi.util.security {
    /// <summary>
    /// Reads only a few identifying fields from a SAML 2.0 assertion element and keeps its full XML
    /// text. No signature or validity check is made here.
    /// </summary>
    public class SamlToken {

        private static String strAssertionId = "ID";
        private static String strIssueInstant = "IssueInstant";
        private static String strSubjectConfirmationNode = "saml2:SubjectConfirmation";
        private static String strSubjectConfirmationMethodValueAttribute = "Method";
        private static String strSubjectConfirmationMethodValueTypeBearer = "urn:oasis:names:tc:SAML:2.0:cm:bearer";
        private static String strSubjectConfirmationMethodValueTypeHoK = "urn:oasis:names:tc:SAML:2.0:cm:holder-of-key";

        public SamlToken(XmlElement token) {
            if (token == null) {
                throw new ArgumentNullException("token");
            }

            // A missing ID or IssueInstant attribute makes GetNamedItem return null, so these
            // lines throw NullReferenceException and no ArgumentException is raised.
            AssertionId = token.Attributes.GetNamedItem(strAssertionId).Value;
            IssueInstant = token.Attributes.GetNamedItem(strIssueInstant).Value;

            // Matches the tag name together with the "saml2" prefix, so an assertion that binds
            // the same namespace to another prefix finds no node. It then fails on the next line
            // with NullReferenceException. When there are several confirmation nodes, only the
            // first one in document order decides the type.
            var value = token.GetElementsByTagName(strSubjectConfirmationNode).Item(0);
            var value1 = value.Attributes.GetNamedItem(strSubjectConfirmationMethodValueAttribute).Value;
            // The method URI is compared exactly, case and all. Any value other than holder-of-key
            // or bearer is rejected instead of being given a default.
            if (value1 == strSubjectConfirmationMethodValueTypeHoK) {
                ConfirmationType = SamlTokenConfirmationType.HOLDER_OF_KEY;
            }
            else if (value1 == strSubjectConfirmationMethodValueTypeBearer) {
                ConfirmationType = SamlTokenConfirmationType.BEARER;
            }
            else {
                throw new Exception("Unknown token type.");
            }

            // Taken last, so a token object is only ever built when every earlier read has
            // succeeded.
            TokenString = token.OuterXml;
        }

        public SamlTokenConfirmationType ConfirmationType { get; private set; }

        public String AssertionId { get; private set; }

        public String IssueInstant { get; private set; }

        public String TokenString { get; private set; }

        public override string ToString() {
            return "AssertionId: " + AssertionId + Environment.NewLine +
                    "ConfirmationType: " + ConfirmationType + Environment.NewLine +
                    "IssueInstant: " + IssueInstant;
        }
    }
}
namespace evteto.vapi.std {
    public sealed class AuthenticationScheme : IStaticStructure {

        /// <summary>
        /// Authentication Scheme to indicate no authentication scheme. If this authentication
        /// scheme is used then all other schemes will be ignored. If the API provider doesn't require
        /// an authentication to access and use the APIs then this scheme can be used to provide
        /// that information
        /// </summary>
        public static readonly String NO_AUTHENTICATION = "com.evteto.vapi.std.security.no_authentication";

        /// <summary>
        /// Authentication Scheme to indicate that the operation needs to be executed in
        /// the context of the user represented by the given SAML Bearer token. SAML Bearer
        /// Token is represented in the form of SAML 2.0 Assertion xml element. Refer
        /// section 2.2 of SAML Core Specification for more details
        /// see <a href="http://docs.oasis-open.org/security/saml/v2.0/saml-core-2.0-os.pdf">'SAML Core Specification'</a>
        /// </summary>
        public static readonly String SAML_BEARER_TOKEN = "com.evteto.vapi.std.security.saml_bearer_token";

        /// <summary>
        /// Authentication Scheme to indicate that the operation needs to be executed in
        /// the context of the user represented by the given SAML Holder-Of-Key token.
        /// SAML Holder-Of-Key Token is represented in the form of SAML 2.0 Assertion xml element.
        /// Refer section 2.2 of SAML Core Specification for more details
        /// see <a href="http://docs.oasis-open.org/security/saml/v2.0/saml-core-2.0-os.pdf">'SAML Core Specification'</a>
        /// </summary>
        public static readonly String SAML_HOK_TOKEN = "com.evteto.vapi.std.security.saml_hok_token";

        /// <summary>
        /// Authentication Scheme to indicate that the operation needs to be executed in
        /// the context of the user represented by the given Session-ID. Session-Ids are
        /// returned by well-known Session REST end-point
        /// </summary>
        public static readonly String SESSION_ID = "com.evteto.vapi.std.security.session_id";

        /// <summary>
        /// Authentication Scheme to indicate that the operation needs to be executed in
        /// the context of the user represented by the given user-name and password.
        /// </summary>
        public static readonly String USER_PASSWORD = "com.evteto.vapi.std.security.user_password";

        /// <summary>
        /// The backing value that IStaticStructure callers receive. This class has no fields of its
        /// own, so the value stays as it was created.
        /// </summary>
        private readonly StructValue __origStructValue;

        /// <summary>
        /// Creates an instance of {@link AuthenticationScheme} with default values.
        /// Use setter methods to set the values in {@link AuthenticationScheme}
        /// </summary>
        public AuthenticationScheme() {
            this.__origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// Private and not called in this class; it is kept for construction from an existing
        /// StructValue, for example by reflection.
        /// </summary>
        private AuthenticationScheme(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new NullReferenceException();
            }
            this.__origStructValue = origStructValue;
        }

        /// <summary>
        /// Returns the runtime metadata for the corresponding class.
        /// </summary>
        /// <returns>{@link com.evteto.vapi.bindings.type.StructType}</returns>
        public StructType _GetType() {
            return StructDefinitions.authenticationScheme.Value;
        }

        /// <summary>
        /// For internal use only. Returns the dynamic structure that is backing
        /// this Class instance. DynamicStructures are assumed to match the
        /// type represented by the class, that is
        /// the instance of the class converted to DynamicStructure will have all
        /// the required fields populated in the appropriate structures.
        /// </summary>
        /// <returns>{@link StructValue}</returns>
        public StructValue _GetDataValue() {
            return this.__origStructValue;
        }

        /// <summary>
        /// Validates the structure against the definition
        /// </summary>
        public void _Validate() {
            this._GetType().Validate(_GetDataValue());
        }

        public bool _HasTypeNameOf<T>() where T : IStructure {
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }

        public T _ConvertTo<T>() where T : IStructure {
            return BindingsUtil.ConvertTo<T>(this);
        }

        public override bool Equals(Object obj) {
            return BindingsUtil.AreEqual(this, obj);
        }

        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }

        public override String ToString() {
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }

        private static StructValue CreateEmptyStructValue() {
            return new StructValue(StructDefinitions.authenticationScheme.Value.Name);
        }
    }
}
namespace evteto.vapi.std {
    /// <summary>
    /// Type and id are kept in plain fields and are only copied into the backing StructValue when
    /// _GetDataValue is called.
    /// </summary>
    public sealed class DynamicID : IStaticStructure {

        /// <summary>
        /// Field Type for DynamicID
        /// </summary>
        private string type;

        /// <summary>
        /// Field Id for DynamicID
        /// </summary>
        private string id;

        private readonly StructValue __origStructValue;

        /// <summary>
        /// Creates an instance of {@link DynamicID} with default values.
        /// Use setter methods to set the values in {@link DynamicID}
        /// </summary>
        public DynamicID() {
            this.__origStructValue = CreateEmptyStructValue();
        }

        private DynamicID(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new NullReferenceException();
            }
            this.__origStructValue = origStructValue;
        }

        /// <summary>
        /// Getter for Type
        /// </summary>
        public string Get_Type() {
            return type;
        }

        /// <summary>
        /// Setter for Type
        /// </summary>
        public void SetType(string type) {
            this.type = type;
        }

        /// <summary>
        /// Getter for Id
        /// </summary>
        public string GetId() {
            return id;
        }

        /// <summary>
        /// Setter for Id
        /// </summary>
        public void SetId(string id) {
            this.id = id;
        }

        /// <summary>
        /// Returns the runtime metadata for the corresponding class.
        /// </summary>
        /// <returns>{@link com.evteto.vapi.bindings.type.StructType}</returns>
        public StructType _GetType() {
            return StructDefinitions.dynamicID.Value;
        }

        /// <summary>
        /// For internal use only. Returns the dynamic structure that is backing
        /// this Class instance. DynamicStructures are assumed to match the
        /// type represented by the class, that is
        /// the instance of the class converted to DynamicStructure will have all
        /// the required fields populated in the appropriate structures.
        /// </summary>
        /// <returns>{@link StructValue}</returns>
        public StructValue _GetDataValue() {
            // Every call writes both fields again from the current plain fields, so values set
            // after an earlier call are picked up. A later setter call does not change the backing
            // value until the next call.
            __origStructValue.SetField("type", BindingsUtil.ToDataValue(type, _GetType().GetField("type")));
            __origStructValue.SetField("id", BindingsUtil.ToDataValue(id, _GetType().GetField("id")));
            return this.__origStructValue;
        }

        /// <summary>
        /// Validates the structure against the definition
        /// </summary>
        public void _Validate() {
            this._GetType().Validate(_GetDataValue());
        }

        public bool _HasTypeNameOf<T>() where T : IStructure {
            // Checks __origStructValue directly without refreshing it first, so the answer rests
            // on the struct name given at construction, not on unsynced field values.
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }

        public T _ConvertTo<T>() where T : IStructure {
            return BindingsUtil.ConvertTo<T>(this);
        }

        public override bool Equals(Object obj) {
            return BindingsUtil.AreEqual(this, obj);
        }

        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }

        public override String ToString() {
            // Formats __origStructValue without calling _GetDataValue first, so field changes made
            // since the last sync may be missing from the text.
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }

        private static StructValue CreateEmptyStructValue() {
            return new StructValue(StructDefinitions.dynamicID.Value.Name);
        }
    }
} //namespace evteto.vapi.std
namespace evteto.vapi.std.errors {
    /// <summary>
    /// Base of the standard error types. It is both an exception (through ApiError) and a structure
    /// value. Messages and data are kept in fields and only copied into the backing ErrorValue by
    /// _GetDataValue.
    /// </summary>
    public class Error : ApiError, IStaticStructure {

        private List<LocalizableMessage> messages;

        private IStructure data;

        private readonly StructValue __origStructValue;

        /// <summary>
        /// Creates an instance of {@link Error} with default values.
        /// Use setter methods to set the values in {@link Error}
        /// </summary>
        public Error(List<LocalizableMessage> messages, IStructure data) {
            // The backing value is created before the messages are set, and neither step reads the
            // other, so their order can be swapped without effect.
            this.__origStructValue = CreateEmptyStructValue();
            SetMessages(messages);
            SetData(data);
        }
        
        /// <summary>
        /// Creates an instance of {@link Error} with default values.
        /// Use setter methods to set the values in {@link Error}
        /// </summary>
        public Error() {
            // A default Error starts with an empty message list, not null, so that converting
            // messages gives an empty list value.
            SetMessages(new List<LocalizableMessage>());
            this.__origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// Leaves messages and data null. The next _GetDataValue then overwrites those fields in
        /// the given value with the conversion of null.
        /// </summary>
        private Error(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new NullReferenceException();
            }
            this.__origStructValue = origStructValue;
        }

        /// <summary>
        /// Getter for Messages
        /// </summary>
        public List<LocalizableMessage> GetMessages() {
            return this.messages;
        }

        /// <summary>
        /// Setter for Messages
        /// </summary>
        public void SetMessages(List<LocalizableMessage> messages) {
            this.messages = messages;
        }

        public IStructure GetData() {
            return this.data;
        }

        public void SetData(IStructure data) {
            this.data = data;
        }

        /// <summary>
        /// Returns the runtime metadata for the corresponding class.
        /// </summary>
        /// <returns>{@link com.evteto.vapi.bindings.type.StructType}</returns>
        public virtual StructType _GetType() {
            return StructDefinitions.error.Value;
        }

        /// <summary>
        /// For internal use only. Returns the dynamic structure that is backing
        /// this Class instance. DynamicStructures are assumed to match the
        /// type represented by the class, that is
        /// the instance of the class converted to DynamicStructure will have all
        /// the required fields populated in the appropriate structures.
        /// </summary>
        /// <returns>{@link StructValue}</returns>
        public override StructValue _GetDataValue() {
            // Rewrites both fields each time from the current fields. Subclasses call this and
            // then copy every field across into their own backing value.
            this.__origStructValue.SetField("messages", BindingsUtil.ToDataValue(this.messages, _GetType().GetField("messages")));
            this.__origStructValue.SetField("data", BindingsUtil.ToDataValue(this.data, _GetType().GetField("data")));
            return this.__origStructValue;
        }

        /// <summary>
        /// Validates the structure against the definition
        /// </summary>
        public virtual void _Validate() {
            this._GetType().Validate(_GetDataValue());
        }

        public override bool _HasTypeNameOf<T>() {
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }

        public override T _ConvertTo<T>() {
            return BindingsUtil.ConvertTo<T>(this);
        }

        public override bool Equals(Object obj) {
            return BindingsUtil.AreEqual(this, obj);
        }

        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }

        /// <summary>
        /// The text of the exception is the formatted structure, so it only shows messages and data
        /// as of the last _GetDataValue call.
        /// </summary>
        public override String Message {
            get {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
        }

        private static StructValue CreateEmptyStructValue() {
            // An ErrorValue and not a plain StructValue, so the struct is marked as an error value
            // when it is converted.
            return new ErrorValue(StructDefinitions.error.Value.Name);
        }
    }
    /// <summary>
    /// Keeps a second backing value named for this error type beside the one in Error. Each
    /// _GetDataValue refreshes the base value first and then copies all of its fields into this
    /// one.
    /// </summary>
    public class AlreadyExists : Error, IStaticStructure {

        private readonly StructValue __origStructValue;

        /// <summary>
        /// Creates an instance of {@link AlreadyExists} with default values.
        /// Use setter methods to set the values in {@link AlreadyExists}
        /// </summary>
        public AlreadyExists(List<LocalizableMessage> messages, IStructure data)
            : base(messages, data) {
            // The base constructor has already built an Error-named value. This one carries the
            // subclass name, and that name is what _HasTypeNameOf and the type checks read.
            this.__origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// Creates an instance of {@link AlreadyExists} with default values.
        /// Use setter methods to set the values in {@link AlreadyExists}
        /// </summary>
        public AlreadyExists()
            : base() {
            this.__origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// Does not chain to a base constructor with this value, so the base falls back to Error()
        /// and gets its own empty Error value and an empty message list.
        /// </summary>
        private AlreadyExists(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new NullReferenceException();
            }
            this.__origStructValue = origStructValue;
        }

        /// <summary>
        /// Returns the runtime metadata for the corresponding class.
        /// </summary>
        /// <returns>{@link com.evteto.vapi.bindings.type.StructType}</returns>
        public override StructType _GetType() {
            return StructDefinitions.alreadyExists.Value;
        }

        /// <summary>
        /// For internal use only. Returns the dynamic structure that is backing
        /// this Class instance. DynamicStructures are assumed to match the
        /// type represented by the class, that is
        /// the instance of the class converted to DynamicStructure will have all
        /// the required fields populated in the appropriate structures.
        /// </summary>
        /// <returns>{@link StructValue}</returns>
        public override StructValue _GetDataValue() {
            // Fields are copied by name from the base value, so this type can only gain fields
            // that Error itself fills. A field that exists only in this subclass would never be
            // set here.
            var superValue = base._GetDataValue();
            foreach (var field in superValue.FieldNames) {
                __origStructValue.SetField(field, superValue.GetFieldValue(field));
            }
            return this.__origStructValue;
        }

        /// <summary>
        /// Validates the structure against the definition
        /// </summary>
        public override void _Validate() {
            this._GetType().Validate(_GetDataValue());
        }

        public override bool _HasTypeNameOf<T>() {
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }

        public override T _ConvertTo<T>() {
            return BindingsUtil.ConvertTo<T>(this);
        }

        public override bool Equals(Object obj) {
            return BindingsUtil.AreEqual(this, obj);
        }

        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }

        public override String Message {
            get {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
        }

        private static StructValue CreateEmptyStructValue() {
            return new ErrorValue(StructDefinitions.alreadyExists.Value.Name);
        }
    }
    /// <summary>
    /// Same two-value layout as AlreadyExists: the base Error value is refreshed, then its fields
    /// are copied into the value named for this type.
    /// </summary>
    public class AlreadyInDesiredState : Error, IStaticStructure {

        private readonly StructValue __origStructValue;

        /// <summary>
        /// Creates an instance of {@link AlreadyInDesiredState} with default values.
        /// Use setter methods to set the values in {@link AlreadyInDesiredState}
        /// </summary>
        public AlreadyInDesiredState(List<LocalizableMessage> messages, IStructure data)
            : base(messages, data) {
            this.__origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// Creates an instance of {@link AlreadyInDesiredState} with default values.
        /// Use setter methods to set the values in {@link AlreadyInDesiredState}
        /// </summary>
        public AlreadyInDesiredState()
            : base() {
            this.__origStructValue = CreateEmptyStructValue();
        }

        private AlreadyInDesiredState(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new NullReferenceException();
            }
            this.__origStructValue = origStructValue;
        }

        /// <summary>
        /// Returns the runtime metadata for the corresponding class.
        /// </summary>
        /// <returns>{@link com.evteto.vapi.bindings.type.StructType}</returns>
        public override StructType _GetType() {
            return StructDefinitions.alreadyInDesiredState.Value;
        }

        /// <summary>
        /// For internal use only. Returns the dynamic structure that is backing
        /// this Class instance. DynamicStructures are assumed to match the
        /// type represented by the class, that is
        /// the instance of the class converted to DynamicStructure will have all
        /// the required fields populated in the appropriate structures.
        /// </summary>
        /// <returns>{@link StructValue}</returns>
        public override StructValue _GetDataValue() {
            // The base value has to be refreshed first so that the copy picks up the current
            // messages and data.
            var superValue = base._GetDataValue();
            foreach (var field in superValue.FieldNames) {
                __origStructValue.SetField(field, superValue.GetFieldValue(field));
            }
            return this.__origStructValue;
        }

        /// <summary>
        /// Validates the structure against the definition
        /// </summary>
        public override void _Validate() {
            this._GetType().Validate(_GetDataValue());
        }

        public override bool _HasTypeNameOf<T>() {
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }

        public override T _ConvertTo<T>() {
            return BindingsUtil.ConvertTo<T>(this);
        }

        public override bool Equals(Object obj) {
            return BindingsUtil.AreEqual(this, obj);
        }

        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }

        public override String Message {
            get {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
        }

        private static StructValue CreateEmptyStructValue() {
            return new ErrorValue(StructDefinitions.alreadyInDesiredState.Value.Name);
        }
    }
    /// <summary>
    /// Primary and secondary are held in fields until _GetDataValue writes them into the backing
    /// value. A null secondary list is handed to the converter as null.
    /// </summary>
    public sealed class ArgumentLocations : IStaticStructure {

        /// <summary>
        /// Field Primary for ArgumentLocations
        /// </summary>
        private string primary;

        /// <summary>
        /// Field Secondary for ArgumentLocations
        /// </summary>
        private List<string> secondary;

        private readonly StructValue __origStructValue;

        /// <summary>
        /// Creates an instance of {@link ArgumentLocations} with default values.
        /// Use setter methods to set the values in {@link ArgumentLocations}
        /// </summary>
        public ArgumentLocations() {
            this.__origStructValue = CreateEmptyStructValue();
        }

        private ArgumentLocations(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new NullReferenceException();
            }
            this.__origStructValue = origStructValue;
        }

        /// <summary>
        /// Getter for Primary
        /// </summary>
        public string GetPrimary() {
            return primary;
        }

        /// <summary>
        /// Setter for Primary
        /// </summary>
        public void SetPrimary(string primary) {
            this.primary = primary;
        }

        /// <summary>
        /// Getter for Secondary
        /// </summary>
        public List<string> GetSecondary() {
            return this.secondary;
        }

        /// <summary>
        /// Setter for Secondary
        /// </summary>
        public void SetSecondary(List<string> secondary) {
            this.secondary = secondary;
        }

        /// <summary>
        /// Returns the runtime metadata for the corresponding class.
        /// </summary>
        /// <returns>{@link com.evteto.vapi.bindings.type.StructType}</returns>
        public StructType _GetType() {
            return StructDefinitions.argumentLocations.Value;
        }

        /// <summary>
        /// For internal use only. Returns the dynamic structure that is backing
        /// this Class instance. DynamicStructures are assumed to match the
        /// type represented by the class, that is
        /// the instance of the class converted to DynamicStructure will have all
        /// the required fields populated in the appropriate structures.
        /// </summary>
        /// <returns>{@link StructValue}</returns>
        public StructValue _GetDataValue() {
            // Both fields are rewritten on every call. The list stays owned by the caller and the
            // plain field still points at it; whether the converter copies it depends on
            // BindingsUtil.
            this.__origStructValue.SetField("primary", BindingsUtil.ToDataValue(this.primary, _GetType().GetField("primary")));
            this.__origStructValue.SetField("secondary", BindingsUtil.ToDataValue(this.secondary, _GetType().GetField("secondary")));
            return this.__origStructValue;
        }

        /// <summary>
        /// Validates the structure against the definition
        /// </summary>
        public void _Validate() {
            this._GetType().Validate(_GetDataValue());
        }

        public bool _HasTypeNameOf<T>() where T : IStructure {
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }

        public T _ConvertTo<T>() where T : IStructure {
            return BindingsUtil.ConvertTo<T>(this);
        }

        public override bool Equals(Object obj) {
            return BindingsUtil.AreEqual(this, obj);
        }

        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }

        public override String ToString() {
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }

        private static StructValue CreateEmptyStructValue() {
            return new StructValue(StructDefinitions.argumentLocations.Value.Name);
        }
    }
    /// <summary>
    /// Same layout as the other Error subclasses. Base fields are copied into the backing value
    /// named for this type on every _GetDataValue call.
    /// </summary>
    public class Canceled : Error, IStaticStructure {

        private readonly StructValue __origStructValue;

        /// <summary>
        /// Creates an instance of {@link Canceled} with default values.
        /// Use setter methods to set the values in {@link Canceled}
        /// </summary>
        public Canceled(List<LocalizableMessage> messages, IStructure data)
            : base(messages, data) {
            this.__origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// Creates an instance of {@link Canceled} with default values.
        /// Use setter methods to set the values in {@link Canceled}
        /// </summary>
        public Canceled()
            : base() {
            this.__origStructValue = CreateEmptyStructValue();
        }

        private Canceled(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new NullReferenceException();
            }
            this.__origStructValue = origStructValue;
        }

        /// <summary>
        /// Returns the runtime metadata for the corresponding class.
        /// </summary>
        /// <returns>{@link com.evteto.vapi.bindings.type.StructType}</returns>
        public override StructType _GetType() {
            return StructDefinitions.canceled.Value;
        }

        /// <summary>
        /// For internal use only. Returns the dynamic structure that is backing
        /// this Class instance. DynamicStructures are assumed to match the
        /// type represented by the class, that is
        /// the instance of the class converted to DynamicStructure will have all
        /// the required fields populated in the appropriate structures.
        /// </summary>
        /// <returns>{@link StructValue}</returns>
        public override StructValue _GetDataValue() {
            var superValue = base._GetDataValue();
            foreach (var field in superValue.FieldNames) {
                __origStructValue.SetField(field, superValue.GetFieldValue(field));
            }
            return this.__origStructValue;
        }

        /// <summary>
        /// Validates the structure against the definition
        /// </summary>
        public override void _Validate() {
            this._GetType().Validate(_GetDataValue());
        }

        public override bool _HasTypeNameOf<T>() {
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }

        public override T _ConvertTo<T>() {
            return BindingsUtil.ConvertTo<T>(this);
        }

        public override bool Equals(Object obj) {
            return BindingsUtil.AreEqual(this, obj);
        }

        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }

        public override String Message {
            get {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
        }

        private static StructValue CreateEmptyStructValue() {
            return new ErrorValue(StructDefinitions.canceled.Value.Name);
        }
    }
    /// <summary>
    /// Same layout as the other Error subclasses. The backing value is named for concurrentChange,
    /// and the base Error value is kept in step through _GetDataValue.
    /// </summary>
    public class ConcurrentChange : Error, IStaticStructure {

        private readonly StructValue __origStructValue;

        /// <summary>
        /// Creates an instance of {@link ConcurrentChange} with default values.
        /// Use setter methods to set the values in {@link ConcurrentChange}
        /// </summary>
        public ConcurrentChange(List<LocalizableMessage> messages, IStructure data)
            : base(messages, data) {
            this.__origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// Creates an instance of {@link ConcurrentChange} with default values.
        /// Use setter methods to set the values in {@link ConcurrentChange}
        /// </summary>
        public ConcurrentChange()
            : base() {
            this.__origStructValue = CreateEmptyStructValue();
        }

        private ConcurrentChange(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new NullReferenceException();
            }
            this.__origStructValue = origStructValue;
        }

        /// <summary>
        /// Returns the runtime metadata for the corresponding class.
        /// </summary>
        /// <returns>{@link com.evteto.vapi.bindings.type.StructType}</returns>
        public override StructType _GetType() {
            return StructDefinitions.concurrentChange.Value;
        }

        /// <summary>
        /// For internal use only. Returns the dynamic structure that is backing
        /// this Class instance. DynamicStructures are assumed to match the
        /// type represented by the class, that is
        /// the instance of the class converted to DynamicStructure will have all
        /// the required fields populated in the appropriate structures.
        /// </summary>
        /// <returns>{@link StructValue}</returns>
        public override StructValue _GetDataValue() {
            var superValue = base._GetDataValue();
            foreach (var field in superValue.FieldNames) {
                __origStructValue.SetField(field, superValue.GetFieldValue(field));
            }
            return this.__origStructValue;
        }

        /// <summary>
        /// Validates the structure against the definition
        /// </summary>
        public override void _Validate() {
            this._GetType().Validate(_GetDataValue());
        }

        public override bool _HasTypeNameOf<T>() {
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }

        public override T _ConvertTo<T>() {
            return BindingsUtil.ConvertTo<T>(this);
        }

        public override bool Equals(Object obj) {
            return BindingsUtil.AreEqual(this, obj);
        }

        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }

        public override String Message {
            get {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
        }

        private static StructValue CreateEmptyStructValue() {
            return new ErrorValue(StructDefinitions.concurrentChange.Value.Name);
        }
    }
    /// <summary>
    /// Same layout as the other Error subclasses. The backing value is named for featureInUse.
    /// </summary>
    public class FeatureInUse : Error, IStaticStructure {

        private readonly StructValue __origStructValue;

        /// <summary>
        /// Creates an instance of {@link FeatureInUse} with default values.
        /// Use setter methods to set the values in {@link FeatureInUse}
        /// </summary>
        public FeatureInUse(List<LocalizableMessage> messages, IStructure data)
            : base(messages, data) {
            this.__origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// Creates an instance of {@link FeatureInUse} with default values.
        /// Use setter methods to set the values in {@link FeatureInUse}
        /// </summary>
        public FeatureInUse()
            : base() {
            this.__origStructValue = CreateEmptyStructValue();
        }

        private FeatureInUse(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new NullReferenceException();
            }
            this.__origStructValue = origStructValue;
        }

        /// <summary>
        /// Returns the runtime metadata for the corresponding class.
        /// </summary>
        /// <returns>{@link com.evteto.vapi.bindings.type.StructType}</returns>
        public override StructType _GetType() {
            return StructDefinitions.featureInUse.Value;
        }

        /// <summary>
        /// For internal use only. Returns the dynamic structure that is backing
        /// this Class instance. DynamicStructures are assumed to match the
        /// type represented by the class, that is
        /// the instance of the class converted to DynamicStructure will have all
        /// the required fields populated in the appropriate structures.
        /// </summary>
        /// <returns>{@link StructValue}</returns>
        public override StructValue _GetDataValue() {
            var superValue = base._GetDataValue();
            foreach (var field in superValue.FieldNames) {
                __origStructValue.SetField(field, superValue.GetFieldValue(field));
            }
            return this.__origStructValue;
        }

        /// <summary>
        /// Validates the structure against the definition
        /// </summary>
        public override void _Validate() {
            this._GetType().Validate(_GetDataValue());
        }

        public override bool _HasTypeNameOf<T>() {
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }

        public override T _ConvertTo<T>() {
            return BindingsUtil.ConvertTo<T>(this);
        }

        public override bool Equals(Object obj) {
            return BindingsUtil.AreEqual(this, obj);
        }

        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }

        public override String Message {
            get {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
        }

        private static StructValue CreateEmptyStructValue() {
            return new ErrorValue(StructDefinitions.featureInUse.Value.Name);
        }
    }
    /// <summary>
    /// Same field layout as ArgumentLocations but bound to the fileLocations definition, so the two
    /// do not compare as equal or convert into each other by name.
    /// </summary>
    public sealed class FileLocations : IStaticStructure {

        /// <summary>
        /// Field Primary for FileLocations
        /// </summary>
        private string primary;

        /// <summary>
        /// Field Secondary for FileLocations
        /// </summary>
        private List<string> secondary;

        private readonly StructValue __origStructValue;

        /// <summary>
        /// Creates an instance of {@link FileLocations} with default values.
        /// Use setter methods to set the values in {@link FileLocations}
        /// </summary>
        public FileLocations() {
            this.__origStructValue = CreateEmptyStructValue();
        }

        private FileLocations(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new NullReferenceException();
            }
            this.__origStructValue = origStructValue;
        }

        /// <summary>
        /// Getter for Primary
        /// </summary>
        public string GetPrimary() {
            return primary;
        }

        /// <summary>
        /// Setter for Primary
        /// </summary>
        public void SetPrimary(string primary) {
            this.primary = primary;
        }

        /// <summary>
        /// Getter for Secondary
        /// </summary>
        public List<string> GetSecondary() {
            return this.secondary;
        }

        /// <summary>
        /// Setter for Secondary
        /// </summary>
        public void SetSecondary(List<string> secondary) {
            this.secondary = secondary;
        }

        /// <summary>
        /// Returns the runtime metadata for the corresponding class.
        /// </summary>
        /// <returns>{@link com.evteto.vapi.bindings.type.StructType}</returns>
        public StructType _GetType() {
            return StructDefinitions.fileLocations.Value;
        }

        /// <summary>
        /// For internal use only. Returns the dynamic structure that is backing
        /// this Class instance. DynamicStructures are assumed to match the
        /// type represented by the class, that is
        /// the instance of the class converted to DynamicStructure will have all
        /// the required fields populated in the appropriate structures.
        /// </summary>
        /// <returns>{@link StructValue}</returns>
        public StructValue _GetDataValue() {
            // Both fields are written on each call so the backing value always matches the current
            // setters when validated or sent.
            this.__origStructValue.SetField("primary", BindingsUtil.ToDataValue(this.primary, _GetType().GetField("primary")));
            this.__origStructValue.SetField("secondary", BindingsUtil.ToDataValue(this.secondary, _GetType().GetField("secondary")));
            return this.__origStructValue;
        }

        /// <summary>
        /// Validates the structure against the definition
        /// </summary>
        public void _Validate() {
            this._GetType().Validate(_GetDataValue());
        }

        public bool _HasTypeNameOf<T>() where T : IStructure {
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }

        public T _ConvertTo<T>() where T : IStructure {
            return BindingsUtil.ConvertTo<T>(this);
        }

        public override bool Equals(Object obj) {
            return BindingsUtil.AreEqual(this, obj);
        }

        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }

        public override String ToString() {
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }

        private static StructValue CreateEmptyStructValue() {
            return new StructValue(StructDefinitions.fileLocations.Value.Name);
        }
    }
    /// <summary>
    /// Same layout as the other Error subclasses. The backing value is named for
    /// internalServerError and gets the base fields copied on each _GetDataValue call.
    /// </summary>
    public class InternalServerError : Error, IStaticStructure {

        private readonly StructValue __origStructValue;

        /// <summary>
        /// Creates an instance of {@link InternalServerError} with default values.
        /// Use setter methods to set the values in {@link InternalServerError}
        /// </summary>
        public InternalServerError(List<LocalizableMessage> messages, IStructure data)
            : base(messages, data) {
            this.__origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// Creates an instance of {@link InternalServerError} with default values.
        /// Use setter methods to set the values in {@link InternalServerError}
        /// </summary>
        public InternalServerError()
            : base() {
            this.__origStructValue = CreateEmptyStructValue();
        }

        private InternalServerError(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new NullReferenceException();
            }
            this.__origStructValue = origStructValue;
        }

        /// <summary>
        /// Returns the runtime metadata for the corresponding class.
        /// </summary>
        /// <returns>{@link com.evteto.vapi.bindings.type.StructType}</returns>
        public override StructType _GetType() {
            return StructDefinitions.internalServerError.Value;
        }

        /// <summary>
        /// For internal use only. Returns the dynamic structure that is backing
        /// this Class instance. DynamicStructures are assumed to match the
        /// type represented by the class, that is
        /// the instance of the class converted to DynamicStructure will have all
        /// the required fields populated in the appropriate structures.
        /// </summary>
        /// <returns>{@link StructValue}</returns>
        public override StructValue _GetDataValue() {
            // The base value has to be refreshed before its fields are read. Skipping that step
            // would copy stale or null messages.
            var superValue = base._GetDataValue();
            foreach (var field in superValue.FieldNames) {
                __origStructValue.SetField(field, superValue.GetFieldValue(field));
            }
            return this.__origStructValue;
        }

        /// <summary>
        /// Validates the structure against the definition
        /// </summary>
        public override void _Validate() {
            this._GetType().Validate(_GetDataValue());
        }

        public override bool _HasTypeNameOf<T>() {
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }

        public override T _ConvertTo<T>() {
            return BindingsUtil.ConvertTo<T>(this);
        }

        public override bool Equals(Object obj) {
            return BindingsUtil.AreEqual(this, obj);
        }

        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }

        public override String Message {
            get {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
        }

        private static StructValue CreateEmptyStructValue() {
            return new ErrorValue(StructDefinitions.internalServerError.Value.Name);
        }
    }
} //namespace evteto.vapi.std.errors
