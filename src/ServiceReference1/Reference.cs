namespace WPF_Tray.ServiceReference1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MBS_Data", Namespace="http://tempuri.org/")]
    public partial class MBS_Data : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TicksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlertTicksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlertField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageTitleField;
        
        private System.DateTime LastUpdatedDateField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Ticks {
            get {
                return this.TicksField;
            }
            set {
                if ((object.ReferenceEquals(this.TicksField, value) != true)) {
                    this.TicksField = value;
                    this.RaisePropertyChanged("Ticks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string AlertTicks {
            get {
                return this.AlertTicksField;
            }
            set {
                if ((object.ReferenceEquals(this.AlertTicksField, value) != true)) {
                    this.AlertTicksField = value;
                    this.RaisePropertyChanged("AlertTicks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Alert {
            get {
                return this.AlertField;
            }
            set {
                if ((object.ReferenceEquals(this.AlertField, value) != true)) {
                    this.AlertField = value;
                    this.RaisePropertyChanged("Alert");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string MessageTitle {
            get {
                return this.MessageTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageTitleField, value) != true)) {
                    this.MessageTitleField = value;
                    this.RaisePropertyChanged("MessageTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public System.DateTime LastUpdatedDate {
            get {
                return this.LastUpdatedDateField;
            }
            set {
                if ((this.LastUpdatedDateField.Equals(value) != true)) {
                    this.LastUpdatedDateField = value;
                    this.RaisePropertyChanged("LastUpdatedDate");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}


namespace WPF_Tray.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLatestBPSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLatestBPS", Namespace="http://tempuri.org/", Order=0)]
        public WPF_Tray.ServiceReference1.GetLatestBPSRequestBody Body;
        
        public GetLatestBPSRequest() {
        }
        
        public GetLatestBPSRequest(WPF_Tray.ServiceReference1.GetLatestBPSRequestBody Body) {
            this.Body = Body;
        }
    }
}

namespace WPF_Tray.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLatestBPSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLatestBPSResponse", Namespace="http://tempuri.org/", Order=0)]
        public WPF_Tray.ServiceReference1.GetLatestBPSResponseBody Body;
        
        public GetLatestBPSResponse() {
        }
        
        public GetLatestBPSResponse(WPF_Tray.ServiceReference1.GetLatestBPSResponseBody Body) {
            this.Body = Body;
        }
    }
}

namespace WPF_Tray.ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute()]
    public interface MBSWebServiceSoap {
        
        // CODEGEN: Generating message contract since element name username from namespace http://tempuri.org/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLatestBPS", ReplyAction="*")]
        WPF_Tray.ServiceReference1.GetLatestBPSResponse GetLatestBPS(WPF_Tray.ServiceReference1.GetLatestBPSRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetLatestBPSRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string username;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string password;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetLatestBPSResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public WPF_Tray.ServiceReference1.MBS_Data GetLatestBPSResult;
    }
}
