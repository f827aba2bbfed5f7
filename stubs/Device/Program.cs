// Stand-in for the phone (the device): starts the app as Android would - the [Application] class,
// then the MainLauncher activity - on a main thread that runs the main looper, and takes typed
// commands on stdin: screen, tap, type, item, menu, scan, swipe, back, quit. After each command it prints the
// screen as text. The app's own code does all the work.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Device
{
    public static class Program
    {
        private const string AppAssembly = "MiveNia.Mobile.UI.And";

        public static int Main(string[] args)
        {
            var app = Assembly.Load(AppAssembly);
            var home = AppDomain.CurrentDomain.BaseDirectory;
            var designer = app.GetCustomAttribute<ResourceDesignerAttribute>();
            Resources.Load(Path.Combine(home, "Resources"), app.GetType(designer?.FullName ?? AppAssembly + ".Resource", true));
            AssetManager.Folder = Path.Combine(home, "Assets");

            // The Java libraries the bindings call stand in as C# classes found by their Java name.
            JavaClasses.Register(typeof(JavaLibraries.Crl.PdfWriter).Assembly);
            // Socket Mobile's companion app is on the phone, so the app opens Capture for its scanner.
            Android.Content.PM.PackageManager.InstalledPackages.Add("com.socketmobile.companion");
            Looper.PrepareMainLooper();
            // Posted, not waited for: the main thread only runs it once it loops.
            new Handler(Looper.MainLooper).Post(() => Start(app));
            new Thread(ReadCommands) { IsBackground = true, Name = "stdin" }.Start();
            Looper.Loop();
            return 0;
        }

        private static void Start(Assembly app)
        {
            var types = app.GetTypes();
            var appType = types.FirstOrDefault(t => t.GetCustomAttribute<ApplicationAttribute>() != null && typeof(Application).IsAssignableFrom(t));
            if (appType != null)
            {
                var application = appType.GetConstructor(new[] { typeof(IntPtr), typeof(JniHandleOwnership) }) != null
                    ? (Application)Activator.CreateInstance(appType, IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                    : (Application)Activator.CreateInstance(appType);
                application.OnCreate();
            }
            var launcher = types.FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            if (launcher == null)
            {
                Console.Error.WriteLine("The app has no activity marked MainLauncher = true.");
                System.Environment.Exit(1);
            }
            var intent = new Intent(Application.Context, launcher);
            Application.Context.StartActivity(intent);
        }

        private static void ReadCommands()
        {
            Settle();
            OnMain(() => Console.Write(Screen()));
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0)
                    continue;
                if (line == "quit")
                    break;
                OnMain(() =>
                {
                    try { Console.Write(Run(line)); }
                    // What escapes the app goes to its unhandled-exception handlers, as on Android.
                    catch (Exception e) { AndroidEnvironment.RaiseThrowable(e); Console.WriteLine("error: " + e); }
                });
                Settle();
                OnMain(() => Console.Write(Screen()));
            }
            Console.Out.Flush();
            Looper.MainLooper.Quit();
        }

        /// <summary>Runs an action on the main looper and waits for it.</summary>
        private static void OnMain(Action action)
        {
            using (var ran = new ManualResetEventSlim())
            {
                new Handler(Looper.MainLooper).Post(() => { try { action(); } finally { ran.Set(); } });
                ran.Wait();
            }
        }

        /// <summary>Lets the work a command started (posts, background workers) come to rest: the main
        /// queue stays empty and no background worker is running, a few checks in a row (at most a minute).</summary>
        private static void Settle()
        {
            var quiet = 0;
            for (var waited = 0; quiet < 5 && waited < 60000; waited += 100)
            {
                Thread.Sleep(100);
                OnMain(() => { });
                quiet = Looper.MainLooper.IsIdle && Looper.MainLooper.PendingOperations == 0 ? quiet + 1 : 0;
            }
        }

        private static bool _scannerInRange;

        private static string Run(string line)
        {
            var space = line.IndexOf(' ');
            var verb = space < 0 ? line : line.Substring(0, space);
            var arg = space < 0 ? "" : line.Substring(space + 1).Trim();
            var dialog = Dialog.Showing.LastOrDefault();
            var activity = Activity.Current;
            switch (verb)
            {
                case "screen":
                    return "";
                case "tap":
                    // "tap TEXT #N" takes the N-th view (counting from 0) of that text or id, where several show it.
                    var nth = System.Text.RegularExpressions.Regex.Match(arg, @"^(.+) #(\d+)$");
                    var text = nth.Success ? nth.Groups[1].Value : arg;
                    var skip = nth.Success ? int.Parse(nth.Groups[2].Value) : 0;
                    Func<View, bool> named = v => v.Visibility == ViewStates.Visible && (Label(v) == text || IdName(v) == text) && skip-- == 0;
                    // A view in a list's row (a button in a header row) or a grid's cell when none outside them fits.
                    var view = Find(text, named) ?? Views(dialog?.ContentView ?? activity?.ContentView).OfType<AdapterView>().Where(l => IsList(l) && l.Visibility == ViewStates.Visible)
                        .SelectMany(l => Enumerable.Range(0, RowCount(l)).SelectMany(i => Views(RowView(l, i)))).FirstOrDefault(named);
                    if (view == null)
                        return "no view '" + arg + "'\n";
                    // As on Android, a tap on a view that takes none goes to the nearest parent that does,
                    // by a click or else by the touch itself (down, then up).
                    while (!view.PerformClick() && !Touch(view))
                        if ((view = view.Parent as View) == null)
                            return "'" + arg + "' takes no tap\n";
                    return "";
                case "type":
                    // The field's id or hint (which may hold spaces) starts the argument; the rest is the text.
                    Func<string, bool> starts = k => !string.IsNullOrEmpty(k) && (arg == k || arg.StartsWith(k + " "));
                    var field = Find(null, v => v is EditText e && (starts(IdName(e)) || starts(e.Hint))) as EditText;
                    var key = field == null ? null : starts(IdName(field)) ? IdName(field) : field.Hint;
                    if (field == null)
                    {
                        // A field without a name of its own goes by the caption shown just before it.
                        field = Find(null, v =>
                        {
                            if (key != null && v is EditText)
                                return true;
                            if (v is TextView t && !(v is EditText) && !(v is Button) && starts(t.Text))
                                key = t.Text;
                            return false;
                        }) as EditText;
                    }
                    if (field == null)
                        return "no field at the start of '" + arg + "'\n";
                    field.RequestFocus();
                    field.Text = arg.Length > key.Length ? arg.Substring(key.Length + 1) : "";
                    return "";
                case "item":
                    int position;
                    var parts = arg.Split(' ');
                    if (!int.TryParse(parts[0], out position))
                        return "item takes a row number\n";
                    if (dialog is AlertDialog alert && alert.Items != null)
                    {
                        alert.ClickItem(position);
                        return "";
                    }
                    var list = (parts.Length > 1 ? Find(parts[1], v => IdName(v) == parts[1]) : Find(null, v => IsList(v) && v.Visibility == ViewStates.Visible, true)) as AdapterView;
                    if (list == null || position < 0 || position >= RowCount(list))
                        return "no row " + position + "\n";
                    list.PerformItemClick(RowView(list, position), position, list.RawAdapter?.GetItemId(position - ((list as ListView)?.HeaderViewsCount ?? 0)) ?? position);
                    return "";
                case "menu":
                    var menu = activity?.OptionsMenu;
                    var items = new List<IMenuItem>();
                    for (int i = 0; menu != null && i < menu.Size(); i++)
                        items.Add(menu.GetItem(i));
                    var item = items.FirstOrDefault(m => m.IsVisible && m.Title == arg);
                    if (item == null)
                        return "menu: " + string.Join(" | ", items.Where(m => m.IsVisible).Select(m => m.Title)) + "\n";
                    activity.OnOptionsItemSelected(item);
                    return "";
                case "back":
                    if (dialog != null)
                    {
                        if (dialog.Cancelable)
                            dialog.Cancel();
                        return "";
                    }
                    activity?.OnBackPressed();
                    return "";
                case "scan":
                    // A Socket Mobile scanner reads a barcode; the first scan brings it in range.
                    if (!_scannerInRange)
                        SocketMobile.Capture.CaptureHelper.ConnectScanner("Socket Mobile S740");
                    _scannerInRange = true;
                    SocketMobile.Capture.CaptureHelper.ReadBarcode(arg);
                    return "";
                case "date":
                    // The open dialog's date picker turns to the date (year-month-day).
                    var picker = Find(null, v => v is DatePicker) as DatePicker;
                    DateTime date;
                    if (picker == null || !DateTime.TryParseExact(arg, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date))
                        return "date takes YYYY-MM-DD while a date picker is open\n";
                    picker.UpdateDate(date.Year, date.Month - 1, date.Day);
                    return "";
                case "swipe":
                    // A card is swiped on the UniMag reader plugged into the phone.
                    return JavaLibraries.UniMag.UniMagReader.Swipe(arg) ? "" : "no card reader waits for a swipe\n";
                default:
                    return "commands: screen, tap X [#N], type FIELD TEXT, item N [LIST], menu [ITEM], date YYYY-MM-DD, scan TEXT, swipe TRACKDATA, back, quit\n";
            }
        }

        /// <summary>A touch at the view, down then up; true when the view uses it.</summary>
        private static bool Touch(View view)
        {
            var now = System.Environment.TickCount;
            if (!view.DispatchTouchEvent(MotionEvent.Obtain(now, now, MotionEventActions.Down, 0, 0, 0)))
                return false;
            view.DispatchTouchEvent(MotionEvent.Obtain(now, now, MotionEventActions.Up, 0, 0, 0));
            return true;
        }

        /// <summary>The first view (the last, topmost one if asked) of the open dialog, else of the current screen, that fits.</summary>
        private static View Find(string key, Func<View, bool> fits, bool topmost = false)
        {
            var dialog = Dialog.Showing.LastOrDefault();
            if (dialog != null)
            {
                foreach (var button in Buttons(dialog))
                    if (button.Text == key)
                        return button;
                return topmost ? Views(dialog.ContentView).LastOrDefault(fits) : Views(dialog.ContentView).FirstOrDefault(fits);
            }
            return topmost ? Views(Activity.Current?.ContentView).LastOrDefault(fits) : Views(Activity.Current?.ContentView).FirstOrDefault(fits);
        }

        private static IEnumerable<Button> Buttons(Dialog dialog)
        {
            var alert = dialog as AlertDialog;
            if (alert == null)
                yield break;
            foreach (var which in new[] { DialogButtonType.Positive, DialogButtonType.Neutral, DialogButtonType.Negative })
            {
                var button = alert.GetButton((int)which);
                if (button != null)
                    yield return button;
            }
        }

        private static IEnumerable<View> Views(View root)
        {
            if (root == null || root.Visibility == ViewStates.Gone)
                yield break;
            yield return root;
            if (root is ViewGroup group && !(root is AdapterView))
                for (int i = 0; i < group.ChildCount; i++)
                    foreach (var child in Views(group.GetChildAt(i)))
                        yield return child;
        }

        /// <summary>A list, or a grid whose cells the phone shows and taps as rows.</summary>
        private static bool IsList(View view) { return view is ListView || view is GridView; }

        /// <summary>A list's rows (headers first), or a grid's cells.</summary>
        private static int RowCount(AdapterView view) { return (view as ListView)?.Count ?? view.Count; }

        private static View RowView(AdapterView view, int position)
        {
            return view is ListView list ? list.GetRowView(position) : ((GridView)view).GetItemView(position);
        }

        private static string IdName(View view)
        {
            if (view.Id == View.NoId)
                return null;
            try { return view.Context.Resources.GetResourceEntryName(view.Id); }
            catch (Resources.NotFoundException) { return view.Id.ToString(); }
        }

        /// <summary>A view's text; a button without text goes by its picture (@ and the drawable's name):
        /// an image button's image, else its background, else a check box's button.</summary>
        private static string Label(View view)
        {
            var text = (view as TextView)?.Text;
            var picture = view is ImageButton image && image.ImageResourceId != 0 ? image.ImageResourceId
                : view.BackgroundResourceId != 0 ? view.BackgroundResourceId : (view as CompoundButton)?.ButtonDrawableId ?? 0;
            if (string.IsNullOrEmpty(text) && (view is Button || view is ImageButton) && picture != 0)
                return "@" + view.Context.Resources.GetResourceEntryName(picture);
            return text;
        }

        private static string Screen()
        {
            var sb = new StringBuilder();
            var activity = Activity.Current;
            sb.AppendLine("== " + (activity == null ? "(no activity)" : activity.GetType().Name + (string.IsNullOrEmpty(activity.Title) ? "" : " \"" + activity.Title + "\"")));
            if (activity != null)
                Describe(activity.ContentView, sb, 1);
            foreach (var dialog in Dialog.Showing)
            {
                var alert = dialog as AlertDialog;
                sb.AppendLine("-- dialog" + (string.IsNullOrEmpty(dialog.Title) ? "" : " \"" + dialog.Title + "\""));
                if (!string.IsNullOrEmpty(alert?.Message))
                    sb.AppendLine("  " + alert.Message);
                for (int i = 0; alert?.Items != null && i < alert.Items.Length; i++)
                    sb.AppendLine("  #" + i + " " + alert.Items[i]);
                Describe(dialog.ContentView, sb, 1);
                var buttons = Buttons(dialog).Select(b => "[" + b.Text + "]").ToArray();
                if (buttons.Length > 0)
                    sb.AppendLine("  " + string.Join(" ", buttons));
            }
            return sb.ToString();
        }

        private static void Describe(View view, StringBuilder sb, int depth)
        {
            if (view == null || view.Visibility != ViewStates.Visible)
                return;
            var id = IdName(view);
            var text = view as TextView;
            var label = Label(view);
            var shown = id != null || !string.IsNullOrEmpty(label) || !string.IsNullOrEmpty(text?.Hint) || view is AdapterView;
            if (shown)
            {
                sb.Append(' ', depth * 2).Append(view.GetType().Name);
                if (id != null)
                    sb.Append(" #").Append(id);
                if (!string.IsNullOrEmpty(label))
                    sb.Append(" \"").Append(label.Replace("\n", " ")).Append('"');
                if (!string.IsNullOrEmpty(text?.Hint))
                    sb.Append(" hint=\"").Append(text.Hint).Append('"');
                if (!view.Enabled)
                    sb.Append(" (disabled)");
                if ((view as CompoundButton)?.Checked == true)
                    sb.Append(" (checked)");
                if (view.IsFocused)
                    sb.Append(" (focused)");
                sb.AppendLine();
            }
            if (IsList(view))
            {
                var list = (AdapterView)view;
                for (int i = 0; i < RowCount(list); i++)
                {
                    var row = RowView(list, i);
                    var texts = Views(row).OfType<TextView>().Select(t => t.Text).Where(t => !string.IsNullOrEmpty(t));
                    sb.Append(' ', depth * 2 + 2).Append("#").Append(i).Append(' ').AppendLine(string.Join(" | ", texts));
                }
                return;
            }
            if (view is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    Describe(group.GetChildAt(i), sb, shown ? depth + 1 : depth);
        }
    }
}
