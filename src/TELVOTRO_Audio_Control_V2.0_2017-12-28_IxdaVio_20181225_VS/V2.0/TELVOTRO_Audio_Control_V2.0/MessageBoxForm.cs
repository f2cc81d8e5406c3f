/*
 * Shows this form as a modal prompt with up to two captioned buttons and returns its dialog
 * result; the using block disposes the form once it closes.
 */
using System;
using System.Windows.Forms;

namespace KT0646_KT0656控制程序
{
    public partial class MessageBoxForm : Form
    {
        public MessageBoxForm()
        {
            InitializeComponent();
        }

        //显示提示框，按钮文字为空时不显示该按钮；button1 返回 OK，button2 返回 Cancel
        public static DialogResult Show(string text, string button1Text, string button2Text)
        {
            using (MessageBoxForm box = new MessageBoxForm())
            {
                box.lb_text.Text = text;
                box.button1.Text = button1Text;
                // Only an empty string hides a button, so a null caption leaves it visible.
                box.button1.Visible = button1Text != "";
                box.button2.Text = button2Text;
                box.button2.Visible = button2Text != "";
                return box.ShowDialog();
            }
        }
    }
}
