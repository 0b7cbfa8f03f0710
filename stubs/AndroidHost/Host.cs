// Stand-in for the device that runs the app: its Android runtime at start and its user. The host
// runs an Android app on the Mono.Android stand-in. It does what a device's Android runtime
// does at start (resource ids, type registrations, the MainLauncher activity) and then runs the
// commands of a user:
//   screen             print the screen
//   tap ID             click the visible view whose resource id name is ID (ID#N: the N-th
//                      visible view of that id, as in the rows of a list); a view that takes no
//                      click passes it to the group around it; an open dialog's views come first
//   hold ID            long-press that view (ID#N as for tap); a view that takes no long click
//                      passes it to the group around it
//   drop ID            while a drag is in progress (one a long press started), drop it on that
//                      view (ID#N as for tap): Drop goes to the nearest view that took the drag,
//                      from that view up, at that view's centre in the listener's coordinates,
//                      then Ended to every view that took it
//   type ID TEXT       set the text of that view (its text watchers hear it)
//   tab TITLE          select the tab titled TITLE of the visible tab strip, as a tap on it does
//   back               the Back key
//   dialog TEXT        click the button TEXT of the open dialog
//   wait               run the UI thread until the app is idle
// Every command answers with the screen: the activity, its fragments, each visible view (id name,
// type, text), the open dialog and its views, the toasts and notifications shown, the pages sent
// to other apps (a browser; a share through the chooser, with the text shared) and any crash since
// the last print.
//
// Threading: the thread that calls Start and Run is the app's UI thread. Work queued for it
// (Handler.Post, RunOnUiThread from another thread, await continuations, activity starts and
// fragment transactions) runs when the host pumps the main looper: after each command, what is
// due; on "wait", until the app is idle. Idle means, for a quiet period on end: nothing due in
// the queue, no async void method of the UI thread still running, no delayed post due before the
// time limit, no app code running on another thread (Task.Run work), no work waiting in the
// thread pool (Task.Run work not started yet, which a busy pool may hold back for a while), and no
// HTTP request of the app in flight. "wait" gives up after the time limit.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
    public sealed class Host : IDisposable
    {
        const int QuietMillis = 300;
        const int WaitLimitMillis = 30000;

        static bool runtimeStarted;

        readonly string appAssembly;
        readonly string dataDir;
        readonly SyncContext uiContext = new SyncContext();
        readonly AsyncLocal<Host> app;
        int busyThreads;
        int requestsInFlight;
        readonly List<IDisposable> subscriptions = new List<IDisposable>();
        readonly HashSet<Notification> printedNotifications = new HashSet<Notification>();
        Thread uiThread;

        public Host(string dataDir, string appAssembly = "MibeNixDroid")
        {
            this.dataDir = dataDir;
            this.appAssembly = appAssembly;
            app = new AsyncLocal<Host>(OnAppContextChanged);
        }

        public ActivityThread Thread { get; private set; }

        // The data folder: MIBENIX_DATA, else a folder under the temp folder.
        public static string DefaultDataDir()
        {
            return Environment.GetEnvironmentVariable("MIBENIX_DATA") ?? Path.Combine(Path.GetTempPath(), "mibenix-data");
        }

        // Starts the app and returns the first screen (the launcher's, before "wait").
        public string Start()
        {
            return OnUiThread(() =>
            {
                var assembly = Assembly.Load(appAssembly);
                Directory.CreateDirectory(dataDir);
                Thread = ActivityThread.Start(assembly, dataDir);
                StartRuntime(assembly);
                lock (subscriptions)
                    subscriptions.Add(DiagnosticListener.AllListeners.Subscribe(new Observer<DiagnosticListener>(OnListener)));
                app.Value = this;
                var launcher = assembly.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
                if (launcher == null)
                    throw new InvalidOperationException(appAssembly + " has no [Activity (MainLauncher = true)]");
                Thread.StartActivity(new Intent(Thread.Application, launcher) { Action = Intent.ActionMain });
                RunDue();
                return null;
            });
        }

        // What the Android runtime does once at start: the library resource ids take the app's
        // values (Resource.UpdateIdValues), and each assembly of the app's package on Mono.Android
        // registers its types. The package is every assembly the build put beside the app, also a
        // binding that the compiled app keeps no reference to because no line calls it (004).
        static void StartRuntime(Assembly assembly)
        {
            if (runtimeStarted)
                return;
            runtimeStarted = true;
            Android.Runtime.ResourceIdManager.UpdateIdValues();
            var package = ((string)AppContext.GetData("TRUSTED_PLATFORM_ASSEMBLIES")).Split(Path.PathSeparator)
                .Where(file => Path.GetDirectoryName(file) == Path.GetDirectoryName(assembly.Location));
            foreach (var a in package.Select(file => Assembly.Load(Path.GetFileNameWithoutExtension(file))))
            {
                if (a.GetName().Name == "Mono.Android" || a.GetReferencedAssemblies().Any(r => r.Name == "Mono.Android"))
                    Java.Interop.TypeManager.RegisterAssembly(a);
            }
        }

        public string Run(string command)
        {
            return OnUiThread(() =>
            {
                var parts = (command ?? "").Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
                string verb = parts.Length > 0 ? parts[0] : "";
                string rest = parts.Length > 1 ? parts[1] : "";
                string error = null;
                switch (verb)
                {
                    case "":
                    case "screen":
                        break;
                    case "tap":
                        error = Touch(rest, v => v.PerformClick());
                        break;
                    case "hold":
                        error = Touch(rest, v => v.PerformLongClick());
                        break;
                    case "drop":
                        var drag = View.CurrentDrag;
                        var target = FindView(rest);
                        if (drag == null)
                            error = "no drag in progress";
                        else if (target == null)
                            error = "no visible view " + rest;
                        else
                            Drop(drag, target);
                        break;
                    case "type":
                        var words = rest.Split(' ', 2);
                        var field = FindView(words[0]) as TextView;
                        if (field == null)
                            error = "no visible text view " + words[0];
                        else
                            field.Text = words.Length > 1 ? words[1] : "";
                        break;
                    case "tab":
                        var tab = Thread.Top == null ? null : Visible(Thread.Top.Window.DecorView).OfType<Android.Support.Design.Widget.TabLayout>()
                            .SelectMany(t => Enumerable.Range(0, t.TabCount).Select(t.GetTabAt)).FirstOrDefault(t => t.Text == rest);
                        if (tab == null)
                            error = "no visible tab " + rest;
                        else
                            tab.Select();
                        break;
                    case "back":
                        Thread.Back();
                        break;
                    case "dialog":
                        var dialog = Thread.Dialogs.OfType<AlertDialog>().LastOrDefault();
                        if (dialog == null || !dialog.Click(rest))
                            error = "no dialog button " + rest;
                        break;
                    case "wait":
                        if (!Wait())
                            error = "still busy after " + WaitLimitMillis / 1000 + " s";
                        break;
                    default:
                        error = "unknown command " + verb + " (screen, tap ID, hold ID, drop ID, type ID TEXT, tab TITLE, back, dialog TEXT, wait)";
                        break;
                }
                RunDue();
                return error;
            });
        }

        // A touch reaches the nearest view that takes it: the view, else the group around it (a
        // list row, a card).
        string Touch(string id, Func<View, bool> takes)
        {
            var touched = FindView(id);
            if (touched == null)
                return "no visible view " + id;
            for (var v = touched; v != null && !takes(v); v = v.Parent)
            {
            }
            return null;
        }

        // What the system does at a drop: the nearest view from the target up that took the drag
        // hears Drop at the target's centre, in its own coordinates; then every view that took the
        // drag hears Ended with the drop's result.
        static void Drop(View.DragInProgress drag, View target)
        {
            float x = (target.Right - target.Left) / 2f, y = (target.Bottom - target.Top) / 2f;
            bool result = false;
            for (var v = target; v != null; v = v.Parent)
            {
                if (drag.Listeners.Contains(v))
                {
                    result = v.DispatchDragEvent(new DragEvent(DragAction.Drop, x, y, drag.LocalState, drag.ClipData, false));
                    break;
                }
                x += v.Left;
                y += v.Top;
            }
            View.CurrentDrag = null;
            foreach (var v in drag.Listeners)
                v.DispatchDragEvent(new DragEvent(DragAction.Ended, 0, 0, drag.LocalState, null, result));
        }

        // Runs f on the calling thread as the UI thread, then prints the screen (after f's error,
        // if any).
        string OnUiThread(Func<string> f)
        {
            var previous = SynchronizationContext.Current;
            uiThread = System.Threading.Thread.CurrentThread;
            if (Looper.MainLooper != null)
                Looper.SetMainThread(uiThread);
            SynchronizationContext.SetSynchronizationContext(uiContext);
            try
            {
                string error = f();
                return (error == null ? "" : "error: " + error + "\n") + Screen();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        void RunDue()
        {
            Looper.MainLooper.Queue.RunDue(e => Thread.Crashes.Add(e));
        }

        bool IsBusy(long deadline)
        {
            var queue = Looper.MainLooper.Queue;
            long? next = queue.NextDue();
            return (next != null && next <= deadline)
                || queue.Outstanding > 0
                || Volatile.Read(ref busyThreads) > 0
                || ThreadPool.PendingWorkItemCount > 0
                || Volatile.Read(ref requestsInFlight) > 0;
        }

        // Pumps until the app has been idle for the quiet period; false if the limit came first.
        bool Wait()
        {
            long deadline = Environment.TickCount64 + WaitLimitMillis;
            long quietSince = -1;
            while (true)
            {
                RunDue();
                long now = Environment.TickCount64;
                if (IsBusy(deadline))
                    quietSince = -1;
                else if (quietSince < 0)
                    quietSince = now;
                else if (now - quietSince >= QuietMillis)
                    return true;
                if (now >= deadline)
                    return false;
                long? next = Looper.MainLooper.Queue.NextDue();
                int sleep = next == null ? 20 : (int)Math.Clamp(next.Value - now, 0, 20);
                Looper.MainLooper.Queue.Signal.WaitOne(sleep);
            }
        }

        // The app's execution context reaches every thread that runs its work (Task.Run, thread
        // pool continuations); each thread other than the UI thread counts while it runs it.
        void OnAppContextChanged(AsyncLocalValueChangedArgs<Host> change)
        {
            if (!change.ThreadContextChanged || System.Threading.Thread.CurrentThread == uiThread)
                return;
            if (change.CurrentValue == this && change.PreviousValue != this)
                Interlocked.Increment(ref busyThreads);
            else if (change.PreviousValue == this && change.CurrentValue != this)
            {
                Interlocked.Decrement(ref busyThreads);
                Looper.MainLooper?.Queue.Signal.Set();
            }
        }

        // HttpClient's diagnostics: a request started in the app's execution context is in flight
        // until its Stop event.
        void OnListener(DiagnosticListener listener)
        {
            if (listener.Name != "HttpHandlerDiagnosticListener")
                return;
            var subscription = listener.Subscribe(new Observer<KeyValuePair<string, object>>(e =>
            {
                if (app.Value != this)
                    return;
                if (e.Key == "System.Net.Http.HttpRequestOut.Start")
                    Interlocked.Increment(ref requestsInFlight);
                else if (e.Key == "System.Net.Http.HttpRequestOut.Stop")
                {
                    Interlocked.Decrement(ref requestsInFlight);
                    Looper.MainLooper?.Queue.Signal.Set();
                }
            }), (name, a, b) => true);
            lock (subscriptions)
                subscriptions.Add(subscription);
        }

        // The open dialog's views come first (the dialog is above the activity), then the activity's.
        View FindView(string idName)
        {
            var top = Thread.Top;
            if (top == null)
                return null;
            // "ID#N" is the N-th visible view of that id (the rows of a list share their ids).
            int nth = 1;
            int hash = idName.LastIndexOf('#');
            if (hash > 0 && int.TryParse(idName.Substring(hash + 1), out int n) && n > 0)
            {
                nth = n;
                idName = idName.Substring(0, hash);
            }
            var dialogViews = Thread.Dialogs.OfType<AlertDialog>().Reverse().SelectMany(d => Visible(d.ContentView));
            return dialogViews.Concat(Visible(top.Window.DecorView)).Where(v => v.Id != 0 && IdName(v.Id) == idName).Skip(nth - 1).FirstOrDefault();
        }

        static IEnumerable<View> Visible(View view)
        {
            if (view == null || view.Visibility != ViewStates.Visible)
                yield break;
            yield return view;
            if (view is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    foreach (var v in Visible(group.GetChildAt(i)))
                        yield return v;
        }

        string IdName(int id)
        {
            try
            {
                return Thread.Resources.GetResourceEntryName(id);
            }
            catch (Android.Content.Res.Resources.NotFoundException)
            {
                return "0x" + id.ToString("x");
            }
        }

        public string Screen()
        {
            var sb = new StringBuilder();
            var top = Thread.Top;
            sb.Append("activity: ").Append(top == null ? "(none)" : top.GetType().Name).Append('\n');
            if (top is Android.Support.V4.App.FragmentActivity fa && fa.SupportFragmentManager.Fragments.Count > 0)
                sb.Append("fragments: ").Append(string.Join(", ", fa.SupportFragmentManager.Fragments.Select(f => f.GetType().Name))).Append('\n');
            if (top != null)
                PrintViews(sb, top.Window.DecorView);
            foreach (var dialog in Thread.Dialogs.OfType<AlertDialog>())
            {
                sb.Append("dialog:");
                if (!string.IsNullOrEmpty(dialog.Title))
                    sb.Append(' ').Append(dialog.Title).Append(" |");
                sb.Append(" \"").Append(dialog.Message).Append('"');
                foreach (var button in dialog.Buttons)
                    sb.Append(" [").Append(button).Append(']');
                sb.Append('\n');
                PrintViews(sb, dialog.ContentView);
            }
            lock (Thread.Notifications)
                foreach (var posted in Thread.Notifications.Where(n => printedNotifications.Add(n.Value)))
                    sb.Append("notification: ").Append(posted.Value.ContentTitle).Append(" | ").Append(posted.Value.ContentText).Append('\n');
            foreach (var toast in Thread.Toasts)
                sb.Append("toast: \"").Append(toast).Append("\"\n");
            Thread.Toasts.Clear();
            foreach (var intent in Thread.OtherApps)
                sb.Append("other app: ").Append(intent.Action).Append(' ').Append(intent.Data)
                    .Append(intent.Target == null ? "" : " " + intent.Target.Action + " " + intent.Target.GetStringExtra(Intent.ExtraText)).Append('\n');
            Thread.OtherApps.Clear();
            foreach (var crash in Thread.Crashes)
                sb.Append("crash: ").Append(crash.GetType().FullName).Append(": ").Append(crash.Message).Append('\n');
            Thread.Crashes.Clear();
            return sb.ToString();
        }

        // Each visible view: id name, type, and its text (with a field's error), image, state or page.
        void PrintViews(StringBuilder sb, View root)
        {
            foreach (var view in Visible(root))
            {
                if (view.Id == 0 && view is ViewGroup)
                    continue;
                sb.Append("  ").Append(view.Id == 0 ? "-" : IdName(view.Id)).Append(' ').Append(view.GetType().Name);
                if (view is CompoundButton check)
                    sb.Append(check.Checked ? " on" : " off");
                if (view is TextView text)
                    sb.Append(" \"").Append(text.Text).Append('"').Append(string.IsNullOrEmpty(text.Error) ? "" : " error: " + text.Error);
                else if (view is Android.Support.Design.Widget.TextInputLayout field && !string.IsNullOrEmpty(field.Error))
                    sb.Append(" error: ").Append(field.Error);
                else if (view is ImageView image && image.ImageResource != 0)
                    sb.Append(" @drawable/").Append(IdName(image.ImageResource));
                else if (view is Android.Webkit.WebView web && web.Url != null)
                    sb.Append(' ').Append(web.Url);
                sb.Append('\n');
            }
        }

        // The app closes: its activities finish (their fragments stop, and with them the timers
        // they stop there), so nothing of this run acts on the next app started in the process.
        public void Dispose()
        {
            // A drag the app left in progress ends with the app.
            View.CurrentDrag = null;
            if (Thread != null)
            {
                OnUiThread(() =>
                {
                    foreach (var activity in Thread.Activities.Reverse().ToList())
                        activity.Finish();
                    RunDue();
                    return null;
                });
                // The process ends; a started service's timer, which nothing stops, writes no
                // more files.
                Thread.Exit();
            }
            lock (subscriptions)
                subscriptions.ForEach(s => s.Dispose());
        }

        sealed class Observer<T> : IObserver<T>
        {
            readonly Action<T> next;

            public Observer(Action<T> next)
            {
                this.next = next;
            }

            public void OnNext(T value) => next(value);
            public void OnError(Exception error) { }
            public void OnCompleted() { }
        }
    }
}
