using System;
using System.Collections;
using System.Windows.Forms;

namespace ComSystem.BaseClasses.EditDriver
{
	/// <summary>
	/// Base class of a driver's settings control in the driver editor.
	/// Settings are kept in Data, keyed like "[sio],speed", with string values.
	/// </summary>
	public class DriverControl : UserControl
	{
		private string m_Group;
		private Hashtable m_Data = new Hashtable();
		private Hashtable m_DefaultData = new Hashtable();
		/// <summary>
		/// Key of a setting to the title shown for it.
		/// </summary>
		protected Hashtable m_TitleTbl = new Hashtable();

		/// <summary>
		/// Raised when the control's frame has closed.
		/// </summary>
		public event EventHandler Closed;

		/// <summary>
		/// The editor area the control belongs to.
		/// </summary>
		public string Group
		{
			get { return m_Group; }
			set { m_Group = value; }
		}

		/// <summary>
		/// The settings being edited.
		/// </summary>
		public Hashtable Data
		{
			get { return m_Data; }
			set { m_Data = value; }
		}

		/// <summary>
		/// The driver's default settings, keyed as Data.
		/// </summary>
		public Hashtable DefaultData
		{
			get { return m_DefaultData; }
			set { m_DefaultData = value; }
		}

		/// <summary>
		/// Key of a setting to the title shown for it.
		/// </summary>
		public Hashtable Titles
		{
			get { return m_TitleTbl; }
		}

		/// <summary>
		/// Raises Closed.
		/// </summary>
		protected void PerformClosed(object sender, EventArgs e)
		{
			if( Closed != null )
				Closed(sender, e);
		}

		/// <summary>
		/// Exchanges the settings between Data and the controls.
		/// </summary>
		/// <param name="bSave">true: controls to Data, false: Data to controls</param>
		public virtual uint DoDataExchange(bool bSave)
		{
			return 0;
		}

		/// <summary>
		/// Shows the default values of this control's settings; bUpdate also puts them into Data.
		/// </summary>
		protected void SetDefaultValue(bool bUpdate)
		{
			Hashtable data = m_Data;
			m_Data = m_DefaultData;
			DoDataExchange(false);
			m_Data = data;
			if( bUpdate )
				DoDataExchange(true);
		}

		/// <summary>
		/// Returns the child control of that name, at any depth.
		/// </summary>
		protected Control ControlGet(string name)
		{
			return Controls.Find(name, true)[0];
		}

		protected void ControlEnable(string name, bool bEnable)
		{
			ControlGet(name).Enabled = bEnable;
		}

		protected void ControlShow(string name, bool bShow)
		{
			ControlGet(name).Visible = bShow;
		}

		/// <summary>
		/// The radio is checked when the stored value is code.
		/// </summary>
		protected void DDX_Radio(bool bSave, RadioButton rd, string key, string code)
		{
			if( bSave )
			{
				if( rd.Checked )
					m_Data[key] = code;
			}
			else
				rd.Checked = ( (string)m_Data[key] == code );
		}

		protected void DDX_Radio(bool bSave, string name, string key, string code)
		{
			DDX_Radio(bSave, (RadioButton)ControlGet(name), key, code);
		}

		/// <summary>
		/// The check box is checked when the stored value is "1", and stores "0" when not.
		/// </summary>
		protected void DDX_Check(bool bSave, CheckBox chk, string key)
		{
			if( bSave )
				m_Data[key] = chk.Checked ? "1" : "0";
			else
				chk.Checked = ( (string)m_Data[key] == "1" );
		}

		/// <summary>
		/// codes[i] is the stored code of the combo's item i.
		/// </summary>
		protected void DDX_Combo(bool bSave, string name, string key, string[] codes)
		{
			ComboBox	cb = (ComboBox)ControlGet(name);
			if( bSave )
			{
				if( cb.SelectedIndex >= 0 )
					m_Data[key] = codes[cb.SelectedIndex];
			}
			else
				cb.SelectedIndex = Array.IndexOf(codes, (string)m_Data[key]);
		}

		/// <summary>
		/// Exchanges the control's text; a NumericUpDown loads into Value, since under Mono
		/// a text set before the control is shown never reaches Value.
		/// </summary>
		protected void DDX_Text(bool bSave, string name, string key)
		{
			Control	ctl = ControlGet(name);
			if( bSave )
				m_Data[key] = ctl.Text;
			else if( ctl is NumericUpDown )
				((NumericUpDown)ctl).Value = Convert.ToDecimal((string)m_Data[key]);
			else
				ctl.Text = (string)m_Data[key];
		}
	}
}
