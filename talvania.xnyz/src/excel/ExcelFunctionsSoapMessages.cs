namespace talvania.xnyz.excel {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class StDev_SResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="StDev_SResponse", Namespace="https://excel.statservice.example/", Order=0)]
        public talvania.xnyz.excel.StDev_SResponseBody Body;
        
        public StDev_SResponse() {
        }
        
        public StDev_SResponse(talvania.xnyz.excel.StDev_SResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://excel.statservice.example/")]
    public class StDev_SResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public double StDev_SResult;
        
        public StDev_SResponseBody() {
        }
        
        public StDev_SResponseBody(double StDev_SResult) {
            this.StDev_SResult = StDev_SResult;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LinEstRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LinEst", Namespace="https://excel.statservice.example/", Order=0)]
        public talvania.xnyz.excel.LinEstRequestBody Body;
        
        public LinEstRequest() {
        }
        
        public LinEstRequest(talvania.xnyz.excel.LinEstRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://excel.statservice.example/")]
    public class LinEstRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public talvania.xnyz.excel.ArrayOfDouble y;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public talvania.xnyz.excel.ArrayOfDouble x;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool con;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool stat;
        
        public LinEstRequestBody() {
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LinEstResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LinEstResponse", Namespace="https://excel.statservice.example/", Order=0)]
        public talvania.xnyz.excel.LinEstResponseBody Body;
        
        public LinEstResponse() {
        }
        
        public LinEstResponse(talvania.xnyz.excel.LinEstResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://excel.statservice.example/")]
    public class LinEstResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LinEstResult;
        
        public LinEstResponseBody() {
        }
        
        public LinEstResponseBody(string LinEstResult) {
            this.LinEstResult = LinEstResult;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LinEst_2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LinEst_2", Namespace="https://excel.statservice.example/", Order=0)]
        public talvania.xnyz.excel.LinEst_2RequestBody Body;
        
        public LinEst_2Request() {
        }
        
        public LinEst_2Request(talvania.xnyz.excel.LinEst_2RequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://excel.statservice.example/")]
    public class LinEst_2RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public talvania.xnyz.excel.ArrayOfDouble y;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public talvania.xnyz.excel.ArrayOfDouble x;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool con;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool stat;
        
        public LinEst_2RequestBody() {
        }
        
        public LinEst_2RequestBody(talvania.xnyz.excel.ArrayOfDouble y, talvania.xnyz.excel.ArrayOfDouble x, bool con, bool stat) {
            this.y = y;
            this.x = x;
            this.con = con;
            this.stat = stat;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LinEst_2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LinEst_2Response", Namespace="https://excel.statservice.example/", Order=0)]
        public talvania.xnyz.excel.LinEst_2ResponseBody Body;
        
        public LinEst_2Response() {
        }
        
        public LinEst_2Response(talvania.xnyz.excel.LinEst_2ResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://excel.statservice.example/")]
    public class LinEst_2ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LinEst_2Result;
        
        public LinEst_2ResponseBody() {
        }
        
        public LinEst_2ResponseBody(string LinEst_2Result) {
            this.LinEst_2Result = LinEst_2Result;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LinEst_3Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LinEst_3", Namespace="https://excel.statservice.example/", Order=0)]
        public talvania.xnyz.excel.LinEst_3RequestBody Body;
        
        public LinEst_3Request() {
        }
        
        public LinEst_3Request(talvania.xnyz.excel.LinEst_3RequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://excel.statservice.example/")]
    public class LinEst_3RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public talvania.xnyz.excel.ArrayOfDouble y;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public talvania.xnyz.excel.ArrayOfDouble x;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool con;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool stat;
        
        public LinEst_3RequestBody() {
        }
        
        public LinEst_3RequestBody(talvania.xnyz.excel.ArrayOfDouble y, talvania.xnyz.excel.ArrayOfDouble x, bool con, bool stat) {
            this.y = y;
            this.x = x;
            this.con = con;
            this.stat = stat;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LinEst_3Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LinEst_3Response", Namespace="https://excel.statservice.example/", Order=0)]
        public talvania.xnyz.excel.LinEst_3ResponseBody Body;
        
        public LinEst_3Response() {
        }
        
        public LinEst_3Response(talvania.xnyz.excel.LinEst_3ResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://excel.statservice.example/")]
    public class LinEst_3ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LinEst_3Result;
        
        public LinEst_3ResponseBody() {
        }
        
        public LinEst_3ResponseBody(string LinEst_3Result) {
            this.LinEst_3Result = LinEst_3Result;
        }
    }
}
