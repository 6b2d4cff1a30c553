/*
 * Routes events of WinForms controls and other objects to subs of b4p by reflection, and supplies
 * the control subclasses and data grid that screens are built from. An enhanced control's
 * AddEvents hands its name to Wire, which hooks the standard events to Raise. Raise lowercases
 * "name_event", swaps in any sub stored by AddRunTimeEvent, caches the method in program.htSubs,
 * sets program.sender and invokes it. Objects that are not enhanced controls get a handler on each
 * plain EventHandler event instead. Everything reads the static program field, so a
 * CEnhancedObject must be built with a program before any control is wired.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Telnorel.EnhancedControls
{
	/// <summary>
	/// Names the program's objects and carries their events to the subs of b4p. An event
	/// "click" of the object named "__module_ctl" calls the sub "__module_ctl_click", unless
	/// AddRunTimeEvent pointed that event at another sub. b4p.sender holds the name during the call.
	/// </summary>
	public class CEnhancedObject
	{
		/// <summary>
		/// Shared by all instances and by the controls' static calls. Only the constructor that
		/// takes a program sets it, and the parameterless one leaves it unchanged. Raise returns
		/// quietly while it is null, but Wire, RunTimeEvent, the timer and the form's close
		/// handling dereference it.
		/// </summary>
		internal static b4p program;
		/// <summary>
		/// Maps each registered object to the name Raise reports for it. HandleEvent reads it,
		/// AddEventsForUnknownControls writes it, and the engine setup swaps entries when it
		/// replaces an object.
		/// </summary>
		public Hashtable htObjectNames = new Hashtable();
		/// <summary>
		/// Keys are lowercase "name_event", and values are the sub to call instead of the default
		/// one named after the key.
		/// </summary>
		private Hashtable runTimeEvents = new Hashtable();

		public CEnhancedObject() { }

		public CEnhancedObject(b4p prog)
		{
			program = prog;
		}

		public Control GetControlStringOrRef(string module, string name)
		{
			// The name is lowercased but the module is used as given, so ("movingnotesmod",
			// "loaderPanel") looks up "__movingnotesmod_loaderpanel". A missing key yields null,
			// which the cast passes through, while a stored object that is not a Control throws
			// InvalidCastException.
			return (Control)program.htControls["__" + module + "_" + name.ToLower(CultureInfo.InvariantCulture)];
		}

		// Handler for the events of outside objects: the event is the one of sender's events
		// that holds this handler.
		public void HandleEvent(object sender, EventArgs e)
		{
			// No event name arrives with the call, so each event of the sender's runtime type is
			// checked for a private instance field of the same name whose delegate list holds a
			// method called HandleEvent. The first such event in GetEvents order is the one
			// raised. Events kept without such a field on the runtime type are not matched, and
			// nothing is raised for them.
			foreach (EventInfo ev in sender.GetType().GetEvents())
			{
				FieldInfo field = sender.GetType().GetField(ev.Name, BindingFlags.Instance | BindingFlags.NonPublic);
				Delegate handlers = field == null ? null : field.GetValue(sender) as Delegate;
				// The match is by method name alone, so any handler method named HandleEvent on
				// that event counts.
				if (handlers != null && Array.Exists(handlers.GetInvocationList(), d => d.Method.Name == nameof(HandleEvent)))
				{
					// A sender missing from htObjectNames gives a null name, which makes Raise
					// return without calling anything.
					Raise((string)htObjectNames[sender], ev.Name.ToLower(CultureInfo.InvariantCulture));
					return;
				}
			}
		}

		/// <summary>
		/// Each closure captures the name and the lowercased event name, so a "TextChanged" event
		/// raises "textchanged". Only events whose type is exactly EventHandler are hooked, and
		/// events with other delegate types, such as MouseEventHandler, are skipped. Calling this
		/// twice for one object attaches every handler twice.
		/// </summary>
		public void AddEventsForUnknownControls(object ctl, string name)
		{
			htObjectNames[ctl] = name;
			foreach (EventInfo ev in ctl.GetType().GetEvents())
				if (ev.EventHandlerType == typeof(EventHandler))
				{
					string eventName = ev.Name.ToLower(CultureInfo.InvariantCulture);
					ev.AddEventHandler(ctl, new EventHandler((s, e) => Raise(name, eventName)));
				}
		}

		public void AddRunTimeEvent(object ctl, string name, string eventName, string subName)
		{
			// Enhanced controls hook themselves in AddEvents, and an object already in
			// htObjectNames was hooked before. Only new unknown objects get handlers here, which
			// keeps one event from firing its sub twice.
			if (!(ctl is IEnhancedControl) && !htObjectNames.ContainsKey(ctl))
				AddEventsForUnknownControls(ctl, name);
			// A later call for the same name and event replaces the earlier sub. For example,
			// ("Btn", "Click", "OnGo") stores "btn_click" → "OnGo", so a click then calls OnGo.
			runTimeEvents[(name + "_" + eventName).ToLower(CultureInfo.InvariantCulture)] = subName;
		}

		// Calls the sub for the event; a sub with parameters gets args, missing ones as "".
		internal void Raise(string name, string eventName, params string[] args)
		{
			if (name == null || program == null)
				return;
			string key = (name + "_" + eventName).ToLower(CultureInfo.InvariantCulture);
			// With no override the key itself is the sub name, so "__mod_ok" and "click" give
			// "__mod_ok_click". The result is lowercased because htSubs is keyed in lowercase.
			string subName = ((string)runTimeEvents[key] ?? key).ToLower(CultureInfo.InvariantCulture);
			// A null lookup result is cached as well, so a missing sub costs one reflection search
			// and later events for it return at once. The search ignores case, so the sub's
			// declared casing need not match.
			if (!program.htSubs.ContainsKey(subName))
				program.htSubs[subName] = typeof(b4p).GetMethod(subName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.IgnoreCase);
			MethodInfo sub = (MethodInfo)program.htSubs[subName];
			if (sub == null)
				return;
			// Arguments are fitted to the sub's parameter count. Mousemove sends X and Y, so a
			// one-parameter sub gets only X and a three-parameter sub gets X, Y and "".
			object[] values = new object[sub.GetParameters().Length];
			for (int i = 0; i < values.Length; i++)
				values[i] = i < args.Length ? args[i] : "";
			// Sender is set just before the call and not reset afterwards, so it keeps the last
			// raised name until the next event. An exception thrown inside the sub reaches the
			// caller wrapped in TargetInvocationException.
			program.sender = name;
			sub.Invoke(program, values);
		}

		// Binds the events of an enhanced control to its subs and, with autoScale, turns the
		// design units it was placed in into pixels.
		internal static void Wire(Control c, string name)
		{
			CEnhancedObject o = program.CEnhancedObject;
			// Scaling multiplies the current bounds, so Wire must run once per control. With fixX
			// 1.5, a Left of 10 and a Width of 100 become 15 and 150, and a second call would make
			// them 22 and 225.
			if (!(c is Form) && program.autoScale)
				c.Bounds = new Rectangle((int)(c.Left * b4p.fixX), (int)(c.Top * b4p.fixY), (int)(c.Width * b4p.fixX), (int)(c.Height * b4p.fixY));
			c.Click += (s, e) => o.Raise(name, "click");
			c.KeyPress += (s, e) => o.Raise(name, "keypress", e.KeyChar.ToString());
			// Mouse positions go back into design units as text in b4p.cul, so e.X 150 with fixX
			// 1.5 reports "100".
			c.MouseMove += (s, e) => o.Raise(name, "mousemove", (e.X / b4p.fixX).ToString(b4p.cul), (e.Y / b4p.fixY).ToString(b4p.cul));
			c.GotFocus += (s, e) => o.Raise(name, "gotfocus");
			c.LostFocus += (s, e) => o.Raise(name, "lostfocus");
			// The combo box reports its new index and its text; the index is -1 when nothing is
			// selected.
			if (c is ComboBox)
				((ComboBox)c).SelectedIndexChanged += (s, e) => o.Raise(name, "selectionchanged", ((ComboBox)c).SelectedIndex.ToString(b4p.cul), ((ComboBox)c).Text);
		}

		internal static void RunTimeEvent(object ctl, string name, string eventName, string subName)
		{
			program.CEnhancedObject.AddRunTimeEvent(ctl, name, eventName, subName);
		}
	}

	public class CEnhancedForm : Form, IEnhancedControl
	{
		public string name;
		public bool cancelClose;
		private Bitmap layer;
		private Graphics layerGraphics;
		/// <summary>
		/// Only AddEvents sets this, so a form that was never wired closes without raising its
		/// close sub.
		/// </summary>
		private bool wired;

		public CEnhancedForm() { }
		public CEnhancedForm(b4p prog) { }
		public string propName { get { return name; } }
		public void AddEvents() { CEnhancedObject.Wire(this, name); wired = true; }
		public void AddRunTimeEvent(string eventName, string subName) { CEnhancedObject.RunTimeEvent(this, name, eventName, subName); }

		public void show()
		{
			Show();
			BringToFront();
			Activate();
			// The form is recorded as program.shownForm only after it is shown, raised and
			// activated.
			CEnhancedObject.program.shownForm = this;
		}

		public void close()
		{
			Close();
		}

		// The close sub may set cancelClose to keep the form open. A form other than the main
		// form is only hidden, so that it can be shown again. While the program quits, no close
		// sub runs.
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// The flag is reset before the sub runs, so a value set during an earlier close does
			// not cancel this one.
			cancelClose = false;
			if (wired && !CEnhancedObject.program.quitFlag)
				CEnhancedObject.program.CEnhancedObject.Raise(name, "close");
			// For the main form, or for any form closing through Application.Exit, only
			// cancelClose can stop the close.
			if (cancelClose || (this != CEnhancedObject.program.mainForm && e.CloseReason != CloseReason.ApplicationExitCall))
			{
				e.Cancel = true;
				if (!cancelClose)
					Hide();
			}
			base.OnFormClosing(e);
		}

		// A layer under the controls that drawImage paints on.
		public Graphics graphics
		{
			get
			{
				if (layer == null)
				{
					// The layer is made once, at least 1×1 and as large as the primary screen, and
					// every later draw reuses it. ImageLayout.None keeps it unstretched at the
					// form's top-left, so layer pixels match client pixels.
					layer = new Bitmap(Math.Max(1, Screen.PrimaryScreen.Bounds.Width), Math.Max(1, Screen.PrimaryScreen.Bounds.Height));
					layerGraphics = Graphics.FromImage(layer);
					BackgroundImageLayout = ImageLayout.None;
				}
				return layerGraphics;
			}
		}

		public void drawImage(Graphics g, Image image, int x, int y)
		{
			// The position is given in design units and scaled here, but the image is drawn at its
			// own pixel size. Reassigning BackgroundImage and invalidating makes the form repaint
			// with the new pixels, and g should come from graphics so that layer already exists.
			g.DrawImage(image, (int)(x * b4p.fixX), (int)(y * b4p.fixY), image.Width, image.Height);
			BackgroundImage = layer;
			Invalidate();
		}
	}

	public class CEnhancedPanel : Panel, IEnhancedControl
	{
		public string name;
		public CEnhancedPanel() { }
		public CEnhancedPanel(b4p prog) { }
		public string propName { get { return name; } }
		public void AddEvents() { CEnhancedObject.Wire(this, name); }
		public void AddRunTimeEvent(string eventName, string subName) { CEnhancedObject.RunTimeEvent(this, name, eventName, subName); }
	}

	public class CEnhancedLabel : Label, IEnhancedControl, IText
	{
		public string name;
		public CEnhancedLabel() { }
		public CEnhancedLabel(b4p prog) { }
		public string propName { get { return name; } }
		public void AddEvents() { CEnhancedObject.Wire(this, name); }
		public void AddRunTimeEvent(string eventName, string subName) { CEnhancedObject.RunTimeEvent(this, name, eventName, subName); }
	}

	public class CEnhancedButton : Button, IEnhancedControl, IText
	{
		public string name;
		public CEnhancedButton() { }
		public CEnhancedButton(b4p prog) { }
		public string propName { get { return name; } }
		public void AddEvents() { CEnhancedObject.Wire(this, name); }
		public void AddRunTimeEvent(string eventName, string subName) { CEnhancedObject.RunTimeEvent(this, name, eventName, subName); }
	}

	/// <summary>A button that shows a picture stretched under its text.</summary>
	public class CEnhancedImageButton : Button, IEnhancedControl, IImage, IText
	{
		public string name;
		public string imageMode;
		public CEnhancedImageButton() { BackgroundImageLayout = ImageLayout.Stretch; }
		public CEnhancedImageButton(b4p prog) : this() { }
		public string propName { get { return name; } }
		public Image MyBitmap { set { BackgroundImage = value; } }
		public void AddEvents() { CEnhancedObject.Wire(this, name); }
		public void AddRunTimeEvent(string eventName, string subName) { CEnhancedObject.RunTimeEvent(this, name, eventName, subName); }

		/// <summary>
		/// This is checked once per process by looking up the Mono.Runtime type.
		/// </summary>
		private static readonly bool onMono = Type.GetType("Mono.Runtime") != null;

		// Mono leaves out the text of a button less than 9 pixels taller than one line of its font
		// (the 20-unit song rows); when the line fits the button, the button draws it itself.
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// A font 15 high in a button 20 high passes, since 15 > 11 and 15 ≤ 20, so the text is
			// drawn again, centred on one line. In a button 30 high the test 15 > 21 fails, and
			// only the base painting shows.
			if (onMono && Font.Height > ClientSize.Height - 9 && Font.Height <= ClientSize.Height)
				TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
		}
	}

	public class CEnhancedImage : PictureBox, IEnhancedControl, IImage
	{
		public string name;
		public CEnhancedImage() { SizeMode = PictureBoxSizeMode.StretchImage; }
		public CEnhancedImage(b4p prog) : this() { }
		public string propName { get { return name; } }
		public Image MyBitmap { set { Image = value; } }
		public void AddEvents() { CEnhancedObject.Wire(this, name); }
		public void AddRunTimeEvent(string eventName, string subName) { CEnhancedObject.RunTimeEvent(this, name, eventName, subName); }
	}

	public class CEnhancedTextBox : TextBox, IEnhancedControl, IText
	{
		public string name;
		public CEnhancedTextBox() { }
		public CEnhancedTextBox(b4p prog) { }
		public string propName { get { return name; } }
		public void AddEvents() { CEnhancedObject.Wire(this, name); }
		public void AddRunTimeEvent(string eventName, string subName) { CEnhancedObject.RunTimeEvent(this, name, eventName, subName); }
	}

	public class CEnhancedCheckBox : CheckBox, IEnhancedControl, IChecked
	{
		public string name;
		public CEnhancedCheckBox() { }
		public CEnhancedCheckBox(b4p prog) { }
		public string propName { get { return name; } }
		public void AddEvents() { CEnhancedObject.Wire(this, name); }
		public void AddRunTimeEvent(string eventName, string subName) { CEnhancedObject.RunTimeEvent(this, name, eventName, subName); }
	}

	public class CEnhancedCombo : ComboBox, IEnhancedControl
	{
		public string name;
		/// <summary>
		/// DropDownList lets the user pick only existing items, so Text always matches an item or
		/// is empty.
		/// </summary>
		public CEnhancedCombo() { DropDownStyle = ComboBoxStyle.DropDownList; }
		public CEnhancedCombo(b4p prog) : this() { }
		public string propName { get { return name; } }
		public void AddEvents() { CEnhancedObject.Wire(this, name); }
		public void AddRunTimeEvent(string eventName, string subName) { CEnhancedObject.RunTimeEvent(this, name, eventName, subName); }
	}

	public class CEnhancedTimer : Timer, IEnhancedControl
	{
		public string name;
		public CEnhancedTimer() { }
		public CEnhancedTimer(b4p prog) { }
		public string propName { get { return name; } }
		/// <summary>
		/// A Timer is not a Control, so Wire does not apply; only its Tick is raised, as "tick".
		/// </summary>
		public void AddEvents() { Tick += (s, e) => CEnhancedObject.program.CEnhancedObject.Raise(name, "tick"); }
		public void AddRunTimeEvent(string eventName, string subName) { CEnhancedObject.RunTimeEvent(this, name, eventName, subName); }
	}

	/// <summary>
	/// A grid over a DataTable. Rows are addressed in the order of dataTable.DefaultView, so a
	/// Sort changes which row an index means. Cells are read as text (asString true) or as a
	/// double, both with the invariant number format.
	/// </summary>
	public class CEnhancedTable : DataGrid, IEnhancedControl
	{
		public string name;
		public DataTable dataTable = new DataTable("table");

		public CEnhancedTable()
		{
			// AddCol and LoadCSV add column styles to TableStyles[0], so this style, mapped to the
			// table's name, must stay first.
			TableStyles.Add(new DataGridTableStyle { MappingName = dataTable.TableName });
			DataSource = dataTable;
		}

		public CEnhancedTable(b4p prog, string name) : this()
		{
			this.name = name;
		}

		public string propName { get { return name; } }
		public void AddEvents() { CEnhancedObject.Wire(this, name); }
		public void AddRunTimeEvent(string eventName, string subName) { CEnhancedObject.RunTimeEvent(this, name, eventName, subName); }

		public void AddCol(Type colType, string colName, int width, bool sortable)
		{
			// Each column gets both a data column and a text column style whose header is the
			// column name.
			dataTable.Columns.Add(colName, colType);
			TableStyles[0].GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = colName, HeaderText = colName, Width = width });
		}

		public void AddRow(params object[] values)
		{
			DataRow row = dataTable.NewRow();
			// Values past the column count are dropped, and columns with no value keep their
			// defaults.
			for (int i = 0; i < values.Length && i < dataTable.Columns.Count; i++)
				row[i] = ToColumn(dataTable.Columns[i], values[i]);
			dataTable.Rows.Add(row);
		}

		public object GetCell(string colName, int row, bool asString)
		{
			// The index counts rows in DefaultView order, not insertion order, and an index past
			// the end throws.
			object value = dataTable.DefaultView[row][colName];
			if (asString)
				return Convert.ToString(value, CultureInfo.InvariantCulture);
			// A DBNull cell, such as one loaded from an empty field into a numeric column, cannot
			// become a double and throws InvalidCastException here.
			return Convert.ToDouble(value, CultureInfo.InvariantCulture);
		}

		public void SetCell(string colName, int row, string value)
		{
			dataTable.DefaultView[row][colName] = ToColumn(dataTable.Columns[colName], value);
		}

		// Loads the file's rows in place of the table's. With useExisting the table keeps its
		// columns and the file's header maps onto them by name; columns the table lacks are
		// added as text.
		public void LoadCSV(string file, char separator, bool header, bool useExisting)
		{
			// All lines are read before anything is cleared, so a missing file throws with the
			// table unchanged.
			string[] lines = File.ReadAllLines(Other.FullPath(file));
			dataTable.Rows.Clear();
			if (!useExisting)
			{
				dataTable.Columns.Clear();
				TableStyles[0].GridColumnStyles.Clear();
			}
			DataColumn[] columns = null;
			for (int l = 0; l < lines.Length; l++)
			{
				// Empty lines are skipped anywhere, including before the header.
				if (lines[l].Length == 0)
					continue;
				string[] fields = SplitCSV(lines[l], separator);
				// The first non-empty line fixes the mapping from field position to column for the
				// whole file.
				if (columns == null)
				{
					columns = new DataColumn[fields.Length];
					for (int i = 0; i < fields.Length; i++)
					{
						string colName = header ? fields[i] : "Column" + (i + 1).ToString(CultureInfo.InvariantCulture);
						// Without a header, the table's existing columns are reused by position,
						// and only extra positions get new names. A three-field line over a kept
						// two-column table reuses both and adds "Column3", but without useExisting
						// every column is named ColumnN.
						if (!header && i < dataTable.Columns.Count)
							colName = dataTable.Columns[i].ColumnName;
						if (!dataTable.Columns.Contains(colName))
							AddCol(typeof(string), colName, 50, false);
						columns[i] = dataTable.Columns[colName];
					}
					// The header line only defines columns and adds no row.
					if (header)
						continue;
				}
				DataRow row = dataTable.NewRow();
				// Fields past the mapped columns are dropped, and a short line leaves the rest of
				// its row at defaults.
				for (int i = 0; i < fields.Length && i < columns.Length; i++)
					row[columns[i]] = ToColumn(columns[i], fields[i]);
				dataTable.Rows.Add(row);
			}
			// AcceptChanges marks the loaded rows as unchanged.
			dataTable.AcceptChanges();
		}

		public void SaveCSV(string file, char separator, bool header)
		{
			StringBuilder sb = new StringBuilder();
			if (header)
			{
				string[] names = new string[dataTable.Columns.Count];
				for (int i = 0; i < names.Length; i++)
					names[i] = Quote(dataTable.Columns[i].ColumnName, separator);
				sb.Append(string.Join(separator.ToString(), names)).Append("\r\n");
			}
			// Rows are written in view order with CRLF endings, and every column of the table is
			// written.
			foreach (DataRowView row in dataTable.DefaultView)
			{
				string[] cells = new string[dataTable.Columns.Count];
				for (int i = 0; i < cells.Length; i++)
					cells[i] = Quote(Convert.ToString(row[i], CultureInfo.InvariantCulture), separator);
				sb.Append(string.Join(separator.ToString(), cells)).Append("\r\n");
			}
			File.WriteAllText(Other.FullPath(file), sb.ToString());
		}

		private static object ToColumn(DataColumn column, object value)
		{
			if (value is string && column.DataType != typeof(string))
				return ((string)value).Length == 0 ? (object)DBNull.Value : Convert.ChangeType(value, column.DataType, CultureInfo.InvariantCulture);
			return Convert.ChangeType(value, column.DataType, CultureInfo.InvariantCulture);
		}

		private static string Quote(string text, char separator)
		{
			// A field is quoted only when it holds the separator or a quote. For example, a"b
			// becomes "a""b", and plain text is left as it is.
			if (text.IndexOf(separator) < 0 && text.IndexOf('"') < 0)
				return text;
			return "\"" + text.Replace("\"", "\"\"") + "\"";
		}

		/// <summary>
		/// Walks the line once, toggling on quotes. Inside quotes a doubled quote yields one quote
		/// and the separator is kept as text, so a,"b,""c""",d splits into a | b,"c" | d. A
		/// carriage return outside quotes is dropped, and the result always has at least one field.
		/// </summary>
		private static string[] SplitCSV(string line, char separator)
		{
			ArrayList fields = new ArrayList();
			StringBuilder field = new StringBuilder();
			bool quoted = false;
			for (int i = 0; i < line.Length; i++)
			{
				char c = line[i];
				if (quoted)
				{
					if (c == '"' && i + 1 < line.Length && line[i + 1] == '"')
						field.Append(line[++i]);
					else if (c == '"')
						quoted = false;
					else
						field.Append(c);
				}
				else if (c == '"')
					quoted = true;
				else if (c == separator)
				{
					fields.Add(field.ToString());
					field.Length = 0;
				}
				else if (c != '\r')
					field.Append(c);
			}
			fields.Add(field.ToString());
			return (string[])fields.ToArray(typeof(string));
		}
	}
}
