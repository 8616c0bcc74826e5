/*
 * Tests the S5 CPU driver's serial page, which derives from the generic PortSIOControl. The tests
 * check the codes loaded into and saved from each field, an unknown speed code, the range rule on
 * saved timeouts, the items the driver locks or hides, and the Default button. Every table carries
 * speed "0096", which the driver's combo shows as "9600".
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using PortSIOControl = ComSystem.Drivers.SIES5CPU.PortSIOControl;

namespace Tests
{
	public class PortSIOControlTests
	{
		/// <summary>
		/// Builds a table holding every "[sio]" key of the page in parameter order.
		/// </summary>
		static Hashtable Table(string siotype, string length, string parity, string stop, string flow,
							   string timeout, string retry, string txwait)
		{
			Hashtable t = new Hashtable();
			t["[sio],siotype"] = siotype;
			t["[sio],speed"] = "0096";
			t["[sio],length"] = length;
			t["[sio],parity"] = parity;
			t["[sio],stop"] = stop;
			t["[sio],flow"] = flow;
			t["[sio],timeout"] = timeout;
			t["[sio],retry"] = retry;
			t["[sio],txwait"] = txwait;
			return t;
		}

		static Hashtable Defaults()
		{
			// Default codes: RS-232C ("1"), 8 data bits ("2"), even parity ("2"), 1 stop bit, no
			// flow control, timeout 3, retry 3 and send delay 0.
			return Table("1", "2", "2", "1", "1", "3", "3", "0");
		}

		static bool Checked(Control ctl, string name)
		{
			return MachineSIOControlTests.Get<RadioButton>(ctl, name).Checked;
		}

		static NumericUpDown UpDown(Control ctl, string name)
		{
			return MachineSIOControlTests.Get<NumericUpDown>(ctl, name);
		}

		[Fact]
		public void LoadsAndSavesEverySetting()
		{
			PortSIOControl ctl = new PortSIOControl();
			// Codes "4", "1", "4", "2", "4" load as RS-422 4-wire, 7 data bits, odd parity, 2 stop
			// bits and ER flow.
			Hashtable data = Table("4", "1", "4", "2", "4", "10", "5", "20");
			using( MachineSIOControlTests.Host(ctl, data, Defaults()) )
			{
				Assert.True(Checked(ctl, "rdRS422_4"));
				Assert.False(Checked(ctl, "rdRS232c"));
				Assert.Equal("9600", MachineSIOControlTests.Get<ComboBox>(ctl, "cbSpeed").SelectedItem);
				Assert.True(Checked(ctl, "rdLength7"));
				Assert.True(Checked(ctl, "rdParityOdd"));
				Assert.True(Checked(ctl, "rdStop2"));
				Assert.True(Checked(ctl, "rdFlowEr"));
				Assert.Equal(10M, UpDown(ctl, "udTimeout").Value);
				Assert.Equal(5M, UpDown(ctl, "udRetry").Value);
				Assert.Equal(20M, UpDown(ctl, "udTxWait").Value);

				// Setting Checked on a radio unchecks the others in its panel, so the save then
				// writes siotype "1" and parity "2".
				MachineSIOControlTests.Get<RadioButton>(ctl, "rdRS232c").Checked = true;
				MachineSIOControlTests.Get<RadioButton>(ctl, "rdParityEven").Checked = true;
				UpDown(ctl, "udTimeout").Value = 7;
				ctl.DoDataExchange(true);
				// The expected table changes only siotype, parity and timeout, which shows the
				// save writes the page's keys back unchanged when they are untouched.
				Assert.Equal(Table("1", "1", "2", "2", "4", "7", "5", "20"), data);
			}
		}

		[Fact]
		public void UnknownSpeedCodeSelectsNothingAndIsKept()
		{
			PortSIOControl ctl = new PortSIOControl();
			Hashtable data = Defaults();
			data["[sio],speed"] = "0192";
			using( MachineSIOControlTests.Host(ctl, data, Defaults()) )
			{
				// A speed code absent from the driver's list leaves the combo with no selection.
				// Saving then keeps the stored code instead of overwriting it.
				Assert.Equal(-1, MachineSIOControlTests.Get<ComboBox>(ctl, "cbSpeed").SelectedIndex);
				ctl.DoDataExchange(true);
				Assert.Equal("0192", data["[sio],speed"]);
			}
		}

		[Fact]
		public void SavesOnlyValuesInRange()
		{
			PortSIOControl ctl = new PortSIOControl();
			Hashtable data = Defaults();
			using( MachineSIOControlTests.Host(ctl, data, Defaults()) )
			{
				// Timeouts 0 and 128 are not stored. After 0, data still holds the default "3",
				// and 128 leaves that "3" in place.
				foreach( int timeout in new int[] { 0, 128 } )
				{
					UpDown(ctl, "udTimeout").Value = timeout;
					ctl.DoDataExchange(true);
					Assert.Equal("3", data["[sio],timeout"]);
				}
				// The bounds 1 and 127 are stored as typed.
				foreach( int timeout in new int[] { 1, 127 } )
				{
					UpDown(ctl, "udTimeout").Value = timeout;
					ctl.DoDataExchange(true);
					Assert.Equal(timeout.ToString(), data["[sio],timeout"]);
				}
				// Retry and send delay accept 255.
				UpDown(ctl, "udRetry").Value = 255;
				UpDown(ctl, "udTxWait").Value = 255;
				ctl.DoDataExchange(true);
				Assert.Equal("255", data["[sio],retry"]);
				Assert.Equal("255", data["[sio],txwait"]);
			}
		}

		[Fact]
		public void LocksWhatTheDriverDoesNotUse()
		{
			PortSIOControl ctl = new PortSIOControl();
			using( MachineSIOControlTests.Host(ctl, Defaults(), Defaults()) )
			{
				Assert.True(MachineSIOControlTests.Get<Control>(ctl, "rdRS232c").Enabled);
				// Only RS-232C stays enabled, and the speed, data-bit, parity, stop-bit and flow
				// items are locked along with their labels.
				foreach( string name in new string[] { "rdRS422_2", "rdRS422_4", "cbSpeed",
						"panel2", "lbLength", "panel3", "lbParity", "panel4", "lbStop", "panel5", "lbFlow" } )
					Assert.False(MachineSIOControlTests.Get<Control>(ctl, name).Enabled, name);
				ComboBox cb = MachineSIOControlTests.Get<ComboBox>(ctl, "cbSpeed");
				// The driver reduces the speed list to the single item "9600".
				Assert.Equal(new object[] { "9600" }, new ArrayList(cb.Items).ToArray());

				Assert.True(UpDown(ctl, "udTimeout").Visible);
				// The station label and field are hidden, while the timeout field stays visible.
				Assert.False(MachineSIOControlTests.Get<Control>(ctl, "lbStation").Visible);
				Assert.False(UpDown(ctl, "udStation").Visible);

				Button bn = MachineSIOControlTests.Get<Button>(ctl, "bnDefault");
				// The Default button must sit flush in the control's bottom-right corner.
				Assert.Equal(new Point(ctl.Width, ctl.Height), new Point(bn.Right, bn.Bottom));
			}
		}

		[Fact]
		public void DefaultButtonRestoresDefaults()
		{
			PortSIOControl ctl = new PortSIOControl();
			Hashtable data = Table("4", "1", "4", "2", "4", "10", "5", "20");
			// "[node],model" is not a key of this page, so Default must leave it as "1".
			data["[node],model"] = "1";
			using( MachineSIOControlTests.Host(ctl, data, Defaults()) )
			{
				MachineSIOControlTests.Get<Button>(ctl, "bnDefault").PerformClick();
				Assert.True(Checked(ctl, "rdRS232c"));
				Assert.True(Checked(ctl, "rdParityEven"));
				Assert.Equal(3M, UpDown(ctl, "udTimeout").Value);
				Hashtable expected = Defaults();
				expected["[node],model"] = "1";
				// Data must equal the defaults plus the untouched model key.
				Assert.Equal(expected, data);
			}
		}
	}
}
