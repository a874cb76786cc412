/*
 * Checks DetailExceptionTextFormatter output for Accelerator exceptions and the default texts of
 * two exception subclasses. The first test throws a real exception, round-trips it through
 * BinaryFormatter as a client would receive it and formats the copy. It expects the copy to keep
 * the identity name and the text to show the type name, the inner message and the machine name.
 * The others format an exception with no inner one and check that each subclass keeps its own
 * default message.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.EnterpriseLibrary;
using Xunit;

namespace Accelerator.Tests
{
    public class DetailExceptionTextFormatterTests
    {
        [Fact]
        public void ServerExceptionIsFormattedWithItsOriginAfterCrossingToTheClient()
        {
            AcceleratorExceptionBase raised;
            try
            {
                // Thrown rather than only constructed, so the exception carries a stack trace like
                // one raised on a server.
                throw new AcceleratorExceptionBase("Case locked", new IOException("disk gone"));
            }
            catch (AcceleratorExceptionBase ex)
            {
                raised = ex;
            }
            var stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, raised);
            stream.Position = 0;
            // Deserialization yields a new instance, and WindowsIdentityName must survive the
            // trip, as checked below.
            var received = (AcceleratorExceptionBase)new BinaryFormatter().Deserialize(stream);

            var text = new StringWriter();
            new DetailExceptionTextFormatter(text, received).Format();

            Assert.Equal(raised.WindowsIdentityName, received.WindowsIdentityName);
            Assert.Contains(typeof(AcceleratorExceptionBase).FullName, text.ToString());
            Assert.Contains("disk gone", text.ToString());
            // Sender and receiver are the same process here, so the origin printed is this
            // machine's name.
            Assert.Contains(Environment.MachineName, text.ToString());
        }

        [Fact]
        public void ExceptionWithoutInnerExceptionIsFormattedWithItsMessage()
        {
            var text = new StringWriter();
            new DetailExceptionTextFormatter(text, new AcceleratorExceptionBase("Case locked")).Format();

            Assert.Contains("Case locked", text.ToString());
        }

        [Fact]
        public void EachPredictableFailureKeepsItsOwnDefaultText()
        {
            // Both classes' static constructors run before the instances below are made.
            new AccServerUnavailableException();
            new AccUserNotPermittedException();

            var unavailable = new AccServerUnavailableException();
            var notPermitted = new AccUserNotPermittedException();

            // Each message is its own class name followed by _Message, so getting the other
            // class's text would fail these checks.
            Assert.Equal("AccServerUnavailableException_Message", unavailable.Message);
            Assert.Equal("AccUserNotPermittedException_Message", notPermitted.Message);
            Assert.Equal("AccServerUnavailableException_Message", unavailable.GetLocalizedDefaultExceptionText());
        }
    }
}
