// Stand-in for the client's file transfer to the application server and its error box. An upload
// copies the file under the user's folder of that kind in the session's server folder.
using System;
using System.IO;
using System.Windows.Forms;
using Ice.Core;

namespace Ice.Lib
{
    public enum SpecialFolder { MyDocuments }

    public class FileTransfer : IDisposable
    {
        private readonly Session session;

        public FileTransfer(Session session)
        {
            this.session = session;
        }

        public void UploadFile(string localFileName, SpecialFolder folder, string serverFileName)
        {
            string target = Path.Combine(session.GetUserFolder(folder), serverFileName);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(localFileName, target, true);
        }

        public void Dispose()
        {
        }
    }

    public static class ExceptionBox
    {
        /// <summary>What Show does; a test may replace it so that no modal box blocks it.</summary>
        public static Action<Exception> ShowHandler = ex => MessageBox.Show(ex.Message, ex.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);

        public static void Show(Exception ex)
        {
            ShowHandler(ex);
        }
    }
}
