// Stand-in for the CAD program's COM type library (namespace zwDrawCAD), for machines with
// neither the CAD nor COM. The CAD itself is not rebuilt: this plain stand-in holds only the
// members that the program calls, and writes each change it is asked for as one line to
// standard output, so that a run shows what the program did to the CAD.
using System;
using System.Runtime.InteropServices;

namespace zwDrawCAD
{
    // One running CAD per process: every new Application attaches to it.
    [Guid("7C889D00-AAD5-11CF-B89D-00A0240C947C")]
    public class Application
    {
        private static bool visible;

        internal static Document activeDocument;

        public bool Visible
        {
            get
            {
                return visible;
            }
            set
            {
                Console.WriteLine("CAD Visible: " + visible + " -> " + value);
                visible = value;
            }
        }

        public Document ActiveDocument
        {
            get
            {
                return activeDocument;
            }
        }

        public Documents Documents
        {
            get
            {
                return new Documents();
            }
        }
    }

    public class Documents
    {
        public Document Add(string name)
        {
            Console.WriteLine("CAD document opened: \"" + name + "\"");
            Application.activeDocument = new Document();
            return Application.activeDocument;
        }
    }

    public class Document
    {
        private int backColor = 0;

        public int BackColor
        {
            get
            {
                return backColor;
            }
            set
            {
                Console.WriteLine("CAD BackColor: " + backColor + " -> " + value);
                backColor = value;
            }
        }
    }

    public class View
    {
    }

    public class DPoint
    {
    }

    public interface ITool
    {
        bool Connect();

        bool DisConnect();
    }

    public delegate void IToolEvents_BackOperationEventHandler(View vw);
    public delegate void IToolEvents_ConnectEventHandler(View vw);
    public delegate void IToolEvents_DisConnectEventHandler(View vw);
    public delegate void IToolEvents_IsSnapOperationEventHandler(ref bool bSnap);
    public delegate void IToolEvents_KeyDownEventHandler(View vw, short KeyCode, short Shift);
    public delegate void IToolEvents_KeyInputEventHandler(View vw, int lCount, double dValue1, double dValue2);
    public delegate void IToolEvents_LButtonDblckEventHandler(View vw, DPoint DownPoint);
    public delegate void IToolEvents_LButtonDownEventHandler(View vw, DPoint DownPoint);
    public delegate void IToolEvents_MouseMoveEventHandler(View vw, DPoint MovePoint);
    public delegate void IToolEvents_RubberDispEventHandler(View vw);
    public delegate void IToolEvents_StatusChangeEventHandler(View vw, int lStatus);

    public interface IToolEvents
    {
        event IToolEvents_BackOperationEventHandler BackOperation;
        event IToolEvents_ConnectEventHandler Connect;
        event IToolEvents_DisConnectEventHandler DisConnect;
        event IToolEvents_IsSnapOperationEventHandler IsSnapOperation;
        event IToolEvents_KeyDownEventHandler KeyDown;
        event IToolEvents_KeyInputEventHandler KeyInput;
        event IToolEvents_LButtonDblckEventHandler LButtonDblck;
        event IToolEvents_LButtonDownEventHandler LButtonDown;
        event IToolEvents_MouseMoveEventHandler MouseMove;
        event IToolEvents_RubberDispEventHandler RubberDisp;
        event IToolEvents_StatusChangeEventHandler StatusChange;
    }

    // The tool as a COM interop assembly shapes it: its methods and its events joined,
    // so that `new Tool()` creates the class below.
    [ComImport]
    [Guid("0D3767D3-0EA8-4393-B8A8-3B19C2BD585D")]
    [CoClass(typeof(ToolClass))]
    public interface Tool : ITool, IToolEvents
    {
    }

    // The stand-in has no mouse or keyboard: of its events it raises only Connect and DisConnect.
    [Guid("62600020-B381-11D3-8009-004026321E4F")]
    public class ToolClass : Tool
    {
#pragma warning disable CS0067 // events that only a real mouse or keyboard raises

        private bool connected;

        public event IToolEvents_BackOperationEventHandler BackOperation;
        public event IToolEvents_ConnectEventHandler Connect;
        public event IToolEvents_DisConnectEventHandler DisConnect;
        public event IToolEvents_IsSnapOperationEventHandler IsSnapOperation;
        public event IToolEvents_KeyDownEventHandler KeyDown;
        public event IToolEvents_KeyInputEventHandler KeyInput;
        public event IToolEvents_LButtonDblckEventHandler LButtonDblck;
        public event IToolEvents_LButtonDownEventHandler LButtonDown;
        public event IToolEvents_MouseMoveEventHandler MouseMove;
        public event IToolEvents_RubberDispEventHandler RubberDisp;
        public event IToolEvents_StatusChangeEventHandler StatusChange;
#pragma warning restore CS0067

        bool ITool.Connect()
        {
            connected = true;
            Console.WriteLine("CAD tool connected");
            Connect?.Invoke(new View());
            return true;
        }

        bool ITool.DisConnect()
        {
            if (!connected)
            {
                return false;
            }

            connected = false;
            Console.WriteLine("CAD tool disconnected");
            DisConnect?.Invoke(new View());
            return true;
        }
    }
}
