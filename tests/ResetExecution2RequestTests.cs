/*
 * Builds a ResetExecution2Request with both headers, turns it into a SOAP 1.1 message with
 * TypedMessageConverter, and checks that both headers appear in the service namespace. It then
 * checks that the body element is named ResetExecution2 in that namespace. Finally it converts the
 * message back and compares the header fields.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using C1.Win.C1Ssrs.ReportExecution4;
using Xunit;

namespace C1.Win.C1Ssrs.Tests
{
    public class ResetExecution2RequestTests
    {
        const string Ns = "http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices";

        [Fact]
        public void RoundTripsThroughSoapMessage()
        {
            ResetExecution2Request request = new ResetExecution2Request(
                new ExecutionHeader { ExecutionID = "exec-42" },
                new TrustedUserHeader { UserName = "alice", UserToken = new byte[] { 1, 2 } });
            TypedMessageConverter converter = TypedMessageConverter.Create(
                typeof(ResetExecution2Request), Ns + "/ResetExecution2");

            Message message = converter.ToMessage(request, MessageVersion.Soap11);
            // FindHeader returns -1 when no header has that name and namespace.
            Assert.True(message.Headers.FindHeader("ExecutionHeader", Ns) >= 0);
            Assert.True(message.Headers.FindHeader("TrustedUserHeader", Ns) >= 0);
            // A Message can be read only once, so the buffer supplies separate copies for the body
            // check and for FromMessage.
            MessageBuffer buffer = message.CreateBufferedCopy(int.MaxValue);
            using (System.Xml.XmlDictionaryReader body = buffer.CreateMessage().GetReaderAtBodyContents())
            {
                body.MoveToContent();
                Assert.Equal("ResetExecution2", body.LocalName);
                Assert.Equal(Ns, body.NamespaceURI);
            }

            ResetExecution2Request back = (ResetExecution2Request)converter.FromMessage(buffer.CreateMessage());
            Assert.Equal("exec-42", back.ExecutionHeader.ExecutionID);
            Assert.Equal("alice", back.TrustedUserHeader.UserName);
        }
    }
}
