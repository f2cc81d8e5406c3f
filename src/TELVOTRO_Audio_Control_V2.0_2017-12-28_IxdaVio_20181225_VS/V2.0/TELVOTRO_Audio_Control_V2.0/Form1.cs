/*
 * Runs a Windows Forms panel that sets audio parameters on a device over the serial port `sp`.
 * Every control change becomes a frame built by SendCommand or SendCommand5: a 0x01 start byte,
 * the target, a CMD_Type code, data bytes each offset by 0x20, and a 0x02 end byte. Incoming bytes
 * are gathered into rec_data by sp_DataReceived, which raises deal_ok when a frame is complete.
 * The background loop Data_Deal then decodes the upload reply and copies it into the controls
 * through the Invoke-based Update_* helpers. While it does so, send_para_enable is false, so those
 * updates send nothing back to the device. Search_Master, run on load, probes each port for such a
 * reply, and the File menu saves or loads a subset of the settings as one hex text line.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.IO.Ports;
using System.Diagnostics;

namespace KT0646_KT0656控制程序
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Background thread running Data_Deal. It is started in Form1_Load before Search_Master so
        /// that replies to the probe can be decoded while the probe waits.
        /// </summary>
        private Thread threadx;

        private SerialPort sp;

        byte[] ReceiveBytes = new byte[20];

        List<byte> buffer = new List<byte>(4096); // 默认分配1页内存，并始终限制不允许超过
        string str_point = null;
        /// <summary>
        /// Frame being assembled from received bytes. It holds the 0x01 start byte at index 0 and
        /// ends with the 0x02 byte. sp_DataReceived writes it only while deal_ok is false, and
        /// Data_Deal reads it only while deal_ok is true.
        /// </summary>
        List<byte> rec_data = new List<byte>();
        /// <summary>
        /// Hand-off flag for rec_data between the serial event thread and Data_Deal. The receiver
        /// sets it when a long enough frame ends, and Data_Deal clears it after decoding.
        /// </summary>
        private bool deal_ok = false;
        /// <summary>
        /// Keeps the Data_Deal loop alive. Both close paths set it to false, which ends the loop
        /// within one 2 ms sleep.
        /// </summary>
        private bool running = true;
        /// <summary>
        /// Set by Data_Deal when an upload reply from target 0x20 arrives. Search_Master resets it
        /// and polls it to decide which port to keep open.
        /// </summary>
        private bool linkok = false;
        /// <summary>
        /// Gate checked by SendCommand and SendCommand5. It is false only while Data_Deal applies
        /// an uploaded state, so control handlers fired by those updates send nothing.
        /// </summary>
        private bool send_para_enable = true;

        /// <summary>
        /// Volume steps 0 to 0x1F, index 0 for the left channel and 1 for the right. They are
        /// refreshed from the upload reply and changed by the +/- buttons.
        /// </summary>
        byte[] Vol=new byte[2];    //左声道音量，右声道音量


        /// <summary>
        /// Command codes placed in byte 2 of every frame. Data_Deal switches on the same byte, and
        /// CMD_Upload is used both as the request and as the reply code.
        /// </summary>
        enum CMD_Type : byte
        {
            /// <summary>
            /// Sent with all-0x20 data as a state request. A reply with this code and 0x20 in byte
            /// 3 carries the full device state.
            /// </summary>
            CMD_Upload=0x20,
            CMD_SetEQ = 0x21,
            CMD_Set_EQ_Pass=0x22,
            CMD_SetExciter = 0x23,
            CMD_SetEcho = 0x24,
            CMD_Mode_SW = 0x25,
            CMD_SE_SQUL = 0x26,
            CMD_SW_ECHO = 0x27,
            CMD_SW_EQ = 0x28,
            CMD_SW_EXCITER = 0x29,
            CMD_SetVol = 0x2a,
            CMD_SetSQL = 0x2b,
            CMD_Reload = 0x2c,
            CMD_Save = 0x2d,
        }
        public Form1()
        {
            InitializeComponent();

        }


        /// <summary>
        /// Formats bytes as "0x" plus two hex digits plus a space each, so {0x01, 0x2A} gives "0x01
        /// 0x2A ". A null array gives an empty string.
        /// </summary>
        public static string ByteToHex(byte[] comByte)
        {

            string returnStr = "";
            if (comByte != null)
            {
                for (int i = 0; i < comByte.Length; i++)
                {
                    returnStr += "0x" + comByte[i].ToString("X2") + " ";
                }
            }
            return returnStr;
        }
        /// <summary>
        /// Sends one equalizer band for the mode chosen in cb_eqnum. For example, band code 0x23 at
        /// value 12 in mode 1 produces the frame 01 20 21 21 23 2C 20 02.
        /// </summary>
        private void Send_EQ_Value(byte fre_index,byte value)
        {    
            // The 0x20 offset keeps each field at 0x20 or above, clear of the 0x01 and 0x02
            // markers that the receiver splits frames on. With no mode selected, SelectedIndex is
            // -1, so the mode byte becomes 0x1F.
            SendCommand(0x20,CMD_Type.CMD_SetEQ,(byte)(cb_eqnum.SelectedIndex+0x20),fre_index,(byte)(0x20+value),0x20);
        }
        /// <summary>
        /// Each band handler passes a fixed band code from 0x20 (25 Hz) to 0x2E (16 kHz), in the
        /// same order the bands are read in the upload reply.
        /// </summary>
        private void EQ_25Hz_EQChanged(int value)
        {
            Send_EQ_Value(0x20,(byte)value);
        }
        private void EQ_40Hz_EQChanged(int value)
        {
            Send_EQ_Value(0x21, (byte)value);
        }

        private void EQ_63Hz_EQChanged(int value)
        {
            Send_EQ_Value(0x22, (byte)value);
        }
        //100 与 EQ_100_EQChanged(...) 相关连
        private void EQ_100_EQChanged(int value)
        {
            Send_EQ_Value(0x23, (byte)value);
        }

        private void EQ_160_EQChanged(int value)
        {
            Send_EQ_Value(0x24, (byte)value);
        }

        private void EQ_250_EQChanged(int value)
        {
            Send_EQ_Value(0x25, (byte)value);
        }

        private void EQ_400_EQChanged(int value)
        {
            Send_EQ_Value(0x26, (byte)value);
        }

        private void EQ_630_EQChanged(int value)
        {
            Send_EQ_Value(0x27, (byte)value);
        }

        private void EQ_1K_EQChanged(int value)
        {
            Send_EQ_Value(0x28, (byte)value);
        }

        private void EQ_1K6_EQChanged(int value)
        {
            Send_EQ_Value(0x29, (byte)value);
        }
        private void EQ_2K5_EQChanged(int value)
        {
            Send_EQ_Value(0x2a, (byte)value);
        }
        private void EQ_4K_EQChanged(int value)
        {
            Send_EQ_Value(0x2b, (byte)value);
        }

        private void EQ_6K3_EQChanged(int value)
        {
            Send_EQ_Value(0x2c, (byte)value);
        }

        private void EQ_10k_EQChanged(int value)
        {
            Send_EQ_Value(0x2d, (byte)value);
        }
        private void EQ_16K_EQChanged(int value)
        {
            Send_EQ_Value(0x2e, (byte)value);
        }

        /// <summary>
        /// Keeps the checkbox caption in step with the state and sends the on/off flag as 0x21/0x20
        /// for the current EQ mode.
        /// </summary>
        private void cb_EQ_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_eqflag.Checked)
            {
                cb_eqflag.Text = "EQ Active";
                SendCommand(0x20,CMD_Type.CMD_Set_EQ_Pass, (byte)(cb_eqnum.SelectedIndex + 0x20), 0x21, 0x20, 0x20);
            }
            else
            {
                cb_eqflag.Text = "EQ Bypass";
                SendCommand(0x20,CMD_Type.CMD_Set_EQ_Pass, (byte)(cb_eqnum.SelectedIndex + 0x20), 0x20, 0x20, 0x20);
            }

        }

        /// <summary>
        /// Sends only the mode switch. Band values are not resent here.
        /// </summary>
        private void Cb_eqnum_SelectedIndexChanged(object sender, EventArgs e)
        {
            SendCommand(0x20,CMD_Type.CMD_SW_EQ, (byte)(cb_eqnum.SelectedIndex + 0x20), 0x20, 0x20, 0x20);
        }

        /// <summary>
        /// Sends all echo settings in one frame: mode, the on/off byte passed in, delay index and
        /// depth index, each offset by 0x20.
        /// </summary>
        private void Set_echo_com(byte open)
        {
            SendCommand(0x20,CMD_Type.CMD_SetEcho, 
                (byte)(cb_echonum.SelectedIndex+0x20), 
                open,
                (byte)(cb_echo_delay.SelectedIndex+0x20), 
                (byte)(cb_echo_ratio.SelectedIndex+0x20));
        }
        /// <summary>
        /// Shared by the echo checkbox and both echo combo boxes, so any one change resends the
        /// whole echo setting with the current on/off state.
        /// </summary>
        private void Set_echo_deal()
        {
            if (cb_echoflag.Checked)
            {
                Set_echo_com(0x21);
            }
            else
            {
                Set_echo_com(0x20);
            }
        }
        /// <summary>
        /// Updates the caption first, then resends the echo frame, which carries the new checked
        /// state as 0x21 or 0x20.
        /// </summary>
        private void cb_echo_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_echoflag.Checked)
            {
                cb_echoflag.Text = "Open";
            }
            else
            {
                cb_echoflag.Text = "Close";
            }
            Set_echo_deal();
        }

        /// <summary>
        /// A delay change is sent together with the current depth and on/off flag.
        /// </summary>
        private void cb_echo_delay_SelectedIndexChanged(object sender, EventArgs e)
        {
            Set_echo_deal();
        }

        private void cb_echo_ratio_SelectedIndexChanged(object sender, EventArgs e)
        {
            Set_echo_deal();
        }

        /// <summary>
        /// Switches only the echo mode slot. The delay and depth are not resent.
        /// </summary>
        private void Cb_echonum_SelectedIndexChanged(object sender, EventArgs e)
        {
            SendCommand(0x20, CMD_Type.CMD_SW_ECHO, (byte)(cb_echonum.SelectedIndex+0x20), 0x20, 0x20, 0x20);
        }

        /// <summary>
        /// Lowers the left volume but not below 0, so pressing at 0 still resends 0x20. Data byte 2
        /// = 0x20 selects Vol[0].
        /// </summary>
        private void btn_vol_l_r_Click(object sender, EventArgs e)
        {

            if (Vol[0] > 0) { Vol[0]--; } 
            Update_TextBox(tb_vol_l, Vol[0].ToString());
            SendCommand(0x20, CMD_Type.CMD_SetVol, 0x20, 0x20, (byte)(Vol[0] + 0x20), 0x20);
        }

        private void btn_vol_l_a_Click(object sender, EventArgs e)
        {
            // The upper limit is 0x1F. At 31, a press keeps 31 and sends 0x3F.
            if (Vol[0] < 0x1f) { Vol[0]++; }
            Update_TextBox(tb_vol_l, Vol[0].ToString());
            SendCommand(0x20, CMD_Type.CMD_SetVol, 0x20, 0x20, (byte)(Vol[0] + 0x20), 0x20);
        }

        private void btn_vol_r_r_Click(object sender, EventArgs e)
        {
            if (Vol[1] > 0) { Vol[1]--; } 
            Update_TextBox(tb_vol_r, Vol[1].ToString());
            // Data byte 2 = 0x21 selects the right channel, Vol[1].
            SendCommand(0x20, CMD_Type.CMD_SetVol, 0x20, 0x21, (byte)(Vol[1] + 0x20), 0x20);
        }

        private void btn_vol_r_a_Click(object sender, EventArgs e)
        {
            if (Vol[1] < 0x1f) { Vol[1]++; }
            Update_TextBox(tb_vol_r, Vol[1].ToString());
            SendCommand(0x20, CMD_Type.CMD_SetVol, 0x20, 0x21, (byte)(Vol[1] + 0x20), 0x20);
        }

        /// <summary>
        /// Resets every EQ_Bar inside groupBox2 to 12, the same value the designer gives them at
        /// start. Whether this sends anything depends on EQ_Bar raising EQChanged.
        /// </summary>
        private void btn_eq_clear_Click(object sender, EventArgs e)
        {
            foreach (Control c in groupBox2.Controls)
            {
                if (c is EQ_Bar)
                {
                    var bar = (c as EQ_Bar);
                    bar.db_value = 12;
                }
            }
        }

        /// <summary>
        /// Sets a bar from any thread. Calls from Data_Deal are marshalled to the UI thread with
        /// Invoke, which blocks until that thread runs them.
        /// </summary>
        private void UpdateEQ_BAR(EQ_Bar bar, int b)
        {
            if (bar.InvokeRequired)
            {
                // The lambda ignores its argument and uses the captured value b.
                Action<int> actionDelegate = (x) =>
                {
                    bar.db_value = b;
                };
                bar.Invoke(actionDelegate, b);
            }
            else
            {
                bar.db_value = b;
            }
        }
        /// <summary>
        /// Selects a combo box item from any thread. Setting SelectedIndex fires the box's handler,
        /// which sends a command unless send_para_enable is false. An index outside the item range
        /// makes SelectedIndex throw.
        /// </summary>
        private void Update_Combox(ComboBox box,int index)
        {
            if (box.InvokeRequired)
            {
                Action<int> actionDelegate = (x) =>
                {
                    box.SelectedIndex = index;
                };
                box.Invoke(actionDelegate, index);
            }
            else
            {
                box.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Appends a line to a rich text box from any thread, marshalling through Invoke when
        /// needed.
        /// </summary>
        private void Update_RichBox(RichTextBox box, string s)
        {
            if (box.InvokeRequired)
            {
                Action<string> actionDelegate = (x) =>
                {
                    box.AppendText(s + Environment.NewLine);
                };
                box.Invoke(actionDelegate, s);
            }
            else
            {
                box.AppendText(s + Environment.NewLine);
            }
        }

        /// <summary>
        /// Sets a checkbox from any thread. The change fires its CheckedChanged handler, which also
        /// updates the caption.
        /// </summary>
        private void Update_CheckBox(CheckBox box, bool b)
        {
            if (box.InvokeRequired)
            {
                Action<bool> actionDelegate = (x) =>
                {
                    box.Checked = b;
                };
                box.Invoke(actionDelegate, b);
            }
            else
            {
                box.Checked = b;
            }
        }

        /// <summary>
        /// Sets text from any thread. It is used for the read-only volume boxes from both the
        /// buttons and Data_Deal.
        /// </summary>
        private void Update_TextBox(TextBox box, string s)
        {
            if (box.InvokeRequired)
            {
                Action<string> actionDelegate = (x) =>
                {
                    box.Text = s;
                };
                box.Invoke(actionDelegate, s);
            }
            else
            {
                box.Text = s;
            }
        }

        /// <summary>
        /// Builds the fixed 8-byte frame: start 0x01, target, command, four data bytes, end 0x02.
        /// Nothing is sent while send_para_enable is false.
        /// </summary>
        private void SendCommand(byte target,CMD_Type cmd,byte data1,byte data2,byte data3,byte data4)
        {
            if (send_para_enable)
            {
                byte[] buff = new byte[8] { 0x01,  target,  (byte)cmd,  data1,
                data2, data3, data4, 0x02 };
                SendBytes(buff,8);
            }
        }

        /// <summary>
        /// Same framing as SendCommand but with six data bytes, 10 bytes in total. It is used for
        /// the exciter settings.
        /// </summary>
        private void SendCommand5(byte target, CMD_Type cmd, byte data1, byte data2, byte data3, byte data4,byte data5,byte data6)
        {
            if (send_para_enable)
            {
                byte[] buff = new byte[10] { 0x01, target, (byte)cmd, data1,
                data2, data3, data4,data5,data6, 0x02 };
                SendBytes(buff, 10);
            }
        }

        /// <summary>
        ///向串列埠送出buff中的前num个位元组
        /// </summary>
        public  void SendBytes(byte[] buff, byte num)
        {

            // A closed port produces an error box instead of a write. This happens, for example,
            // after a failed probe or when a handler fires before a port is linked.
            if (sp.IsOpen)
            {
                // Drops any bytes still queued for output, so only this frame goes out.
                sp.DiscardOutBuffer();
                sp.Write(buff, 0, num);
                // The 20 ms pause runs on the calling thread after every frame. It spaces out
                // consecutive frames, such as several handlers firing in a row.
                Thread.Sleep(20);

            }
            else
            {
                MessageBox.Show(" Port Not Find！", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Tries every port name the system reports. Each port is opened and sent an upload
        /// request, then the code waits for Data_Deal to set linkok, keeping the first port that
        /// answers.
        /// </summary>
        private void Search_Master()
        {
            linkok = false;

            foreach (string name in SerialPort.GetPortNames())
            {
                // The check sits at the top of the loop, so after a reply the port that answered
                // is left open rather than closed by the next pass.
                if (linkok) break;
                if (sp.IsOpen)
                {
                    sp.Close();
                }
               
                // Ports that fail to open, for example because they are busy, are skipped.
                try
                {
                    sp.PortName = name;
                    sp.Open();
                }
                catch( System.Exception)  
                {
                    continue;
                } 
                // The request goes out through SendCommand, so it is sent only if send_para_enable
                // is true at that moment.
                SendCommand(0x20, CMD_Type.CMD_Upload, 0x20, 0x20, 0x20, 0x20);
                // Data_Deal sets linkok before it makes any Invoke call. The flag is therefore
                // visible here even though the control updates wait for this UI thread to finish
                // sleeping.
                System.Threading.Thread.Sleep(500);
            }
            // With no reply on any port, the last port is closed so later sends report that no
            // port is found.
            if (!linkok)
            {
                MessageBoxForm.Show("Device not connect.. ", "OK", "");
                if (sp.IsOpen)
                {
                    sp.Close();
                }

            }
            // Clears the rest of any reply left in the input buffer on the kept port.
            if (sp.IsOpen)
            {
                sp.DiscardInBuffer();
            }
        }


 

        //串口数据接收，先不考虑接收触发的方式吗，直接毅一个线程放到后台定时运行吧
        void Data_Deal()
        {
            // Polls every 2 ms for a completed frame and decodes only CMD_Upload replies from
            // target 0x20. All other commands are consumed and dropped.
            while (running)
            {
                // rec_data belongs to this thread only while deal_ok is true.
                if (deal_ok)
                {
                    // Frames whose first byte is not 0x01 are dropped here. This happens when an
                    // 0x02 arrives with five or fewer bytes collected, leaving rec_data as [0x02,
                    // ...].
                    if (rec_data[0] == 0x01)
                    {
                        switch ((CMD_Type)rec_data[2])//command
                        {
                            case CMD_Type.CMD_Upload:      //ACK，通信建立标志-》初始状态上传
                                // Byte 3 says which unit sent the state. Only 0x20 is handled.
                                byte who = rec_data[3];
                                switch (who)
                                {
                                    case 0x20: //master
                                        
                                        linkok = true;
                                        // Turns sending off so that the handlers fired by the
                                        // updates below do not send each value back to the device.
                                        send_para_enable = false;
                                        // The state fields start at byte 4: 15 echo, exciter,
                                        // squeal and EQ settings, then 15 band values, then two
                                        // volumes. The last byte read is therefore byte 35.
                                        int index = 4;
                                        
                                        // Each field is decoded by subtracting the 0x20 send
                                        // offset, so 0x23 selects item 3. Flags are false only
                                        // when the byte is exactly 0x20.
                                        Update_Combox(cb_echonum, rec_data[index++] - 0x20);
                                        Update_CheckBox(cb_echoflag, (rec_data[index++] == 0x20 ? false : true));
                                        Update_Combox(cb_echo_ratio ,rec_data[index++] - 0x20);
                                        Update_Combox(cb_echo_delay,rec_data[index++] - 0x20);
                                        Update_Combox(cb_exciternum, rec_data[index++] - 0x20);
                                        Update_CheckBox(cb_exciterflag, (rec_data[index++] == 0x20 ? false : true));
                                        Update_Combox(cb_tune, rec_data[index++] - 0x20);
                                        Update_Combox(cb_drive, rec_data[index++] - 0x20);
                                        Update_Combox(cb_odd, rec_data[index++] - 0x20);
                                        Update_Combox(cb_even, rec_data[index++] - 0x20);
                                        Update_CheckBox(cb_squeal, (rec_data[index++] == 0x20 ? false : true));
                                        Update_Combox(cb_fnotch, rec_data[index++] - 0x20);
                                        Update_Combox(cb_noctave, rec_data[index++] - 0x20);
                                        Update_Combox(cb_eqnum, rec_data[index++] - 0x20);
                                        Update_CheckBox(cb_eqflag, (rec_data[index++] == 0x20 ? false : true));
                                        // Band values are read in band-code order, from 0x20 (25
                                        // Hz) up to 0x2E (16 kHz).
                                        UpdateEQ_BAR(EQ_25Hz, rec_data[index++] - 0x20);
                                        UpdateEQ_BAR(EQ_40Hz, rec_data[index++] - 0x20);
                                        UpdateEQ_BAR(EQ_63Hz, rec_data[index++] - 0x20);
                                        UpdateEQ_BAR(EQ_100, rec_data[index++] - 0x20);
                                        UpdateEQ_BAR(EQ_160, rec_data[index++] - 0x20);
                                        UpdateEQ_BAR(EQ_250, rec_data[index++] - 0x20);
                                        UpdateEQ_BAR(EQ_400, rec_data[index++] - 0x20);
                                        UpdateEQ_BAR(EQ_630, rec_data[index++] - 0x20);
                                        UpdateEQ_BAR(EQ_1K, rec_data[index++] - 0x20);
                                        UpdateEQ_BAR(EQ_1K6, rec_data[index++] - 0x20);
                                        UpdateEQ_BAR(EQ_2K5, rec_data[index++] - 0x20);
                                        UpdateEQ_BAR(EQ_4K, rec_data[index++] - 0x20);
                                        UpdateEQ_BAR(EQ_6K3, rec_data[index++] - 0x20);
                                        UpdateEQ_BAR(EQ_10k, rec_data[index++] - 0x20);
                                        UpdateEQ_BAR(EQ_16K, rec_data[index++] - 0x20);
                                       
                                        // Volumes go into Vol directly, so the +/- buttons step
                                        // from the device's values. For example, 0x2A gives 10.
                                        Vol[0] = (byte)(rec_data[index++] - 0x20);
                                        Vol[1] = (byte)(rec_data[index++] - 0x20);
                                        Update_TextBox(tb_vol_l, Vol[0].ToString());
                                        Update_TextBox(tb_vol_r, Vol[1].ToString());

                                        // Turns sending back on after all controls have been
                                        // updated.
                                        send_para_enable = true;
                                        break;
                                }
                                break;
                               default:
                                break;
                        }          
                    }
                    // Hands rec_data back to sp_DataReceived. Bytes left in the port while the
                    // flag was set are read on a later DataReceived event.
                    deal_ok = false;
                }
                Thread.Sleep(2);
            }
        }

        /// <summary>
        /// Runs on a serial port thread. Bytes are read one at a time into rec_data: 0x01 restarts
        /// the frame, and 0x02 completes it when more than five bytes are collected. For example,
        /// 01 20 20 20 ... 02 of 37 bytes raises deal_ok.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            byte[] data = new byte[2];

            // While a frame awaits decoding, nothing is read, so rec_data stays untouched by this
            // thread.
            if (deal_ok == false)
            {
                // After an 0x02 sets deal_ok, this loop keeps reading and appending any bytes
                // still waiting in this call.
                while (sp.BytesToRead != 0)
                {
                   sp.Read(data, 0, 1);
                    // Clearing before the Add below leaves the 0x01 at index 0, which is where
                    // Data_Deal checks for it.
                    if (data[0] == 0x01)
                    {
                        rec_data.Clear();
                    }
                    else if (data[0] == 0x02)
                    {
                        // A short frame is discarded. Since the Add below still runs, rec_data
                        // then holds just the 0x02 until the next 0x01.
                        if (rec_data.Count > 5)
                        {
                            deal_ok = true;
                        }
                        else
                            rec_data.Clear();
                    }
                    // Every byte is stored, including both markers, so field positions in
                    // Data_Deal count from the 0x01 at index 0.
                    rec_data.Add(data[0]);
                }
            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the Data_Deal loop before the application exits.
            if (running)
            {
                running = false;
            }
            Application.Exit();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The decoding thread is started before probing. Without it, no reply could set linkok
            // during Search_Master's 500 ms waits.
            threadx = new Thread(Data_Deal);
            // As a background thread, it does not keep the process alive after the form closes.
            threadx.IsBackground = true;
            threadx.Start();
            // Probes ports on the UI thread, so the form stays unresponsive for up to 500 ms per
            // opened port.
            Search_Master(); 
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (running)
            {
                running = false;
            }
            Application.Exit();
        }

        /// <summary>
        /// Concatenates two uppercase hex digits per byte without separators, so {12, 31} gives
        /// "0C1F". This is the line format that StringToByte reads back.
        /// </summary>
        public static string ByteToString(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in bytes)
            {
                sb.AppendFormat("{0:X2}", b);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Writes each byte as decimal with at least two digits and a trailing comma, so {12, 31}
        /// gives "12,31,". Only the save routine uses it.
        /// </summary>
        public static string ByteToDecString(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in bytes)
            {
                sb.AppendFormat("{0:D2}," , b);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Parses pairs of hex digits, so "0C1F" gives {0x0C, 0x1F}. An odd trailing character is
        /// ignored, and non-hex text makes Convert throw.
        /// </summary>
        public static byte[] StringToByte(string str)
        {
            // A null string throws here, which happens when the opened file is empty.
            byte[] bytes = new byte[str.Length / 2]; 
            for (int i = 0; i < str.Length / 2; i++)
            {
                int b = Convert.ToInt32(str.Substring(i * 2, 2), 16);
                bytes[i] = (byte)b;
            }
            return bytes;
        }

        /// <summary>
        /// Writes the 26-byte settings record twice: first as one hex line, which the open routine
        /// reads, then as a decimal line. Mode selectors, the EQ active flag and volumes are not
        /// part of the record.
        /// </summary>
        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog _SaveFileDialog = new SaveFileDialog();
            _SaveFileDialog.Filter = "(*.txt)|*.txt|(*.*)|*.*";
            _SaveFileDialog.AddExtension = true;
            _SaveFileDialog.RestoreDirectory = true;
            if (_SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                FileStream _FileStream = new FileStream(_SaveFileDialog.FileName, FileMode.Create);
                StreamWriter _StreamWriter = new StreamWriter(_FileStream);
                try
                {
                    // Layout: bytes 0 to 14 are the bands in band-code order, 0x0F to 0x11 the
                    // echo flag, delay and depth, 0x12 to 0x16 the exciter flag and four settings,
                    // and 0x17 to 0x19 the squeal flag, fnotch and noctave. Flags are stored as
                    // plain 0/1, not with the 0x20 offset.
                    byte[] bytes = new byte[26];
                    bytes[0] = (byte)EQ_25Hz.db_value;
                    bytes[1] = (byte)EQ_40Hz.db_value;
                    bytes[2] = (byte)EQ_63Hz.db_value;
                    bytes[3] = (byte)EQ_100.db_value;
                    bytes[4] = (byte)EQ_160.db_value;
                    bytes[5] = (byte)EQ_250.db_value;
                    bytes[6] = (byte)EQ_400.db_value;
                    bytes[7] = (byte)EQ_630.db_value;
                    bytes[8] = (byte)EQ_1K.db_value;
                    bytes[9] = (byte)EQ_1K6.db_value;
                    bytes[10] = (byte)EQ_2K5.db_value;
                    bytes[11] = (byte)EQ_4K.db_value;
                    bytes[12] = (byte)EQ_6K3.db_value;
                    bytes[13] = (byte)EQ_10k.db_value;
                    bytes[14] = (byte)EQ_16K.db_value;

                    // An unselected combo box stores SelectedIndex -1 as 0xFF, which the open
                    // routine turns back into -1 through its sbyte casts.
                    if (cb_echoflag.Checked)
                    {
                        bytes[0x0f] = 1;
                    }
                    else
                    {
                        bytes[0x0f] = 0;
                    }
                    bytes[0x10] = (byte)cb_echo_delay.SelectedIndex;
                    bytes[0x11] = (byte)cb_echo_ratio.SelectedIndex;

                    if (cb_exciterflag.Checked)
                    {
                        bytes[0x12] = 1;
                    }
                    else
                    {
                        bytes[0x12] = 0;
                    }

                    bytes[0x13] = (byte)cb_tune.SelectedIndex;
                    bytes[0x14] = (byte)cb_drive.SelectedIndex;
                    bytes[0x15] = (byte)cb_odd.SelectedIndex;
                    bytes[0x16] = (byte)cb_even.SelectedIndex;

                    if (cb_squeal.Checked)
                    {
                        bytes[0x17] = 1;
                    }
                    else
                    {
                        bytes[0x17] = 0;
                    }

                    bytes[0x18] = (byte)cb_fnotch.SelectedIndex;
                    bytes[0x19] = (byte)cb_noctave.SelectedIndex;


                    // The hex line must come first, because the open routine reads only the first
                    // line.
                    _StreamWriter.WriteLine(ByteToString(bytes));
                    _StreamWriter.WriteLine(ByteToDecString(bytes));
                    _StreamWriter.Flush();
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
                }
                finally
                {
                    _StreamWriter.Close();
                    _FileStream.Close();
                }
            }

        }

        /// <summary>
        /// Reads the first line of the file as hex and applies the 26-byte record to the controls.
        /// Because send_para_enable stays true, each control whose value changes fires its handler
        /// and sends that setting to the device.
        /// </summary>
        private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog _OpenFileDialog = new OpenFileDialog();
            _OpenFileDialog.Filter = "(*.txt)|*.txt|(*.*)|*.*";
            _OpenFileDialog.RestoreDirectory = true;
            if (_OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                FileStream _FileStream = new FileStream(_OpenFileDialog.FileName, FileMode.Open, FileAccess.Read);
                StreamReader _StreamReader = new StreamReader(_FileStream);
                try
                {

                    // A line shorter than 52 hex digits gives fewer than 26 bytes. Indexing past
                    // the end then throws, and the catch below reports it after the earlier fields
                    // have already been applied.
                    byte[] bytes = StringToByte(_StreamReader.ReadLine());
                    // Band bytes are applied as raw values with no 0x20 offset, matching how they
                    // were saved.
                    UpdateEQ_BAR(EQ_25Hz, bytes[0]);
                    UpdateEQ_BAR(EQ_40Hz, bytes[1]);
                    UpdateEQ_BAR(EQ_63Hz, bytes[2]);
                    UpdateEQ_BAR(EQ_100, bytes[3]);
                    UpdateEQ_BAR(EQ_160, bytes[4]);
                    UpdateEQ_BAR(EQ_250, bytes[5]);
                    UpdateEQ_BAR(EQ_400, bytes[6]);
                    UpdateEQ_BAR(EQ_630, bytes[7]);
                    UpdateEQ_BAR(EQ_1K, bytes[8]);
                    UpdateEQ_BAR(EQ_1K6, bytes[9]);
                    UpdateEQ_BAR(EQ_2K5, bytes[10]);
                    UpdateEQ_BAR(EQ_4K, bytes[11]);
                    UpdateEQ_BAR(EQ_6K3, bytes[12]);
                    UpdateEQ_BAR(EQ_10k, bytes[13]);
                    UpdateEQ_BAR(EQ_16K, bytes[14]);
                    
                    if (bytes[0x0f] == 1)
                    {
                        Update_CheckBox(cb_echoflag, true);
                    }
                    else
                    {
                        Update_CheckBox(cb_echoflag, false);
                    }
                    // The sbyte cast maps a stored 0xFF back to -1, which clears the selection.
                    // Any other out-of-range value throws and is caught below.
                    Update_Combox(cb_echo_delay,(sbyte)bytes[0x10]);
                    Update_Combox(cb_echo_ratio,(sbyte)bytes[0x11]);
                    
                    if (bytes[0x12] == 1)
                    {
                        Update_CheckBox(cb_exciterflag, true);
                    }
                    else
                    {
                        Update_CheckBox(cb_exciterflag, false);
                    }
                    Update_Combox(cb_tune,(sbyte)bytes[0x13]);
                    Update_Combox(cb_drive,(sbyte)bytes[0x14]);
                    Update_Combox(cb_odd,(sbyte)bytes[0x15]);
                    Update_Combox(cb_even,(sbyte)bytes[0x16]);
                    
                    if (bytes[0x17] == 1)
                    {
                        Update_CheckBox(cb_squeal,true);
                    }
                    else
                    {
                        Update_CheckBox(cb_squeal, false);

                    }
                    Update_Combox(cb_fnotch,(sbyte)bytes[0x18]);
                    Update_Combox(cb_noctave, (sbyte)bytes[0x19]);
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
                }
                finally
                {
                    _StreamReader.Close();
                    _FileStream.Close();
                }
            }
        }

        /// <summary>
        /// Sends the squeal on/off flag together with the current fnotch and noctave indexes, so
        /// all three settings reach the device in one frame.
        /// </summary>
        private void Cb_squeal_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_squeal.Checked)
            {
                cb_squeal.Text = "Open";
                SendCommand(0x20, CMD_Type.CMD_SetSQL, 0x20, 0x21, (byte)(cb_fnotch.SelectedIndex + 0x20), (byte)(cb_noctave.SelectedIndex + 0x20));
            }
            else
            {
                cb_squeal.Text = "Close";
                SendCommand(0x20, CMD_Type.CMD_SetSQL, 0x20, 0x20, (byte)(cb_fnotch.SelectedIndex + 0x20), (byte)(cb_noctave.SelectedIndex + 0x20) );
            }
        }

        /// <summary>
        /// Resends the full squeal frame with the current on/off state and both indexes. The fnotch
        /// handler below does the same.
        /// </summary>
        private void Cb_noctave_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_squeal.Checked)
            {
                SendCommand(0x20, CMD_Type.CMD_SetSQL, 0x20, 0x21, (byte)(cb_fnotch.SelectedIndex + 0x20), (byte)(cb_noctave.SelectedIndex + 0x20));
            }
            else
            {
                SendCommand(0x20, CMD_Type.CMD_SetSQL, 0x20, 0x20, (byte)(cb_fnotch.SelectedIndex + 0x20), (byte)(cb_noctave.SelectedIndex + 0x20));
            }
            
        }

        private void Cb_fnotch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_squeal.Checked)
            {
                SendCommand(0x20, CMD_Type.CMD_SetSQL, 0x20, 0x21, (byte)(cb_fnotch.SelectedIndex + 0x20), (byte)(cb_noctave.SelectedIndex + 0x20));
            }
            else
            {
                SendCommand(0x20, CMD_Type.CMD_SetSQL, 0x20, 0x20, (byte)(cb_fnotch.SelectedIndex + 0x20), (byte)(cb_noctave.SelectedIndex + 0x20));
            }
        }

        /// <summary>
        /// Packs the exciter mode, the on/off byte, tune, drive, odd and even, each with the 0x20
        /// offset, into a 10-byte frame.
        /// </summary>
        private void Set_exciter_com(byte open)
        {
            SendCommand5(0x20, CMD_Type.CMD_SetExciter,
                (byte)(cb_exciternum.SelectedIndex+0x20),
                open,
                (byte)(cb_tune.SelectedIndex+0x20),
                (byte)(cb_drive.SelectedIndex+0x20),
                (byte)(cb_odd.SelectedIndex+0x20),
                (byte)(cb_even.SelectedIndex+0x20));
        }
        /// <summary>
        /// Shared by the exciter checkbox and the tune, drive, odd and even boxes, so any one
        /// change resends all exciter settings.
        /// </summary>
        private void Set_exciter_deal()
        {
            if (cb_exciterflag.Checked)
            {
                Set_exciter_com(0x21);
                
            }
            else
            {
                Set_exciter_com(0x20);
                
            }
        }
        /// <summary>
        /// The caption is set before sending, and the frame carries the new checked state as 0x21
        /// or 0x20.
        /// </summary>
        private void cb_exciter_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_exciterflag.Checked)
            {
                cb_exciterflag.Text = "Open";
            }
            else
            {
                cb_exciterflag.Text = "Close";
            }
            Set_exciter_deal();
        }

        private void Cb_tune_SelectedIndexChanged(object sender, EventArgs e)
        {
            Set_exciter_deal();
        }

        private void Cb_drive_SelectedIndexChanged(object sender, EventArgs e)
        {
            Set_exciter_deal();
        }

        private void Cb_odd_SelectedIndexChanged(object sender, EventArgs e)
        {
            Set_exciter_deal();
        }

        private void Cb_even_SelectedIndexChanged(object sender, EventArgs e)
        {
            Set_exciter_deal();
        }

        /// <summary>
        /// Switches only the exciter mode slot, without resending its settings.
        /// </summary>
        private void Cb_exciternum_SelectedIndexChanged(object sender, EventArgs e)
        {
            SendCommand(0x20, CMD_Type.CMD_SW_EXCITER, (byte)(cb_exciternum.SelectedIndex + 0x20), 0x20, 0x20, 0x20);
        }

        /// <summary>
        /// Re-runs the port probe. A port left open from an earlier link is closed first by the
        /// probe loop.
        /// </summary>
        private void LinkDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Search_Master();
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.audio-vendor.example/");
        }

        private void PictureBox1_Click_1(object sender, EventArgs e)
        {

        }

        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends CMD_Reload only when the confirmation form returns DialogResult.OK. The device's
        /// resulting state is not read back here.
        /// </summary>
        private void 设备PCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult dr= MessageBoxForm.Show("Reload factory Settings," + Environment.NewLine + "Press Yes to confirm," 
                + Environment.NewLine+" or Press No to cancel" , "Yes","No");
            if(dr== DialogResult.OK)
            {
                SendCommand(0x20, CMD_Type.CMD_Reload, 0x20, 0x20, 0x20, 0x20);
            }
        }

        /// <summary>
        /// Sends CMD_Save with all-0x20 data and no confirmation.
        /// </summary>
        private void pC设备ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendCommand(0x20, CMD_Type.CMD_Save, 0x20, 0x20, 0x20, 0x20);
        }
    }
}
