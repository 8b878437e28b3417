/*
 * Designer command handler that takes over Save and Save As. It serializes the open report's
 * layout to XML in memory and hands the stream to a callback supplied by the caller.
 */
using DevExpress.XtraReports.UserDesigner;
using System;
using System.IO;
using System.Windows;

namespace Velrevex.Pos.Tanimlamalar
{
    public class SaveCommandHandler : ICommandHandler
    {
        private XRDesignPanel panel;
        private Action<MemoryStream> callback;

        public SaveCommandHandler(XRDesignPanel panel,Action<MemoryStream> _callback)
        { 
            this.panel = panel;
            this.callback = _callback;
        }

        public void HandleCommand(ReportCommand command, object[] args)
        {
            switch (command) {
                case ReportCommand.SaveFile:
                case ReportCommand.SaveFileAs:
                    this.Save();
                    break;
            }
        }

        public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)
        {
            // Claiming only the two save commands and clearing useNextHandler for them keeps the
            // designer's own file save from running; every other command passes on.
            useNextHandler = !(command == ReportCommand.SaveFile 
                || command == ReportCommand.SaveFileAs);
            return !useNextHandler;
        }

        private void Save()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                panel.Report.SaveLayoutToXml(stream);

                // The stream is disposed as soon as the callback returns, so the callback must
                // read or copy it before returning.
                this.callback.Invoke(stream);
                
            }
            // Marking the report as saved clears its modified state in the designer.
            panel.ReportState = ReportState.Saved;
        }
    }
}
