namespace WPF_Tray.ServiceReference1 {
    /// <summary>
    ///A class to be used by your client for submitting requests and retrieving responses from MBSWebService
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class MBSWebServiceSoapClient : System.ServiceModel.ClientBase<MBSWebServiceSoap>, MBSWebServiceSoap {
        /// <summary>
        ///Create a new MBSWebServiceSoapClient instance for the 'MBSWebServiceSoap' endpoint defined within the application's service configuration.
        /// </summary>
        public MBSWebServiceSoapClient() : 
                base() {
        }
        
        /// <summary>
        ///Create a new MBSWebServiceSoapClient instance for the named 'MBSWebServiceSoap' endpoint defined within the application's service configuration.
        /// </summary>
        /// <param name="endpointConfigurationName">The name of the endpoint in the service configuration.</param>
        public MBSWebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        ///Create a new MBSWebServiceSoapClient instance for the 'MBSWebServiceSoap' endpoint defined within the application's service configuration.
        /// </summary>
        /// <param name="remoteAddress">The (remote) URL on which the service endpoint exists.</param>
        public MBSWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        ///Create a new MBSWebServiceSoapClient instance for the 'MBSWebServiceSoap' endpoint defined within the application's service configuration.
        /// </summary>
        /// <param name="remoteAddress">The endpoint address on which the service endpoint exists.</param>
        public MBSWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Create a new MBSWebServiceSoapClient instance for the 'MBSWebServiceSoap' endpoint defined within the application's service configuration.
        /// </summary>
        /// <param name="remoteAddress">The (remote) URL on which the service endpoint exists.</param>
        public MBSWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WPF_Tray.ServiceReference1.GetLatestBPSResponse MBSWebServiceSoap.GetLatestBPS(WPF_Tray.ServiceReference1.GetLatestBPSRequest request) {
            return base.Channel.GetLatestBPS(request);
        }
        
        public WPF_Tray.ServiceReference1.MBS_Data GetLatestBPS(string username, string password) {
            WPF_Tray.ServiceReference1.GetLatestBPSRequest inValue = new WPF_Tray.ServiceReference1.GetLatestBPSRequest();
            inValue.Body = new WPF_Tray.ServiceReference1.GetLatestBPSRequestBody();
            inValue.Body.username = username;
            inValue.Body.password = password;
            WPF_Tray.ServiceReference1.GetLatestBPSResponse retVal = ((WPF_Tray.ServiceReference1.MBSWebServiceSoap)(this)).GetLatestBPS(inValue);
            return retVal.Body.GetLatestBPSResult;
        }
    }
}
