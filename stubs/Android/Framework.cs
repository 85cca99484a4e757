// Stand-in for the Android framework and AndroidX Room/Sqlite bindings: the peer types the bindings name (types only, plus RoomDatabase's callbacks).
using System;
using Android.Runtime;

namespace Android.Content
{
	/// <summary>
	/// Only the JNI handle constructor exists here. The Xamarin.Android Context also exposes the
	/// framework's members, such as GetSystemService, and this stub has none of them.
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("android/view/View$OnClickListener")]
		public interface IOnClickListener : IJavaObject
		{
			void OnClick (View v);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View
	{
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public class LayoutInflater : Java.Lang.Object
	{
		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : Android.Views.ViewGroup
	{
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Database.Sqlite
{
	[Register ("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw = true)]
	public sealed class SQLiteDatabase : Java.Lang.Object
	{
		internal SQLiteDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public sealed class TimeUnit : Java.Lang.Object
	{
		internal TimeUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace AndroidX.Sqlite.Db
{
	[Register ("androidx/sqlite/db/SupportSQLiteOpenHelper", "", "AndroidX.Sqlite.Db.ISupportSQLiteOpenHelperInvoker")]
	public interface ISupportSQLiteOpenHelper : IJavaObject
	{
	}

	[Register ("androidx/sqlite/db/SupportSQLiteOpenHelper", DoNotGenerateAcw = true)]
	internal sealed class ISupportSQLiteOpenHelperInvoker : Java.Lang.Object, ISupportSQLiteOpenHelper
	{
		public ISupportSQLiteOpenHelperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace AndroidX.Room
{
	[Register ("androidx/room/InvalidationTracker", DoNotGenerateAcw = true)]
	public class InvalidationTracker : Java.Lang.Object
	{
		protected InvalidationTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("androidx/room/DatabaseConfiguration", DoNotGenerateAcw = true)]
	public class DatabaseConfiguration : Java.Lang.Object
	{
		protected DatabaseConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Only the three abstract callbacks are bound here. The AndroidX Room binding of RoomDatabase
	/// also carries members such as Close and RunInTransaction, which this stub lacks.
	/// </summary>
	[Register ("androidx/room/RoomDatabase", DoNotGenerateAcw = true)]
	public abstract class RoomDatabase : Java.Lang.Object
	{
		protected RoomDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_clearAllTables;
		static Delegate GetClearAllTablesHandler () => cb_clearAllTables ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearAllTables);
		static void n_ClearAllTables (IntPtr jnienv, IntPtr native__this) =>
			Java.Lang.Object.GetObject<RoomDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearAllTables ();

		static Delegate cb_createInvalidationTracker;
		static Delegate GetCreateInvalidationTrackerHandler () => cb_createInvalidationTracker ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateInvalidationTracker);
		static IntPtr n_CreateInvalidationTracker (IntPtr jnienv, IntPtr native__this) =>
			JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<RoomDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CreateInvalidationTracker ());

		static Delegate cb_createOpenHelper_Landroidx_room_DatabaseConfiguration_;
		static Delegate GetCreateOpenHelper_Landroidx_room_DatabaseConfiguration_Handler () => cb_createOpenHelper_Landroidx_room_DatabaseConfiguration_ ??=
			JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateOpenHelper_Landroidx_room_DatabaseConfiguration_);
		static IntPtr n_CreateOpenHelper_Landroidx_room_DatabaseConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = Java.Lang.Object.GetObject<RoomDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var config = Java.Lang.Object.GetObject<DatabaseConfiguration> (native_config, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateOpenHelper (config));
		}

		[Register ("clearAllTables", "()V", "GetClearAllTablesHandler")]
		public abstract void ClearAllTables ();

		[Register ("createInvalidationTracker", "()Landroidx/room/InvalidationTracker;", "GetCreateInvalidationTrackerHandler")]
		protected abstract InvalidationTracker CreateInvalidationTracker ();

		[Register ("createOpenHelper", "(Landroidx/room/DatabaseConfiguration;)Landroidx/sqlite/db/SupportSQLiteOpenHelper;", "GetCreateOpenHelper_Landroidx_room_DatabaseConfiguration_Handler")]
		protected abstract AndroidX.Sqlite.Db.ISupportSQLiteOpenHelper CreateOpenHelper (DatabaseConfiguration config);
	}
}
