/*
 * Runs the program two ways. First it starts it as a separate mono process, reads its standard
 * output and checks for the visibility, document-opened and background-colour messages. Then it
 * calls Program.Main directly several times on one active document and checks that Black and White
 * swap while any other colour is left alone.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace BraroVo.Tests
{
    public class ProgramTests
    {
        private const int Black = 0;
        private const int White = 16777215;

        [Fact]
        public void StartedOnNewCad_OpensDocumentAndTurnsItsBackgroundWhite()
        {
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BraroVo.exe") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (var process = Process.Start(start))
            {
                // Reading all output before WaitForExit keeps the child from blocking on a full
                // redirected pipe.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();

                Assert.Equal(0, process.ExitCode);
                Assert.Contains("CAD Visible: False -> True", output);
                Assert.Contains("CAD document opened", output);
                Assert.Contains("CAD BackColor: 0 -> 16777215", output);
            }
        }

        [Fact]
        public void Started_SwitchesBlackAndWhiteAndLeavesOtherColours()
        {
            Program.Main();
            zwDrawCAD.Document doc = new zwDrawCAD.Application().ActiveDocument;

            doc.BackColor = White;
            Program.Main();
            Assert.Equal(Black, doc.BackColor);

            Program.Main();
            Assert.Equal(White, doc.BackColor);

            // 255 is neither Black nor White, so Main must leave it unchanged.
            doc.BackColor = 255;
            Program.Main();
            Assert.Equal(255, doc.BackColor);
            // The checks above only hold if each new Application returns this same document.
            Assert.Same(doc, new zwDrawCAD.Application().ActiveDocument);
        }
    }
}
