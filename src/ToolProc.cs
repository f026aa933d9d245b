/*
 * Wraps a zwDrawCAD.Tool COM object and raises each of its callbacks again as a .NET event with
 * the same parameters, so callers subscribe to ToolProc rather than to the COM tool. Connect
 * creates the tool, attaches all eleven forwarding handlers and then asks the tool to connect.
 * DisConnect asks the tool to disconnect, and the tool's own DisConnect callback clears cadTool.
 * Each forwarder reads its event field when the callback arrives, so a subscriber added after
 * Connect still gets later callbacks.
 */
using System;
using Microsoft.VisualBasic;

namespace BraroVo
{
    public class ToolProc
    {
        public delegate void ToolBackOperationEventHandler(zwDrawCAD.View vw);
        public delegate void ToolConnectEventHandler(zwDrawCAD.View vw);
        public delegate void ToolDisConnectEventHandler(zwDrawCAD.View vw);
        /// <summary>
        /// bSnap is passed by ref, so subscribers can change the snap decision. With several
        /// subscribers, each one sees the value left by the one before, and the last write is what
        /// the tool gets back.
        /// </summary>
        public delegate void ToolIsSnapOperationEventHandler(ref bool bSnap);
        public delegate void ToolKeyDownEventHandler(zwDrawCAD.View vw, short KeyCode, short Shift);
        public delegate void ToolKeyInputEventHandler(zwDrawCAD.View vw, int lCount, double dValue1, double dValue2);
        public delegate void ToolLButtonDblckEventHandler(zwDrawCAD.View vw, zwDrawCAD.DPoint DownPoint);
        public delegate void ToolLButtonDownEventHandler(zwDrawCAD.View vw, zwDrawCAD.DPoint DownPoint);
        public delegate void ToolMouseMoveEventHandler(zwDrawCAD.View vw, zwDrawCAD.DPoint MovePoint);
        public delegate void ToolRubberDispEventHandler(zwDrawCAD.View vw);
        public delegate void ToolStatusChangeEventHandler(zwDrawCAD.View vw, int lStatus);

        /// <summary>
        /// Set only by Connect and cleared only by the tool's DisConnect callback, so it is null
        /// before connecting and after a disconnect.
        /// </summary>
        [CLSCompliant(false)]
        public virtual zwDrawCAD.Tool cadTool { get; private set; }

        [CLSCompliant(false)]
        public event ToolBackOperationEventHandler ToolBackOperation;

        [CLSCompliant(false)]
        public event ToolConnectEventHandler ToolConnect;

        [CLSCompliant(false)]
        public event ToolDisConnectEventHandler ToolDisConnect;

        [CLSCompliant(false)]
        public event ToolIsSnapOperationEventHandler ToolIsSnapOperation;

        [CLSCompliant(false)]
        public event ToolKeyDownEventHandler ToolKeyDown;

        [CLSCompliant(false)]
        public event ToolKeyInputEventHandler ToolKeyInput;

        [CLSCompliant(false)]
        public event ToolLButtonDblckEventHandler ToolLButtonDblck;

        [CLSCompliant(false)]
        public event ToolLButtonDownEventHandler ToolLButtonDown;

        [CLSCompliant(false)]
        public event ToolMouseMoveEventHandler ToolMouseMove;

        [CLSCompliant(false)]
        public event ToolRubberDispEventHandler ToolRubberDisp;

        [CLSCompliant(false)]
        public event ToolStatusChangeEventHandler ToolStatusChange;

        /// <summary>
        /// Every call creates a new Tool. All handlers are attached before cadTool.Connect, so
        /// callbacks raised while connecting already reach the forwarders. Returns the tool's own
        /// Connect result.
        /// </summary>
        public virtual bool Connect()
        {
            cadTool = new zwDrawCAD.Tool();
            cadTool.BackOperation += _CADTool_BackOperation;
            ((zwDrawCAD.IToolEvents)cadTool).Connect += _CADTool_Connect;
            ((zwDrawCAD.IToolEvents)cadTool).DisConnect += _CADTool_DisConnect;
            cadTool.IsSnapOperation += _CADTool_IsSnapOperation;
            cadTool.KeyDown += _CADTool_KeyDown;
            cadTool.KeyInput += _CADTool_KeyInput;
            cadTool.LButtonDblck += _CADTool_LButtonDblck;
            cadTool.LButtonDown += _CADTool_LButtonDown;
            cadTool.MouseMove += _CADTool_MouseMove;
            cadTool.RubberDisp += _CADTool_RubberDisp;
            cadTool.StatusChange += _CADTool_StatusChange;

            return cadTool.Connect();
        }

