/*
 * Tests the machine page of the S5 CPU driver: mapping the model radios and extended-address check
 * box to "[node]" keys, the title that follows the model, the Default button, and Closed on
 * dispose. Host builds each control the way the example host does, and the PortSIOControl tests
 * reuse Host and Get.
 */
using System;
using System.Collections;
using System.Resources;
using System.Windows.Forms;
using ComSystem.BaseClasses.EditDriver;
using ComSystem.Drivers.SIES5CPU;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	public class MachineSIOControlTests
	{
		/// <summary>
		/// Shows the control in a form, with Data and DefaultData, loaded as the host does.
		/// </summary>
		internal static Form Host(DriverControl ctl, Hashtable data, Hashtable defaults)
		{
			Form form = new Form();
			form.ClientSize = ctl.Size;
			form.Controls.Add(ctl);
			// The order matches the host: tables first, then DoDataExchange(false) loads the
			// fields before the form is shown.
			ctl.Data = data;
			ctl.DefaultData = defaults;
			ctl.DoDataExchange(false);
			form.Show();
			return form;
		}

		internal static T Get<T>(Control ctl, string name) where T : Control
		{
			return (T)ctl.Controls.Find(name, true)[0];
		}

		static Hashtable Table(string model, string extendAddr)
		{
			Hashtable t = new Hashtable();
			t["[node],model"] = model;
			t["[node],ExtendAddr"] = extendAddr;
			return t;
		}

		[Fact]
		public void LoadsAndSavesModelAndExtendedAddress()
		{
			MachineSIOControl ctl = new MachineSIOControl();
			Hashtable data = Table("1", "1");
			// Disposing the form at the end of the using block also disposes the control it holds.
			using( Host(ctl, data, Table("0", "0")) )
			{
				// Model "1" selects rdS5_135 and ExtendAddr "1" checks the box.
				Assert.True(Get<RadioButton>(ctl, "rdS5_135").Checked);
				Assert.False(Get<RadioButton>(ctl, "rdS5_90").Checked);
				Assert.True(Get<CheckBox>(ctl, "chkExtendAddress").Checked);

				// After clicking rdS5_90 and saving, the model code becomes "0" while ExtendAddr
				// stays "1".
				Get<RadioButton>(ctl, "rdS5_90").PerformClick();
				ctl.DoDataExchange(true);
				Assert.Equal("0", data["[node],model"]);
				Assert.Equal("1", data["[node],ExtendAddr"]);
			}
		}

		[Fact]
		public void ExtendedAddressTitleFollowsModel()
		{
			ResourceManager rm = new ResourceManager("ComSystem.Drivers.SIES5CPU.String", typeof(MachineSIOControl).Assembly);
			MachineSIOControl ctl = new MachineSIOControl();
			using( Host(ctl, Table("0", "0"), Table("0", "0")) )
			{
				CheckBox chk = Get<CheckBox>(ctl, "chkExtendAddress");
				// The model's title is the text of the lbMnemonics label.
				Assert.Equal(Get<Label>(ctl, "lbMnemonics").Text, ctl.Titles["[node],model"]);
				Assert.Equal(rm.GetString("TITLE_EXT_ADDRESS"), ctl.Titles["[node],ExtendAddr"]);
				Assert.Equal(rm.GetString("TITLE_EXT_ADDRESS"), chk.Text);

				// Model S5-135 switches both the ExtendAddr title and the check box text to the
				// TITLE_EXT_ADDRESS_L_CPU resource, and S5-90 switches them back.
				Get<RadioButton>(ctl, "rdS5_135").PerformClick();
				Assert.Equal(rm.GetString("TITLE_EXT_ADDRESS_L_CPU"), ctl.Titles["[node],ExtendAddr"]);
				Assert.Equal(rm.GetString("TITLE_EXT_ADDRESS_L_CPU"), chk.Text);

				Get<RadioButton>(ctl, "rdS5_90").PerformClick();
				Assert.Equal(rm.GetString("TITLE_EXT_ADDRESS"), ctl.Titles["[node],ExtendAddr"]);
				Assert.Equal(rm.GetString("TITLE_EXT_ADDRESS"), chk.Text);
			}
		}

		[Fact]
		public void DefaultButtonRestoresOnlyItsOwnKeys()
		{
			MachineSIOControl ctl = new MachineSIOControl();
			Hashtable data = Table("1", "1");
			// "[sio],speed" is not a key of this page, so it keeps "0192" after Default even
			// though its default is "0096".
			data["[sio],speed"] = "0192";
			Hashtable defaults = Table("0", "0");
			defaults["[sio],speed"] = "0096";
			using( Host(ctl, data, defaults) )
			{
				ctl.bnDefault.PerformClick();
				Assert.True(Get<RadioButton>(ctl, "rdS5_90").Checked);
				Assert.False(Get<RadioButton>(ctl, "rdS5_135").Checked);
				Assert.False(Get<CheckBox>(ctl, "chkExtendAddress").Checked);
				Assert.Equal("0", data["[node],model"]);
				Assert.Equal("0", data["[node],ExtendAddr"]);
				Assert.Equal("0192", data["[sio],speed"]);
			}
		}

		[Fact]
		public void DisposeRaisesClosed()
		{
			MachineSIOControl ctl = new MachineSIOControl();
			int closed = 0;
			ctl.Closed += delegate { closed++; };
			// Disposing the control alone, with no form, must raise Closed exactly once.
			ctl.Dispose();
			Assert.Equal(1, closed);
		}
	}
}
