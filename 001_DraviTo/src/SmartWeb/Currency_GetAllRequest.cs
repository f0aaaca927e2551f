namespace DraviTo.SmartWeb {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="Currency_GetAll", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Currency_GetAllRequest {
        
        public Currency_GetAllRequest() {
        }
    }
}
