/*
 * Starts a zwDrawCAD session, makes sure the application window is visible and has a document,
 * swaps the active document's background between black and white, then ends any running tool and
 * releases the COM application object. main runs these three steps in a fixed order. The
 * cadApplication field is the state they share: Cad_Connect sets it, and Process_BG and
 * Cad_DisConnect read it, so Cad_Connect must run first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace BraroVo
{
    internal static class Main
    {
        private static zwDrawCAD.Application _cadApplication;

        private static zwDrawCAD.Application cadApplication
        {
            get
            {
                return _cadApplication;
            }
            // Assignments are synchronized on the containing type, so concurrent setters run one
            // at a time; the getter takes no lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cadApplication = value;
            }
        }

        [STAThread]
        public static void main()
        {
            Cad_Connect();

            Process_BG();

            Cad_DisConnect();
        }

        private static void Cad_Connect()
        {
            cadApplication = new zwDrawCAD.Application();

            if (!cadApplication.Visible)
            {
                cadApplication.Visible = true;
            }

            // If no document is open, one is added with an empty name so that Process_BG has an
            // ActiveDocument to read. The Documents reference fetched here is released straight
            // away.
            if (Information.IsNothing(cadApplication.ActiveDocument))
            {
                zwDrawCAD.Documents documents = cadApplication.Documents;
                documents.Add("");
                if (Marshal.IsComObject(documents))
                    Marshal.ReleaseComObject(documents);
            }
        }

        private static void Cad_DisConnect()
        {
            // Any tool is disconnected before the application object is released, so the tool is
            // ended while the application reference is still held.
            AllCommandEnd();
            if (Marshal.IsComObject(cadApplication))
                Marshal.ReleaseComObject(cadApplication);
        }

        private static void AllCommandEnd()
        {
            // Does nothing when no tool is set. Otherwise the tool is disconnected and the field
            // is cleared, so a second call is a no-op.
            if (!Information.IsNothing(toolProc))
            {
                toolProc.DisConnect();
                toolProc = null;
            }
        }

        private static void Process_BG()
        {

            int black = 0;
            int white = 16777215;

            zwDrawCAD.Document doc = cadApplication.ActiveDocument;

            int BackColor = doc.BackColor;

            // Only the exact values black and white are swapped, so 0 becomes 16777215 and
            // 16777215 becomes 0. Any other background colour is left as it is.
            if (BackColor == black)
            {
                doc.BackColor = white;
            }
            else if (BackColor == white)
            {
                doc.BackColor = black;
            }
        }

        private static ToolProc toolProc;
    }
}
