// Stand-in for System.Printing, the Windows print spooler, which this machine lacks.
// Each subfolder of the printers folder is one print queue: its name is the queue's name and its
// PrintCapabilities.xml is the queue's Print Schema capabilities document.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Printing
{
    public class LocalPrintServer
    {
        public PrintQueueCollection GetPrintQueues()
        {
            return new PrintQueueCollection(PrintersFolder.GetQueueFolders().Select(f => new PrintQueue(f)));
        }
    }

    public class PrintQueueCollection : IEnumerable<PrintQueue>
    {
        private readonly List<PrintQueue> _queues;

        internal PrintQueueCollection(IEnumerable<PrintQueue> queues)
        {
            _queues = queues.ToList();
        }

        public IEnumerator<PrintQueue> GetEnumerator()
        {
            return _queues.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class PrintQueue
    {
        private readonly string _folder;

        internal PrintQueue(string folder)
        {
            _folder = folder;
        }

        public string Name
        {
            get { return Path.GetFileName(_folder); }
        }

        public MemoryStream GetPrintCapabilitiesAsXml()
        {
            return new MemoryStream(File.ReadAllBytes(Path.Combine(_folder, "PrintCapabilities.xml")));
        }
    }

    /// <summary>
    /// The printers folder: PRINT_QUEUES_DIR, else the printers folder beside this assembly (where
    /// it was built, also when a test runner runs a shadow copy).
    /// </summary>
    internal static class PrintersFolder
    {
        public static IEnumerable<string> GetQueueFolders()
        {
            var path = Environment.GetEnvironmentVariable("PRINT_QUEUES_DIR");
            if (string.IsNullOrEmpty(path))
            {
                path = Path.Combine(Path.GetDirectoryName(new Uri(typeof(PrintersFolder).Assembly.CodeBase).LocalPath), "printers");
            }
            return Directory.GetDirectories(path).OrderBy(f => f, StringComparer.Ordinal);
        }
    }
}
