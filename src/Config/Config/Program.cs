using System;
using System.Threading;
using System.Windows.Forms;

internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        bool createdNew = false;
        Mutex mutex = new Mutex(true, "Bradatia_configmtx2", out createdNew);
        if (createdNew)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new StartupForm(args));
        }
        GC.KeepAlive(mutex);
    }
}
