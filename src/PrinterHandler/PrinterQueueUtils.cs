/*
 * Lists the local print server's queues, returns one queue's print capabilities as XML text, and
 * opens a printer's preferences dialog through printui.dll. The queue collection is fetched once
 * and cached in a static field that both lookups share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Printing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace IXVEVO.CALLEMEX.Tools.PrinterHandler
{
    public static class PrinterQueueUtils
    {
        public static PrintQueueCollection LocalPrinterQueues = null;

        [DllImport("printui.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern void PrintUIEntry(IntPtr hwnd, IntPtr hinst, string lpszCmdLine, int nCmdShow);
        /// <summary>
        /// The server is queried only while the cache is null, so queues added or removed later are
        /// not seen unless LocalPrinterQueues is set back to null.
        /// </summary>
        static void GetPrintQueue()
        {
            if (LocalPrinterQueues == null)
            {
                LocalPrintServer localPrintServer = new LocalPrintServer();
                LocalPrinterQueues = localPrintServer.GetPrintQueues();
            }
        }

        public static List<string> GetPrintQueueNames()
        {
            GetPrintQueue();
            return LocalPrinterQueues.Select(q => q.Name).ToList();
        }

        public static string GetPrinterCapability(string queueName)
        {
            GetPrintQueue();
            return XElement.Load(LocalPrinterQueues.Where(q => q.Name.Equals(queueName)).FirstOrDefault().GetPrintCapabilitiesAsXml()).ToString();
        }

        public static void OpenPrinterPreferences(string printerName)
        {
            Task.Run(() =>
            {
                PrintUIEntry(IntPtr.Zero, IntPtr.Zero, $"/e /n \"{printerName}\"", 0);
            });

            // The dialog call runs on a pool thread, and the caller is blocked for a fixed five
            // seconds whether or not the dialog has appeared.
            Thread.Sleep(5000);
        }
    }
}
