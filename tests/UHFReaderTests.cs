/*
 * Checks that a ReciveDataCallback delegate hands its string argument to the handler unchanged,
 * and that the type is declared in UHFReaderModule.
 */
using NUnit.Framework;
using UHFReaderModule;

namespace DeviceManagement.Tests
{
    public class UHFReaderTests
    {
        [Test]
        public void ACallbackOfItsOwnAssemblyReceivesTheReaderText()
        {
            string received = null;
            ReciveDataCallback callback = text => received = text;

            callback("E2003412");

            Assert.AreEqual("E2003412", received);
            // Compares the declaring assembly's simple name, so this fails if ReciveDataCallback
            // resolves from any other assembly.
            Assert.AreEqual("UHFReaderModule", typeof(ReciveDataCallback).Assembly.GetName().Name);
        }
    }
}
