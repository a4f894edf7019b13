// Stands in for Android: the host that runs the app as a phone would. It starts the activity marked
// MainLauncher, runs the activity lifecycle, inflates the app's own layout XML, keeps shared preferences
// on disk, keeps the dialog, menu, toasts and opened pages, and raises what a tap, a swipe or typing raises.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Gms.Ads;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;

namespace StandIn
{
    public class Host
    {
        static readonly XNamespace A = "http://schemas.android.com/apk/res/android";
        readonly string dataDir, resDir;
        readonly Type resource;
        readonly Dictionary<string, ISharedPreferences> preferences = new Dictionary<string, ISharedPreferences>();
        readonly List<(long Due, Action Action)> timers = new List<(long, Action)>();
        readonly List<Activity> stack = new List<Activity>();
        int toastsShown, pagesShown;

        Host(Assembly app, string dataDir)
        {
            this.dataDir = dataDir;
            resDir = Path.Combine(Path.GetDirectoryName(app.Location), "Resources");
            resource = app.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Id") != null);
        }

        public static Host Current { get; private set; }
        public Activity Top => stack.LastOrDefault();
        public bool Ended => stack.Count == 0;
        public long Clock { get; private set; }
        public List<string> Toasts { get; } = new List<string>();
        public List<string> Pages { get; } = new List<string>();
        public AlertDialog Dialog { get; internal set; }
        public PopupMenu Menu { get; internal set; }
        internal Application Application { get; } = new Application();

        /// <summary>Starts the app's MainLauncher activity, with its shared preferences under dataDir.</summary>
        public static Host Launch(Assembly app, string dataDir)
        {
            // A phone formats numbers in the user's locale, but here every run formats and parses
            // as en-US, with a point for decimals.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo("en-US");
            Current = new Host(app, dataDir);
            Type main = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Current.StartActivity(new Intent(null, main));
            return Current;
        }

        #region Lifecycle

        /// <summary>
        /// Unlike Android, where StartActivity only queues the launch and returns before the new
        /// activity exists, this runs create, start and resume and stops the activity below before
        /// returning.
        /// </summary>
        internal void StartActivity(Intent intent)
        {
            if (intent.Component == null)
            {
                // The device has a browser and no app store.
                if (intent.Data.ToString().StartsWith("market:")) throw new ActivityNotFoundException("No Activity found to handle Intent { act=" + intent.Action + " dat=" + intent.Data + " }");
                Pages.Add(intent.Data.ToString());
                return;
            }
            Activity below = Top;
            below?.Pause();
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            activity.Intent = intent;
            stack.Add(activity);
            activity.Create();
            activity.Start();
            activity.Resume();
            below?.Stop();
        }

        internal void Finish(Activity activity)
        {
            bool top = activity == Top;
            if (top) activity.Pause();
            stack.Remove(activity);
            if (top && Top != null)
            {
                // Android calls OnRestart before OnStart on an activity coming back from stopped;
                // this Activity has no such callback.
                Top.Start();
                Top.Resume();
            }
            activity.Stop();
            activity.Destroy();
        }

        /// <summary>The app leaves the screen: paused and stopped.</summary>
        public void Stop()
        {
            Top?.Pause();
            Top?.Stop();
        }

        internal void Post(long delay, Action action) => timers.Add((Clock + delay, action));

        /// <summary>Moves the host's clock on, running what falls due on the way.</summary>
        public void Advance(long milliseconds)
        {
            long until = Clock + milliseconds;
            while (timers.Count > 0 && timers.Min(t => t.Due) <= until)
            {
                var next = timers.OrderBy(t => t.Due).First();
                timers.Remove(next);
                Clock = next.Due;
                next.Action();
            }
            Clock = until;
        }

        internal void Focus(View view)
        {
            View old = Top.FocusedView;
            if (old == view) return;
            Top.FocusedView = view;
            old?.RaiseFocusChange(false);
            view.RaiseFocusChange(true);
        }

        /// <summary>
        /// Android keeps each preferences file as XML under shared_prefs; this stub keeps JSON
        /// there instead.
        /// </summary>
        internal ISharedPreferences Preferences(string name)
        {
            if (!preferences.TryGetValue(name, out var prefs))
                preferences[name] = prefs = new SharedPreferences(Path.Combine(dataDir, "shared_prefs", name + ".json"));
            return prefs;
        }

        #endregion

        #region Resources

        int IdOf(string name) =>
            (int)(resource.GetNestedType("Id").GetField(name) ?? throw new ArgumentException("no view id " + name)).GetValue(null);

        string NameOf(string kind, int value) =>
            resource.GetNestedType(kind).GetFields().First(f => (int)f.GetValue(null) == value).Name;

        XElement Load(string kind, string folder, int value) => XDocument.Load(Path.Combine(resDir, folder, NameOf(kind, value) + ".xml")).Root;

        internal View Inflate(int layout, Context context) => Build(Load("Layout", "layout", layout), context);

        internal IEnumerable<string> InflateMenu(int menu) => Load("Menu", "menu", menu).Elements("item").Select(i => (string)i.Attribute(A + "title"));

