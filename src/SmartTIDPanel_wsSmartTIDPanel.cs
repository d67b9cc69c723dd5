namespace SmartTIDPanel.wsSmartTIDPanel {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApplicationDLL", WrapperNamespace="http://app.example/Services/SmartTID/", IsWrapped=true)]
    public partial class GetApplicationDLLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://app.example/Services/SmartTID/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sVersion;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApplicationDLLResponse", WrapperNamespace="http://app.example/Services/SmartTID/", IsWrapped=true)]
    public partial class GetApplicationDLLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://app.example/Services/SmartTID/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GetApplicationDLLResponseBody Body;
        
        public GetApplicationDLLResponse() {
        }
        
        public GetApplicationDLLResponse(GetApplicationDLLResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/Services/SmartTID/")]
    public partial class GetApplicationDLLResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] GetApplicationDLLResult;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool success;
    }
}
