/*
 * Edits the machine settings for this driver: the user picks rdS5_90 or rdS5_135 and sets
 * chkExtendAddress, and DoDataExchange moves both to and from the "[node]" keys "model" and
 * "ExtendAddr". The constructor loads the namespace's "String" resources into m_RM before it
 * titles the checkbox, because that titling reads m_RM. Changing rdS5_90 retitles the checkbox,
 * and checking the box shows a warning chosen by the same radio.
 */
using System;
using System.Reflection;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;

using ComSystem.BaseClasses.EditDriver;

namespace ComSystem.Drivers.SIES5CPU
{
	/// <summary>
	/// マシン情報ユーザーエリアのユーザーコントロールクラス
	/// </summary>
	public class MachineSIOControl : DriverControl
	{
		public System.Windows.Forms.Button bnDefault;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lbMnemonics;
		private System.Windows.Forms.RadioButton rdS5_90;
		private System.Windows.Forms.RadioButton rdS5_135;
		private System.Windows.Forms.Label lbWarning;
		private System.Windows.Forms.Label lbWarning2;
		private System.Windows.Forms.CheckBox chkExtendAddress;
		private ResourceManager m_RM;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MachineSIOControl()
		{
			// このメソッド呼び出しはデザイナ-で必要です。
			InitializeComponent();

			this.Group = "guimachinesio";

			m_TitleTbl[string.Format("[node],{0}", "model")] = lbMnemonics.Text;
			m_RM = new ResourceManager(string.Format("{0}.String", GetType().Namespace), Assembly.GetExecutingAssembly());
			InitializeExtendedAddressOption();
		}

		#region コンポーネント デザイナで生成されたコード 

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は、false です。</param>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
			// Raised after base disposal, whether or not disposing is true.
			PerformClosed(this, new EventArgs()); // フレーム終了を検出するためイベントを発行
		}

