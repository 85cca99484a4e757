/*
 * Wraps a Java banner view, a FrameLayout, so .NET code can create it, call its methods and
 * override them. Calls from C# go through the shared static _members table, which looks up each
 * Java method by a "name.signature" key and invokes it on this object's handle. Calls from Java
 * into overridable methods arrive at static n_* callbacks. Each callback is reached through a
 * delegate that a Get*Handler method builds on first use and caches in a static field. The
 * Register attributes name those Get*Handler methods. The nested listener interface has two sides:
 * IListenerInvoker lets C# call a listener written in Java, and IListenerImplementor turns Java
 * listener calls into .NET EventHandler calls. The public constructor must create the Java object
 * before any other member is used, because every call needs its handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam.Banner
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerView']"
	[global::Android.Runtime.Register ("com/elnonix/iam/banner/BannerView", DoNotGenerateAcw=true)]
	public class BannerView : global::Android.Widget.FrameLayout, global::Android.Views.View.IOnClickListener, global::ElnoNix.Iam.Banner.BannerDismissLayout.IListener, global::ElnoNix.Iam.View.InAppButtonLayout.IButtonClickListener {
		/// <summary>
		/// Event data for the banner-clicked callback. IListenerImplementor builds a new instance
		/// for each call. The view arrives straight from the JNI callback, so it can be null when
		/// Java passed null.
		/// </summary>
		public class BannerClickedEventArgs : EventArgs
		{
			/// <summary>
			/// Stores the reference as given, with no null check and no copy.
			/// </summary>
			public BannerClickedEventArgs (BannerView view)
			{
				this.view = view;
			}

			BannerView view;
			public BannerView View {
				get { return this.view; }
			}
		}

		/// <summary>
		/// Event data for a button press on the banner. It pairs the banner view with the
		/// ButtonInfo of the pressed button, and either may be null when Java passed null.
		/// </summary>
		public class ButtonClickedEventArgs : EventArgs
		{
			/// <summary>
			/// Both references are stored unchanged. The View and ButtonInfo getters hand back
			/// exactly these objects.
			/// </summary>
			public ButtonClickedEventArgs (BannerView view, ButtonInfo buttonInfo)
			{
				this.view = view;
				this.buttonInfo = buttonInfo;
			}

			BannerView view;
			public BannerView View {
				get { return this.view; }
			}

			ButtonInfo buttonInfo;
			public ButtonInfo ButtonInfo {
				get { return this.buttonInfo; }
			}
		}

		/// <summary>
		/// Event data for the timed-out callback, built by IListenerImplementor.OnTimedOut with the
		/// view that Java reported.
		/// </summary>
		public class TimedOutEventArgs : EventArgs
		{
			public TimedOutEventArgs (BannerView view)
			{
				this.view = view;
			}

			BannerView view;
			public BannerView View {
				get { return this.view; }
			}
		}

		/// <summary>
		/// Event data for the user-dismissed callback. Like the other three argument classes, it
		/// only carries the view reference.
		/// </summary>
		public class UserDismissedEventArgs : EventArgs
		{
			public UserDismissedEventArgs (BannerView view)
			{
				this.view = view;
			}

			BannerView view;
			public BannerView View {
				get { return this.view; }
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerView.Listener']"
		[Register ("com/elnonix/iam/banner/BannerView$Listener", "", "ElnoNix.Iam.Banner.BannerView/IListenerInvoker")]
		public interface IListener : IJavaObject, IDisposable
		{

			/// <summary>
			/// The third Register argument names the static handler method and the invoker type.
			/// The runtime uses them to route a Java call of this method to a managed
			/// implementation. Here the signature "(L...BannerView;)V" means one object argument
			/// and a void return.
			/// </summary>
			[Register ("onBannerClicked", "(Lcom/elnonix/iam/banner/BannerView;)V", "GetOnBannerClicked_Lcom_elnonix_iam_banner_BannerView_Handler:ElnoNix.Iam.Banner.BannerView/IListenerInvoker, PelroFen.Android.Automation")]
			void OnBannerClicked (global::ElnoNix.Iam.Banner.BannerView view);

			/// <summary>
			/// Signature "(L...BannerView;L...ButtonInfo;)V": two object arguments and no return
			/// value, matching the two managed parameters in order.
			/// </summary>
			[Register ("onButtonClicked", "(Lcom/elnonix/iam/banner/BannerView;Lcom/elnonix/iam/ButtonInfo;)V", "GetOnButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_Handler:ElnoNix.Iam.Banner.BannerView/IListenerInvoker, PelroFen.Android.Automation")]
			void OnButtonClicked (global::ElnoNix.Iam.Banner.BannerView view, global::ElnoNix.Iam.ButtonInfo buttonInfo);

			[Register ("onTimedOut", "(Lcom/elnonix/iam/banner/BannerView;)V", "GetOnTimedOut_Lcom_elnonix_iam_banner_BannerView_Handler:ElnoNix.Iam.Banner.BannerView/IListenerInvoker, PelroFen.Android.Automation")]
			void OnTimedOut (global::ElnoNix.Iam.Banner.BannerView view);

			[Register ("onUserDismissed", "(Lcom/elnonix/iam/banner/BannerView;)V", "GetOnUserDismissed_Lcom_elnonix_iam_banner_BannerView_Handler:ElnoNix.Iam.Banner.BannerView/IListenerInvoker, PelroFen.Android.Automation")]
			void OnUserDismissed (global::ElnoNix.Iam.Banner.BannerView view);

		}

		/// <summary>
		/// Managed proxy for a Java object that implements the listener. Managed calls on it become
		/// JNI CallVoidMethod calls on that Java object.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/iam/banner/BannerView$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {
			/// <summary>
			/// Peer-member table keyed by the Java listener type. The static java_class_ref used by
			/// Validate comes from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/banner/BannerView$Listener", typeof (IListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the runtime class of the wrapped Java object, held in class_ref, rather than
			/// the interface class, so the base wrapper sees the concrete class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. This invoker owns it: the
			/// constructor creates it and Dispose deletes it. Method IDs are resolved against it
			/// lazily.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Each cb_* field is static and shared by all invokers, and holds the delegate Java
			/// calls back into. Each id_* field is per instance, stays IntPtr.Zero until the first
			/// managed call of that method, and then caches the JNI method ID.
			/// </summary>
			static Delegate cb_onBannerClicked_Lcom_elnonix_iam_banner_BannerView_;
			IntPtr id_onBannerClicked_Lcom_elnonix_iam_banner_BannerView_;
			static Delegate cb_onButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_;
			IntPtr id_onButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_;
			static Delegate cb_onTimedOut_Lcom_elnonix_iam_banner_BannerView_;
			IntPtr id_onTimedOut_Lcom_elnonix_iam_banner_BannerView_;
			static Delegate cb_onUserDismissed_Lcom_elnonix_iam_banner_BannerView_;
			IntPtr id_onUserDismissed_Lcom_elnonix_iam_banner_BannerView_;

			/// <summary>
			/// Hides the base GetObject so that wrapping a handle as IListener goes through the
			/// runtime's lookup for the interface type. The transfer value decides who owns the
			/// incoming reference.
			/// </summary>
			public static new IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ElnoNix.Iam.Banner.BannerView.IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor sees the handle, so a handle to an object that does
			/// not implement the listener is rejected up front. The error message carries the
			/// object's actual Java class name.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.banner.BannerView.Listener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference before disposing the base. Setting it to zero
			/// after the delete means a second Dispose call skips the delete instead of freeing the
			/// same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base-constructor argument list, so an incompatible handle
			/// throws before any wrapper state is set up.
			/// </summary>
			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is only valid until the current
				// native frame returns. It is promoted to a global reference for later method-ID
				// lookups, and the local one is freed right away so local-reference slots are not
				// used up.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);

				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Builds the delegate only on the first request and returns the cached one afterward.
			/// The cast to _JniMarshal_PPL_V fixes the native shape: env and this pointers, one
			/// object argument, void return.
			/// </summary>
			static Delegate GetOnBannerClicked_Lcom_elnonix_iam_banner_BannerView_Handler ()
			{
				if (cb_onBannerClicked_Lcom_elnonix_iam_banner_BannerView_ == null)
					cb_onBannerClicked_Lcom_elnonix_iam_banner_BannerView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBannerClicked_Lcom_elnonix_iam_banner_BannerView_);
				return cb_onBannerClicked_Lcom_elnonix_iam_banner_BannerView_;
			}

			/// <summary>
			/// Entry point when Java calls the listener method on a managed implementation. Both
			/// handles belong to the Java caller, so they are wrapped with DoNotTransfer and the
			/// caller's references are not released here.
			/// </summary>
			static void n_OnBannerClicked_Lcom_elnonix_iam_banner_BannerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
			{
				global::ElnoNix.Iam.Banner.BannerView.IListener __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::ElnoNix.Iam.Banner.BannerView view = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (native_view, JniHandleOwnership.DoNotTransfer);
				__this.OnBannerClicked (view);
			}

			/// <summary>
			/// Resolves the method ID once per invoker and reuses it on later calls. The view is
			/// marshaled as its handle, or IntPtr.Zero (Java null) when view is null.
			/// </summary>
			public unsafe void OnBannerClicked (global::ElnoNix.Iam.Banner.BannerView view)
			{
				if (id_onBannerClicked_Lcom_elnonix_iam_banner_BannerView_ == IntPtr.Zero)
					id_onBannerClicked_Lcom_elnonix_iam_banner_BannerView_ = JNIEnv.GetMethodID (class_ref, "onBannerClicked", "(Lcom/elnonix/iam/banner/BannerView;)V");
				// One JValue on the stack is enough for the single argument, so no heap array is
				// needed for the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBannerClicked_Lcom_elnonix_iam_banner_BannerView_, __args);
			}

			/// <summary>
			/// Same lazy caching as the other handlers, but the _JniMarshal_PPLL_V cast takes two
			/// object arguments, for the view and the button info.
			/// </summary>
			static Delegate GetOnButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_Handler ()
			{
				if (cb_onButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_ == null)
					cb_onButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_);
				return cb_onButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_;
			}

			/// <summary>
			/// Wraps three borrowed handles: the listener itself, the banner view and the
			/// ButtonInfo. It then forwards the call to the managed implementation.
			/// </summary>
			static void n_OnButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_buttonInfo)
			{
				global::ElnoNix.Iam.Banner.BannerView.IListener __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::ElnoNix.Iam.Banner.BannerView view = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (native_view, JniHandleOwnership.DoNotTransfer);
				global::ElnoNix.Iam.ButtonInfo buttonInfo = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.ButtonInfo> (native_buttonInfo, JniHandleOwnership.DoNotTransfer);
				__this.OnButtonClicked (view, buttonInfo);
			}

			/// <summary>
			/// Argument order must match the JNI signature: __args[0] is the view and __args[1] the
			/// ButtonInfo. Either becomes IntPtr.Zero when null.
			/// </summary>
			public unsafe void OnButtonClicked (global::ElnoNix.Iam.Banner.BannerView view, global::ElnoNix.Iam.ButtonInfo buttonInfo)
			{
				if (id_onButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_ == IntPtr.Zero)
					id_onButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_ = JNIEnv.GetMethodID (class_ref, "onButtonClicked", "(Lcom/elnonix/iam/banner/BannerView;Lcom/elnonix/iam/ButtonInfo;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JValue (buttonInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) buttonInfo).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_, __args);
			}

			/// <summary>
			/// Handler for the timed-out callback. It has the same single-object-argument shape as
			/// the banner-clicked handler.
			/// </summary>
			static Delegate GetOnTimedOut_Lcom_elnonix_iam_banner_BannerView_Handler ()
			{
				if (cb_onTimedOut_Lcom_elnonix_iam_banner_BannerView_ == null)
					cb_onTimedOut_Lcom_elnonix_iam_banner_BannerView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTimedOut_Lcom_elnonix_iam_banner_BannerView_);
				return cb_onTimedOut_Lcom_elnonix_iam_banner_BannerView_;
			}

			/// <summary>
			/// Wraps the borrowed listener and view handles, then forwards the call to OnTimedOut
			/// on the managed implementation.
			/// </summary>
			static void n_OnTimedOut_Lcom_elnonix_iam_banner_BannerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
			{
				global::ElnoNix.Iam.Banner.BannerView.IListener __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::ElnoNix.Iam.Banner.BannerView view = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (native_view, JniHandleOwnership.DoNotTransfer);
				__this.OnTimedOut (view);
			}

			/// <summary>
			/// The first call looks up "onTimedOut" on class_ref, and later calls reuse the cached
			/// ID held in this instance.
			/// </summary>
			public unsafe void OnTimedOut (global::ElnoNix.Iam.Banner.BannerView view)
			{
				if (id_onTimedOut_Lcom_elnonix_iam_banner_BannerView_ == IntPtr.Zero)
					id_onTimedOut_Lcom_elnonix_iam_banner_BannerView_ = JNIEnv.GetMethodID (class_ref, "onTimedOut", "(Lcom/elnonix/iam/banner/BannerView;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTimedOut_Lcom_elnonix_iam_banner_BannerView_, __args);
			}

			/// <summary>
			/// Handler for the user-dismissed callback, cached in a static field so every invoker
			/// shares one delegate.
			/// </summary>
			static Delegate GetOnUserDismissed_Lcom_elnonix_iam_banner_BannerView_Handler ()
			{
				if (cb_onUserDismissed_Lcom_elnonix_iam_banner_BannerView_ == null)
					cb_onUserDismissed_Lcom_elnonix_iam_banner_BannerView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUserDismissed_Lcom_elnonix_iam_banner_BannerView_);
				return cb_onUserDismissed_Lcom_elnonix_iam_banner_BannerView_;
			}

			/// <summary>
			/// Borrowed handles are wrapped with DoNotTransfer before the managed OnUserDismissed
			/// is called.
			/// </summary>
			static void n_OnUserDismissed_Lcom_elnonix_iam_banner_BannerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
			{
				global::ElnoNix.Iam.Banner.BannerView.IListener __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::ElnoNix.Iam.Banner.BannerView view = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (native_view, JniHandleOwnership.DoNotTransfer);
				__this.OnUserDismissed (view);
			}

			/// <summary>
			/// Calls onUserDismissed on the wrapped Java listener, resolving its method ID on first
			/// use. A null view is sent as Java null.
			/// </summary>
			public unsafe void OnUserDismissed (global::ElnoNix.Iam.Banner.BannerView view)
			{
				if (id_onUserDismissed_Lcom_elnonix_iam_banner_BannerView_ == IntPtr.Zero)
					id_onUserDismissed_Lcom_elnonix_iam_banner_BannerView_ = JNIEnv.GetMethodID (class_ref, "onUserDismissed", "(Lcom/elnonix/iam/banner/BannerView;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUserDismissed_Lcom_elnonix_iam_banner_BannerView_, __args);
			}

		}

		/// <summary>
		/// Managed listener whose Java counterpart is created in the constructor. When Java calls a
		/// listener method, the call lands on this object and is forwarded to whichever
		/// EventHandler field is set.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/elnonix/iam/banner/BannerView_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Value passed as the sender argument of every handler. __CreateIListenerImplementor
			/// sets it to the BannerView that built this implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// The handlers are plain public delegate fields, not events, so callers combine and
			/// remove handlers on these fields directly.
			/// </summary>
			public EventHandler<BannerClickedEventArgs> OnBannerClickedHandler;

			public EventHandler<ButtonClickedEventArgs> OnButtonClickedHandler;

			public EventHandler<TimedOutEventArgs> OnTimedOutHandler;

			public EventHandler<UserDismissedEventArgs> OnUserDismissedHandler;

			/// <summary>
			/// Two-phase construction: StartCreateInstance makes the Java object, and the base
			/// takes ownership of the returned local reference. FinishCreateInstance then runs the
			/// Java "()V" constructor on that handle. The sender is stored only after both steps
			/// succeed.
			/// </summary>
			public IListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/elnonix/iam/banner/BannerView_ListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnBannerClicked (global::ElnoNix.Iam.Banner.BannerView view)
			{
				// Copies the field into a local first, so a handler removed between the null check
				// and the call cannot cause a null dereference. When no handler is set, the
				// callback does nothing.
				var __h = OnBannerClickedHandler;
				if (__h != null)
					__h (sender, new BannerClickedEventArgs (view));
			}

			public void OnButtonClicked (global::ElnoNix.Iam.Banner.BannerView view, global::ElnoNix.Iam.ButtonInfo buttonInfo)
			{
				// Same copy-then-check pattern. The ButtonInfo is passed into the event arguments
				// unchanged.
				var __h = OnButtonClickedHandler;
				if (__h != null)
					__h (sender, new ButtonClickedEventArgs (view, buttonInfo));
			}

			public void OnTimedOut (global::ElnoNix.Iam.Banner.BannerView view)
			{
				// Forwards a timeout to OnTimedOutHandler, if one is set, with the stored sender.
				var __h = OnTimedOutHandler;
				if (__h != null)
					__h (sender, new TimedOutEventArgs (view));
			}

			public void OnUserDismissed (global::ElnoNix.Iam.Banner.BannerView view)
			{
				// Forwards a user dismissal to OnUserDismissedHandler, if one is set. With no
				// handler the call is silently dropped.
				var __h = OnUserDismissedHandler;
				if (__h != null)
					__h (sender, new UserDismissedEventArgs (view));
			}

			/// <summary>
			/// Returns true only when all four handler fields are null. A single set handler, for
			/// example OnTimedOutHandler alone, makes it false. The value parameter is dereferenced
			/// without a null check.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				return value.OnBannerClickedHandler == null && value.OnButtonClickedHandler == null && value.OnTimedOutHandler == null && value.OnUserDismissedHandler == null;
			}
		}

		/// <summary>
		/// Peer-member table for the banner view class. Every instance call in this class looks its
		/// method up here by its "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/banner/BannerView", typeof (BannerView));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base wrapper which Java class and managed type this binding level stands for.
		/// Both come from the same _members table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer argument decides
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected BannerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passes a zero handle to the base, then creates the Java object here. It returns early
		/// when a handle is already attached, so a second Java object is never created for the same
		/// wrapper.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/iam/banner/BannerDisplayContent;Lcom/elnonix/iam/assets/Assets;)V", "")]
		public unsafe BannerView (global::Android.Content.Context context, global::ElnoNix.Iam.Banner.BannerDisplayContent displayContent, global::ElnoNix.Iam.Assets.Assets assets) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three arguments in the constructor's signature order: context, display content,
				// assets. A null argument is sent as IntPtr.Zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((displayContent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayContent).Handle);
				__args [2] = new JniArgumentValue ((assets == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assets).Handle);
				// Passing GetType() lets a managed subclass be created as its own Java class
				// instead of the base banner class. SetHandle must take ownership of the returned
				// local reference before FinishCreateInstance runs the Java constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/elnonix/iam/banner/BannerDisplayContent;Lcom/elnonix/iam/assets/Assets;)V", (GetType ()), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/elnonix/iam/banner/BannerDisplayContent;Lcom/elnonix/iam/assets/Assets;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (displayContent);
				GC.KeepAlive (assets);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getDisplayContent on a managed subclass. It is null
		/// until GetGetDisplayContentHandler first runs.
		/// </summary>
		static Delegate cb_getDisplayContent;
#pragma warning disable 0169
		/// <summary>
		/// Warning 0169 is turned off around these handler members because they are reached only by
		/// the names given in Register attributes, not from C# code.
		/// </summary>
		static Delegate GetGetDisplayContentHandler ()
		{
			if (cb_getDisplayContent == null)
				cb_getDisplayContent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisplayContent);
			return cb_getDisplayContent;
		}

		/// <summary>
		/// Returns the property value as a new local reference created by ToLocalJniHandle, which
		/// is what Java expects back from a native method. A null value gives a zero handle.
		/// </summary>
		static IntPtr n_GetDisplayContent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DisplayContent);
		}
#pragma warning restore 0169

#pragma warning disable 1591
		/// <summary>
		/// Reads the value from the Java getter. TransferLocalRef lets the returned wrapper take
		/// over the local reference from the call. A zero handle yields null.
		/// </summary>
		protected virtual unsafe global::ElnoNix.Iam.Banner.BannerDisplayContent DisplayContent {
			[Register ("getDisplayContent", "()Lcom/elnonix/iam/banner/BannerDisplayContent;", "GetGetDisplayContentHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature. Here "()" means
				// no parameters and the return type is an object of the display-content class.
				const string __id = "getDisplayContent.()Lcom/elnonix/iam/banner/BannerDisplayContent;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerDisplayContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 1591

		static Delegate cb_getTimer;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for Java calls of getTimer. The _JniMarshal_PP_L
		/// shape means env and this pointers in and an object handle out.
		/// </summary>
		static Delegate GetGetTimerHandler ()
		{
			if (cb_getTimer == null)
				cb_getTimer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimer);
			return cb_getTimer;
		}

		static IntPtr n_GetTimer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed Timer value back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.Timer);
		}
#pragma warning restore 0169

#pragma warning disable 1591
		/// <summary>
		/// Getter for the Java timer object. Ownership of the returned local reference passes to
		/// the new wrapper, the same way as for DisplayContent.
		/// </summary>
		protected virtual unsafe global::ElnoNix.Iam.Banner.Timer Timer {
			[Register ("getTimer", "()Lcom/elnonix/iam/banner/Timer;", "GetGetTimerHandler")]
			get {
				const string __id = "getTimer.()Lcom/elnonix/iam/banner/Timer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.Timer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 1591

		static Delegate cb_applyLegacyWindowInsetFix;
#pragma warning disable 0169
		static Delegate GetApplyLegacyWindowInsetFixHandler ()
		{
			if (cb_applyLegacyWindowInsetFix == null)
				cb_applyLegacyWindowInsetFix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ApplyLegacyWindowInsetFix);
			return cb_applyLegacyWindowInsetFix;
		}

		/// <summary>
		/// Called from Java. It wraps the borrowed handle and runs the managed
		/// ApplyLegacyWindowInsetFix, which may be an override.
		/// </summary>
		static void n_ApplyLegacyWindowInsetFix (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ApplyLegacyWindowInsetFix ();
		}
#pragma warning restore 0169

#pragma warning disable 1591
		/// <summary>
		/// Invokes the Java method with no arguments, passing null for the argument pointer. The
		/// "()V" signature takes nothing and returns nothing.
		/// </summary>
		[Register ("applyLegacyWindowInsetFix", "()V", "GetApplyLegacyWindowInsetFixHandler")]
		public virtual unsafe void ApplyLegacyWindowInsetFix ()
		{
			const string __id = "applyLegacyWindowInsetFix.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
#pragma warning restore 1591

		static Delegate cb_dismiss_Z;
#pragma warning disable 0169
		static Delegate GetDismiss_ZHandler ()
		{
			if (cb_dismiss_Z == null)
				cb_dismiss_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Dismiss_Z);
			return cb_dismiss_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool in the parameter list, matching the Z in the
		/// "(Z)V" signature, and is passed to Dismiss unchanged.
		/// </summary>
		static void n_Dismiss_Z (IntPtr jnienv, IntPtr native__this, bool animate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dismiss (animate);
		}
#pragma warning restore 0169

#pragma warning disable 1591
		/// <summary>
		/// Marshals the flag as a single JniArgumentValue. For example, Dismiss(true) sends one
		/// boolean argument to the Java dismiss method.
		/// </summary>
		[Register ("dismiss", "(Z)V", "GetDismiss_ZHandler")]
		protected virtual unsafe void Dismiss (bool animate)
		{
			const string __id = "dismiss.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (animate);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
#pragma warning restore 1591

		static Delegate cb_onButtonClicked_Landroid_view_View_Lcom_elnonix_iam_ButtonInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the onButtonClicked overload that takes a View. It has a different signature
		/// from the listener's onButtonClicked, which takes a BannerView.
		/// </summary>
		static Delegate GetOnButtonClicked_Landroid_view_View_Lcom_elnonix_iam_ButtonInfo_Handler ()
		{
			if (cb_onButtonClicked_Landroid_view_View_Lcom_elnonix_iam_ButtonInfo_ == null)
				cb_onButtonClicked_Landroid_view_View_Lcom_elnonix_iam_ButtonInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnButtonClicked_Landroid_view_View_Lcom_elnonix_iam_ButtonInfo_);
			return cb_onButtonClicked_Landroid_view_View_Lcom_elnonix_iam_ButtonInfo_;
		}

		/// <summary>
		/// Wraps the borrowed view and ButtonInfo handles, then calls the managed OnButtonClicked,
		/// which may be overridden.
		/// </summary>
		static void n_OnButtonClicked_Landroid_view_View_Lcom_elnonix_iam_ButtonInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_buttonInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var buttonInfo = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.ButtonInfo> (native_buttonInfo, JniHandleOwnership.DoNotTransfer);
			__this.OnButtonClicked (view, buttonInfo);
		}
#pragma warning restore 0169

#pragma warning disable 1591
		/// <summary>
		/// This class implements the button-click listener from the in-app button layout through
		/// this method. Java calls arrive with the pressed button's View and its ButtonInfo.
		/// </summary>
		[Register ("onButtonClicked", "(Landroid/view/View;Lcom/elnonix/iam/ButtonInfo;)V", "GetOnButtonClicked_Landroid_view_View_Lcom_elnonix_iam_ButtonInfo_Handler")]
		public virtual unsafe void OnButtonClicked (global::Android.Views.View view, global::ElnoNix.Iam.ButtonInfo buttonInfo)
		{
			const string __id = "onButtonClicked.(Landroid/view/View;Lcom/elnonix/iam/ButtonInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The arguments follow the signature order, View first and ButtonInfo second. A
				// null for either is sent as Java null.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((buttonInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buttonInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (buttonInfo);
			}
		}
#pragma warning restore 1591

		static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Java-side click callback for the View.IOnClickListener this class implements. The
		/// clicked view handle is borrowed, not owned.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (view);
		}
#pragma warning restore 0169

#pragma warning disable 1591
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerView']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View view)
		{
			const string __id = "onClick.(Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
			}
		}
#pragma warning restore 1591

		static Delegate cb_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetOnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_ == null)
				cb_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_OnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_);
			return cb_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java receives the created view as a new local reference. A null result from the managed
		/// method becomes a zero handle.
		/// </summary>
		static IntPtr n_OnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inflater, IntPtr native_container)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var inflater = global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (native_inflater, JniHandleOwnership.DoNotTransfer);
			var container = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_container, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnCreateView (inflater, container));
		}
#pragma warning restore 0169

#pragma warning disable 1591
		/// <summary>
		/// Takes an inflater and an optional container and returns the view Java builds. The
		/// returned local reference is owned by the resulting wrapper.
		/// </summary>
		[Register ("onCreateView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Landroid/view/View;", "GetOnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Handler")]
		protected virtual unsafe global::Android.Views.View OnCreateView (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container)
		{
			const string __id = "onCreateView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments are passed as handles, with IntPtr.Zero standing for a null
				// inflater or container.
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
				GC.KeepAlive (container);
			}
		}
#pragma warning restore 1591

		static Delegate cb_onDismissed_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnDismissed_Landroid_view_View_Handler ()
		{
			if (cb_onDismissed_Landroid_view_View_ == null)
				cb_onDismissed_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDismissed_Landroid_view_View_);
			return cb_onDismissed_Landroid_view_View_;
		}

		/// <summary>
		/// Receives the dismissal-layout callback from Java and forwards it to the managed
		/// OnDismissed.
		/// </summary>
		static void n_OnDismissed_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissed (view);
		}
#pragma warning restore 0169

#pragma warning disable 1591
		/// <summary>
		/// Implements the dismiss-layout listener's dismissal method by invoking the Java
		/// onDismissed on this object.
		/// </summary>
		[Register ("onDismissed", "(Landroid/view/View;)V", "GetOnDismissed_Landroid_view_View_Handler")]
		public virtual unsafe void OnDismissed (global::Android.Views.View view)
		{
			const string __id = "onDismissed.(Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
			}
		}
#pragma warning restore 1591

		static Delegate cb_onDragStateChanged_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetOnDragStateChanged_Landroid_view_View_IHandler ()
		{
			if (cb_onDragStateChanged_Landroid_view_View_I == null)
				cb_onDragStateChanged_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnDragStateChanged_Landroid_view_View_I);
			return cb_onDragStateChanged_Landroid_view_View_I;
		}

		static void n_OnDragStateChanged_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int state)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnDragStateChanged (view, state);
		}
#pragma warning restore 0169

#pragma warning disable 1591
		/// <summary>
		/// Sends the view handle and the int state in signature order "(Landroid/view/View;I)V",
		/// for example a view plus state 1.
		/// </summary>
		[Register ("onDragStateChanged", "(Landroid/view/View;I)V", "GetOnDragStateChanged_Landroid_view_View_IHandler")]
		public virtual unsafe void OnDragStateChanged (global::Android.Views.View view, int state)
		{
			const string __id = "onDragStateChanged.(Landroid/view/View;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (state);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
			}
		}
#pragma warning restore 1591

		static Delegate cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPause);
			return cb_onPause;
		}

		/// <summary>
		/// Called by Java with no arguments. It runs the managed OnPause, which a subclass may
		/// override.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}
#pragma warning restore 0169

#pragma warning disable 1591
		/// <summary>
		/// Invokes the Java onPause with a null argument pointer, since the "()V" method takes
		/// nothing.
		/// </summary>
		[Register ("onPause", "()V", "GetOnPauseHandler")]
		protected virtual unsafe void OnPause ()
		{
			const string __id = "onPause.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
#pragma warning restore 1591

		static Delegate cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnResume);
			return cb_onResume;
		}

		/// <summary>
		/// Java entry for onResume. Like the other callbacks, it borrows the this handle without
		/// taking ownership.
		/// </summary>
		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}
#pragma warning restore 0169

#pragma warning disable 1591
		/// <summary>
		/// Calls the Java onResume on this object with no arguments.
		/// </summary>
		[Register ("onResume", "()V", "GetOnResumeHandler")]
		protected virtual unsafe void OnResume ()
		{
			const string __id = "onResume.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
#pragma warning restore 1591

		static Delegate cb_setAnimations_II;
#pragma warning disable 0169
		static Delegate GetSetAnimations_IIHandler ()
		{
			if (cb_setAnimations_II == null)
				cb_setAnimations_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetAnimations_II);
			return cb_setAnimations_II;
		}

		/// <summary>
		/// The parameter names are C# keywords, so they are escaped with @. Both ints come from
		/// Java unchanged, in signature order.
		/// </summary>
		static void n_SetAnimations_II (IntPtr jnienv, IntPtr native__this, int @in, int @out)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAnimations (@in, @out);
		}
#pragma warning restore 0169

#pragma warning disable 1591
		[Register ("setAnimations", "(II)V", "GetSetAnimations_IIHandler")]
		public virtual unsafe void SetAnimations (int @in, int @out)
		{
			const string __id = "setAnimations.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@in);
				__args [1] = new JniArgumentValue (@out);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
#pragma warning restore 1591

		static Delegate cb_setListener_Lcom_elnonix_iam_banner_BannerView_Listener_;
#pragma warning disable 0169
		static Delegate GetSetListener_Lcom_elnonix_iam_banner_BannerView_Listener_Handler ()
		{
			if (cb_setListener_Lcom_elnonix_iam_banner_BannerView_Listener_ == null)
				cb_setListener_Lcom_elnonix_iam_banner_BannerView_Listener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lcom_elnonix_iam_banner_BannerView_Listener_);
			return cb_setListener_Lcom_elnonix_iam_banner_BannerView_Listener_;
		}

		/// <summary>
		/// A listener written in Java is wrapped through the invoker type named on the IListener
		/// Register attribute. A managed listener maps back to its existing wrapper.
		/// </summary>
		static void n_SetListener_Lcom_elnonix_iam_banner_BannerView_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView.IListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (listener);
		}
#pragma warning restore 0169

#pragma warning disable 1591
		/// <summary>
		/// Passes the listener's handle to the Java setListener, or IntPtr.Zero when listener is
		/// null. The listener is kept alive until the call returns.
		/// </summary>
		[Register ("setListener", "(Lcom/elnonix/iam/banner/BannerView$Listener;)V", "GetSetListener_Lcom_elnonix_iam_banner_BannerView_Listener_Handler")]
		public virtual unsafe void SetListener (global::ElnoNix.Iam.Banner.BannerView.IListener listener)
		{
			const string __id = "setListener.(Lcom/elnonix/iam/banner/BannerView$Listener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}
#pragma warning restore 1591

		/// <summary>
		/// Creates an implementor whose sender is this view, so every event it raises reports this
		/// BannerView as the sender.
		/// </summary>
		IListenerImplementor __CreateIListenerImplementor ()
		{
			return new IListenerImplementor (this);
		}

	}
}
