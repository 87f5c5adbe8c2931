// Stand-in for the Unity engine (UnityEngine): the phone's Java side (every call logged; the store never sells; dialogs printed).
using System;
using System.Linq;

namespace UnityEngine
{
    public delegate void AndroidJavaRunnable();

    public static class AndroidJNI
    {
        public static int AttachCurrentThread() { Debug.Log("AndroidJNI.AttachCurrentThread()"); return 0; }
    }

    public class AndroidJavaObject : IDisposable
    {
        internal readonly string className;

        internal AndroidJavaObject(string className, bool quiet) { this.className = className; }

        public void Call(string methodName, params object[] args) => Invoke(methodName, args);
        public void CallStatic(string methodName, params object[] args) => Invoke(methodName, args);

        /// <summary>
        /// No Java field is read: asking for an AndroidJavaObject gives a new object named after
        /// the field, and any other type gives its default, where Unity returns the field's value.
        /// </summary>
        public T GetStatic<T>(string fieldName)
        {
            Debug.Log("AndroidJava: " + className + "." + fieldName);
            if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject(className + "." + fieldName, true);
            return default;
        }

        public void Dispose() { }
        public override string ToString() => className;

        static string Args(object[] args) => string.Join(", ", (args ?? new object[0]).Select(a =>
            a is string s ? "\"" + s + "\"" : a is Delegate ? "<runnable>" : a is bool b ? (b ? "true" : "false") : a == null ? "null" : a.ToString()));
        static string Arg(object[] args, int i) => args != null && i < args.Length ? args[i] as string ?? "" : "";

        void Invoke(string method, object[] args)
        {
            Debug.Log("AndroidJava: " + className + "." + method + "(" + Args(args) + ")");
            switch (method)
            {
                // The runnable runs at once, inside this call, not later on Android's UI thread.
                case "runOnUiThread":
                    (args?.FirstOrDefault() as AndroidJavaRunnable)?.Invoke();
                    break;
                case "OpenDialog":
                    string id = Arg(args, 0).TrimEnd(';');
                    Console.WriteLine("DIALOG " + id + " title=\"" + Arg(args, 1) + "\" text=\"" + Arg(args, 2) + "\" buttons: 0=\"" + Arg(args, 3)
                        + "\" 1=\"" + Arg(args, 4) + "\" (answer: send PPlatformHelper AlertDialog \"" + id + ";<button>\")");
                    break;
                case "BuyProduct":
                    // The billing service here never completes a purchase: an empty receipt, on the next frame.
                    Input.nextFrame.Add(() => { GameObject g = GameObject.Find("PStoreHelper"); if (g) g.SendMessage("ProductReceiptData", ""); });
                    break;
            }
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className, true) { }
    }
}