		/// <summary>
		/// デザイナ-サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MachineSIOControl));
			this.bnDefault = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.rdS5_90 = new System.Windows.Forms.RadioButton();
			this.lbMnemonics = new System.Windows.Forms.Label();
			this.rdS5_135 = new System.Windows.Forms.RadioButton();
			this.lbWarning = new System.Windows.Forms.Label();
			this.lbWarning2 = new System.Windows.Forms.Label();
			this.chkExtendAddress = new System.Windows.Forms.CheckBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// bnDefault
			// 
			this.bnDefault.AccessibleDescription = ((string)(resources.GetObject("bnDefault.AccessibleDescription")));
			this.bnDefault.AccessibleName = ((string)(resources.GetObject("bnDefault.AccessibleName")));
			this.bnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bnDefault.Anchor")));
			this.bnDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnDefault.BackgroundImage")));
			this.bnDefault.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bnDefault.Dock")));
			this.bnDefault.Enabled = ((bool)(resources.GetObject("bnDefault.Enabled")));
			this.bnDefault.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bnDefault.FlatStyle")));
			this.bnDefault.Font = ((System.Drawing.Font)(resources.GetObject("bnDefault.Font")));
			this.bnDefault.Image = ((System.Drawing.Image)(resources.GetObject("bnDefault.Image")));
			this.bnDefault.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.ImageAlign")));
			this.bnDefault.ImageIndex = ((int)(resources.GetObject("bnDefault.ImageIndex")));
			this.bnDefault.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bnDefault.ImeMode")));
			this.bnDefault.Location = ((System.Drawing.Point)(resources.GetObject("bnDefault.Location")));
			this.bnDefault.Name = "bnDefault";
			this.bnDefault.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bnDefault.RightToLeft")));
			this.bnDefault.Size = ((System.Drawing.Size)(resources.GetObject("bnDefault.Size")));
			this.bnDefault.TabIndex = ((int)(resources.GetObject("bnDefault.TabIndex")));
			this.bnDefault.Text = resources.GetString("bnDefault.Text");
			this.bnDefault.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.TextAlign")));
			this.bnDefault.Visible = ((bool)(resources.GetObject("bnDefault.Visible")));
			this.bnDefault.Click += new System.EventHandler(this.bnDefault_Click);
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = ((string)(resources.GetObject("panel1.AccessibleDescription")));
			this.panel1.AccessibleName = ((string)(resources.GetObject("panel1.AccessibleName")));
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
			this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
			this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
			this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.rdS5_90,
																				 this.lbMnemonics,
																				 this.rdS5_135});
			this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
			this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
			this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
			this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
			this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
			this.panel1.Name = "panel1";
			this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
			this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
			this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
			this.panel1.Text = resources.GetString("panel1.Text");
			this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
			// 
			// rdS5_90
			// 
			this.rdS5_90.AccessibleDescription = ((string)(resources.GetObject("rdS5_90.AccessibleDescription")));
			this.rdS5_90.AccessibleName = ((string)(resources.GetObject("rdS5_90.AccessibleName")));
			this.rdS5_90.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdS5_90.Anchor")));
			this.rdS5_90.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdS5_90.Appearance")));
			this.rdS5_90.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdS5_90.BackgroundImage")));
			this.rdS5_90.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdS5_90.CheckAlign")));
			this.rdS5_90.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdS5_90.Dock")));
			this.rdS5_90.Enabled = ((bool)(resources.GetObject("rdS5_90.Enabled")));
			this.rdS5_90.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdS5_90.FlatStyle")));
			this.rdS5_90.Font = ((System.Drawing.Font)(resources.GetObject("rdS5_90.Font")));
			this.rdS5_90.Image = ((System.Drawing.Image)(resources.GetObject("rdS5_90.Image")));
			this.rdS5_90.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdS5_90.ImageAlign")));
			this.rdS5_90.ImageIndex = ((int)(resources.GetObject("rdS5_90.ImageIndex")));
			this.rdS5_90.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdS5_90.ImeMode")));
			this.rdS5_90.Location = ((System.Drawing.Point)(resources.GetObject("rdS5_90.Location")));
			this.rdS5_90.Name = "rdS5_90";
			this.rdS5_90.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdS5_90.RightToLeft")));
			this.rdS5_90.Size = ((System.Drawing.Size)(resources.GetObject("rdS5_90.Size")));
			this.rdS5_90.TabIndex = ((int)(resources.GetObject("rdS5_90.TabIndex")));
			this.rdS5_90.Text = resources.GetString("rdS5_90.Text");
			this.rdS5_90.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdS5_90.TextAlign")));
			this.rdS5_90.Visible = ((bool)(resources.GetObject("rdS5_90.Visible")));
			this.rdS5_90.CheckedChanged += new System.EventHandler(this.rdS5_90_CheckedChanged);
			// 
			// lbMnemonics
			// 
			this.lbMnemonics.AccessibleDescription = ((string)(resources.GetObject("lbMnemonics.AccessibleDescription")));
			this.lbMnemonics.AccessibleName = ((string)(resources.GetObject("lbMnemonics.AccessibleName")));
			this.lbMnemonics.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbMnemonics.Anchor")));
			this.lbMnemonics.AutoSize = ((bool)(resources.GetObject("lbMnemonics.AutoSize")));
			this.lbMnemonics.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbMnemonics.Dock")));
			this.lbMnemonics.Enabled = ((bool)(resources.GetObject("lbMnemonics.Enabled")));
			this.lbMnemonics.Font = ((System.Drawing.Font)(resources.GetObject("lbMnemonics.Font")));
			this.lbMnemonics.Image = ((System.Drawing.Image)(resources.GetObject("lbMnemonics.Image")));
			this.lbMnemonics.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbMnemonics.ImageAlign")));
			this.lbMnemonics.ImageIndex = ((int)(resources.GetObject("lbMnemonics.ImageIndex")));
			this.lbMnemonics.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbMnemonics.ImeMode")));
			this.lbMnemonics.Location = ((System.Drawing.Point)(resources.GetObject("lbMnemonics.Location")));
			this.lbMnemonics.Name = "lbMnemonics";
			this.lbMnemonics.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbMnemonics.RightToLeft")));
			this.lbMnemonics.Size = ((System.Drawing.Size)(resources.GetObject("lbMnemonics.Size")));
			this.lbMnemonics.TabIndex = ((int)(resources.GetObject("lbMnemonics.TabIndex")));
			this.lbMnemonics.Text = resources.GetString("lbMnemonics.Text");
			this.lbMnemonics.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbMnemonics.TextAlign")));
			this.lbMnemonics.Visible = ((bool)(resources.GetObject("lbMnemonics.Visible")));
			// 
			// rdS5_135
			// 
			this.rdS5_135.AccessibleDescription = ((string)(resources.GetObject("rdS5_135.AccessibleDescription")));
			this.rdS5_135.AccessibleName = ((string)(resources.GetObject("rdS5_135.AccessibleName")));
			this.rdS5_135.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdS5_135.Anchor")));
			this.rdS5_135.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdS5_135.Appearance")));
			this.rdS5_135.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdS5_135.BackgroundImage")));
			this.rdS5_135.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdS5_135.CheckAlign")));
			this.rdS5_135.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdS5_135.Dock")));
			this.rdS5_135.Enabled = ((bool)(resources.GetObject("rdS5_135.Enabled")));
			this.rdS5_135.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdS5_135.FlatStyle")));
			this.rdS5_135.Font = ((System.Drawing.Font)(resources.GetObject("rdS5_135.Font")));
			this.rdS5_135.Image = ((System.Drawing.Image)(resources.GetObject("rdS5_135.Image")));
			this.rdS5_135.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdS5_135.ImageAlign")));
			this.rdS5_135.ImageIndex = ((int)(resources.GetObject("rdS5_135.ImageIndex")));
			this.rdS5_135.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdS5_135.ImeMode")));
			this.rdS5_135.Location = ((System.Drawing.Point)(resources.GetObject("rdS5_135.Location")));
			this.rdS5_135.Name = "rdS5_135";
			this.rdS5_135.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdS5_135.RightToLeft")));
			this.rdS5_135.Size = ((System.Drawing.Size)(resources.GetObject("rdS5_135.Size")));
			this.rdS5_135.TabIndex = ((int)(resources.GetObject("rdS5_135.TabIndex")));
			this.rdS5_135.Text = resources.GetString("rdS5_135.Text");
			this.rdS5_135.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdS5_135.TextAlign")));
			this.rdS5_135.Visible = ((bool)(resources.GetObject("rdS5_135.Visible")));
			// 
			// lbWarning
			// 
			this.lbWarning.AccessibleDescription = ((string)(resources.GetObject("lbWarning.AccessibleDescription")));
			this.lbWarning.AccessibleName = ((string)(resources.GetObject("lbWarning.AccessibleName")));
			this.lbWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbWarning.Anchor")));
			this.lbWarning.AutoSize = ((bool)(resources.GetObject("lbWarning.AutoSize")));
			this.lbWarning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbWarning.Dock")));
			this.lbWarning.Enabled = ((bool)(resources.GetObject("lbWarning.Enabled")));
			this.lbWarning.Font = ((System.Drawing.Font)(resources.GetObject("lbWarning.Font")));
			this.lbWarning.Image = ((System.Drawing.Image)(resources.GetObject("lbWarning.Image")));
			this.lbWarning.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbWarning.ImageAlign")));
			this.lbWarning.ImageIndex = ((int)(resources.GetObject("lbWarning.ImageIndex")));
			this.lbWarning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbWarning.ImeMode")));
			this.lbWarning.Location = ((System.Drawing.Point)(resources.GetObject("lbWarning.Location")));
			this.lbWarning.Name = "lbWarning";
			this.lbWarning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbWarning.RightToLeft")));
			this.lbWarning.Size = ((System.Drawing.Size)(resources.GetObject("lbWarning.Size")));
			this.lbWarning.TabIndex = ((int)(resources.GetObject("lbWarning.TabIndex")));
			this.lbWarning.Text = resources.GetString("lbWarning.Text");
			this.lbWarning.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbWarning.TextAlign")));
			this.lbWarning.Visible = ((bool)(resources.GetObject("lbWarning.Visible")));
			// 
			// lbWarning2
			// 
			this.lbWarning2.AccessibleDescription = ((string)(resources.GetObject("lbWarning2.AccessibleDescription")));
			this.lbWarning2.AccessibleName = ((string)(resources.GetObject("lbWarning2.AccessibleName")));
			this.lbWarning2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbWarning2.Anchor")));
			this.lbWarning2.AutoSize = ((bool)(resources.GetObject("lbWarning2.AutoSize")));
			this.lbWarning2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbWarning2.Dock")));
			this.lbWarning2.Enabled = ((bool)(resources.GetObject("lbWarning2.Enabled")));
			this.lbWarning2.Font = ((System.Drawing.Font)(resources.GetObject("lbWarning2.Font")));
			this.lbWarning2.Image = ((System.Drawing.Image)(resources.GetObject("lbWarning2.Image")));
			this.lbWarning2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbWarning2.ImageAlign")));
			this.lbWarning2.ImageIndex = ((int)(resources.GetObject("lbWarning2.ImageIndex")));
			this.lbWarning2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbWarning2.ImeMode")));
			this.lbWarning2.Location = ((System.Drawing.Point)(resources.GetObject("lbWarning2.Location")));
			this.lbWarning2.Name = "lbWarning2";
			this.lbWarning2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbWarning2.RightToLeft")));
			this.lbWarning2.Size = ((System.Drawing.Size)(resources.GetObject("lbWarning2.Size")));
			this.lbWarning2.TabIndex = ((int)(resources.GetObject("lbWarning2.TabIndex")));
			this.lbWarning2.Text = resources.GetString("lbWarning2.Text");
			this.lbWarning2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbWarning2.TextAlign")));
			this.lbWarning2.Visible = ((bool)(resources.GetObject("lbWarning2.Visible")));
			// 
			// chkExtendAddress
			// 
			this.chkExtendAddress.AccessibleDescription = ((string)(resources.GetObject("chkExtendAddress.AccessibleDescription")));
			this.chkExtendAddress.AccessibleName = ((string)(resources.GetObject("chkExtendAddress.AccessibleName")));
			this.chkExtendAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkExtendAddress.Anchor")));
			this.chkExtendAddress.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkExtendAddress.Appearance")));
			this.chkExtendAddress.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkExtendAddress.BackgroundImage")));
			this.chkExtendAddress.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkExtendAddress.CheckAlign")));
			this.chkExtendAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkExtendAddress.Dock")));
			this.chkExtendAddress.Enabled = ((bool)(resources.GetObject("chkExtendAddress.Enabled")));
			this.chkExtendAddress.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkExtendAddress.FlatStyle")));
			this.chkExtendAddress.Font = ((System.Drawing.Font)(resources.GetObject("chkExtendAddress.Font")));
			this.chkExtendAddress.Image = ((System.Drawing.Image)(resources.GetObject("chkExtendAddress.Image")));
			this.chkExtendAddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkExtendAddress.ImageAlign")));
			this.chkExtendAddress.ImageIndex = ((int)(resources.GetObject("chkExtendAddress.ImageIndex")));
			this.chkExtendAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkExtendAddress.ImeMode")));
			this.chkExtendAddress.Location = ((System.Drawing.Point)(resources.GetObject("chkExtendAddress.Location")));
			this.chkExtendAddress.Name = "chkExtendAddress";
			this.chkExtendAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkExtendAddress.RightToLeft")));
			this.chkExtendAddress.Size = ((System.Drawing.Size)(resources.GetObject("chkExtendAddress.Size")));
			this.chkExtendAddress.TabIndex = ((int)(resources.GetObject("chkExtendAddress.TabIndex")));
			this.chkExtendAddress.Text = resources.GetString("chkExtendAddress.Text");
			this.chkExtendAddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkExtendAddress.TextAlign")));
			this.chkExtendAddress.Visible = ((bool)(resources.GetObject("chkExtendAddress.Visible")));
			this.chkExtendAddress.Click += new System.EventHandler(this.chkExtendAddress_Click);
			// 
			// MachineSIOControl
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.chkExtendAddress,
																		  this.lbWarning,
																		  this.lbWarning2,
																		  this.panel1,
																		  this.bnDefault});
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "MachineSIOControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public override uint DoDataExchange(bool bSave)
		{
			// Both radios share the "model" key, with rdS5_90 standing for "0" and rdS5_135 for
			// "1".
			DDX_Radio(bSave, this.rdS5_90, string.Format("[node],{0}", "model"), "0");
			DDX_Radio(bSave, this.rdS5_135, string.Format("[node],{0}", "model"), "1");
			DDX_Check(bSave, this.chkExtendAddress, string.Format("[node],{0}", "ExtendAddr"));

			return 0;
		}

		private void bnDefault_Click(object sender, EventArgs e)
		{
			SetDefaultValue(true);
		}

		/// <summary>
		/// Only rdS5_90 is wired, but both radios sit in panel1, so selecting either one flips
		/// rdS5_90 and lands here.
		/// </summary>
		private void rdS5_90_CheckedChanged(object sender, EventArgs e)
		{
			InitializeExtendedAddressOption();
		}

		private void InitializeExtendedAddressOption()
		{
			string title;
			// Any state other than rdS5_90 checked, including neither radio checked, picks the
			// L_CPU strings; the table entry and the caption always get the same text.
			if( rdS5_90.Checked )
			{
				title = m_RM.GetString("TITLE_EXT_ADDRESS");
				m_TitleTbl[string.Format("[node],{0}", "ExtendAddr")] = title;
			}
			else
			{
				title = m_RM.GetString("TITLE_EXT_ADDRESS_L_CPU");
				m_TitleTbl[string.Format("[node],{0}", "ExtendAddr")] = title;
			}
			chkExtendAddress.Text = title;
		}

		private void chkExtendAddress_Click(object sender, EventArgs e)
		{
			// Click fires after the box has toggled, so the warning shows only when the box
			// becomes checked, and unchecking shows nothing.
			if( chkExtendAddress.Checked )
				MessageBox.Show(this,
								m_RM.GetString( rdS5_90.Checked ? "MSG_WARN_EXT_ADDRESS" : "MSG_WARN_EXT_ADDRESS_L_CPU"),
								m_RM.GetString( rdS5_90.Checked ? "TITLE_EXT_ADDRESS" : "TITLE_EXT_ADDRESS_L_CPU"),
								MessageBoxButtons.OK,
								MessageBoxIcon.Warning);
		}
	}
}
