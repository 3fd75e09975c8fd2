/*
 * Unit tests that call USBrd's static methods directly and assert a nonzero version, or a true
 * result for a port name, a file handle or a notification setup.
 */
using System;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MelvaLor
{
    [TestClass]
    public sealed class USBrdTests
    {
        [TestMethod]
        public void ReadsVersion()
        {
            Assert.AreNotEqual(0, USBrd.CH341PtGetVersion());
        }

        [TestMethod]
        public void TellsPortName()
        {
            Assert.IsTrue(USBrd.CH341PtNameIsCH341("COM3"));
        }

        [TestMethod]
        public void TellsPortHandle()
        {
            using FileStream port = File.Create(Path.Combine(AppContext.BaseDirectory, "COM3"));
            // The using declaration keeps the file open until the method ends, so the handle stays
            // valid during the call.
            Assert.IsTrue(USBrd.CH341PtHandleIsCH341((Int32)port.SafeFileHandle.DangerousGetHandle()));
        }

        [TestMethod]
        public void SetsDeviceNotify()
        {
            Assert.IsTrue(USBrd.CH341PtSetDevNotify("COM", 0));
        }
    }
}
