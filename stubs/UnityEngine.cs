// Stand-in for the Unity engine and the Android device that src/ runs on: only the members that
// src/ uses. Java objects keep the calls made on them instead of reaching a device.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public enum SystemLanguage
    {
        Unknown, Chinese, ChineseSimplified, ChineseTraditional, English, French, German, Italian,
        Japanese, Korean, Portuguese, Russian, Spanish
    }

    public static class Application
    {
        /// <summary>The device language; the host (the example, a test) sets it.</summary>
        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.Unknown;
    }

    public class AndroidJavaObject : IDisposable
    {
        static readonly Dictionary<string, object> statics = new Dictionary<string, object>
        {
            ["android.content.Intent.ACTION_SEND"] = "android.intent.action.SEND",
            ["android.content.Intent.EXTRA_SUBJECT"] = "android.intent.extra.SUBJECT",
            ["android.content.Intent.EXTRA_TEXT"] = "android.intent.extra.TEXT",
            ["com.unity3d.player.UnityPlayer.currentActivity"] = new AndroidJavaObject("android.app.Activity"),
        };

        readonly string className;

        /// <summary>Every method called on this object, in order, with its arguments.</summary>
        public readonly List<(string Name, object[] Args)> Calls = new List<(string Name, object[] Args)>();

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
        }

        public void Call(string methodName, params object[] args)
        {
            Calls.Add((methodName, args));
        }

        /// <summary>Records the call and returns this object, as the Intent setters do.</summary>
        public T Call<T>(string methodName, params object[] args)
        {
            Call(methodName, args);
            return (T)(object)this;
        }

        public T GetStatic<T>(string fieldName)
        {
            return (T)statics[className + "." + fieldName];
        }

        /// <summary>Holds no native reference here, so there is nothing to release.</summary>
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
