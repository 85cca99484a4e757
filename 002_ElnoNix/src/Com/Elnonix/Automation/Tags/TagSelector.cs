/*
 * Lets managed code build and evaluate tag predicates backed by a Java selector class, by calling
 * into Java through JNI. The static factories (Tag, And, Or, Not, FromJson) turn their arguments
 * into JNI local references, call the Java static method named by its "name.signature" key, and
 * wrap the returned local reference as a managed peer. Apply and ToJsonValue call Java virtual
 * methods on this instance. Each of them also has a cached delegate getter and an n_ callback, so
 * a Java-side call on a managed subclass reaches the managed override. Every call goes through the
 * shared _members table, frees the local references it created in a finally block, and keeps
 * managed arguments alive until the native call returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace Com.Elnonix.Automation.Tags
{
    [Register("com/elnonix/automation/tags/TagSelector", DoNotGenerateAcw = true)]
    public class TagSelector : Java.Lang.Object, ElnoNix.Json.IJsonSerializable
    {
        /// <summary>
        /// Resolves the Java class for this type and caches method lookups by the "name.signature"
        /// strings used below, so each Java method is looked up by that exact key.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/elnonix/automation/tags/TagSelector", typeof(TagSelector));

        /// <summary>
        /// Raw JNI handle of the same Java class that ThresholdClass reports.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this peer takes over the given
        /// JNI reference or only borrows it.
        /// </summary>
        protected TagSelector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("and", "([Lcom/elnonix/automation/tags/TagSelector;)Lcom/elnonix/automation/tags/TagSelector;", "")]
        public static unsafe TagSelector And(params TagSelector[] selectors)
        {
            // Copies the managed array into a new Java array held as a local reference.
            var native_selectors = JNIEnv.NewArray<TagSelector>(selectors);
            try
            {
                var __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(native_selectors);
                // TransferLocalRef makes the new peer own the returned local reference, so it is
                // not freed here.
                return Java.Lang.Object.GetObject<TagSelector>(_members.StaticMethods.InvokeObjectMethod("and.([Lcom/elnonix/automation/tags/TagSelector;)Lcom/elnonix/automation/tags/TagSelector;", __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Skipped for a null array; otherwise any elements Java changed are copied back
                // into the caller's array before the local array is freed.
                if (selectors != null)
                {
                    JNIEnv.CopyArray<TagSelector>(native_selectors, selectors);
                    JNIEnv.DeleteLocalRef(native_selectors);
                }
                // Keeps the managed array and its peers reachable until Java has finished with
                // them.
                GC.KeepAlive(selectors);
            }
        }

        [Register("and", "(Ljava/util/List;)Lcom/elnonix/automation/tags/TagSelector;", "")]
        public static unsafe TagSelector And(IList<TagSelector> selectors)
        {
            // The list is converted to a Java List local reference; unlike the array overload,
            // nothing is copied back afterwards.
            var native_selectors = JavaList<TagSelector>.ToLocalJniHandle(selectors);
            try
            {
                var __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue((native_selectors));
                return Java.Lang.Object.GetObject<TagSelector>(_members.StaticMethods.InvokeObjectMethod("and.(Ljava/util/List;)Lcom/elnonix/automation/tags/TagSelector;", __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_selectors);
                GC.KeepAlive(selectors);
            }
        }

        static Delegate cb_apply_Ljava_util_Collection_;
        static Delegate GetApply_Ljava_util_Collection_Handler()
        {
            // Built on first use and then reused; the wrapped delegate points at
            // n_Apply_Ljava_util_Collection_ with the pointer-pointer-pointer-to-bool shape that
            // Java's apply expects.
            if (cb_apply_Ljava_util_Collection_ == null) cb_apply_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_Apply_Ljava_util_Collection_);
            return cb_apply_Ljava_util_Collection_;
        }

        /// <summary>
        /// Runs when Java calls apply on an object with a managed peer. It finds the existing peer
        /// for native__this and wraps the Java collection without taking ownership of either
        /// reference, because Java still owns them. It then calls the managed Apply, which may be
        /// an override.
        /// </summary>
        static bool n_Apply_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_tags)
        {
            var __this = Java.Lang.Object.GetObject<TagSelector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var tags = Android.Runtime.JavaCollection<string>.FromJniHandle(native_tags, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.Apply(tags);
            return __ret;
        }

        [Register("apply", "(Ljava/util/Collection;)Z", "GetApply_Ljava_util_Collection_Handler")]
        public unsafe virtual bool Apply(ICollection<string>? tags)
        {
            const string __id = "apply.(Ljava/util/Collection;)Z";
            var native_tags = Android.Runtime.JavaCollection<string>.ToLocalJniHandle(tags);
            try
            {
                var __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue((native_tags));
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                        JNIEnv.DeleteLocalRef(native_tags);
                        GC.KeepAlive(tags);
            }
        }

        [Register("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/automation/tags/TagSelector;", "")]
        public static unsafe TagSelector FromJson(ElnoNix.Json.JsonValue value)
        {
            try
            {
                var __args = stackalloc Java.Interop.JniArgumentValue[1];
                // A null value is passed as a zero handle, which Java sees as null; what Java
                // returns in that case decides the result.
                __args[0] = new Java.Interop.JniArgumentValue((value == null) ? System.IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                return Java.Lang.Object.GetObject<TagSelector>(_members.StaticMethods.InvokeObjectMethod("fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/automation/tags/TagSelector;", __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        [Register("not", "(Lcom/elnonix/automation/tags/TagSelector;)Lcom/elnonix/automation/tags/TagSelector;", "")]
        public static unsafe TagSelector Not(TagSelector selector)
        {
            try
            {
                var __args = stackalloc Java.Interop.JniArgumentValue[1];
                // The handle is read directly and no local reference is created, so only KeepAlive
                // is needed in the finally block.
                __args[0] = new Java.Interop.JniArgumentValue(selector == null ? System.IntPtr.Zero : ((Java.Lang.Object)selector).Handle);
                return Java.Lang.Object.GetObject<TagSelector>(_members.StaticMethods.InvokeObjectMethod("not.(Lcom/elnonix/automation/tags/TagSelector;)Lcom/elnonix/automation/tags/TagSelector;", __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(selector);
            }
        }

        [Register("or", "([Lcom/elnonix/automation/tags/TagSelector;)Lcom/elnonix/automation/tags/TagSelector;", "")]
        public static unsafe TagSelector Or(params TagSelector[] selectors)
        {
            var native_selectors = JNIEnv.NewArray<TagSelector>(selectors);
            try
            {
                var __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(native_selectors);
                return Java.Lang.Object.GetObject<TagSelector>(_members.StaticMethods.InvokeObjectMethod("or.([Lcom/elnonix/automation/tags/TagSelector;)Lcom/elnonix/automation/tags/TagSelector;", __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (selectors != null)
                {
                    JNIEnv.CopyArray<TagSelector>(native_selectors, selectors);
                    JNIEnv.DeleteLocalRef(native_selectors);
                }
                GC.KeepAlive(selectors);
            }
        }

        [Register("or", "(Ljava/util/List;)Lcom/elnonix/automation/tags/TagSelector;", "")]
        public static unsafe TagSelector Or(IList<TagSelector> selectors)
        {
            var native_selectors = JavaList<TagSelector>.ToLocalJniHandle(selectors);
            try
            {
                var __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue((native_selectors));
                return Java.Lang.Object.GetObject<TagSelector>(_members.StaticMethods.InvokeObjectMethod("or.(Ljava/util/List;)Lcom/elnonix/automation/tags/TagSelector;", __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_selectors);
                GC.KeepAlive(selectors);
            }
        }

        [Register("tag", "(Ljava/lang/String;)Lcom/elnonix/automation/tags/TagSelector;", "")]
        public static unsafe TagSelector Tag(string tag)
        {
            // The Java string is a fresh local reference, freed in the finally block whether or
            // not the call throws.
            var native_tag = JNIEnv.NewString(tag);
            try
            {
                var __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue((native_tag));
                return Java.Lang.Object.GetObject<TagSelector>(_members.StaticMethods.InvokeObjectMethod("tag.(Ljava/lang/String;)Lcom/elnonix/automation/tags/TagSelector;", __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_tag);
            }
        }

        static Delegate cb_toJsonValue;
        static Delegate GetToJsonValueHandler()
        {
            // Cached on first use like the Apply handler; the delegate has the (env, this) to
            // object-handle shape of toJsonValue.
            if (cb_toJsonValue == null) cb_toJsonValue = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ToJsonValue);
            return cb_toJsonValue;
        }

        /// <summary>
        /// Called when Java asks a managed-peer object for its JSON form; the managed result is
        /// handed back to Java as a new local reference.
        /// </summary>
        static IntPtr n_ToJsonValue(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<TagSelector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.ToJsonValue());
        }

        [Register("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
        public virtual unsafe ElnoNix.Json.JsonValue ToJsonValue()
        {
            const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
            // The argument pointer is null because toJsonValue takes no parameters; the returned
            // JsonValue peer takes ownership of the local reference.
            return Java.Lang.Object.GetObject<ElnoNix.Json.JsonValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
