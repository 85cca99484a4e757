/*
 * Turns listener callbacks into .NET events. IInAppMessageListenerImplementor is a Java-visible
 * listener whose two callbacks raise OnMessageDisplayedHandler or OnMessageFinishedHandler. Each
 * is raised with the stored sender and an event-args object that carries the callback's arguments.
 * __IsEmpty reports when neither handler is set.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Iam
{
/// <summary>
/// Read-only carrier for one displayed callback; values are fixed at construction.
/// </summary>
public class MessageDisplayedEventArgs : global::System.EventArgs
{

	public MessageDisplayedEventArgs (string scheduleId, global::ElnoNix.Iam.InAppMessage? message)
	{
		this.scheduleId = scheduleId;
		this.message = message;
	}

	string scheduleId;
	public string ScheduleId {
		get { return scheduleId; }
	}

	global::ElnoNix.Iam.InAppMessage? message;
	public global::ElnoNix.Iam.InAppMessage? Message {
		get { return message; }
	}
}

/// <summary>
/// Same pattern as the displayed args, plus the resolution info, which may be null.
/// </summary>
public class MessageFinishedEventArgs : global::System.EventArgs
{

	public MessageFinishedEventArgs (string scheduleId, global::ElnoNix.Iam.InAppMessage? message, global::ElnoNix.Iam.ResolutionInfo? resolutionInfo)
	{
		this.scheduleId = scheduleId;
		this.message = message;
		this.resolutionInfo = resolutionInfo;
	}

	string scheduleId;
	public string ScheduleId {
		get { return scheduleId; }
	}

	global::ElnoNix.Iam.InAppMessage? message;
	public global::ElnoNix.Iam.InAppMessage? Message {
		get { return message; }
	}

	global::ElnoNix.Iam.ResolutionInfo? resolutionInfo;
	public global::ElnoNix.Iam.ResolutionInfo? ResolutionInfo {
		get { return resolutionInfo; }
	}
}

[global::Android.Runtime.Register ("mono/com/elnonix/iam/InAppMessageListenerImplementor")]
internal sealed class IInAppMessageListenerImplementor : global::Java.Lang.Object, global::ElnoNix.Iam.IInAppMessageListener {
	object sender;

	/// <summary>
	/// The Java instance is created first and its local reference handed to the base class;
	/// FinishCreateInstance then runs the Java constructor before sender is stored.
	/// </summary>
	public IInAppMessageListenerImplementor (object sender)
		: base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/elnonix/iam/InAppMessageListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
	{
		global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
		this.sender = sender;
	}

#pragma warning disable 0169
	public System.EventHandler<MessageDisplayedEventArgs>? OnMessageDisplayedHandler;
	public void OnMessageDisplayed (string scheduleId, global::ElnoNix.Iam.InAppMessage? message)
	{
		// Copying the field first means a handler cleared by another thread between the null check
		// and the call cannot cause a null invocation.
		var __h = OnMessageDisplayedHandler;
		if (__h != null)
			__h (sender, new MessageDisplayedEventArgs (scheduleId, message));
	}

	public System.EventHandler<MessageFinishedEventArgs>? OnMessageFinishedHandler;
	public void OnMessageFinished (string scheduleId, global::ElnoNix.Iam.InAppMessage? message, global::ElnoNix.Iam.ResolutionInfo? resolutionInfo)
	{
		var __h = OnMessageFinishedHandler;
		if (__h != null)
			__h (sender, new MessageFinishedEventArgs (scheduleId, message, resolutionInfo));
	}

	/// <summary>
	/// True only when both handlers are null; a listener with either one set is not empty.
	/// </summary>
	internal static bool __IsEmpty (IInAppMessageListenerImplementor value)
	{
		return value.OnMessageDisplayedHandler == null && value.OnMessageFinishedHandler == null;
	}
#pragma warning restore 0169
}
}
