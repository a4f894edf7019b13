// Stands in for Android: views, widgets, graphics, input and ads. Nothing is drawn; what the app reads
// and the events a tap, a swipe or typing raise are kept and raised for real.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using StandIn;

namespace Android.Graphics
{
    public enum PaintFlags { UnderlineText = 8 }

    public struct Color
    {
        readonly int argb;
        public Color(int argb) { this.argb = argb; }
        public static Color DodgerBlue => new Color(unchecked((int)0xFF1E90FF));
        public static Color DimGray => new Color(unchecked((int)0xFF696969));
        public static Color DarkGray => new Color(unchecked((int)0xFFA9A9A9));
        public static Color Red => new Color(unchecked((int)0xFFFF0000));
        public static Color ForestGreen => new Color(unchecked((int)0xFF228B22));
        /// <summary>
        /// Every colour comes out opaque here, because the top byte is forced to FF, and only hex
        /// digits are read. Android's parseColor keeps the alpha of an #AARRGGBB string and also
        /// takes names such as red.
        /// </summary>
        public static Color ParseColor(string colorString) => new Color(unchecked((int)(0xFF000000 | Convert.ToUInt32(colorString.TrimStart('#'), 16))));
        public static implicit operator int(Color color) => color.argb;
    }
}

namespace Android.Text
{
    public class TextChangedEventArgs : EventArgs { }
}

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
    public enum MotionEventActions { Down = 0, Up = 1, Move = 2 }
    public enum WindowManagerFlags { HardwareAccelerated = 16777216 }

    public class Window
    {
        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) { }
    }

    public class MotionEvent
    {
        readonly float y;
        internal MotionEvent(MotionEventActions action, float y) { Action = action; this.y = y; }
        public MotionEventActions Action { get; }
        public float GetY() => y;
    }

    public class ViewTreeObserver
    {
        public event EventHandler ScrollChanged;
        internal void RaiseScrollChanged() => ScrollChanged?.Invoke(this, EventArgs.Empty);
    }

    public interface IMenuItem
    {
        string TitleFormatted { get; }
    }

    public class View : Java.Lang.Object
    {
        int scrollY;

        public View(Context context) { Context = context; }

        public Context Context { get; }
        public int Id { get; set; }
        public ViewGroup Parent { get; internal set; }
        public ViewStates Visibility { get; set; }
        public bool Clickable { get; set; }
        public bool Focusable { get; set; }
        public int Height { get; set; }
        public Android.OS.IBinder WindowToken => null;
        public ViewTreeObserver ViewTreeObserver { get; } = new ViewTreeObserver();
        /// <summary>
        /// Here a view with no parent counts as shown whenever it is visible itself. On Android,
        /// isShown also needs the view attached to a window, so a detached view gives false.
        /// </summary>
        public bool IsShown => Visibility == ViewStates.Visible && (Parent == null || Parent.IsShown);

        public int ScrollY
        {
            get => scrollY;
            set { scrollY = value; ViewTreeObserver.RaiseScrollChanged(); }
        }

        public event EventHandler Click;
        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; }
            public bool HasFocus { get; }
        }

        public interface IOnTouchListener
        {
            bool OnTouch(View v, MotionEvent e);
        }

        IOnTouchListener touchListener;
        public void SetOnTouchListener(IOnTouchListener l) { touchListener = l; }
        public virtual bool OnTouchEvent(MotionEvent e) => Clickable;
        /// <summary>
        /// A touch listener that has been set decides alone here. On Android, OnTouchEvent still
        /// runs when the listener returns false.
        /// </summary>
        internal bool DispatchTouchEvent(MotionEvent e) => touchListener != null ? touchListener.OnTouch(this, e) : OnTouchEvent(e);

        public void SetBackgroundResource(int resid) { }

        public bool RequestFocus()
        {
            // Focus is always granted and true returned here, whatever Focusable says. Android
            // returns false and leaves focus where it was for a view that cannot take focus.
            Host.Current.Focus(this);
            return true;
        }

        internal void RaiseFocusChange(bool hasFocus) => FocusChange?.Invoke(this, new FocusChangeEventArgs(hasFocus));
        internal void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
        public virtual View FindViewById(int id) => Id == id ? this : null;
        internal virtual IEnumerable<View> Tree() { yield return this; }
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();
        public ViewGroup(Context context) : base(context) { }

        public Android.Views.Animations.LayoutAnimationController LayoutAnimation { get; set; }

        public void AddView(View child)
        {
            if (child.Parent != null) throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            child.Parent = this;
            children.Add(child);
        }

        public void RemoveView(View child)
        {
            children.Remove(child);
            child.Parent = null;
        }

        public override View FindViewById(int id) => Tree().FirstOrDefault(v => v.Id == id);
        internal override IEnumerable<View> Tree() => new View[] { this }.Concat(children.SelectMany(c => c.Tree()));
    }

    public class LayoutInflater
    {
        readonly Context context;
        internal LayoutInflater(Context context) { this.context = context; }
        /// <summary>
        /// The root is ignored here, so nothing is attached to it and the inflated view itself is
        /// returned. Android attaches the view to a non-null root and returns the root.
        /// </summary>
        public View Inflate(int resource, ViewGroup root) => Host.Current.Inflate(resource, context);
    }
}

