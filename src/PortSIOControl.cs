/*
 * Narrows the shared serial-port panel to the settings this driver accepts. After the designer
 * setup, the constructor disables the two RS422 radios and cuts cbSpeed down to one fixed 9600
 * entry. It also disables the length, parity, stop and flow groups, hides the station fields and
 * moves bnDefault to the bottom-right corner. Controls are reached by name through ControlGet,
 * ControlEnable and ControlShow, so those names must match the base panel's. DoDataExchange binds
 * the same named controls to "[sio]" keys and, on save, writes each up-down value only when it
 * lies in range.
 */
using System.ComponentModel;
using System.Windows.Forms;

using ComSystem.BaseClasses.EditDriver;

namespace ComSystem.Drivers.SIES5CPU
{
	/// <summary>
	/// ポートのSIOコントロールクラス
	/// </summary>
	public class PortSIOControl : ComSystem.BaseClasses.EditDriver.PortSIOControl
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PortSIOControl()
		{
			// このメソッド呼び出しはデザイナで必要です。
			InitializeComponent();

			this.ControlEnable("rdRS422_2", false);
			this.ControlEnable("rdRS422_4", false);

			// Only one entry is left here, so the one-element code array in DoDataExchange lines
			// up with it.
			ComboBox	cb = (ComboBox)ControlGet("cbSpeed");
			cb.Items.Clear();
			cb.Items.AddRange(new object[]{"9600"});
			this.ControlEnable("cbSpeed", false);

			this.ControlEnable("panel2",     false);
			this.ControlEnable("lbLength",   false);
			this.ControlEnable("panel3",     false);
			this.ControlEnable("lbParity",   false);
			this.ControlEnable("panel4",     false);
			this.ControlEnable("lbStop",     false);
			this.ControlEnable("panel5",     false);
			this.ControlEnable("lbFlow",     false);

			// Station is hidden and is also absent from DoDataExchange.
			this.ControlShow("lbStation",    false);
			this.ControlShow("udStation",    false);

			// Defaultボタンを右下に移動します。
			Button	btDef = (Button)this.ControlGet("bnDefault");
			// Uses the size loaded in InitializeComponent; for example, a 400x300 control and a
			// 75x23 button give a location of (325, 277).
			System.Drawing.Point	pt = new System.Drawing.Point(Size.Width  - btDef.Size.Width,
																  Size.Height - btDef.Size.Height);
			btDef.Location = pt;
		}

		#region コンポーネント デザイナで生成されたコード 

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は、false です。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PortSIOControl));
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "PortSIOControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		}
		#endregion

		/// <summary>
		/// ポート通信情報エリアのデータエクスチェンジを行います。
		/// </summary>
		/// <param name="bSave">true　ファイルに保存呼び出し
		///					false ファイルから読み込み呼び出し</param>
		public override uint DoDataExchange(bool bSave)
		{
			// Each radio group writes one key, and the checked radio's code is the value stored;
			// for example, rdRS232c gives siotype "1".
			DDX_Radio(bSave, "rdRS232c", string.Format("[sio],{0}", "siotype"), "1");
			DDX_Radio(bSave, "rdRS422_2", string.Format("[sio],{0}", "siotype"), "2");
			DDX_Radio(bSave, "rdRS422_4", string.Format("[sio],{0}", "siotype"), "4");
			DDX_Combo(bSave, "cbSpeed", string.Format("[sio],{0}", "speed"), new string[]{"0096"});
			DDX_Radio(bSave, "rdLength7", string.Format("[sio],{0}", "length"), "1");
			DDX_Radio(bSave, "rdLength8", string.Format("[sio],{0}", "length"), "2");
			DDX_Radio(bSave, "rdParityNone", string.Format("[sio],{0}", "parity"), "1");
			DDX_Radio(bSave, "rdParityEven", string.Format("[sio],{0}", "parity"), "2");
			DDX_Radio(bSave, "rdParityOdd" , string.Format("[sio],{0}", "parity"), "4");
			DDX_Radio(bSave, "rdStop1", string.Format("[sio],{0}", "stop"), "1");
			DDX_Radio(bSave, "rdStop2", string.Format("[sio],{0}", "stop"), "2");
			DDX_Radio(bSave, "rdFlowNone",    string.Format("[sio],{0}", "flow"), "1");
			DDX_Radio(bSave, "rdFlowXONXOFF", string.Format("[sio],{0}", "flow"), "2");
			DDX_Radio(bSave, "rdFlowEr",      string.Format("[sio],{0}", "flow"), "4");

			NumericUpDown	ud;

			ud = (NumericUpDown)ControlGet("udTimeout");
			// Loading always reads, but saving writes only a value from 1 to 127, so a timeout of
			// 0 or 128 is not written, while udRetry and udTxWait below accept 0 to 255.
			if ( ( ! bSave ) || ( ud.Value >= 1M && ud.Value <=   127M ) ) {
				DDX_Text(bSave, "udTimeout", string.Format("[sio],{0}", "timeout"));
			}
			ud = (NumericUpDown)ControlGet("udRetry");
			if ( ( ! bSave ) || ( ud.Value >= 0M && ud.Value <=   255M ) ) {
				DDX_Text(bSave, "udRetry",   string.Format("[sio],{0}", "retry"));
			}
			ud = (NumericUpDown)ControlGet("udTxWait");
			if ( ( ! bSave ) || ( ud.Value >= 0M && ud.Value <=   255M ) ) {
				DDX_Text(bSave, "udTxWait",  string.Format("[sio],{0}", "txwait"));
			}

			return 0;
		}
	}
}
