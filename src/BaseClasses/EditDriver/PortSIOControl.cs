/*
 * Lays out the generic serial-port page: line type, speed, data bits, parity, stop bits, flow
 * control, four numeric fields and a Default button. It adds no data exchange of its own, so a
 * deriving driver supplies DoDataExchange to bind the fields to Data.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ComSystem.BaseClasses.EditDriver
{
	/// <summary>
	/// General serial port settings control of the driver editor; a driver derives from it and
	/// locks or hides the items it does not use.
	/// </summary>
	public class PortSIOControl : DriverControl
	{
		private Label lbSioType;
		private Panel panel1;
		private RadioButton rdRS232c;
		private RadioButton rdRS422_2;
		private RadioButton rdRS422_4;
		private Label lbSpeed;
		private ComboBox cbSpeed;
		private Label lbLength;
		private Panel panel2;
		private RadioButton rdLength7;
		private RadioButton rdLength8;
		private Label lbParity;
		private Panel panel3;
		private RadioButton rdParityNone;
		private RadioButton rdParityEven;
		private RadioButton rdParityOdd;
		private Label lbStop;
		private Panel panel4;
		private RadioButton rdStop1;
		private RadioButton rdStop2;
		private Label lbFlow;
		private Panel panel5;
		private RadioButton rdFlowNone;
		private RadioButton rdFlowXONXOFF;
		private RadioButton rdFlowEr;
		private Label lbTimeout;
		private NumericUpDown udTimeout;
		private Label lbRetry;
		private NumericUpDown udRetry;
		private Label lbTxWait;
		private NumericUpDown udTxWait;
		private Label lbStation;
		private NumericUpDown udStation;
		private Button bnDefault;

		/// <summary>
		/// Constructor
		/// </summary>
		public PortSIOControl()
		{
			InitializeComponent();

			// The host uses Group as the tab text and the tab name.
			this.Group = "guiportsio";
		}

		/// <summary>
		/// Designer support; each radio group stands in a panel of its own.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbSioType = new Label();
			this.panel1 = new Panel();
			this.rdRS232c = new RadioButton();
			this.rdRS422_2 = new RadioButton();
			this.rdRS422_4 = new RadioButton();
			this.lbSpeed = new Label();
			this.cbSpeed = new ComboBox();
			this.lbLength = new Label();
			this.panel2 = new Panel();
			this.rdLength7 = new RadioButton();
			this.rdLength8 = new RadioButton();
			this.lbParity = new Label();
			this.panel3 = new Panel();
			this.rdParityNone = new RadioButton();
			this.rdParityEven = new RadioButton();
			this.rdParityOdd = new RadioButton();
			this.lbStop = new Label();
			this.panel4 = new Panel();
			this.rdStop1 = new RadioButton();
			this.rdStop2 = new RadioButton();
			this.lbFlow = new Label();
			this.panel5 = new Panel();
			this.rdFlowNone = new RadioButton();
			this.rdFlowXONXOFF = new RadioButton();
			this.rdFlowEr = new RadioButton();
			this.lbTimeout = new Label();
			this.udTimeout = new NumericUpDown();
			this.lbRetry = new Label();
			this.udRetry = new NumericUpDown();
			this.lbTxWait = new Label();
			this.udTxWait = new NumericUpDown();
			this.lbStation = new Label();
			this.udStation = new NumericUpDown();
			this.bnDefault = new Button();
			this.SuspendLayout();
			// 
			// lbSioType
			// 
			this.lbSioType.Location = new Point(8, 12);
			this.lbSioType.Name = "lbSioType";
			this.lbSioType.Size = new Size(92, 16);
			this.lbSioType.Text = "Line type";
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new Control[] {
				this.rdRS232c, this.rdRS422_2, this.rdRS422_4});
			this.panel1.Location = new Point(104, 8);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(300, 24);
			// 
			// rdRS232c
			// 
			this.rdRS232c.Location = new Point(0, 0);
			this.rdRS232c.Name = "rdRS232c";
			this.rdRS232c.Size = new Size(80, 24);
			this.rdRS232c.Text = "RS-232C";
			// 
			// rdRS422_2
			// 
			this.rdRS422_2.Location = new Point(84, 0);
			this.rdRS422_2.Name = "rdRS422_2";
			this.rdRS422_2.Size = new Size(104, 24);
			this.rdRS422_2.Text = "RS-422 2-wire";
			// 
			// rdRS422_4
			// 
			this.rdRS422_4.Location = new Point(192, 0);
			this.rdRS422_4.Name = "rdRS422_4";
			this.rdRS422_4.Size = new Size(104, 24);
			this.rdRS422_4.Text = "RS-422 4-wire";
			// 
			// lbSpeed
			// 
			this.lbSpeed.Location = new Point(8, 40);
			this.lbSpeed.Name = "lbSpeed";
			this.lbSpeed.Size = new Size(92, 16);
			this.lbSpeed.Text = "Speed";
			// 
			// cbSpeed
			// 
			this.cbSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbSpeed.Items.AddRange(new object[] {"1200", "2400", "4800", "9600", "19200", "38400"});
			this.cbSpeed.Location = new Point(104, 38);
			this.cbSpeed.Name = "cbSpeed";
			this.cbSpeed.Size = new Size(100, 21);
			// 
			// lbLength
			// 
			this.lbLength.Location = new Point(8, 68);
			this.lbLength.Name = "lbLength";
			this.lbLength.Size = new Size(92, 16);
			this.lbLength.Text = "Data bits";
			// 
			// panel2
			// 
			this.panel2.Controls.AddRange(new Control[] {
				this.rdLength7, this.rdLength8});
			this.panel2.Location = new Point(104, 64);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(200, 24);
			// 
			// rdLength7
			// 
			this.rdLength7.Location = new Point(0, 0);
			this.rdLength7.Name = "rdLength7";
			this.rdLength7.Size = new Size(60, 24);
			this.rdLength7.Text = "7";
			// 
			// rdLength8
			// 
			this.rdLength8.Location = new Point(64, 0);
			this.rdLength8.Name = "rdLength8";
			this.rdLength8.Size = new Size(60, 24);
			this.rdLength8.Text = "8";
			// 
			// lbParity
			// 
			this.lbParity.Location = new Point(8, 96);
			this.lbParity.Name = "lbParity";
			this.lbParity.Size = new Size(92, 16);
			this.lbParity.Text = "Parity";
			// 
			// panel3
			// 
			this.panel3.Controls.AddRange(new Control[] {
				this.rdParityNone, this.rdParityEven, this.rdParityOdd});
			this.panel3.Location = new Point(104, 92);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(220, 24);
			// 
			// rdParityNone
			// 
			this.rdParityNone.Location = new Point(0, 0);
			this.rdParityNone.Name = "rdParityNone";
			this.rdParityNone.Size = new Size(70, 24);
			this.rdParityNone.Text = "None";
			// 
			// rdParityEven
			// 
			this.rdParityEven.Location = new Point(74, 0);
			this.rdParityEven.Name = "rdParityEven";
			this.rdParityEven.Size = new Size(70, 24);
			this.rdParityEven.Text = "Even";
			// 
			// rdParityOdd
			// 
			this.rdParityOdd.Location = new Point(148, 0);
			this.rdParityOdd.Name = "rdParityOdd";
			this.rdParityOdd.Size = new Size(70, 24);
			this.rdParityOdd.Text = "Odd";
			// 
			// lbStop
			// 
			this.lbStop.Location = new Point(8, 124);
			this.lbStop.Name = "lbStop";
			this.lbStop.Size = new Size(92, 16);
			this.lbStop.Text = "Stop bits";
			// 
			// panel4
			// 
			this.panel4.Controls.AddRange(new Control[] {
				this.rdStop1, this.rdStop2});
			this.panel4.Location = new Point(104, 120);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(200, 24);
			// 
			// rdStop1
			// 
			this.rdStop1.Location = new Point(0, 0);
			this.rdStop1.Name = "rdStop1";
			this.rdStop1.Size = new Size(60, 24);
			this.rdStop1.Text = "1";
			// 
			// rdStop2
			// 
			this.rdStop2.Location = new Point(64, 0);
			this.rdStop2.Name = "rdStop2";
			this.rdStop2.Size = new Size(60, 24);
			this.rdStop2.Text = "2";
			// 
			// lbFlow
			// 
			this.lbFlow.Location = new Point(8, 152);
			this.lbFlow.Name = "lbFlow";
			this.lbFlow.Size = new Size(92, 16);
			this.lbFlow.Text = "Flow control";
			// 
			// panel5
			// 
			this.panel5.Controls.AddRange(new Control[] {
				this.rdFlowNone, this.rdFlowXONXOFF, this.rdFlowEr});
			this.panel5.Location = new Point(104, 148);
			this.panel5.Name = "panel5";
			this.panel5.Size = new Size(240, 24);
			// 
			// rdFlowNone
			// 
			this.rdFlowNone.Location = new Point(0, 0);
			this.rdFlowNone.Name = "rdFlowNone";
			this.rdFlowNone.Size = new Size(70, 24);
			this.rdFlowNone.Text = "None";
			// 
			// rdFlowXONXOFF
			// 
			this.rdFlowXONXOFF.Location = new Point(74, 0);
			this.rdFlowXONXOFF.Name = "rdFlowXONXOFF";
			this.rdFlowXONXOFF.Size = new Size(90, 24);
			this.rdFlowXONXOFF.Text = "XON/XOFF";
			// 
			// rdFlowEr
			// 
			this.rdFlowEr.Location = new Point(168, 0);
			this.rdFlowEr.Name = "rdFlowEr";
			this.rdFlowEr.Size = new Size(70, 24);
			this.rdFlowEr.Text = "ER";
			// 
			// lbTimeout
			// 
			this.lbTimeout.Location = new Point(8, 180);
			this.lbTimeout.Name = "lbTimeout";
			this.lbTimeout.Size = new Size(92, 16);
			this.lbTimeout.Text = "Timeout";
			// 
			// udTimeout
			// 
			this.udTimeout.Maximum = new decimal(255);
			this.udTimeout.Location = new Point(104, 178);
			this.udTimeout.Name = "udTimeout";
			this.udTimeout.Size = new Size(60, 20);
			// 
			// lbRetry
			// 
			this.lbRetry.Location = new Point(8, 208);
			this.lbRetry.Name = "lbRetry";
			this.lbRetry.Size = new Size(92, 16);
			this.lbRetry.Text = "Retries";
			// 
			// udRetry
			// 
			this.udRetry.Maximum = new decimal(255);
			this.udRetry.Location = new Point(104, 206);
			this.udRetry.Name = "udRetry";
			this.udRetry.Size = new Size(60, 20);
			// 
			// lbTxWait
			// 
			this.lbTxWait.Location = new Point(8, 236);
			this.lbTxWait.Name = "lbTxWait";
			this.lbTxWait.Size = new Size(92, 16);
			this.lbTxWait.Text = "Send delay";
			// 
			// udTxWait
			// 
			this.udTxWait.Maximum = new decimal(255);
			this.udTxWait.Location = new Point(104, 234);
			this.udTxWait.Name = "udTxWait";
			this.udTxWait.Size = new Size(60, 20);
			// 
			// lbStation
			// 
			this.lbStation.Location = new Point(8, 264);
			this.lbStation.Name = "lbStation";
			this.lbStation.Size = new Size(92, 16);
			this.lbStation.Text = "Station";
			// 
			// udStation
			// 
			this.udStation.Location = new Point(104, 262);
			this.udStation.Name = "udStation";
			this.udStation.Size = new Size(60, 20);
			// 
			// bnDefault
			// 
			this.bnDefault.Click += new System.EventHandler(this.bnDefault_Click);
			this.bnDefault.Location = new Point(344, 296);
			this.bnDefault.Name = "bnDefault";
			this.bnDefault.Size = new Size(76, 24);
			this.bnDefault.Text = "Default";
			// 
			// PortSIOControl
			// 
			this.Controls.AddRange(new Control[] {
				this.lbSioType,
				this.panel1,
				this.lbSpeed,
				this.cbSpeed,
				this.lbLength,
				this.panel2,
				this.lbParity,
				this.panel3,
				this.lbStop,
				this.panel4,
				this.lbFlow,
				this.panel5,
				this.lbTimeout,
				this.udTimeout,
				this.lbRetry,
				this.udRetry,
				this.lbTxWait,
				this.udTxWait,
				this.lbStation,
				this.udStation,
				this.bnDefault});
			this.Name = "PortSIOControl";
			this.Size = new Size(420, 320);
			this.ResumeLayout(false);
		}

		private void bnDefault_Click(object sender, System.EventArgs e)
		{
			// SetDefaultValue(true) loads DefaultData into the fields and then saves the fields
			// into Data. Only keys the deriving DoDataExchange writes are replaced, and every
			// other key keeps its value.
			SetDefaultValue(true);
		}
	}
}
