using System;
using System.IO;
using System.Text;

namespace TalviRen
{
    /// <summary>
    /// Appends text to a log file. A file that already holds text when the writer is created, or
    /// that grows past MaxFileSizeBytes, is moved to name.1 (name.1 to name.2 and so on); at most
    /// MaxNumArchivedFiles archives are kept. Not thread-safe: callers lock.
    /// </summary>
    public class RollingFileWriter
    {
        private readonly string _path;
        private bool _started = false;

        public RollingFileWriter(string path)
        {
            _path = path;
            MaxFileSizeBytes = 10000000;
            MaxNumArchivedFiles = 3;
        }

        public long MaxFileSizeBytes { get; set; }

        public int MaxNumArchivedFiles { get; set; }

        public string FilePath { get { return _path; } }

        public void WriteLine(string text)
        {
            Write(text + Environment.NewLine);
        }

        public void Write(string text)
        {
            string dir = Path.GetDirectoryName(_path);
            if (!String.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            var info = new FileInfo(_path);
            if (info.Exists && info.Length > 0 && (!_started || info.Length >= MaxFileSizeBytes))
                Roll();
            _started = true;
            File.AppendAllText(_path, text, Encoding.UTF8);
        }

        private void Roll()
        {
            string oldest = ArchiveName(MaxNumArchivedFiles);
            if (File.Exists(oldest)) File.Delete(oldest);
            for (int i = MaxNumArchivedFiles - 1; i >= 1; i--)
            {
                if (File.Exists(ArchiveName(i))) File.Move(ArchiveName(i), ArchiveName(i + 1));
            }
            if (MaxNumArchivedFiles > 0) File.Move(_path, ArchiveName(1));
            else File.Delete(_path);
        }

        private string ArchiveName(int n)
        {
            return _path + "." + n;
        }
    }
}