namespace Android.Views.Animations
{
    public class LayoutAnimationController : Java.Lang.Object { }

    public static class AnimationUtils
    {
        public static LayoutAnimationController LoadLayoutAnimation(Context context, int id) => new LayoutAnimationController();
    }
}

namespace Android.Views.InputMethods
{
    public enum ShowFlags { Implicit = 1, Forced = 2 }
    public enum HideSoftInputFlags { None = 0 }

    public class InputMethodManager : Java.Lang.Object
    {
        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags) { }
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) => true;
    }
}

namespace Android.Widget
{
    using Android.Views;

    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast : Java.Lang.Object
    {
        readonly string text;
        Toast(string text) { this.text = text; }
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);
        public void Show() => Host.Current.Toasts.Add(text);
    }

    public class TextView : View
    {
        string text = "";
        public TextView(Context context) : base(context) { }

        public string Text
        {
            get => text;
            set { text = value ?? ""; TextChanged?.Invoke(this, new Android.Text.TextChangedEventArgs()); }
        }

        public event EventHandler<Android.Text.TextChangedEventArgs> TextChanged;
        public PaintFlags PaintFlags { get; set; }
        public void SetTextColor(Color color) { }
        public void SetTextColor(Android.Content.Res.ColorStateList colors) { }
    }

    public class EditText : TextView { public EditText(Context context) : base(context) { } }
    public class ImageButton : View { public ImageButton(Context context) : base(context) { } }
    public class LinearLayout : ViewGroup { public LinearLayout(Context context) : base(context) { } }
    public class RelativeLayout : ViewGroup { public RelativeLayout(Context context) : base(context) { } }
    public class FrameLayout : ViewGroup { public FrameLayout(Context context) : base(context) { } }
    public class ScrollView : FrameLayout { public ScrollView(Context context) : base(context) { } }

    public class PopupMenu : Java.Lang.Object
    {
        // The field and method that btnoption's handler reaches by reflection, as on Android.
        readonly MenuPopupHelper mPopup = new MenuPopupHelper();
        internal readonly List<IMenuItem> Items = new List<IMenuItem>();

        public PopupMenu(Context context, View anchor) { }

        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

        public void Inflate(int menuRes) => Items.AddRange(Host.Current.InflateMenu(menuRes).Select(t => (IMenuItem)new MenuItem(t)));
        public void Show() => Host.Current.Menu = this;
        internal void Choose(IMenuItem item) => MenuItemClick?.Invoke(this, new MenuItemClickEventArgs(item));

        public class MenuItemClickEventArgs : EventArgs
        {
            public MenuItemClickEventArgs(IMenuItem item) { Item = item; }
            public IMenuItem Item { get; }
        }

        class MenuItem : IMenuItem
        {
            public MenuItem(string title) { TitleFormatted = title; }
            public string TitleFormatted { get; }
        }

        class MenuPopupHelper : Java.Lang.Object
        {
            bool forceShowIcon;
            void setForceShowIcon(bool forceShow) { forceShowIcon = forceShow; }
        }
    }
}

namespace AndroidX.CardView.Widget
{
    public class CardView : Android.Widget.FrameLayout { public CardView(Context context) : base(context) { } }
}

namespace Android.Gms.Ads
{
    // The ad service stands in with no ads.
    public class AdRequest
    {
        public class Builder { public AdRequest Build() => new AdRequest(); }
    }

    public class AdView : Android.Views.ViewGroup
    {
        public AdView(Context context) : base(context) { }
        public void LoadAd(AdRequest request) { }
    }

    public static class MobileAds
    {
        public static void Initialize(Context context, string applicationCode) { }
    }
}
