/*
 * Exposes a Java frequency-limit storage layer to .NET through JNI. FrequencyLimitDao_Impl
 * forwards constraint and occurrence reads, inserts, updates and deletes to its Java counterpart.
 * FrequencyLimitDatabase and its two concrete forms hand out that DAO and Room's database hooks.
 * Each type keeps one static JniPeerMembers table, keyed by a Java class name, and every call is
 * resolved through it by method name plus JNI signature. Managed arguments become JNI handles
 * before a call, and returned handles are wrapped back into managed peers or list wrappers, with
 * local references freed or arguments kept alive until Java is done with them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Automation.Limits.Storage {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDao_Impl']"
	[global::Android.Runtime.Register ("com/elnonix/automation/limits/storage/FrequencyLimitDao_Impl", DoNotGenerateAcw=true)]
	public sealed class FrequencyLimitDao_Impl : global::Java.Lang.Object, global::Com.Elnonix.Automation.Limits.Storage.IFrequencyLimitDao {

		/// <summary>
		/// Raw JNI handle of the Java class FrequencyLimitDao_Impl, read from the peer table below;
		/// it is the same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lookup table for constructors and methods of the Java class
		/// com/elnonix/automation/limits/storage/FrequencyLimitDao_Impl. The 'new' modifier hides
		/// the base table, so every call in this class resolves against this Java class rather than
		/// java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1805:Do not initialize unnecessarily", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "<Pending>")]
		static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/limits/storage/FrequencyLimitDao_Impl", typeof (global::Com.Elnonix.Automation.Limits.Storage.FrequencyLimitDao_Impl));

		/// <summary>
		/// Handed to the Java.Lang.Object base so that its own member dispatch uses this class's
		/// table and not an inherited one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base uses, together with ThresholdType, to tell whether an
		/// instance is exactly this bound type or a managed subclass of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in the peer table, which is FrequencyLimitDao_Impl itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes over the given reference or leaves it with the caller; the runtime uses this when
		/// a handle coming back from Java is surfaced as this type.
		/// </summary>
		internal FrequencyLimitDao_Impl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDao_Impl']/constructor[@name='FrequencyLimitDao_Impl' and count(parameter)=1 and parameter[1][@type='androidx.room.RoomDatabase']]"
		[global::Android.Runtime.Register (".ctor", "(Landroidx/room/RoomDatabase;)V", "")]
		public unsafe FrequencyLimitDao_Impl (global::AndroidX.Room.RoomDatabase __db) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle can already be set when the runtime builds this peer for a Java object
			// created on the Java side. In that case no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack holds the database handle, and a null
				// database is passed as a null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((__db == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __db).Handle);
				// StartCreateInstance is given the runtime type, so a managed subclass is
				// allocated correctly. SetHandle then takes over the returned local reference
				// before FinishCreateInstance completes construction with the same signature and
				// argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/room/RoomDatabase;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/room/RoomDatabase;)V", this, __args);
			} finally {
				// Keeps __db reachable until the Java constructor has returned. Only its raw
				// handle was passed, and without this the wrapper could be collected mid-call.
				global::System.GC.KeepAlive (__db);
			}
		}

		/// <summary>
		/// All stored constraints, fetched by calling the Java no-argument getConstraints on every
		/// read of the property; nothing is cached on the managed side.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity> Constraints {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDao_Impl']/method[@name='getConstraints' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getConstraints", "()Ljava/util/List;", "")]
			get {
				const string __id = "getConstraints.()Ljava/util/List;";
				// Dispatches through the Java object's own method table, so an override in a Java
				// subclass is the code that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned java.util.List is wrapped as a JavaList whose reads go to the Java
				// list. TransferLocalRef makes the wrapper own the local reference.
				return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static list of Java Class objects returned by the Java getRequiredConverters. It is read
		/// through the static method table, without any instance.
		/// </summary>
		public static unsafe global::System.Collections.Generic.IList<global::Java.Lang.Class> RequiredConverters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDao_Impl']/method[@name='getRequiredConverters' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRequiredConverters", "()Ljava/util/List;", "")]
			get {
				const string __id = "getRequiredConverters.()Ljava/util/List;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JavaList<global::Java.Lang.Class>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDao_Impl']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.limits.storage.ConstraintEntity']]"
		[global::Android.Runtime.Register ("delete", "(Lcom/elnonix/automation/limits/storage/ConstraintEntity;)V", "")]
		public unsafe void Delete (global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity entity)
		{
			// The key joins the Java method name and its JNI descriptor. That descriptor is what
			// tells this Delete apart from the overload that takes a collection of ids.
			const string __id = "delete.(Lcom/elnonix/automation/limits/storage/ConstraintEntity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null entity becomes a null Java reference, and the Java method decides what
				// that means.
				__args [0] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds the entity wrapper alive until the Java delete has returned, because only
				// its raw handle crossed into Java.
				global::System.GC.KeepAlive (entity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDao_Impl']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("delete", "(Ljava/util/Collection;)V", "")]
		public unsafe void Delete (global::System.Collections.Generic.ICollection<string> constraintIds)
		{
			const string __id = "delete.(Ljava/util/Collection;)V";
			// Turns the managed id collection into a Java collection held as a local reference.
			// For example, the ids "a" and "b" arrive in Java as one java.util.Collection argument
			// with two elements.
			var native_constraintIds = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (constraintIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_constraintIds);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleted in finally, so the local reference is released even when the Java call
				// throws. Local references are limited per native frame, so one leaked per call
				// would pile up when this is called in a loop.
				JNIEnv.DeleteLocalRef (native_constraintIds);
				// Keeps the managed collection reachable until its Java form is no longer used.
				global::System.GC.KeepAlive (constraintIds);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDao_Impl']/method[@name='getConstraints' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("getConstraints", "(Ljava/util/Collection;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity> GetConstraints (global::System.Collections.Generic.ICollection<string> constraintIds)
		{
			// Uses the same argument conversion and cleanup as the collection Delete, but the Java
			// method returns the matching constraints as a list.
			const string __id = "getConstraints.(Ljava/util/Collection;)Ljava/util/List;";
			var native_constraintIds = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (constraintIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_constraintIds);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The result is wrapped before the finally block frees the argument reference. The
				// returned list's own reference belongs to the wrapper and is not freed here.
				return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_constraintIds);
				global::System.GC.KeepAlive (constraintIds);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDao_Impl']/method[@name='getOccurrences' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getOccurrences", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Limits.Storage.OccurrenceEntity> GetOccurrences (string constraintId)
		{
			// Returns the occurrence rows stored for one constraint id.
			const string __id = "getOccurrences.(Ljava/lang/String;)Ljava/util/List;";
			// Creates a Java string from the id as a local reference. The managed string itself is
			// not passed by handle, so only this reference needs freeing and no KeepAlive is
			// needed.
			var native_constraintId = JNIEnv.NewString (constraintId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_constraintId);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned java.util.List as a JavaList of OccurrenceEntity that owns
				// its local reference.
				return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Limits.Storage.OccurrenceEntity>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string whether or not getOccurrences threw.
				JNIEnv.DeleteLocalRef (native_constraintId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDao_Impl']/method[@name='insert' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.limits.storage.ConstraintEntity']]"
		[global::Android.Runtime.Register ("insert", "(Lcom/elnonix/automation/limits/storage/ConstraintEntity;)V", "")]
		public unsafe void Insert (global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity constraint)
		{
			// The ConstraintEntity descriptor in the key selects this overload. The
			// OccurrenceEntity Insert below calls a separate Java method with the same name.
			const string __id = "insert.(Lcom/elnonix/automation/limits/storage/ConstraintEntity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null constraint is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((constraint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) constraint).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the constraint wrapper alive until the Java insert has returned.
				global::System.GC.KeepAlive (constraint);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDao_Impl']/method[@name='insert' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.limits.storage.OccurrenceEntity']]"
		[global::Android.Runtime.Register ("insert", "(Lcom/elnonix/automation/limits/storage/OccurrenceEntity;)V", "")]
		public unsafe void Insert (global::Com.Elnonix.Automation.Limits.Storage.OccurrenceEntity occurrence)
		{
			// The key selects the Java insert taking an OccurrenceEntity, not the ConstraintEntity
			// overload.
			const string __id = "insert.(Lcom/elnonix/automation/limits/storage/OccurrenceEntity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null occurrence is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((occurrence == null) ? IntPtr.Zero : ((global::Java.Lang.Object) occurrence).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the occurrence wrapper alive for the duration of the Java call.
				global::System.GC.KeepAlive (occurrence);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDao_Impl']/method[@name='update' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.limits.storage.ConstraintEntity']]"
		[global::Android.Runtime.Register ("update", "(Lcom/elnonix/automation/limits/storage/ConstraintEntity;)V", "")]
		public unsafe void Update (global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity constraint)
		{
			// Forwards an existing constraint to the Java update method, using the same argument
			// handling as Insert.
			const string __id = "update.(Lcom/elnonix/automation/limits/storage/ConstraintEntity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((constraint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) constraint).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the constraint wrapper alive until the Java update has returned.
				global::System.GC.KeepAlive (constraint);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDatabase']"
	[global::Android.Runtime.Register ("com/elnonix/automation/limits/storage/FrequencyLimitDatabase", DoNotGenerateAcw=true)]
	public abstract class FrequencyLimitDatabase : global::AndroidX.Room.RoomDatabase {

		/// <summary>
		/// Raw JNI handle of the abstract Java class FrequencyLimitDatabase.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lookup table for the Java class FrequencyLimitDatabase. The base constructor and the
		/// static CreateDatabase resolve here, while FrequencyLimitDatabaseInvoker and
		/// FrequencyLimitDatabase_Impl each keep their own table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1805:Do not initialize unnecessarily", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "<Pending>")]
		static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/limits/storage/FrequencyLimitDatabase", typeof (global::Com.Elnonix.Automation.Limits.Storage.FrequencyLimitDatabase));

		/// <summary>
		/// Gives the base this class's table for member dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Class handle compared with the object's type, as in the DAO class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in this class's peer table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets subclasses wrap an existing Java database object; FrequencyLimitDatabaseInvoker and
		/// FrequencyLimitDatabase_Impl reach the base through it.
		/// </summary>
		protected FrequencyLimitDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDatabase']/constructor[@name='FrequencyLimitDatabase' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FrequencyLimitDatabase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime is already binding this peer to an existing Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			{
				// No arguments are needed, so there are no stack slots or KeepAlive calls. The
				// runtime type passed here is the type that StartCreateInstance allocates for.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		/// <summary>
		/// Cached marshaling delegate for Java calls to getDao. It is built on first request and
		/// then reused, so it stays referenced for as long as the type is loaded.
		/// </summary>
		static Delegate? cb_getDao;
		/// <summary>
		/// Named as the connector in the Register attribute on Dao. The runtime calls it when
		/// binding getDao for a Java object backed by a managed subclass, and it returns the
		/// wrapper around n_GetDao.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "<Pending>")]
#pragma warning disable 0169
		static Delegate GetGetDaoHandler ()
		{
			// The first call builds the delegate, and later calls return the stored one.
			if (cb_getDao is null)
				cb_getDao = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDao);
			return cb_getDao;
		}

		/// <summary>
		/// Entry point that Java reaches when getDao is called on an object whose implementation
		/// lives in managed code. JNI supplies the environment pointer and the Java 'this'.
		/// </summary>
		static IntPtr n_GetDao (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java 'this' without taking ownership of the borrowed
			// reference; the '!' asserts that such a peer exists.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Limits.Storage.FrequencyLimitDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed Dao and returns it as a new local reference, which Java receives
			// as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.Dao);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each concrete database supplies the DAO. From Java, getDao on a managed subclass is
		/// routed through GetGetDaoHandler and n_GetDao to this property.
		/// </summary>
		public abstract global::Com.Elnonix.Automation.Limits.Storage.IFrequencyLimitDao Dao {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDatabase']/method[@name='getDao' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDao", "()Lcom/elnonix/automation/limits/storage/FrequencyLimitDao;", "GetGetDaoHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDatabase']/method[@name='createDatabase' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.config.AirshipRuntimeConfig']]"
		[global::Android.Runtime.Register ("createDatabase", "(Landroid/content/Context;Lcom/elnonix/config/AirshipRuntimeConfig;)Lcom/elnonix/automation/limits/storage/FrequencyLimitDatabase;", "")]
		public static unsafe global::Com.Elnonix.Automation.Limits.Storage.FrequencyLimitDatabase CreateDatabase (global::Android.Content.Context context, global::Com.Elnonix.Config.AirshipRuntimeConfig config)
		{
			// Static factory that calls the Java createDatabase with a context and runtime config,
			// then wraps the returned Java object and takes ownership of its local reference.
			const string __id = "createDatabase.(Landroid/content/Context;Lcom/elnonix/config/AirshipRuntimeConfig;)Lcom/elnonix/automation/limits/storage/FrequencyLimitDatabase;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either argument may be null; it is then passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The declared type is abstract and cannot be instantiated, so GetObject picks a
				// registered concrete wrapper such as FrequencyLimitDatabaseInvoker or
				// FrequencyLimitDatabase_Impl for the returned object.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Limits.Storage.FrequencyLimitDatabase> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both arguments stay reachable until the Java factory has returned.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (config);
			}
		}

	}

	/// <summary>
	/// Concrete wrapper registered for the same Java class. The runtime uses it when a Java
	/// FrequencyLimitDatabase must appear in managed code as the abstract type, and every abstract
	/// member is forwarded to Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/automation/limits/storage/FrequencyLimitDatabase", DoNotGenerateAcw=true)]
	internal class FrequencyLimitDatabaseInvoker : FrequencyLimitDatabase {
		/// <summary>
		/// Returns the invoker's own table instead of the base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type from its own peer table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDatabase']/method[@name='getDao' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDao", "()Lcom/elnonix/automation/limits/storage/FrequencyLimitDao;", "GetGetDaoHandler")]
		public unsafe override global::Com.Elnonix.Automation.Limits.Storage.IFrequencyLimitDao Dao {
			// Calls getDao on the Java object and wraps the result as IFrequencyLimitDao, owning
			// the returned local reference.
			get {
				const string __id = "getDao.()Lcom/elnonix/automation/limits/storage/FrequencyLimitDao;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Limits.Storage.IFrequencyLimitDao> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDatabase']/method[@name='clearAllTables' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearAllTables", "()V", "GetClearAllTablesHandler")]
		public unsafe override void ClearAllTables ()
		{
			// Forwards Room's clearAllTables to the Java implementation with a virtual call.
			const string __id = "clearAllTables.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDatabase']/method[@name='createInvalidationTracker' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createInvalidationTracker", "()Landroidx/room/InvalidationTracker;", "GetCreateInvalidationTrackerHandler")]
		protected unsafe override global::AndroidX.Room.InvalidationTracker CreateInvalidationTracker ()
		{
			// Forwards Room's hook for building the invalidation tracker to Java and wraps the
			// tracker it returns.
			const string __id = "createInvalidationTracker.()Landroidx/room/InvalidationTracker;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Room.InvalidationTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDatabase']/method[@name='createOpenHelper' and count(parameter)=1 and parameter[1][@type='androidx.room.DatabaseConfiguration']]"
		[global::Android.Runtime.Register ("createOpenHelper", "(Landroidx/room/DatabaseConfiguration;)Landroidx/sqlite/db/SupportSQLiteOpenHelper;", "GetCreateOpenHelper_Landroidx_room_DatabaseConfiguration_Handler")]
		protected unsafe override global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper CreateOpenHelper (global::AndroidX.Room.DatabaseConfiguration config)
		{
			// Passes the Room configuration to the Java createOpenHelper and wraps the returned
			// SupportSQLiteOpenHelper; a null config is sent as a null reference.
			const string __id = "createOpenHelper.(Landroidx/room/DatabaseConfiguration;)Landroidx/sqlite/db/SupportSQLiteOpenHelper;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the configuration wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Keyed by the same Java class name as the base table but by the invoker's managed type.
		/// Calls are therefore resolved on FrequencyLimitDatabase and dispatched virtually to
		/// whatever Java class the object really is.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1805:Do not initialize unnecessarily", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "<Pending>")]
		static readonly new global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/limits/storage/FrequencyLimitDatabase", typeof (FrequencyLimitDatabaseInvoker));

		/// <summary>
		/// Public constructor that the runtime uses to wrap an existing handle in this invoker.
		/// </summary>
		public FrequencyLimitDatabaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDatabase_Impl']"
	[global::Android.Runtime.Register ("com/elnonix/automation/limits/storage/FrequencyLimitDatabase_Impl", DoNotGenerateAcw=true)]
	public sealed class FrequencyLimitDatabase_Impl : global::Com.Elnonix.Automation.Limits.Storage.FrequencyLimitDatabase {

		/// <summary>
		/// The 'new' modifier hides the base class_ref, so this returns the
		/// FrequencyLimitDatabase_Impl class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lookup table for the concrete Java class FrequencyLimitDatabase_Impl, used by every
		/// member below.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1805:Do not initialize unnecessarily", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "<Pending>")]
		static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/limits/storage/FrequencyLimitDatabase_Impl", typeof (global::Com.Elnonix.Automation.Limits.Storage.FrequencyLimitDatabase_Impl));

		/// <summary>
		/// Gives the base this class's table for dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Class handle of FrequencyLimitDatabase_Impl, paired with ThresholdType.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type from this class's peer table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java FrequencyLimitDatabase_Impl, for example one returned by
		/// CreateDatabase.
		/// </summary>
		internal FrequencyLimitDatabase_Impl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDatabase_Impl']/constructor[@name='FrequencyLimitDatabase_Impl' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FrequencyLimitDatabase_Impl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime is binding this peer to a Java object that already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			{
				// Creates a new Java FrequencyLimitDatabase_Impl through its no-argument
				// constructor and takes over the returned local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		/// <summary>
		/// Returns the DAO by calling getDao on the Java object, dispatched virtually.
		/// </summary>
		public override unsafe global::Com.Elnonix.Automation.Limits.Storage.IFrequencyLimitDao Dao {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDatabase_Impl']/method[@name='getDao' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDao", "()Lcom/elnonix/automation/limits/storage/FrequencyLimitDao;", "")]
			get {
				const string __id = "getDao.()Lcom/elnonix/automation/limits/storage/FrequencyLimitDao;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned DAO handle as IFrequencyLimitDao and owns its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Limits.Storage.IFrequencyLimitDao> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDatabase_Impl']/method[@name='clearAllTables' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearAllTables", "()V", "")]
		public override unsafe void ClearAllTables ()
		{
			// Forwards clearAllTables to the Java implementation.
			const string __id = "clearAllTables.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDatabase_Impl']/method[@name='createInvalidationTracker' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createInvalidationTracker", "()Landroidx/room/InvalidationTracker;", "")]
		protected override unsafe global::AndroidX.Room.InvalidationTracker CreateInvalidationTracker ()
		{
			// Forwards creation of the invalidation tracker to the Java implementation and wraps
			// the result.
			const string __id = "createInvalidationTracker.()Landroidx/room/InvalidationTracker;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Room.InvalidationTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='FrequencyLimitDatabase_Impl']/method[@name='createOpenHelper' and count(parameter)=1 and parameter[1][@type='androidx.room.DatabaseConfiguration']]"
		[global::Android.Runtime.Register ("createOpenHelper", "(Landroidx/room/DatabaseConfiguration;)Landroidx/sqlite/db/SupportSQLiteOpenHelper;", "")]
		protected override unsafe global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper CreateOpenHelper (global::AndroidX.Room.DatabaseConfiguration configuration)
		{
			// Hands the Room configuration to the Java createOpenHelper and wraps the returned
			// helper.
			const string __id = "createOpenHelper.(Landroidx/room/DatabaseConfiguration;)Landroidx/sqlite/db/SupportSQLiteOpenHelper;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null configuration is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the configuration wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (configuration);
			}
		}

	}

}
