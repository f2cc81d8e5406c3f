using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using KT0646_KT0656控制程序;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Plays the audio device for one test: Form1, created and shown as Program does, with its own
// SerialPort on the slave side of a pseudo-terminal whose master side the test reads and writes.
sealed class Device : IDisposable
{
    [DllImport("libc")] static extern int posix_openpt(int flags);
    [DllImport("libc")] static extern int grantpt(int fd);
    [DllImport("libc")] static extern int unlockpt(int fd);
    [DllImport("libc")] static extern IntPtr ptsname(int fd);
    [DllImport("libc")] static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
    [DllImport("libc")] static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
    [DllImport("libc")] static extern int close(int fd);

    public readonly Form1 Form = new Form1();
    public readonly string StartNotice;
    readonly int master;

    public Device(bool openPort = true)
    {
        // Show blocks on the start-up notice until it is closed. The timer in Modal presses its OK
        // while Show waits.
        StartNotice = Modal(Form.Show, box => Press(box, "OK"));
        master = posix_openpt(0x902); // O_RDWR | O_NOCTTY | O_NONBLOCK
        grantpt(master);
        unlockpt(master);
        if (openPort)
        {
            Port.PortName = Marshal.PtrToStringAnsi(ptsname(master));
            Port.Open();
        }
    }

    public SerialPort Port => Field<SerialPort>("sp");

    public T Field<T>(string name) =>
        (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

    public void Call(string method, params object[] args) =>
        typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);

    // Clicks a button or menu item of Form1, as the user would.
    public void Click(string name)
    {
        var item = Field<object>(name);
        (item as Button)?.PerformClick();
        (item as ToolStripItem)?.PerformClick();
    }

    /// <summary>
    /// Controls order is not layout order; sorting by Left makes index 0 the leftmost band.
    /// </summary>
    public EQ_Bar[] Bands => Field<GroupBox>("groupBox2").Controls.OfType<EQ_Bar>().OrderBy(bar => bar.Left).ToArray();

    // The bytes Form1 has written to the device since the last call, as hex.
    public string Sent()
    {
        var bytes = new List<byte>();
        var buffer = new byte[4096];
        long n;
        // The master is non-blocking, so read returns -1 once drained instead of waiting. Both 0
        // and -1 end the loop.
        while ((n = (long)read(master, buffer, (IntPtr)buffer.Length)) > 0)
            bytes.AddRange(buffer.Take((int)n));
        return BitConverter.ToString(bytes.ToArray()).Replace('-', ' ');
    }

    // The device's answer: written on the master side; Form1's handler is called where Windows would raise DataReceived.
    public void Reply(params byte[] bytes)
    {
        write(master, bytes, (IntPtr)bytes.Length);
        // Gives the bytes time to reach the slave side before the handler reads them.
        Thread.Sleep(50);
        Call("sp_DataReceived", Port, null);
    }

    // Runs the action, answering in turn the modal dialogs it opens; returns what the last of them said.
    public static string Modal(Action action, params Action<Form>[] answers)
    {
        var answered = new List<Form>();
        string seen = null;
        using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
        {
            timer.Tick += delegate
            {
                // The newest modal form not yet answered; one already answered may still be open
                // while it closes.
                var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                if (box == null)
                    return;
                answered.Add(box);
                // Once every answer is used the timer stops, so any later dialog is left to the
                // caller or a nested Modal.
                if (answered.Count == answers.Length)
                    timer.Stop();
                var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                seen = string.Join("|", All<Label>(box).Select(l => l.Text).Concat(new[] { (string)text?.GetValue(box) })
                    .Concat(All<Button>(box).Where(b => b.Visible).Select(b => b.Text)).Where(s => !string.IsNullOrEmpty(s)));
                // The text is recorded before answering, because pressing a button closes the box.
                answers[answered.Count - 1](box);
            };
            timer.Start();
            // The action runs on this thread, and ticks arrive through the modal dialog's own
            // message loop. This is why a Forms timer is used.
            action();
        }
        return seen;
    }

    public static IEnumerable<T> All<T>(Control parent) =>
        parent.Controls.Cast<Control>().SelectMany(c => (c is T ? new[] { (T)(object)c } : new T[0]).Concat(All<T>(c)));

    /// <summary>
    /// Throws if no visible button has that text.
    /// </summary>
    public static void Press(Form box, string button) => All<Button>(box).First(b => b.Text == button && b.Visible).PerformClick();

    /// <summary>
    /// Polls at most 400 times, 5 ms apart, and returns the final check.
    /// </summary>
    public static bool Pump(Func<bool> until)
    {
        for (int i = 0; i < 400 && !until(); i++)
        {
            Application.DoEvents();
            Thread.Sleep(5);
        }
        return until();
    }

    public void Dispose()
    {
        Form.Close();
        // Lets the close be processed before the master side goes away.
        Application.DoEvents();
        close(master);
    }
}
