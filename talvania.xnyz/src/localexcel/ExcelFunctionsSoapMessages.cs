namespace talvania.xnyz.localexcel
{
 using System.Diagnostics;
 using System.Xml.Serialization;
 using System.Xml.Schema;
 using System.ComponentModel;
 using System;
 
 
 [System.Diagnostics.DebuggerStepThroughAttribute()]
 [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
 [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
 [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
 public class LinEst_3Response {
     
     [System.ServiceModel.MessageBodyMemberAttribute(Name="LinEst_3Response", Namespace="https://excel.stats.example/", Order=0)]
     public LinEst_3ResponseBody Body;
     
     public LinEst_3Response() {
     }
     
     public LinEst_3Response(LinEst_3ResponseBody Body) {
         this.Body = Body;
     }
}
}
namespace talvania.xnyz.localexcel
{
 using System.Diagnostics;
 using System.Xml.Serialization;
 using System.Xml.Schema;
 using System.ComponentModel;
 using System;
 
 
 [System.Diagnostics.DebuggerStepThroughAttribute()]
 [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
 [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
 [System.Runtime.Serialization.DataContractAttribute(Namespace="https://excel.stats.example/")]
 public class LinEst_3ResponseBody {
     
     [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
     public string LinEst_3Result;
     
     public LinEst_3ResponseBody() {
     }
}
}
namespace talvania.xnyz.localexcel
{
 using System.Diagnostics;
 using System.Xml.Serialization;
 using System.Xml.Schema;
 using System.ComponentModel;
 using System;
 using talvania.xnyz.excel;
 
 
 [System.Diagnostics.DebuggerStepThroughAttribute()]
 [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
 public class ExcelFunctionsSoapClient : System.ServiceModel.ClientBase<ExcelFunctionsSoap>, ExcelFunctionsSoap {
     
     public ExcelFunctionsSoapClient() {
     }
     
     public ExcelFunctionsSoapClient(string endpointConfigurationName) : 
             base(endpointConfigurationName) {
     }
     
     public ExcelFunctionsSoapClient(string endpointConfigurationName, string remoteAddress) : 
             base(endpointConfigurationName, remoteAddress) {
     }
     
     public ExcelFunctionsSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
             base(endpointConfigurationName, remoteAddress) {
     }
     
     public ExcelFunctionsSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
             base(binding, remoteAddress) {
     }
     
     public double T_Dist(double t, double df, bool c) {
         return base.Channel.T_Dist(t, df, c);
     }
     
     public System.Threading.Tasks.Task<double> T_DistAsync(double t, double df, bool c) {
         return base.Channel.T_DistAsync(t, df, c);
     }
     
     public double T_Inv_2T(double a, double df) {
         return base.Channel.T_Inv_2T(a, df);
     }
     
     public System.Threading.Tasks.Task<double> T_Inv_2TAsync(double a, double df) {
         return base.Channel.T_Inv_2TAsync(a, df);
     }
     
     public double NormInv(double p, double mean, double df) {
         return base.Channel.NormInv(p, mean, df);
     }
     
     public System.Threading.Tasks.Task<double> NormInvAsync(double p, double mean, double df) {
         return base.Channel.NormInvAsync(p, mean, df);
     }
     
     [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
     VarResponse ExcelFunctionsSoap.Var(VarRequest request) {
         return base.Channel.Var(request);
     }
     
     public double Var(string obj) {
         VarRequest inValue = new VarRequest();
         inValue.Body = new VarRequestBody();
         inValue.Body.obj = obj;
         VarResponse retVal = ((ExcelFunctionsSoap)(this)).Var(inValue);
         return retVal.Body.VarResult;
     }
     
     [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
     System.Threading.Tasks.Task<VarResponse> ExcelFunctionsSoap.VarAsync(VarRequest request) {
         return base.Channel.VarAsync(request);
     }
     
     public System.Threading.Tasks.Task<VarResponse> VarAsync(string obj) {
         VarRequest inValue = new VarRequest();
         inValue.Body = new VarRequestBody();
         inValue.Body.obj = obj;
         return ((ExcelFunctionsSoap)(this)).VarAsync(inValue);
     }
     
     [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
     StDevResponse ExcelFunctionsSoap.StDev(StDevRequest request) {
         return base.Channel.StDev(request);
     }
     
     public double StDev(ArrayOfDouble d) {
         StDevRequest inValue = new StDevRequest();
         inValue.Body = new StDevRequestBody();
         inValue.Body.d = d;
         StDevResponse retVal = ((ExcelFunctionsSoap)(this)).StDev(inValue);
         return retVal.Body.StDevResult;
     }
     
     [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
     System.Threading.Tasks.Task<StDevResponse> ExcelFunctionsSoap.StDevAsync(StDevRequest request) {
         return base.Channel.StDevAsync(request);
     }
     
     public System.Threading.Tasks.Task<StDevResponse> StDevAsync(ArrayOfDouble d) {
         StDevRequest inValue = new StDevRequest();
         inValue.Body = new StDevRequestBody();
         inValue.Body.d = d;
         return ((ExcelFunctionsSoap)(this)).StDevAsync(inValue);
     }
     
     [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
     StDev_SResponse ExcelFunctionsSoap.StDev_S(StDev_SRequest request) {
         return base.Channel.StDev_S(request);
     }
     
     public double StDev_S(ArrayOfDouble s) {
         StDev_SRequest inValue = new StDev_SRequest();
         inValue.Body = new StDev_SRequestBody();
         inValue.Body.s = s;
         StDev_SResponse retVal = ((ExcelFunctionsSoap)(this)).StDev_S(inValue);
         return retVal.Body.StDev_SResult;
     }
     
     [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
     System.Threading.Tasks.Task<StDev_SResponse> ExcelFunctionsSoap.StDev_SAsync(StDev_SRequest request) {
         return base.Channel.StDev_SAsync(request);
     }
     
     public System.Threading.Tasks.Task<StDev_SResponse> StDev_SAsync(ArrayOfDouble s) {
         StDev_SRequest inValue = new StDev_SRequest();
         inValue.Body = new StDev_SRequestBody();
         inValue.Body.s = s;
         return ((ExcelFunctionsSoap)(this)).StDev_SAsync(inValue);
     }
     
     [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
     LinEstResponse ExcelFunctionsSoap.LinEst(LinEstRequest request) {
         return base.Channel.LinEst(request);
     }
     
     public string LinEst(ArrayOfDouble y, ArrayOfDouble x, bool con, bool stat) {
         LinEstRequest inValue = new LinEstRequest();
         inValue.Body = new LinEstRequestBody();
         inValue.Body.y = y;
         inValue.Body.x = x;
         inValue.Body.con = con;
         inValue.Body.stat = stat;
         LinEstResponse retVal = ((ExcelFunctionsSoap)(this)).LinEst(inValue);
         return retVal.Body.LinEstResult;
     }
     
     [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
     System.Threading.Tasks.Task<LinEstResponse> ExcelFunctionsSoap.LinEstAsync(LinEstRequest request) {
         return base.Channel.LinEstAsync(request);
     }
     
     public System.Threading.Tasks.Task<LinEstResponse> LinEstAsync(ArrayOfDouble y, ArrayOfDouble x, bool con, bool stat) {
         LinEstRequest inValue = new LinEstRequest();
         inValue.Body = new LinEstRequestBody();
         inValue.Body.y = y;
         inValue.Body.x = x;
         inValue.Body.con = con;
         inValue.Body.stat = stat;
         return ((ExcelFunctionsSoap)(this)).LinEstAsync(inValue);
     }
     
     [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
     LinEst_2Response ExcelFunctionsSoap.LinEst_2(LinEst_2Request request) {
         return base.Channel.LinEst_2(request);
     }
     
     public string LinEst_2(ArrayOfDouble y, ArrayOfDouble x, bool con, bool stat) {
         LinEst_2Request inValue = new LinEst_2Request();
         inValue.Body = new LinEst_2RequestBody();
         inValue.Body.y = y;
         inValue.Body.x = x;
         inValue.Body.con = con;
         inValue.Body.stat = stat;
         LinEst_2Response retVal = ((ExcelFunctionsSoap)(this)).LinEst_2(inValue);
         return retVal.Body.LinEst_2Result;
     }
     
     [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
     System.Threading.Tasks.Task<LinEst_2Response> ExcelFunctionsSoap.LinEst_2Async(LinEst_2Request request) {
         return base.Channel.LinEst_2Async(request);
     }
     
     public System.Threading.Tasks.Task<LinEst_2Response> LinEst_2Async(ArrayOfDouble y, ArrayOfDouble x, bool con, bool stat) {
         LinEst_2Request inValue = new LinEst_2Request();
         inValue.Body = new LinEst_2RequestBody();
         inValue.Body.y = y;
         inValue.Body.x = x;
         inValue.Body.con = con;
         inValue.Body.stat = stat;
         return ((ExcelFunctionsSoap)(this)).LinEst_2Async(inValue);
     }
     
     [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
     LinEst_3Response ExcelFunctionsSoap.LinEst_3(LinEst_3Request request) {
         return base.Channel.LinEst_3(request);
     }
     
     public string LinEst_3(ArrayOfDouble y, ArrayOfDouble x, bool con, bool stat) {
         LinEst_3Request inValue = new LinEst_3Request();
         inValue.Body = new LinEst_3RequestBody();
         inValue.Body.y = y;
         inValue.Body.x = x;
         inValue.Body.con = con;
         inValue.Body.stat = stat;
         LinEst_3Response retVal = ((ExcelFunctionsSoap)(this)).LinEst_3(inValue);
         return retVal.Body.LinEst_3Result;
     }
     
     [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
     System.Threading.Tasks.Task<LinEst_3Response> ExcelFunctionsSoap.LinEst_3Async(LinEst_3Request request) {
         return base.Channel.LinEst_3Async(request);
     }
     
     public System.Threading.Tasks.Task<LinEst_3Response> LinEst_3Async(ArrayOfDouble y, ArrayOfDouble x, bool con, bool stat) {
         LinEst_3Request inValue = new LinEst_3Request();
         inValue.Body = new LinEst_3RequestBody();
         inValue.Body.y = y;
         inValue.Body.x = x;
         inValue.Body.con = con;
         inValue.Body.stat = stat;
         return ((ExcelFunctionsSoap)(this)).LinEst_3Async(inValue);
     }
}
}
namespace talvania.xnyz.excel
{
 using System.Diagnostics;
 using System.Xml.Serialization;
 using System.Xml.Schema;
 using System.ComponentModel;
 using System;
 
 
 [System.SerializableAttribute()]
 [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfDouble", Namespace="https://excel.stats.example/", ItemName="double")]
 [System.Diagnostics.DebuggerStepThroughAttribute()]
 [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
 public class ArrayOfDouble : System.Collections.Generic.List<double> {
     
     public ArrayOfDouble() {
     }
}
}
namespace talvania.xnyz.excel
{
 using System.Diagnostics;
 using System.Xml.Serialization;
 using System.Xml.Schema;
 using System.ComponentModel;
 using System;
 
 
 [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
 [System.Diagnostics.DebuggerStepThroughAttribute()]
 [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
 [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
 public class VarRequest {
     
     [System.ServiceModel.MessageBodyMemberAttribute(Name="Var", Namespace="https://excel.stats.example/", Order=0)]
     public VarRequestBody Body;
     
     public VarRequest() {
     }
     
     public VarRequest(VarRequestBody Body) {
         this.Body = Body;
     }
}
}
namespace talvania.xnyz.excel
{
 using System.Diagnostics;
 using System.Xml.Serialization;
 using System.Xml.Schema;
 using System.ComponentModel;
 using System;
 
 
 [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
 [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
 [System.Runtime.Serialization.DataContractAttribute(Namespace="https://excel.stats.example/")]
 [System.Diagnostics.DebuggerStepThroughAttribute()]
 public class VarRequestBody {
     
     [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
     public string obj;
     
     public VarRequestBody() {
     }
}
}
namespace talvania.xnyz.excel
{
 using System.Diagnostics;
 using System.Xml.Serialization;
 using System.Xml.Schema;
 using System.ComponentModel;
 using System;
 
 
 [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
 [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
 [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
 [System.Diagnostics.DebuggerStepThroughAttribute()]
 public class VarResponse {
     
     [System.ServiceModel.MessageBodyMemberAttribute(Name="VarResponse", Namespace="https://excel.stats.example/", Order=0)]
     public VarResponseBody Body;
     
     public VarResponse() {
     }
     
     public VarResponse(VarResponseBody Body) {
         this.Body = Body;
     }
}
}
namespace talvania.xnyz.excel
{
 using System.Diagnostics;
 using System.Xml.Serialization;
 using System.Xml.Schema;
 using System.ComponentModel;
 using System;
 
 
 [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
 [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
 [System.Runtime.Serialization.DataContractAttribute(Namespace="https://excel.stats.example/")]
 [System.Diagnostics.DebuggerStepThroughAttribute()]
 public class VarResponseBody {
     
     [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
     public double VarResult;
     
     public VarResponseBody() {
     }
     
     public VarResponseBody(double VarResult) {
         this.VarResult = VarResult;
     }
}
}
namespace talvania.xnyz.excel
{
 using System.Diagnostics;
 using System.Xml.Serialization;
 using System.Xml.Schema;
 using System.ComponentModel;
 using System;
 
 
 [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
 [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
 [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
 [System.Diagnostics.DebuggerStepThroughAttribute()]
 public class StDevRequest {
     
     [System.ServiceModel.MessageBodyMemberAttribute(Name="StDev", Namespace="https://excel.stats.example/", Order=0)]
     public StDevRequestBody Body;
     
     public StDevRequest() {
     }
     
     public StDevRequest(StDevRequestBody Body) {
         this.Body = Body;
     }
}
}
namespace talvania.xnyz.excel
{
 using System.Diagnostics;
 using System.Xml.Serialization;
 using System.Xml.Schema;
 using System.ComponentModel;
 using System;
 
 
 [System.Diagnostics.DebuggerStepThroughAttribute()]
 [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
 [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
 [System.Runtime.Serialization.DataContractAttribute(Namespace="https://excel.stats.example/")]
 public class StDevRequestBody {
     
     [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
     public ArrayOfDouble d;
     
     public StDevRequestBody() {
     }
}
}
namespace talvania.xnyz.excel
{
 using System.Diagnostics;
 using System.Xml.Serialization;
 using System.Xml.Schema;
 using System.ComponentModel;
 using System;
 
 
 [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
 [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
 [System.Diagnostics.DebuggerStepThroughAttribute()]
 [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
 public class StDevResponse {
     
     [System.ServiceModel.MessageBodyMemberAttribute(Name="StDevResponse", Namespace="https://excel.stats.example/", Order=0)]
     public StDevResponseBody Body;
     
     public StDevResponse() {
     }
     
     public StDevResponse(StDevResponseBody Body) {
         this.Body = Body;
     }
}
}
namespace talvania.xnyz.excel
{
 using System.Diagnostics;
 using System.Xml.Serialization;
 using System.Xml.Schema;
 using System.ComponentModel;
 using System;
 
 
 [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
 [System.Runtime.Serialization.DataContractAttribute(Namespace="https://excel.stats.example/")]
 [System.Diagnostics.DebuggerStepThroughAttribute()]
 [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
 public class StDevResponseBody {
     
     [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
     public double StDevResult;
     
     public StDevResponseBody() {
     }
     
     public StDevResponseBody(double StDevResult) {
         this.StDevResult = StDevResult;
     }
}
}
namespace talvania.xnyz.excel
{
 using System.Diagnostics;
 using System.Xml.Serialization;
 using System.Xml.Schema;
 using System.ComponentModel;
 using System;
 
 
 [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
 [System.Diagnostics.DebuggerStepThroughAttribute()]
 [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
 [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
 public class StDev_SRequest {
     
     [System.ServiceModel.MessageBodyMemberAttribute(Name="StDev_S", Namespace="https://excel.stats.example/", Order=0)]
     public StDev_SRequestBody Body;
     
     public StDev_SRequest() {
     }
     
     public StDev_SRequest(StDev_SRequestBody Body) {
         this.Body = Body;
     }
}
}
namespace talvania.xnyz.excel
{
 using System.Diagnostics;
 using System.Xml.Serialization;
 using System.Xml.Schema;
 using System.ComponentModel;
 using System;
 
 
 [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
 [System.Runtime.Serialization.DataContractAttribute(Namespace="https://excel.stats.example/")]
 [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
 [System.Diagnostics.DebuggerStepThroughAttribute()]
 public class StDev_SRequestBody {
     
     [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
     public ArrayOfDouble s;
     
     public StDev_SRequestBody() {
     }
     
     public StDev_SRequestBody(ArrayOfDouble s) {
         this.s = s;
     }
}
}
