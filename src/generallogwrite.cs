namespace SMARTONEB
{
    using System;
    using System.IO;
    using System.Security;
    using System.Security.Permissions;
    using System.Diagnostics;

    public class generalLogWrite
    {

        //permission to write to this file
        private FileIOPermission filePermission = new FileIOPermission(FileIOPermissionAccess.AllAccess, Path.GetFullPath(@"C:/Taltevia"));

        //Create general log file
        internal void generalLogWriting(String Message)
        {
            // Each line holds the short date, the time and the message, separated by commas, so a
            // comma inside Message adds a field.
            string lineTerminator;

            // This runs outside the try, so a missing folder throws to the caller. Dispose frees
            // the handle that File.Create returns, so the StreamWriter can open the file.
            if (File.Exists(@"C:/Taltevia/Files/Error.Log2") == false)
                File.Create(@"C:/Taltevia/Files/Error.Log2").Dispose();

            try
            {
                //have to properly format the file before writting to it
                //this writes the date of the event and event to the log file
                using (StreamWriter log = new StreamWriter(@"C:/Taltevia/Files/Error.Log2", true))
                {
                    Trace.Indent();
                    Trace.WriteLine(DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + " | " + Message);
                    Trace.Unindent();
                    lineTerminator = log.NewLine;
                    log.Write(DateTime.Now.Date.ToShortDateString() + ",");
                    log.Write(DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + ",");
                    log.Write(Message + lineTerminator);
                }
            }
            catch (Exception ex)
            {
                // Write errors end in a dialog and are not rethrown.
                geminiConfigToolForm form1 = new geminiConfigToolForm();
                form1.displayMessage(ex.Message, "Error 37");
            }
        }
    }
}
