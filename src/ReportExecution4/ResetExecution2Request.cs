namespace C1.Win.C1Ssrs.ReportExecution4 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResetExecution2", WrapperNamespace="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ResetExecution2Request {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices")]
        public ExecutionHeader ExecutionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices")]
        public TrustedUserHeader TrustedUserHeader;
        
        public ResetExecution2Request() {
        }
        
        public ResetExecution2Request(ExecutionHeader ExecutionHeader, TrustedUserHeader TrustedUserHeader) {
            this.ExecutionHeader = ExecutionHeader;
            this.TrustedUserHeader = TrustedUserHeader;
        }
    }
}
