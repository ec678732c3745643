using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BaxiTestGUI.Tests
{
	/// <summary>
	/// The main window made as Main makes it, shown, and driven as a user drives it: clicks,
	/// dialogs answered when they show, and the message queue pumped until the control's
	/// posted answers are in.
	/// </summary>
	public sealed class Ui : IDisposable
	{
		public readonly Form1 Form;

		public Ui()
		{
			Form = (Form1)Activator.CreateInstance(typeof(Form1), true);
			Form.Show();
			Pump();
		}

		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		public T Get<T>(string name)
		{
			return Field<T>(Form, name);
		}

		public string Text(string name)
		{
			return Get<Control>(name).Text;
		}

		/// <summary>
		/// Clicks a button or menu item of the main window and lets the answers come in.
		/// </summary>
		public void Click(string name)
		{
			object item = Get<object>(name);
			if (item is ToolStripItem)
				((ToolStripItem)item).PerformClick();
			else
				((Button)item).PerformClick();
			Pump();
		}

		/// <summary>
		/// The next time the dialog held in the named field shows, fill runs on it; fill ends by
		/// clicking one of its buttons.
		/// </summary>
		public void Answer(string dialog, Action<Form> fill)
		{
			Form form = Get<Form>(dialog);
			EventHandler handler = null;
			handler = delegate
			{
				if (!form.Visible)
					return;
				form.VisibleChanged -= handler;
				form.BeginInvoke((MethodInvoker)delegate { fill(form); });
			};
			form.VisibleChanged += handler;
		}

		/// <summary>
		/// Sets a text box or combo box of a dialog, or checks its check box or radio button.
		/// </summary>
		public static void Set(Form dialog, string name, string text)
		{
			Control control = Field<Control>(dialog, name);
			if (control is ButtonBase)
				control.GetType().GetProperty("Checked").SetValue(control, true, null);
			else
				control.Text = text;
		}

		public static void Press(Form dialog, string button)
		{
			Field<Button>(dialog, button).PerformClick();
		}

		public static void Pump()
		{
			for (int i = 0; i < 20; i++)
			{
				Application.DoEvents();
				Thread.Sleep(2);
			}
		}

		public void Dispose()
		{
			foreach (string name in new[] { "Baxi", "Baxi1", "Baxi2" })
			{
				Interop.BaxiLib.BaxiCtrl baxi = Get<Interop.BaxiLib.BaxiCtrl>(name);
				if (baxi != null && baxi.Active == 1)
					baxi.Close();
			}
			Form.Dispose();
		}
	}
}
