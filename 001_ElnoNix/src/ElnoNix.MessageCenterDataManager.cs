/*
 * Binds the Java class com/elnonix/MessageCenterDataManager into managed code, so that C# can
 * create the Java object and Java can call back into a managed OnCreate override. The static
 * _members table ties the Java class name to the managed type, and every member uses it for class
 * lookups and JNI calls. The constructor builds the Java instance in three steps: start the
 * create, attach the handle, then finish the create. OnCreate goes managed to Java, while
 * n_OnCreate carries Java calls back to managed code. MessageTable holds the table and column
 * names as constants, and IMessageTableInvoker wraps a raw Java handle only after checking the
 * handle's class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix']/class[@name='MessageCenterDataManager']"
	[global::Android.Runtime.Register ("com/elnonix/MessageCenterDataManager", DoNotGenerateAcw=true)]
	public partial class MessageCenterDataManager : global::ElnoNix.Util.DataManager {
		/// <summary>
		/// The `new` modifier hides the base DataManager member, so JNI lookups made from this
		/// class use this Java class rather than the parent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:UnrecognizedReflectionPattern",
		    Justification = "Trimmer doesn't understand JNI marshaling")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType mark this binding level for the runtime, which
			// compares them against the object's actual type when it dispatches calls such as
			// onCreate.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:UnrecognizedReflectionPattern",
		    Justification = "Trimmer doesn't understand JNI marshaling")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// decides whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected MessageCenterDataManager (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The table is built once per type and shared by all instances; it is keyed to both the
		/// Java class name and this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/MessageCenterDataManager", typeof (MessageCenterDataManager));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix']/class[@name='MessageCenterDataManager']/constructor[@name='MessageCenterDataManager' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe MessageCenterDataManager (global::Android.Content.Context context, string appKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists for this object, so a second Java
			// instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The JNI local string reference is deleted in the finally block whether construction
			// succeeds or throws.
			var native_appKey = JNIEnv.NewString (appKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is passed to Java as a null reference rather than dereferenced.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_appKey);
				// GetType() is passed instead of the static type, so a managed subclass is paired
				// with its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", GetType (), __args);
				// The handle must be attached before FinishCreateInstance runs the Java
				// constructor, so that callbacks made during construction can find this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appKey);
				// KeepAlive stops context from being collected while its raw handle is still in
				// __args.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// This field caches the marshalling delegate; it is created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnCreate names this method, and the runtime calls it to get
		/// the native entry point for Java's onCreate.
		/// </summary>
		static Delegate GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler ()
		{
			if (cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == null)
				cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_);
			return cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
		}

		/// <summary>
		/// This is the Java-to-managed entry point. It looks up wrappers for the receiver and db
		/// without taking their references, then calls the virtual OnCreate so that any subclass
		/// override runs. The receiver is asserted non-null; db may be null.
		/// </summary>
		static void n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_db)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.MessageCenterDataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var db = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_db, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (db);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:UnrecognizedReflectionPattern",
		    Justification = "Trimmer doesn't understand JNI marshaling")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='MessageCenterDataManager']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteDatabase']]"
		[Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler")]
		protected override unsafe void OnCreate (global::Android.Database.Sqlite.SQLiteDatabase? db)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null db becomes a null JNI argument.
				__args [0] = new JniArgumentValue ((db == null) ? IntPtr.Zero : ((global::Java.Lang.Object) db).Handle);
				// The call goes through InvokeVirtualVoidMethod with the full name and signature,
				// so the Java-side onCreate of the wrapped object is invoked.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onCreate.(Landroid/database/sqlite/SQLiteDatabase;)V", this, __args);
			} finally {
				// db stays alive until the Java call has returned, since only its raw handle was
				// passed.
				global::System.GC.KeepAlive (db);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix']/class[@name='MessageCenterDataManager.MessageTable']"
		[global::Android.Runtime.Register ("com/elnonix/MessageCenterDataManager$MessageTable", DoNotGenerateAcw=true)]
		public abstract class MessageTable : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='MessageCenterDataManager.MessageTable']/field[@name='COLUMN_NAME_DELETED']"
			[Register ("COLUMN_NAME_DELETED")]
			public const string ColumnNameDeleted = (string) "deleted";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='MessageCenterDataManager.MessageTable']/field[@name='COLUMN_NAME_EXPIRATION_TIMESTAMP']"
			[Register ("COLUMN_NAME_EXPIRATION_TIMESTAMP")]
			public const string ColumnNameExpirationTimestamp = (string) "expiration_timestamp";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='MessageCenterDataManager.MessageTable']/field[@name='COLUMN_NAME_EXTRA']"
			[Register ("COLUMN_NAME_EXTRA")]
			public const string ColumnNameExtra = (string) "extra";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='MessageCenterDataManager.MessageTable']/field[@name='COLUMN_NAME_KEY']"
			[Register ("COLUMN_NAME_KEY")]
			public const string ColumnNameKey = (string) "_id";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='MessageCenterDataManager.MessageTable']/field[@name='COLUMN_NAME_MESSAGE_BODY_URL']"
			[Register ("COLUMN_NAME_MESSAGE_BODY_URL")]
			public const string ColumnNameMessageBodyUrl = (string) "message_body_url";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='MessageCenterDataManager.MessageTable']/field[@name='COLUMN_NAME_MESSAGE_ID']"
			[Register ("COLUMN_NAME_MESSAGE_ID")]
			public const string ColumnNameMessageId = (string) "message_id";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='MessageCenterDataManager.MessageTable']/field[@name='COLUMN_NAME_MESSAGE_READ_URL']"
			[Register ("COLUMN_NAME_MESSAGE_READ_URL")]
			public const string ColumnNameMessageReadUrl = (string) "message_read_url";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='MessageCenterDataManager.MessageTable']/field[@name='COLUMN_NAME_MESSAGE_URL']"
			[Register ("COLUMN_NAME_MESSAGE_URL")]
			public const string ColumnNameMessageUrl = (string) "message_url";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='MessageCenterDataManager.MessageTable']/field[@name='COLUMN_NAME_RAW_MESSAGE_OBJECT']"
			[Register ("COLUMN_NAME_RAW_MESSAGE_OBJECT")]
			public const string ColumnNameRawMessageObject = (string) "raw_message_object";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='MessageCenterDataManager.MessageTable']/field[@name='COLUMN_NAME_TIMESTAMP']"
			[Register ("COLUMN_NAME_TIMESTAMP")]
			public const string ColumnNameTimestamp = (string) "timestamp";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='MessageCenterDataManager.MessageTable']/field[@name='COLUMN_NAME_TITLE']"
			[Register ("COLUMN_NAME_TITLE")]
			public const string ColumnNameTitle = (string) "title";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='MessageCenterDataManager.MessageTable']/field[@name='COLUMN_NAME_UNREAD']"
			[Register ("COLUMN_NAME_UNREAD")]
			public const string ColumnNameUnread = (string) "unread";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='MessageCenterDataManager.MessageTable']/field[@name='COLUMN_NAME_UNREAD_ORIG']"
			[Register ("COLUMN_NAME_UNREAD_ORIG")]
			public const string ColumnNameUnreadOrig = (string) "unread_orig";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='MessageCenterDataManager.MessageTable']/field[@name='TABLE_NAME']"
			[Register ("TABLE_NAME")]
			public const string TableName = (string) "richpush";

			/// <summary>
			/// The internal constructor keeps code outside the assembly from creating or
			/// subclassing MessageTable, so the type serves only as a holder for the table name
			/// ("richpush") and column name constants, with "_id" as the key column.
			/// </summary>
			internal MessageTable () {}
		}

		/// <summary>
		/// The attribute is marked as an error, so any use fails to compile; together with the
		/// private constructor, the type cannot be used at all.
		/// </summary>
		[Obsolete ("Use the 'MessageTable' type. This type will be removed in a future release.", true)]
		[global::Android.Runtime.Register ("com/elnonix/MessageCenterDataManager$MessageTable", DoNotGenerateAcw=true)]
		public abstract class MessageTableConsts : global::ElnoNix.MessageCenterDataManager.MessageTable {

			private MessageTableConsts () : base ()
			{
			}
		}

		/// <summary>
		/// The invoker is registered against the same Java class as MessageTable, and it exposes a
		/// Java handle through the IMessageTable interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/MessageCenterDataManager$MessageTable", DoNotGenerateAcw=true)]
		internal class IMessageTableInvoker : global::Java.Lang.Object, global::ElnoNix.MessageCenterDataManager.IMessageTable {
			/// <summary>
			/// This instance owns a global reference to the wrapped object's runtime class, which
			/// is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:UnrecognizedReflectionPattern",
			    Justification = "Trimmer doesn't understand JNI marshaling")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// The threshold is the actual class of the wrapped object rather than the declared
				// class, which matters when the object is an instance of a Java subclass.
				get { return class_ref; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:UnrecognizedReflectionPattern",
			    Justification = "Trimmer doesn't understand JNI marshaling")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new global::ElnoNix.MessageCenterDataManager.IMessageTable? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// This returns an existing managed wrapper for the handle, or a new one, typed as
				// IMessageTable.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenterDataManager.IMessageTable> (handle, transfer);
			}
			static IntPtr Validate (IntPtr handle)
			{
				// Validate runs before the base constructor takes the handle, so a handle of the
				// wrong class throws InvalidCastException before any wrapper is built.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.MessageCenterDataManager.MessageTable"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The reference is cleared after it is deleted, so a second Dispose does not free
				// the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}


			public IMessageTableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class reference from GetObjectClass is a local one, valid only in the
				// current JNI frame. It is promoted to a global reference for the invoker's
				// lifetime and the local one is freed right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// This table uses the same Java class name as MessageTable but is keyed to the invoker
			/// type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/MessageCenterDataManager$MessageTable", typeof (IMessageTableInvoker));
		}

	}
}
