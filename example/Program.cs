using System;
using System.IO;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using C1.Win.C1Ssrs;
using C1.Win.C1Ssrs.ReportExecution4;

namespace Example
{
    /// <summary>
    /// Reads the length-prefixed strings of a file through the protected reader of ReaderBase.
    /// </summary>
    class FileStringReader : ReaderBase
    {
        public FileStringReader(Stream stream) : base(stream, null) { }

        protected override void Init() { }

        public string Next() { return m_Br.ReadString(); }
    }

    static class Program
    {
        const string Ns = "http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices";

        /// <summary>
        /// Example FILE [EXECUTION_ID]: prints each string in FILE with its offset, then the SOAP
        /// message that resets EXECUTION_ID.
        /// </summary>
        static void Main(string[] args)
        {
            using (FileStringReader reader = new FileStringReader(File.OpenRead(args[0])))
            {
                while (!reader.Eof)
                {
                    long offset = reader.Offset;
                    Console.WriteLine("{0}: {1}", offset, reader.Next());
                }
            }
            if (args.Length > 1)
            {
                ResetExecution2Request request = new ResetExecution2Request(
                    new ExecutionHeader { ExecutionID = args[1] }, null);
                TypedMessageConverter converter = TypedMessageConverter.Create(
                    typeof(ResetExecution2Request), Ns + "/ResetExecution2");
                Console.WriteLine(converter.ToMessage(request, MessageVersion.Soap11));
            }
        }
    }
}
