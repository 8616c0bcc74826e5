// Stands in for the driver editor that hosts the driver's controls: it opens both controls
// on a settings file of key=value lines and writes the file back when the window closes.
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

using ComSystem.BaseClasses.EditDriver;
using ComSystem.Drivers.SIES5CPU;

namespace Example
{
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			// args[0] is the settings file. It need not exist yet, because it is read only when
			// present and is written when the form closes.
			string file = args[0];
			Hashtable defaults = Read(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Default.txt"));
			// Data starts as a copy of the defaults, so a key missing from the file keeps its
			// default value. Edits to data also leave the defaults table untouched.
			Hashtable data = (Hashtable)defaults.Clone();
			if( File.Exists(file) )
			{
				// File values override defaults key by key. For example, a default
				// "[sio],speed=0096" and a file line "[sio],speed=0192" leave 0192.
				foreach( DictionaryEntry e in Read(file) )
					data[e.Key] = e.Value;
			}

			Form form = new Form();
			form.Text = "S5 CPU serial driver";
			form.ClientSize = new System.Drawing.Size(440, 350);
			TabControl tabs = new TabControl();
			tabs.Dock = DockStyle.Fill;
			form.Controls.Add(tabs);
			DriverControl[] controls = { new MachineSIOControl(), new ComSystem.Drivers.SIES5CPU.PortSIOControl() };
			foreach( DriverControl ctl in controls )
			{
				// Both controls share one data table, and Data and DefaultData must be set before
				// the first DoDataExchange(false) loads the fields from them.
				ctl.Data = data;
				ctl.DefaultData = defaults;
				ctl.DoDataExchange(false);
				ctl.Closed += new EventHandler(PrintTitles);
				TabPage page = new TabPage(ctl.Group);
				page.Name = ctl.Group;
				page.Controls.Add(ctl);
				tabs.TabPages.Add(page);
			}
			form.FormClosing += delegate
			{
				// Each control saves its fields into the shared table before the file is written.
				foreach( DriverControl ctl in controls )
					ctl.DoDataExchange(true);
				ArrayList keys = new ArrayList(data.Keys);
				// Keys are sorted ordinally so each save writes the file in the same order.
				keys.Sort(StringComparer.Ordinal);
				using( StreamWriter w = new StreamWriter(file) )
				{
					foreach( string key in keys )
						w.WriteLine("{0}={1}", key, data[key]);
				}
			};
			Application.Run(form);
		}

		static void PrintTitles(object sender, EventArgs e)
		{
			DriverControl ctl = (DriverControl)sender;
			foreach( DictionaryEntry title in ctl.Titles )
				Console.WriteLine("{0}: {1}", title.Value, ctl.Data[title.Key]);
		}

		static Hashtable Read(string file)
		{
			Hashtable table = new Hashtable();
			foreach( string line in File.ReadAllLines(file) )
			{
				// The line is split at the first '=', so "a=b=c" gives key "a" and value "b=c".
				// Lines with no '=' or a leading '=' are skipped, and a later duplicate key
				// overwrites an earlier one.
				int i = line.IndexOf('=');
				if( i > 0 )
					table[line.Substring(0, i)] = line.Substring(i + 1);
			}
			return table;
		}
	}
}
