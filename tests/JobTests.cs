/*
 * Drives Form1 end to end through Device: each test sets controls, clicks buttons or menu items,
 * or replies on the pseudo-terminal, then checks what the form shows and the hex frames it wrote.
 * Every frame these tests expect starts 01 20 and ends 02, and the values between are offset by
 * 0x20, so 15 is sent as 2F and an unselected index of -1 as 1F. Several tests call Sent() once
 * after setup to drain the frames that setup produced, so only the step under test is compared.
 * Device.Modal answers any dialog a step opens, which would otherwise block the test.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using KT0646_KT0656控制程序;
using Xunit;

public class JobTests
{
    [Fact]
    public void Start_shows_the_not_connected_notice_then_the_main_window()
    {
        using (var dev = new Device(openPort: false))
        {
            // StartNotice is the dialog Device answered in its constructor: its label text and
            // visible OK button, joined by "|".
            Assert.Equal("Device not connect.. |OK", dev.StartNotice);
            Assert.True(dev.Form.Visible);
            Assert.Equal("TELVOTRO Audio Control 2.0", dev.Form.Text);
            Assert.Equal(new[] { "File", "Control", "Link" },
                dev.Field<MenuStrip>("menuStrip1").Items.Cast<ToolStripItem>().Select(i => i.Text));
            // The form's parser thread is started and kept running even though no port was opened.
            Assert.True(dev.Field<Thread>("threadx").IsAlive);
            Assert.False(dev.Port.IsOpen);
        }
    }

    [Fact]
    public void Link_fills_every_control_from_the_device_state_and_sends_nothing_back()
    {
        using (var dev = new Device())
        {
            // The 32 state values map in order to echonum, echoflag, echo ratio, echo delay,
            // exciternum, exciterflag, tune, drive, odd, even, squeal, fnotch, noctave, eqnum and
            // eqflag, then the 15 bands (indexes 15 to 29) and the left and right volumes (17 and
            // 29).
            byte[] state = { 2, 1, 5, 7, 3, 1, 2, 4, 6, 1, 1, 1, 3, 1, 0,
                0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 20, 23, 24, 17, 29 };
            // Nine header bytes, then each state value plus 0x20 (for example 29 becomes 0x3D),
            // then the closing 02.
            dev.Reply(new byte[] { 0x01, 0x20, 0x02, 0x55, 0x66, 0x01, 0x20, 0x20, 0x20 }
                .Concat(state.Select(b => (byte)(b + 0x20))).Concat(new byte[] { 0x02 }).ToArray());

            // Pump keeps processing events until the last state value, right volume 29, appears;
            // it gives up after 400 rounds of 5 ms.
            Assert.True(Device.Pump(() => dev.Field<TextBox>("tb_vol_r").Text == "29"));
            Assert.Equal("17", dev.Field<TextBox>("tb_vol_l").Text);
            Assert.Equal(new[] { 2, 5, 7, 3, 2, 4, 6, 1, 1, 3, 1 },
                new[] { "cb_echonum", "cb_echo_ratio", "cb_echo_delay", "cb_exciternum", "cb_tune", "cb_drive",
                    "cb_odd", "cb_even", "cb_fnotch", "cb_noctave", "cb_eqnum" }
                .Select(c => dev.Field<ComboBox>(c).SelectedIndex));
            Assert.Equal(new[] { true, true, true, false },
                new[] { "cb_echoflag", "cb_exciterflag", "cb_squeal", "cb_eqflag" }.Select(c => dev.Field<CheckBox>(c).Checked));
            Assert.Equal(state.Skip(15).Take(15).Select(b => (int)b), dev.Bands.Select(bar => bar.db_value));
            // Loading controls from the device's state must not echo any frame back.
            Assert.Equal("", dev.Sent());
        }
    }

    [Fact]
    public void Moving_an_EQ_slider_sends_that_band_for_the_selected_mode()
    {
        using (var dev = new Device())
        {
            // Changing the mode sends a frame of its own, drained here.
            dev.Field<ComboBox>("cb_eqnum").SelectedIndex = 2;
            dev.Sent();
            var band1k = dev.Field<EQ_Bar>("EQ_1K");
            // Setting Value raises the ValueChanged handler wired in EQ_Bar, which updates
            // db_value and sends command 21 with mode 22 (2), band 28 (8) and value 2F (15).
            band1k.Controls.OfType<TrackBar>().Single().Value = 15;

            Assert.Equal(15, band1k.db_value);
            Assert.Equal("01 20 21 22 28 2F 20 02", dev.Sent());
        }
    }

    [Fact]
    public void EQ_active_bypass_and_mode()
    {
        using (var dev = new Device())
        {
            var flag = dev.Field<CheckBox>("cb_eqflag");
            dev.Field<ComboBox>("cb_eqnum").SelectedIndex = 3;
            flag.Checked = false;
            Assert.Equal("EQ Bypass", flag.Text);
            flag.Checked = true;
            Assert.Equal("EQ Active", flag.Text);

            // Mode 3 gives a 28 frame; bypass and active each give a 22 frame with mode 23 and
            // flag 20, then 21.
            Assert.Equal("01 20 28 23 20 20 20 02 01 20 22 23 20 20 20 02 01 20 22 23 21 20 20 02", dev.Sent());
        }
    }

    [Fact]
    public void EQ_reset_brings_every_band_to_flat_and_sends_only_those_that_moved()
    {
        using (var dev = new Device())
        {
            dev.Field<ComboBox>("cb_eqnum").SelectedIndex = 1;
            // Bands are ordered by Left, so index 0 is leftmost and 14 rightmost; 12 is the middle
            // of the 0 to 24 slider range, the flat value.
            dev.Bands[0].db_value = 0;
            dev.Bands[14].db_value = 24;
            dev.Sent();

            dev.Click("btn_eq_clear");

            Assert.All(dev.Bands, bar => Assert.Equal(12, bar.db_value));
            // Only the two moved bands are sent, band 2E (14) before band 20 (0), each with value
            // 2C (12).
            Assert.Equal("01 20 21 21 2E 2C 20 02 01 20 21 21 20 2C 20 02", dev.Sent());
        }
    }

    [Fact]
    public void Echo_frames_carry_mode_on_delay_and_depth()
    {
        using (var dev = new Device())
        {
            dev.Field<ComboBox>("cb_echonum").SelectedIndex = 1;
            dev.Field<ComboBox>("cb_echo_ratio").SelectedIndex = 9;
            // Mode 1 gives a 27 frame; the ratio change sends a 24 frame with mode 21, flag 20,
            // delay 1F because no delay is chosen (-1 + 0x20), and ratio 29 (9).
            Assert.Equal("01 20 27 21 20 20 20 02 01 20 24 21 20 1F 29 02", dev.Sent());

            dev.Field<ComboBox>("cb_echo_delay").SelectedIndex = 5;
            var flag = dev.Field<CheckBox>("cb_echoflag");
            flag.Checked = true;
            Assert.Equal("Open", flag.Text);
            flag.Checked = false;
            Assert.Equal("Close", flag.Text);

            // All three frames carry delay 25 (5) and ratio 29; only the flag byte moves 20, 21,
            // 20.
            Assert.Equal("01 20 24 21 20 25 29 02 01 20 24 21 21 25 29 02 01 20 24 21 20 25 29 02", dev.Sent());
        }
    }

    [Fact]
    public void Exciter_sends_its_ten_byte_frame_and_mode()
    {
        using (var dev = new Device())
        {
            dev.Field<ComboBox>("cb_exciternum").SelectedIndex = 2;
            // Choosing exciter mode 2 sends a 29 frame.
            Assert.Equal("01 20 29 22 20 20 20 02", dev.Sent());
            dev.Field<ComboBox>("cb_tune").SelectedIndex = 1;
            dev.Field<ComboBox>("cb_drive").SelectedIndex = 3;
            dev.Field<ComboBox>("cb_odd").SelectedIndex = 4;
            dev.Sent();

            dev.Field<ComboBox>("cb_even").SelectedIndex = 5;
            dev.Field<CheckBox>("cb_exciterflag").Checked = true;

            Assert.Equal("Open", dev.Field<CheckBox>("cb_exciterflag").Text);
            // Ten-byte 23 frames: mode 22, flag, then tune 21, drive 23, odd 24 and even 25; the
            // first comes from the even change, the second from the flag.
            Assert.Equal("01 20 23 22 20 21 23 24 25 02 01 20 23 22 21 21 23 24 25 02", dev.Sent());
        }
    }

    [Fact]
    public void Squeal_sends_on_off_with_fnotch_and_n_octave()
    {
        using (var dev = new Device())
        {
            dev.Field<ComboBox>("cb_fnotch").SelectedIndex = 1;
            dev.Sent();
            dev.Field<ComboBox>("cb_noctave").SelectedIndex = 2;
            dev.Field<CheckBox>("cb_squeal").Checked = true;
            dev.Field<ComboBox>("cb_fnotch").SelectedIndex = 0;
            dev.Field<ComboBox>("cb_noctave").SelectedIndex = 3;

            Assert.Equal("Open", dev.Field<CheckBox>("cb_squeal").Text);
            // Each 2B frame carries flag, fnotch and noctave: 20 21 22 from the noctave change,
            // then the flag turns 21, fnotch drops to 20, noctave rises to 23.
            Assert.Equal("01 20 2B 20 20 21 22 02 01 20 2B 20 21 21 22 02 01 20 2B 20 21 20 22 02 01 20 2B 20 21 20 23 02",
                dev.Sent());
        }
    }

    [Fact]
    public void Volume_steps_left_and_right_within_0_to_31()
    {
        using (var dev = new Device())
        {
            // Both volumes start at 0; reducing left at 0 stays 0 but still sends a frame, with
            // channel byte 20 for left and value 20.
            dev.Click("btn_vol_l_r");
            Assert.Equal("0", dev.Field<TextBox>("tb_vol_l").Text);
            dev.Click("btn_vol_l_a");
            Assert.Equal("1", dev.Field<TextBox>("tb_vol_l").Text);
            dev.Click("btn_vol_r_a");
            dev.Click("btn_vol_r_a");
            dev.Click("btn_vol_r_r");
            Assert.Equal("1", dev.Field<TextBox>("tb_vol_r").Text);
            // Right-channel frames carry channel byte 21 and values 1, 2, then 1 after the reduce.
            Assert.Equal("01 20 2A 20 20 20 20 02 01 20 2A 20 20 21 20 02 01 20 2A 20 21 21 20 02 " +
                "01 20 2A 20 21 22 20 02 01 20 2A 20 21 21 20 02", dev.Sent());

            // Writing Vol[1] directly puts the right volume at the top, 31; adding again keeps 31
            // and still sends 3F (31 + 0x20).
            dev.Field<byte[]>("Vol")[1] = 31;
            dev.Click("btn_vol_r_a");
            Assert.Equal("31", dev.Field<TextBox>("tb_vol_r").Text);
            Assert.Equal("01 20 2A 20 21 3F 20 02", dev.Sent());
        }
    }

    [Fact]
    public void File_save_writes_the_settings_and_file_open_brings_them_back()
    {
        var path = TempFile();
        try
        {
            using (var dev = new Device())
            {
                dev.Field<ComboBox>("cb_eqnum").SelectedIndex = 0;
                dev.Bands[2].db_value = 20;
                dev.Field<CheckBox>("cb_echoflag").Checked = true;
                dev.Field<ComboBox>("cb_echo_delay").SelectedIndex = 23;
                dev.Field<ComboBox>("cb_echo_ratio").SelectedIndex = 4;
                foreach (var c in new[] { "cb_tune", "cb_drive", "cb_odd", "cb_even", "cb_fnotch", "cb_noctave" })
                    dev.Field<ComboBox>(c).SelectedIndex = 1;
                dev.Field<CheckBox>("cb_squeal").Checked = true;
                Device.Modal(() => dev.Click("保存ToolStripMenuItem"), box => Answer(box, path, "Save"));

                var lines = File.ReadAllLines(path);
                // First line: two hex digits per value, the 15 bands (14 is band 2 at 20), then 01
                // for the echo flag, 17 for delay 23, 04 for ratio 4 and the rest.
                Assert.Equal("0C0C140C0C0C0C0C0C0C0C0C0C0C0C0117040001010101010101", lines[0]);
                // The same values in decimal, each followed by a comma.
                Assert.Equal("12,12,20,12,12,12,12,12,12,12,12,12,12,12,12,01,23,04,00,01,01,01,01,01,01,01,", lines[1]);

                // Three settings are changed so that opening the file has something to restore.
                dev.Click("btn_eq_clear");
                dev.Field<CheckBox>("cb_echoflag").Checked = false;
                dev.Field<ComboBox>("cb_noctave").SelectedIndex = 3;
                dev.Sent();
                Device.Modal(() => dev.Click("打开ToolStripMenuItem"), box => Answer(box, path, "Open"));

                Assert.Equal(20, dev.Bands[2].db_value);
                Assert.True(dev.Field<CheckBox>("cb_echoflag").Checked);
                Assert.Equal(1, dev.Field<ComboBox>("cb_noctave").SelectedIndex);
                // Opening sends band 2 at 34 (20), an echo frame with flag 21, delay 37 (23) and
                // ratio 24, and a squeal frame with flag, fnotch and noctave all 21.
                Assert.Equal("01 20 21 20 22 34 20 02 01 20 24 1F 21 37 24 02 01 20 2B 20 21 21 21 02", dev.Sent());

                // Saved again over the file just opened, with no echo delay chosen: it opens back whole.
                dev.Field<ComboBox>("cb_echo_delay").SelectedIndex = -1;
                // Answering the save dialog opens a second dialog, answered OK by the nested
                // Modal; the unset delay is written as FF.
                Device.Modal(() => dev.Click("保存ToolStripMenuItem"),
                    box => Device.Modal(() => Answer(box, path, "Save"), prompt => Device.Press(prompt, "OK")));
                Assert.StartsWith("0C0C140C0C0C0C0C0C0C0C0C0C0C0C01FF04", File.ReadAllLines(path)[0]);
                dev.Field<ComboBox>("cb_noctave").SelectedIndex = 3;
                // Opening this file also shows a prompt, answered OK; the delay stays unselected
                // while noctave is restored.
                Device.Modal(() => dev.Click("打开ToolStripMenuItem"), box => Answer(box, path, "Open"), box => Device.Press(box, "OK"));
                Assert.Equal(-1, dev.Field<ComboBox>("cb_echo_delay").SelectedIndex);
                Assert.Equal(1, dev.Field<ComboBox>("cb_noctave").SelectedIndex);
            }
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void File_open_of_a_short_file_reports_the_error()
    {
        var path = TempFile();
        // The file holds only two hex values, 20 and 20.
        File.WriteAllText(path, "1414\n");
        try
        {
            using (var dev = new Device())
            {
                dev.Field<ComboBox>("cb_eqnum").SelectedIndex = 0;
                dev.Sent();
                var said = Device.Modal(() => dev.Click("打开ToolStripMenuItem"),
                    box => Answer(box, path, "Open"), box => Device.Press(box, "OK"));

                // The returned text is the error message shown, joined with its button.
                Assert.Contains("outside the bounds of the array", said);
                // The two values read load before the error; band 2 keeps its flat 12.
                Assert.Equal(new[] { 20, 20, 12 }, dev.Bands.Take(3).Select(bar => bar.db_value));
                // One frame each for bands 0 and 1, both with value 34 (20).
                Assert.Equal("01 20 21 20 20 34 20 02 01 20 21 20 21 34 20 02", dev.Sent());
            }
        }
        finally
        {
            File.Delete(path);
        }
    }

    /// <summary>
    /// A new GUID per call gives every test its own file under the temp folder.
    /// </summary>
    static string TempFile() => Path.Combine(Path.GetTempPath(), "telvotro-" + System.Guid.NewGuid().ToString("N") + ".txt");

    static void Answer(Form dialog, string path, string button)
    {
        // The file-name box of the open or save dialog is the one of exact type ComboBox with
        // DropDown style; the path is typed there before the named button is pressed.
        Device.All<ComboBox>(dialog).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
        Device.Press(dialog, button);
    }

    [Fact]
    public void File_exit_closes_the_window_and_stops_the_parser_thread()
    {
        using (var dev = new Device(openPort: false))
        {
            dev.Click("退出ToolStripMenuItem");
            Assert.True(Device.Pump(() => !dev.Form.Visible));
            // Join returning true means the parser thread ended within two seconds of the window
            // closing.
            Assert.True(dev.Field<Thread>("threadx").Join(2000));
        }
    }

    [Fact]
    public void Control_save_to_device()
    {
        using (var dev = new Device())
        {
            dev.Click("pC设备ToolStripMenuItem");
            // Saving to the device is a single 2D frame.
            Assert.Equal("01 20 2D 20 20 20 20 02", dev.Sent());
        }
    }

    [Fact]
    public void Reload_factory_sends_only_on_yes()
    {
        using (var dev = new Device())
        {
            // Answering No must send nothing; the question text is returned for the check below.
            var asked = Device.Modal(() => dev.Click("设备PCToolStripMenuItem"), box => Device.Press(box, "No"));
            Assert.Equal("", dev.Sent());
            Assert.StartsWith("Reload factory Settings,", asked);
            Device.Modal(() => dev.Click("设备PCToolStripMenuItem"), box => Device.Press(box, "Yes"));
            // Yes sends a single 2C frame.
            Assert.Equal("01 20 2C 20 20 20 20 02", dev.Sent());
        }
    }

    [Fact]
    public void Without_an_open_port_a_job_says_port_not_find_and_sends_nothing()
    {
        using (var dev = new Device(openPort: false))
        {
            // With the port closed the job shows a message instead of writing.
            var said = Device.Modal(() => dev.Click("pC设备ToolStripMenuItem"), box => Device.Press(box, "OK"));
            Assert.Contains("Port Not Find", said);
            Assert.Equal("", dev.Sent());
        }
    }
}