        /// <summary>
        /// Returns false without calling the tool when cadTool is null, which covers both never
        /// connected and already disconnected. Otherwise it returns the tool's own result.
        /// </summary>
        public virtual bool DisConnect()
        {
            bool DisConnect = false;

            if (!Information.IsNothing(cadTool))
            {
                DisConnect = cadTool.DisConnect();
            }

            return DisConnect;
        }

        private void _CADTool_BackOperation(zwDrawCAD.View vw)
        {
            // The event is copied to a local before the null check, so an unsubscribe between the
            // check and the call cannot leave a null delegate to invoke. Every forwarder below
            // follows the same pattern.
            ToolProc.ToolBackOperationEventHandler BackOperationEvent = ToolBackOperation;
            if (BackOperationEvent is not null)
                BackOperationEvent(vw);
        }

        private void _CADTool_Connect(zwDrawCAD.View vw)
        {
            ToolProc.ToolConnectEventHandler ConnectEvent = ToolConnect;
            if (ConnectEvent is not null)
                ConnectEvent(vw);
        }

        private void _CADTool_DisConnect(zwDrawCAD.View vw)
        {
            ToolProc.ToolDisConnectEventHandler DisConnectEvent = ToolDisConnect;
            if (DisConnectEvent is not null)
                DisConnectEvent(vw);
            // cadTool is cleared only after subscribers have run, so ToolDisConnect handlers can
            // still read it. Later DisConnect calls then return false.
            cadTool = null;
        }

        private void _CADTool_IsSnapOperation(ref bool bSnap)
        {
            ToolProc.ToolIsSnapOperationEventHandler IsSnapOperationEvent = ToolIsSnapOperation;
            if (IsSnapOperationEvent is not null)
                IsSnapOperationEvent(ref bSnap);
        }

        private void _CADTool_KeyDown(zwDrawCAD.View vw, short KeyCode, short Shift)
        {
            ToolProc.ToolKeyDownEventHandler KeyDownEvent = ToolKeyDown;
            if (KeyDownEvent is not null)
                KeyDownEvent(vw, KeyCode, Shift);
        }

        /// <summary>
        /// The count and the two values are passed on unchanged; this class does not interpret
        /// them.
        /// </summary>
        private void _CADTool_KeyInput(zwDrawCAD.View vw, int lCount, double dValue1, double dValue2)
        {
            ToolProc.ToolKeyInputEventHandler KeyInputEvent = ToolKeyInput;
            if (KeyInputEvent is not null)
                KeyInputEvent(vw, lCount, dValue1, dValue2);
        }

        private void _CADTool_LButtonDblck(zwDrawCAD.View vw, zwDrawCAD.DPoint DownPoint)
        {
            ToolProc.ToolLButtonDblckEventHandler LButtonDblckEvent = ToolLButtonDblck;
            if (LButtonDblckEvent is not null)
                LButtonDblckEvent(vw, DownPoint);
        }

        private void _CADTool_LButtonDown(zwDrawCAD.View vw, zwDrawCAD.DPoint DownPoint)
        {
            ToolProc.ToolLButtonDownEventHandler LButtonDownEvent = ToolLButtonDown;
            if (LButtonDownEvent is not null)
                LButtonDownEvent(vw, DownPoint);
        }

        /// <summary>
        /// Fires for every pointer move the tool reports, so subscribers run at mouse rate.
        /// </summary>
        private void _CADTool_MouseMove(zwDrawCAD.View vw, zwDrawCAD.DPoint MovePoint)
        {
            ToolProc.ToolMouseMoveEventHandler MouseMoveEvent = ToolMouseMove;
            if (MouseMoveEvent is not null)
                MouseMoveEvent(vw, MovePoint);
        }

        private void _CADTool_RubberDisp(zwDrawCAD.View vw)
        {
            ToolProc.ToolRubberDispEventHandler RubberDispEvent = ToolRubberDisp;
            if (RubberDispEvent is not null)
                RubberDispEvent(vw);
        }

        /// <summary>
        /// lStatus is forwarded as is; its meaning is defined by the tool.
        /// </summary>
        private void _CADTool_StatusChange(zwDrawCAD.View vw, int lStatus)
        {
            ToolProc.ToolStatusChangeEventHandler StatusChangeEvent = ToolStatusChange;
            if (StatusChangeEvent is not null)
                StatusChangeEvent(vw, lStatus);
        }
    }
}
