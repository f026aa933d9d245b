/*
 * Checks that ToolProc raises ToolConnect and ToolDisConnect with a view, clears cadTool on
 * disconnect, and reports failure when disconnecting twice.
 */
using Xunit;

namespace BraroVo.Tests
{
    public class ToolProcTests
    {
        [Fact]
        public void ConnectAndDisConnect_PassTheToolsEventsOnAndClearTheTool()
        {
            var toolProc = new ToolProc();
            zwDrawCAD.View connected = null;
            zwDrawCAD.View disconnected = null;
            toolProc.ToolConnect += vw => connected = vw;
            toolProc.ToolDisConnect += vw => disconnected = vw;

            Assert.True(toolProc.Connect());
            Assert.NotNull(connected);
            Assert.Null(disconnected);

            Assert.True(toolProc.DisConnect());
            Assert.NotNull(disconnected);
            Assert.Null(toolProc.cadTool);

            // With cadTool already cleared, a second DisConnect is expected to return false.
            Assert.False(toolProc.DisConnect());
        }
    }
}
