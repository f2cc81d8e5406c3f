/*
 * Wraps a track bar as one equalizer band: db_value reads and writes the slider position, FRE_str
 * sets the band caption, and each slider change refreshes the dB label and raises EQChanged.
 */
using System;
using System.Windows.Forms;

namespace KT0646_KT0656控制程序
{
    public partial class EQ_Bar : UserControl
    {
        public delegate void Changed(int value);

        public event Changed EQChanged;

        public EQ_Bar()
        {
            InitializeComponent();
        }

        //频段增益，0..24 级，12 为 0dB
        public int db_value
        {
            get { return trackBar1.Value; }
            set { trackBar1.Value = value; }
        }

        //频段名称
        public string FRE_str
        {
            get { return lb_fre.Text; }
            set { lb_fre.Text = value; }
        }

        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            // The label shows the position offset by 12, so position 15 reads "3dB", while
            // EQChanged still receives the raw position.
            lb_db.Text = (trackBar1.Value - 12).ToString() + "dB";
            if (EQChanged != null)
            {
                EQChanged(trackBar1.Value);
            }
        }
    }
}
