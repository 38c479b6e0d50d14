/*
 * Lets one instance run by taking a named mutex; a second launch shows a warning and returns. The
 * first instance opens geminiConfigToolForm, handing it the first command-line argument as a file
 * path when one is given. Any exception from building or running the form ends in an error box
 * that lists the exception's message, source, stack trace, target site and inner exception, after
 * which Main returns.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace SMARTONEB
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {                                
            bool createdNew = true;
            // createdNew comes back false when another process already holds a mutex of this name,
            // and that is how a second launch is detected.
            using (Mutex mutex = new Mutex(true, "SMARTONEB", out createdNew))
            {
                if (!createdNew)
                {
                    MessageBox.Show("Another instance is already running!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // No message loop has started in this process, so after the warning Main
                    // simply returns and the process ends.
                    Application.Exit();
                }
                else
                {
                    geminiConfigToolForm mainForm;
                    if(args.Length > 0)
                    {
                        // load the provided file
                        try
                        {
                            Application.EnableVisualStyles();
                            Application.SetCompatibleTextRenderingDefault(false);
                            mainForm = new geminiConfigToolForm();
                            // Only the first argument is used; any further arguments are ignored.
                            mainForm.fileName = Convert.ToString(args[0]);
                            // Keeps the mutex reachable until Application.Run returns, so the name
                            // stays taken for as long as the form is open.
                            GC.KeepAlive(mutex);
                            Application.Run(mainForm);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Program Execution Failed. Contact Renledex!" + Environment.NewLine + "Message:" + Environment.NewLine + ex.Message + Environment.NewLine + "HelpLink:" + Environment.NewLine + ex.HelpLink + Environment.NewLine + "InnerException:" + Environment.NewLine + ex.InnerException + Environment.NewLine + "Source:" + Environment.NewLine + ex.Source + Environment.NewLine + "StackTrace:" + Environment.NewLine + ex.StackTrace + Environment.NewLine + "TargetSite:" + Environment.NewLine + ex.TargetSite + Environment.NewLine + ex.Data, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }                                       
                    }
                    else
                    {
                        try
                        {
                            Application.EnableVisualStyles();
                            Application.SetCompatibleTextRenderingDefault(false);
                            mainForm = new geminiConfigToolForm();
                            GC.KeepAlive(mutex);
                            Application.Run(mainForm);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Program Execution Failed. Contact Taltevia!" + Environment.NewLine + ex.Message + Environment.NewLine + ex.HelpLink + Environment.NewLine + ex.InnerException + Environment.NewLine + ex.Source + Environment.NewLine + ex.StackTrace + Environment.NewLine + ex.TargetSite + Environment.NewLine + ex.Data, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
    }
}
