using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace talvania.xnyz.excel {
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    public class ExcelFunctionsSoapClient : ClientBase<ExcelFunctionsSoap>, ExcelFunctionsSoap {
        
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
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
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
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<VarResponse> ExcelFunctionsSoap.VarAsync(VarRequest request) {
            return base.Channel.VarAsync(request);
        }
        
        public System.Threading.Tasks.Task<VarResponse> VarAsync(string obj) {
            VarRequest inValue = new VarRequest();
            inValue.Body = new VarRequestBody();
            inValue.Body.obj = obj;
            return ((ExcelFunctionsSoap)(this)).VarAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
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
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<StDevResponse> ExcelFunctionsSoap.StDevAsync(StDevRequest request) {
            return base.Channel.StDevAsync(request);
        }
        
        public System.Threading.Tasks.Task<StDevResponse> StDevAsync(ArrayOfDouble d) {
            StDevRequest inValue = new StDevRequest();
            inValue.Body = new StDevRequestBody();
            inValue.Body.d = d;
            return ((ExcelFunctionsSoap)(this)).StDevAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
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
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<StDev_SResponse> ExcelFunctionsSoap.StDev_SAsync(StDev_SRequest request) {
            return base.Channel.StDev_SAsync(request);
        }
        
        public System.Threading.Tasks.Task<StDev_SResponse> StDev_SAsync(ArrayOfDouble s) {
            StDev_SRequest inValue = new StDev_SRequest();
            inValue.Body = new StDev_SRequestBody();
            inValue.Body.s = s;
            return ((ExcelFunctionsSoap)(this)).StDev_SAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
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
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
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
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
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
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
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
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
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
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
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
        
        public void CloseAllExcel() {
            base.Channel.CloseAllExcel();
        }
        
        public System.Threading.Tasks.Task CloseAllExcelAsync() {
            return base.Channel.CloseAllExcelAsync();
        }
        
        public void Dispose() {
            ((System.IDisposable)(this)).Dispose();
        }
    }
}
