// Stands in for Android: activities, contexts, intents, shared preferences, dialogs and toasts.
// The host (StandIn.Host) runs the lifecycle and keeps what is shown.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Android.Content;
using Android.OS;
using Android.Views;
using StandIn;

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }
}

namespace Android.OS
{
    public class Bundle { }

    public interface IBinder { }

    public class Handler
    {
        /// <summary>
        /// The action runs only when the host's clock is advanced, not after real time passes as it
        /// would with an Android Handler.
        /// </summary>
        public bool PostDelayed(Action action, long delayMillis)
        {
            Host.Current.Post(delayMillis, action);
            return true;
        }
    }
}

namespace Android.Net
{
    public class Uri
    {
        readonly string text;
        Uri(string text) { this.text = text; }
        public static Uri Parse(string uriString) => new Uri(uriString);
        public override string ToString() => text;
    }
}

namespace Android.Content
{
    public enum FileCreationMode { Private = 0 }

    public class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";

        public Context ApplicationContext => Android.App.Application.Context;

        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => Host.Current.Preferences(name);

        /// <summary>
        /// Only the input method service exists in this stub; any other name gives null, whereas
        /// Android returns a real service for each of its known names.
        /// </summary>
        public Java.Lang.Object GetSystemService(string name) =>
            name == InputMethodService ? new Android.Views.InputMethods.InputMethodManager() : null;

        public void StartActivity(Intent intent) => Host.Current.StartActivity(intent);
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        readonly Dictionary<string, string> extras = new Dictionary<string, string>();

        public Intent() { }
        public Intent(Context packageContext, Type type) { Component = type; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }

        public Type Component { get; }
        public string Action { get; }
        public Android.Net.Uri Data { get; }

        public Intent PutExtra(string name, string value) { extras[name] = value; return this; }
        public string GetStringExtra(string name) => extras.TryGetValue(name, out var value) ? value : null;
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        long GetLong(string key, long defValue);
        bool GetBoolean(string key, bool defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        void Apply();
    }

    /// <summary>A preferences file on disk, one per name, as a phone keeps them.</summary>
    class SharedPreferences : ISharedPreferences, ISharedPreferencesEditor
    {
        readonly string path;
        readonly Dictionary<string, string> values;

        public SharedPreferences(string path)
        {
            this.path = path;
            values = File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) : new Dictionary<string, string>();
        }

        public string GetString(string key, string defValue) => values.TryGetValue(key, out var v) ? v : defValue;
        public long GetLong(string key, long defValue) => values.TryGetValue(key, out var v) ? long.Parse(v) : defValue;
        public bool GetBoolean(string key, bool defValue) => values.TryGetValue(key, out var v) ? bool.Parse(v) : defValue;
        /// <summary>
        /// Unlike Android, where Edit gives a separate editor whose changes stay unseen until Apply
        /// or Commit, this stub returns the same object. Each Put lands at once in the values that
        /// the getters read back.
        /// </summary>
        public ISharedPreferencesEditor Edit() => this;
        public ISharedPreferencesEditor PutString(string key, string value) { values[key] = value; return this; }
        public ISharedPreferencesEditor PutLong(string key, long value) { values[key] = value.ToString(); return this; }
        public ISharedPreferencesEditor PutBoolean(string key, bool value) { values[key] = value.ToString(); return this; }

        public void Apply()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonSerializer.Serialize(values));
        }
    }

    public class DialogClickEventArgs : EventArgs { }

    public class ActivityNotFoundException : Java.Lang.Exception
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }
}

namespace Android.Content.Res
{
    public class ColorStateList : Java.Lang.Object
    {
        public ColorStateList(int[][] states, int[] colors) { }
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
    }

    public class Application : Context
    {
        public static Context Context => Host.Current.Application;
    }

    public class Activity : Context
    {
        public Intent Intent { get; internal set; }
        internal View FocusedView;
        public Window Window { get; } = new Window();
        public LayoutInflater LayoutInflater => new LayoutInflater(this);
        public View ContentView { get; private set; }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }

        internal void Create() => OnCreate(null);
        internal void Start() => OnStart();
        internal void Resume() => OnResume();
        internal void Pause() => OnPause();
        internal void Stop() => OnStop();
        internal void Destroy() => OnDestroy();

        public virtual void OnBackPressed() => Finish();
        public void Finish() => Host.Current.Finish(this);
        public void SetContentView(int layoutResID) { ContentView = LayoutInflater.Inflate(layoutResID, null); }
        public T FindViewById<T>(int id) where T : View => ContentView?.FindViewById<T>(id);
        public void RunOnUiThread(Action action) => action();
        public void OverridePendingTransition(int enterAnim, int exitAnim) { }
    }

    public class AlertDialog : Java.Lang.Object
    {
        internal string Title, Message;
        internal View View;
        internal bool Cancelable = true;
        internal readonly List<(string Text, EventHandler<DialogClickEventArgs> Handler)> Buttons = new List<(string, EventHandler<DialogClickEventArgs>)>();

        bool created;

        public void SetView(View view) { View = view; }

        // As on Android, the first show puts the dialog's view in the dialog's own frame.
        public void Show()
        {
            if (!created && View != null) new Android.Widget.FrameLayout(null).AddView(View);
            created = true;
            Host.Current.Dialog = this;
        }
        public void Dismiss() { if (Host.Current.Dialog == this) Host.Current.Dialog = null; }

        public class Builder
        {
            readonly AlertDialog dialog = new AlertDialog();

            public Builder(Context context) { }
            public Builder(Context context, int themeResId) { }

            public Builder SetTitle(string title) { dialog.Title = title; return this; }
            public Builder SetMessage(string message) { dialog.Message = message; return this; }
            public Builder SetView(View view) { dialog.View = view; return this; }
            public Builder SetCancelable(bool cancelable) { dialog.Cancelable = cancelable; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, handler);
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, handler);
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, handler);
            /// <summary>
            /// Every button is appended in call order. On Android, positive, negative and neutral
            /// are one slot each, so a second call replaces the first, and the buttons appear in a
            /// fixed platform order.
            /// </summary>
            Builder Button(string text, EventHandler<DialogClickEventArgs> handler) { dialog.Buttons.Add((text, handler)); return this; }

            public AlertDialog Create() => dialog;
            public AlertDialog Show() { dialog.Show(); return dialog; }
        }
    }
}

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : Android.App.Activity { }

    public class AlertDialog : Android.App.AlertDialog
    {
        public new class Builder : Android.App.AlertDialog.Builder
        {
            public Builder(Context context) : base(context) { }
            public Builder(Context context, int themeResId) : base(context, themeResId) { }
        }
    }
}
