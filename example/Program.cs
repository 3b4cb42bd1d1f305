/*
 * Runs each command-line path through open, before-save and save-completed as the control would,
 * printing what the handlers see, then reads Caption from the control.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AxDSOFramer;

namespace CodeLib.Example
{
    /// <summary>
    /// Shows the framer control's events for each document path given. No ActiveX control runs
    /// under Mono, so the program plays the control's part itself, through
    /// AxFramerControlEventMulticaster, the sink the control would call.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            using (var control = new AxFramerControl())
            {
                control.OnDocumentOpened += (sender, e) => Console.WriteLine("opened: " + e.file);
                control.BeforeDocumentSaved += (sender, e) =>
                {
                    string folder = Path.GetDirectoryName(Path.GetFullPath(e.location));
                    // A path whose folder is missing cancels the save; for example "missing/a.doc"
                    // with no "missing" folder under the current directory prints "save cancelled"
                    // and skips the saved line.
                    e.cancel = !Directory.Exists(folder);
                    Console.WriteLine(e.cancel ? "save cancelled, no folder " + folder : "saving: " + e.location);
                };
                control.OnSaveCompleted += (sender, e) => Console.WriteLine("saved: " + e.docName + " to " + e.fullFileLocation);

                var sink = new AxFramerControlEventMulticaster(control);
                foreach (string path in args)
                {
                    sink.OnDocumentOpened(path, null);
                    // cancel starts false, so the save goes ahead unless a handler sets e.cancel
                    // and the sink hands it back through the ref argument.
                    bool cancel = false;
                    sink.BeforeDocumentSaved(null, path, ref cancel);
                    if (!cancel)
                        sink.OnSaveCompleted(null, Path.GetFileName(path), Path.GetFullPath(path));
                }

                // With no ActiveX instance behind the wrapper, reading Caption throws
                // InvalidActiveXStateException, and the catch prints its message instead of ending
                // the program.
                try
                {
                    Console.WriteLine("caption: " + control.Caption);
                }
                catch (AxHost.InvalidActiveXStateException e)
                {
                    Console.WriteLine("caption: " + e.Message);
                }
            }
        }
    }
}
