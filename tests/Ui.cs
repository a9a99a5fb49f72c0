// Test helpers: start the screen as Main does, call its handlers, answer its modal dialogs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MT0214;

static class Ui
{
	/// <summary>
	/// Lets Call and Get reach the private handlers and fields of the forms and dialogs.
	/// </summary>
	const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
	/// <summary>
	/// Text of every message box closed by Tick since the last Answer.
	/// </summary>
	public static readonly List<string> Messages = new List<string>();
	static Queue<Func<Form, bool>> queue = new Queue<Func<Form, bool>>();

	static Ui()
	{
		// Exceptions raised in event handlers are thrown instead of being shown in a dialog, so
		// they reach the catch in Run and fail the test.
		Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
	}

	// Main の手順で設定を読み、画面を表示して body を実行する (UI 用のスレッドで)
	public static void Run(Action<mFrmMT0214> body)
	{
		Exception error = null;
		var thread = new System.Threading.Thread(() =>
		{
			// The timer ticks on this UI thread, so Tick also runs inside a modal dialog's message
			// loop and can answer it.
			var timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) => Tick();
			timer.Start();
			try
			{
				string dir = AppDomain.CurrentDomain.BaseDirectory;
				// The settings are read from MT0214.ini next to the test assembly before the form
				// is built, in the same order as Main.
				ModMT0214_Main.subIni_Read(Path.Combine(dir, "MT0214.ini"));
				using (var frm = new mFrmMT0214())
				{
					frm.Show();
					Application.DoEvents();
					body(frm);
				}
			}
			catch (Exception ex) { error = ex; }
			timer.Dispose();
		});
		// WinForms dialogs need a single-threaded apartment.
		thread.SetApartmentState(System.Threading.ApartmentState.STA);
		// A background thread that hangs does not keep the test process alive after the timeout.
		thread.IsBackground = true;
		thread.Start();
		// 画面が戻らない (検索中のまま等) は失敗
		if (!thread.Join(TimeSpan.FromMinutes(1))) throw new TimeoutException("the screen did not come back");
		// Drops unused answers so they cannot reach the next test.
		queue.Clear();
		// The UI thread's exception is rethrown with its full text, so the original stack trace
		// shows in the failure.
		if (error != null) throw new Exception(error.ToString());
	}

	public static object Call(object o, string name, params object[] args)
	{
		// Looks the method up by name only, so the name must not be overloaded on the type.
		return o.GetType().GetMethod(name, Any).Invoke(o, args);
	}

	public static T Get<T>(object o, string name)
	{
		Type t = o.GetType();
		FieldInfo f = null;
		// Walks up the base types, because GetField does not return private fields declared on a
		// base class.
		for (; f == null && t != null; t = t.BaseType) f = t.GetField(name, Any);
		if (f != null) return (T)f.GetValue(o);
		// Falls back to a property when no field has the name.
		return (T)o.GetType().GetProperty(name, Any).GetValue(o);
	}

	public static TextBox Box(mFrmMT0214 frm, string name) { return Get<TextBox>(frm, name); }

	public static string Msg(mFrmMT0214 frm) { return Get<com.wisdom.synorio.CntFP>(frm, "CntFP").mcntFPstrMsg; }

	// 次に開くモーダルダイアログへ順に答える (メッセージボックスは文言を Messages へ残して閉じる)
	public static void Answer(params Func<Form, bool>[] steps)
	{
		// Replaces any unanswered steps and clears Messages; call it before the action that opens
		// the dialogs.
		queue = new Queue<Func<Form, bool>>(steps);
		Messages.Clear();
	}

	static void Tick()
	{
		// Takes the last visible modal form in OpenForms, which is the one opened most recently.
		Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
		if (top == null) return;
		// A message box is recognised by its class name and closed without an answer, so it uses
		// up no queued step.
		if (top.GetType().Name == "MessageBoxForm")
		{
			Messages.Add(Get<string>(top, "msgbox_text"));
			top.Close();
		}
		else if (queue.Count > 0 && queue.Peek()(top)) queue.Dequeue();
	}

	// 保存ダイアログにファイル名を入れて保存、null ならキャンセル
	public static Func<Form, bool> SaveAs(string path)
	{
		return f =>
		{
			// Only the file dialog's form qualifies; its owner field holds the object whose file
			// name box and buttons are used.
			if (f.GetType().Name != "DialogForm") return false;
			object dlg = Get<object>(f, "owner");
			if (path != null) Get<ComboBox>(dlg, "fileNameComboBox").Text = path;
			// Pressing save or cancel closes the dialog, so the step counts as done.
			Get<Button>(dlg, path != null ? "openSaveButton" : "cancelButton").PerformClick();
			return true;
		};
	}

	public static Func<Form, bool> Do<T>(Action<T> act) where T : Form
	{
		return f =>
		{
			// Forms of another type are passed over, so the step waits for its own form.
			if (!(f is T)) return false;
			act((T)f);
			return true;
		};
	}
}