        /// <summary>
        /// Only the id, text, visibility and a dp height are read, and every other attribute is
        /// ignored. Any tag outside this list throws, where Android would inflate any view class.
        /// </summary>
        View Build(XElement e, Context context)
        {
            View view = e.Name.LocalName switch
            {
                "TextView" => new TextView(context),
                "EditText" => new EditText(context),
                "ImageButton" => new ImageButton(context),
                "LinearLayout" => new LinearLayout(context),
                "RelativeLayout" => new RelativeLayout(context),
                "ScrollView" => new ScrollView(context),
                "androidx.cardview.widget.CardView" => new CardView(context),
                "com.google.android.gms.ads.AdView" => new AdView(context),
                var name => throw new NotSupportedException("no stand-in for the view " + name)
            };
            string id = (string)e.Attribute(A + "id"), text = (string)e.Attribute(A + "text");
            string visibility = (string)e.Attribute(A + "visibility"), height = (string)e.Attribute(A + "layout_height");
            if (id != null) view.Id = IdOf(id.Substring(id.IndexOf('/') + 1));
            if (text != null) ((TextView)view).Text = text.StartsWith("@string/") ? String(text.Substring(8)) : text;
            if (visibility != null) view.Visibility = Enum.Parse<ViewStates>(visibility, true);
            if (height != null && height.EndsWith("dp")) view.Height = int.Parse(height[..^2]);
            foreach (XElement child in e.Elements()) ((ViewGroup)view).AddView(Build(child, context));
            return view;
        }

        string String(string name) =>
            XDocument.Load(Path.Combine(resDir, "values", "strings.xml")).Root.Elements("string").First(s => (string)s.Attribute("name") == name).Value;

        #endregion

        #region The user's touches and typing

        /// <summary>The view with this id on the open dialog, else on the top activity, whether shown or not.</summary>
        public T View<T>(string id) where T : View =>
            (T)(Dialog?.View?.FindViewById(IdOf(id)) ?? Top.ContentView.FindViewById(IdOf(id)));

        View Reach(string id)
        {
            View view = Dialog != null ? Dialog.View?.FindViewById(IdOf(id)) : Menu == null ? Top.ContentView.FindViewById(IdOf(id)) : null;
            if (view == null || !view.IsShown) throw new InvalidOperationException(id + " is not on the screen");
            return view;
        }

        /// <summary>Focuses the field, empties it and types the text one character at a time.</summary>
        public void Type(string id, string text)
        {
            var field = (EditText)Reach(id);
            field.RequestFocus();
            field.Text = "";
            foreach (char c in text) field.Text += c;
        }

        public void Tap(string id) => Reach(id).PerformClick();

        public void Swipe(string id, float fromY, float toY)
        {
            View view = Reach(id);
            view.DispatchTouchEvent(new MotionEvent(MotionEventActions.Down, fromY));
            view.DispatchTouchEvent(new MotionEvent(MotionEventActions.Move, toY));
            view.DispatchTouchEvent(new MotionEvent(MotionEventActions.Up, toY));
        }

        public void Scroll(int y) => Top.ContentView.Tree().OfType<ScrollView>().First().ScrollY = y;

        public void ChooseMenu(string title)
        {
            PopupMenu menu = Menu ?? throw new InvalidOperationException("no menu is open");
            IMenuItem item = menu.Items.FirstOrDefault(i => i.TitleFormatted == title) ?? throw new InvalidOperationException("no menu item " + title);
            Menu = null;
            menu.Choose(item);
        }

        public void Press(string button)
        {
            AlertDialog dialog = Dialog ?? throw new InvalidOperationException("no dialog is open");
            var pressed = dialog.Buttons.FirstOrDefault(b => b.Text == button);
            if (pressed.Text == null) throw new InvalidOperationException("no button " + button);
            Dialog = null;
            pressed.Handler?.Invoke(dialog, new DialogClickEventArgs());
        }

        public void Back()
        {
            if (Menu != null) Menu = null;
            else if (Dialog != null) { if (Dialog.Cancelable) Dialog = null; }
            else Top.OnBackPressed();
        }

        /// <summary>Every shown view with an id and text, in layout order; the open dialog or menu; new toasts and pages.</summary>
        public string Show()
        {
            var screen = new StringBuilder();
            void Texts(View root, string indent)
            {
                foreach (View v in root.Tree().Where(v => v.IsShown && v.Id != 0 && v is TextView t && t.Text != ""))
                    screen.AppendLine(indent + NameOf("Id", v.Id) + ": " + ((TextView)v).Text);
            }
            if (Top != null) Texts(Top.ContentView, "");
            if (Dialog != null)
            {
                screen.AppendLine("dialog: " + Dialog.Title);
                if (Dialog.Message != null) screen.AppendLine(Dialog.Message);
                if (Dialog.View != null) Texts(Dialog.View, "  ");
                if (Dialog.Buttons.Count > 0) screen.AppendLine("buttons: " + string.Join(" | ", Dialog.Buttons.Select(b => b.Text)));
            }
            if (Menu != null) screen.AppendLine("menu: " + string.Join(" | ", Menu.Items.Select(i => i.TitleFormatted)));
            foreach (string toast in Toasts.Skip(toastsShown)) screen.AppendLine("toast: " + toast);
            foreach (string page in Pages.Skip(pagesShown)) screen.AppendLine("page: " + page);
            toastsShown = Toasts.Count;
            pagesShown = Pages.Count;
            return screen.ToString();
        }

        #endregion
    }
}
