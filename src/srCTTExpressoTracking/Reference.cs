#pragma warning disable 1591

namespace Integration.Fornecedores.CTTExpresso.srCTTExpressoTracking {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EventosWSClient : System.ServiceModel.ClientBase<IEventosWS>, IEventosWS {
        
        public EventosWSClient() {
        }
        
        public EventosWSClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EventosWSClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EventosWSClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EventosWSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public DadosEventosReturn GetEventosObjectos(System.Guid ID, string[] NObjectos) {
            return base.Channel.GetEventosObjectos(ID, NObjectos);
        }
        
        public DadosEventosReturn GetEstadoObjecto(System.Guid ID, string NObjecto) {
            return base.Channel.GetEstadoObjecto(ID, NObjecto);
        }
        
        public DadosEventos_V2Return GetEventosObjectos_V2(System.Guid ID, string[] NObjectos) {
            return base.Channel.GetEventosObjectos_V2(ID, NObjectos);
        }
        
        public DadosEventos_V2Return GetEstadoObjecto_V2(System.Guid ID, string NObjecto) {
            return base.Channel.GetEstadoObjecto_V2(ID, NObjecto);
        }
    }
}

#pragma warning restore 1591

namespace Integration.Fornecedores.CTTExpresso.srCTTExpressoTracking {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosObjectosBE", Namespace="http://schemas.datacontract.org/2004/07/BusinessEntities")]
    [System.SerializableAttribute()]
    public class DadosObjectosBE : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string _DataCriacaoField;
        
        private DadosEventosBE[] _EventosField;
        
        private string _NObjectoField;
        
        private string _NRelableField;

        private string _NRemessaField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _DataCriacao {
            get {
                return this._DataCriacaoField;
            }
            set {
                if ((object.ReferenceEquals(this._DataCriacaoField, value) != true)) {
                    this._DataCriacaoField = value;
                    this.RaisePropertyChanged("_DataCriacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DadosEventosBE[] _Eventos {
            get {
                return this._EventosField;
            }
            set {
                if ((object.ReferenceEquals(this._EventosField, value) != true)) {
                    this._EventosField = value;
                    this.RaisePropertyChanged("_Eventos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _NObjecto {
            get {
                return this._NObjectoField;
            }
            set {
                if ((object.ReferenceEquals(this._NObjectoField, value) != true)) {
                    this._NObjectoField = value;
                    this.RaisePropertyChanged("_NObjecto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _NRelable {
            get {
                return this._NRelableField;
            }
            set {
                if ((object.ReferenceEquals(this._NRelableField, value) != true)) {
                    this._NRelableField = value;
                    this.RaisePropertyChanged("_NRelable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _NRemessa {
            get {
                return this._NRemessaField;
            }
            set {
                if ((object.ReferenceEquals(this._NRemessaField, value) != true)) {
                    this._NRemessaField = value;
                    this.RaisePropertyChanged("_NRemessa");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosEventosBE", Namespace="http://schemas.datacontract.org/2004/07/BusinessEntities")]
    [System.SerializableAttribute()]
    public class DadosEventosBE : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string _CodigoEventoField;
        
        private string _CodigoMotivoField;
        
        private string _CodigoNoEventoField;
        
        private string _CodigoSituacaoField;
        
        private string _DataEventoField;
        
        private string _DescricaoEventoField;
        
        private string _DescricaoNoEventoField;
        
        private string _DescricaoSituacaoField;
        
        private string _NomeReceptorField;
        
        private int _OrdemField;

        private string _ValidoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _CodigoEvento {
            get {
                return this._CodigoEventoField;
            }
            set {
                if ((object.ReferenceEquals(this._CodigoEventoField, value) != true)) {
                    this._CodigoEventoField = value;
                    this.RaisePropertyChanged("_CodigoEvento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _CodigoMotivo {
            get {
                return this._CodigoMotivoField;
            }
            set {
                if ((object.ReferenceEquals(this._CodigoMotivoField, value) != true)) {
                    this._CodigoMotivoField = value;
                    this.RaisePropertyChanged("_CodigoMotivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _CodigoNoEvento {
            get {
                return this._CodigoNoEventoField;
            }
            set {
                if ((object.ReferenceEquals(this._CodigoNoEventoField, value) != true)) {
                    this._CodigoNoEventoField = value;
                    this.RaisePropertyChanged("_CodigoNoEvento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _CodigoSituacao {
            get {
                return this._CodigoSituacaoField;
            }
            set {
                if ((object.ReferenceEquals(this._CodigoSituacaoField, value) != true)) {
                    this._CodigoSituacaoField = value;
                    this.RaisePropertyChanged("_CodigoSituacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _DataEvento {
            get {
                return this._DataEventoField;
            }
            set {
                if ((object.ReferenceEquals(this._DataEventoField, value) != true)) {
                    this._DataEventoField = value;
                    this.RaisePropertyChanged("_DataEvento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _DescricaoEvento {
            get {
                return this._DescricaoEventoField;
            }
            set {
                if ((object.ReferenceEquals(this._DescricaoEventoField, value) != true)) {
                    this._DescricaoEventoField = value;
                    this.RaisePropertyChanged("_DescricaoEvento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _DescricaoNoEvento {
            get {
                return this._DescricaoNoEventoField;
            }
            set {
                if ((object.ReferenceEquals(this._DescricaoNoEventoField, value) != true)) {
                    this._DescricaoNoEventoField = value;
                    this.RaisePropertyChanged("_DescricaoNoEvento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _DescricaoSituacao {
            get {
                return this._DescricaoSituacaoField;
            }
            set {
                if ((object.ReferenceEquals(this._DescricaoSituacaoField, value) != true)) {
                    this._DescricaoSituacaoField = value;
                    this.RaisePropertyChanged("_DescricaoSituacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _NomeReceptor {
            get {
                return this._NomeReceptorField;
            }
            set {
                if ((object.ReferenceEquals(this._NomeReceptorField, value) != true)) {
                    this._NomeReceptorField = value;
                    this.RaisePropertyChanged("_NomeReceptor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int _Ordem {
            get {
                return this._OrdemField;
            }
            set {
                if ((this._OrdemField.Equals(value) != true)) {
                    this._OrdemField = value;
                    this.RaisePropertyChanged("_Ordem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _Valido {
            get {
                return this._ValidoField;
            }
            set {
                if ((object.ReferenceEquals(this._ValidoField, value) != true)) {
                    this._ValidoField = value;
                    this.RaisePropertyChanged("_Valido");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosEventosReturn", Namespace="http://schemas.datacontract.org/2004/07/BusinessEntities")]
    [System.SerializableAttribute()]
    public class DadosEventosReturn : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private DadosObjectosBE[] _ObjectosField;

        private string[] _errosField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DadosObjectosBE[] _Objectos {
            get {
                return this._ObjectosField;
            }
            set {
                if ((object.ReferenceEquals(this._ObjectosField, value) != true)) {
                    this._ObjectosField = value;
                    this.RaisePropertyChanged("_Objectos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string[] _erros {
            get {
                return this._errosField;
            }
            set {
                if ((object.ReferenceEquals(this._errosField, value) != true)) {
                    this._errosField = value;
                    this.RaisePropertyChanged("_erros");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosEventos_V2Return", Namespace="http://schemas.datacontract.org/2004/07/BusinessEntities")]
    [System.SerializableAttribute()]
    public class DadosEventos_V2Return : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private DadosObjectos_V2BE[] _ObjectosField;

        private string[] _errosField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DadosObjectos_V2BE[] _Objectos {
            get {
                return this._ObjectosField;
            }
            set {
                if ((object.ReferenceEquals(this._ObjectosField, value) != true)) {
                    this._ObjectosField = value;
                    this.RaisePropertyChanged("_Objectos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string[] _erros {
            get {
                return this._errosField;
            }
            set {
                if ((object.ReferenceEquals(this._errosField, value) != true)) {
                    this._errosField = value;
                    this.RaisePropertyChanged("_erros");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosObjectos_V2BE", Namespace="http://schemas.datacontract.org/2004/07/BusinessEntities")]
    [System.SerializableAttribute()]
    public class DadosObjectos_V2BE : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string _DataCriacaoField;
        
        private DadosEventos_V2BE[] _EventosField;
        
        private string _NObjectoField;
        
        private string _NRelableField;

        private string _NRemessaField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _DataCriacao {
            get {
                return this._DataCriacaoField;
            }
            set {
                if ((object.ReferenceEquals(this._DataCriacaoField, value) != true)) {
                    this._DataCriacaoField = value;
                    this.RaisePropertyChanged("_DataCriacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DadosEventos_V2BE[] _Eventos {
            get {
                return this._EventosField;
            }
            set {
                if ((object.ReferenceEquals(this._EventosField, value) != true)) {
                    this._EventosField = value;
                    this.RaisePropertyChanged("_Eventos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _NObjecto {
            get {
                return this._NObjectoField;
            }
            set {
                if ((object.ReferenceEquals(this._NObjectoField, value) != true)) {
                    this._NObjectoField = value;
                    this.RaisePropertyChanged("_NObjecto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _NRelable {
            get {
                return this._NRelableField;
            }
            set {
                if ((object.ReferenceEquals(this._NRelableField, value) != true)) {
                    this._NRelableField = value;
                    this.RaisePropertyChanged("_NRelable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _NRemessa {
            get {
                return this._NRemessaField;
            }
            set {
                if ((object.ReferenceEquals(this._NRemessaField, value) != true)) {
                    this._NRemessaField = value;
                    this.RaisePropertyChanged("_NRemessa");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosEventos_V2BE", Namespace="http://schemas.datacontract.org/2004/07/BusinessEntities")]
    [System.SerializableAttribute()]
    public class DadosEventos_V2BE : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string _CodigoEventoField;
        
        private string _CodigoMotivoField;
        
        private string _CodigoNoEventoField;
        
        private string _CodigoSituacaoField;
        
        private string _DataEventoField;
        
        private string _DescricaoEventoField;
        
        private string _DescricaoNoEventoField;
        
        private string _DescricaoSituacaoField;
        
        private string _NomeReceptorField;
        
        private int _OrdemField;
        
        private int _PesoRealField;

        private string _ValidoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _CodigoEvento {
            get {
                return this._CodigoEventoField;
            }
            set {
                if ((object.ReferenceEquals(this._CodigoEventoField, value) != true)) {
                    this._CodigoEventoField = value;
                    this.RaisePropertyChanged("_CodigoEvento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _CodigoMotivo {
            get {
                return this._CodigoMotivoField;
            }
            set {
                if ((object.ReferenceEquals(this._CodigoMotivoField, value) != true)) {
                    this._CodigoMotivoField = value;
                    this.RaisePropertyChanged("_CodigoMotivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _CodigoNoEvento {
            get {
                return this._CodigoNoEventoField;
            }
            set {
                if ((object.ReferenceEquals(this._CodigoNoEventoField, value) != true)) {
                    this._CodigoNoEventoField = value;
                    this.RaisePropertyChanged("_CodigoNoEvento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _CodigoSituacao {
            get {
                return this._CodigoSituacaoField;
            }
            set {
                if ((object.ReferenceEquals(this._CodigoSituacaoField, value) != true)) {
                    this._CodigoSituacaoField = value;
                    this.RaisePropertyChanged("_CodigoSituacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _DataEvento {
            get {
                return this._DataEventoField;
            }
            set {
                if ((object.ReferenceEquals(this._DataEventoField, value) != true)) {
                    this._DataEventoField = value;
                    this.RaisePropertyChanged("_DataEvento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _DescricaoEvento {
            get {
                return this._DescricaoEventoField;
            }
            set {
                if ((object.ReferenceEquals(this._DescricaoEventoField, value) != true)) {
                    this._DescricaoEventoField = value;
                    this.RaisePropertyChanged("_DescricaoEvento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _DescricaoNoEvento {
            get {
                return this._DescricaoNoEventoField;
            }
            set {
                if ((object.ReferenceEquals(this._DescricaoNoEventoField, value) != true)) {
                    this._DescricaoNoEventoField = value;
                    this.RaisePropertyChanged("_DescricaoNoEvento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _DescricaoSituacao {
            get {
                return this._DescricaoSituacaoField;
            }
            set {
                if ((object.ReferenceEquals(this._DescricaoSituacaoField, value) != true)) {
                    this._DescricaoSituacaoField = value;
                    this.RaisePropertyChanged("_DescricaoSituacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _NomeReceptor {
            get {
                return this._NomeReceptorField;
            }
            set {
                if ((object.ReferenceEquals(this._NomeReceptorField, value) != true)) {
                    this._NomeReceptorField = value;
                    this.RaisePropertyChanged("_NomeReceptor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int _Ordem {
            get {
                return this._OrdemField;
            }
            set {
                if ((this._OrdemField.Equals(value) != true)) {
                    this._OrdemField = value;
                    this.RaisePropertyChanged("_Ordem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int _PesoReal {
            get {
                return this._PesoRealField;
            }
            set {
                if ((this._PesoRealField.Equals(value) != true)) {
                    this._PesoRealField = value;
                    this.RaisePropertyChanged("_PesoReal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _Valido {
            get {
                return this._ValidoField;
            }
            set {
                if ((object.ReferenceEquals(this._ValidoField, value) != true)) {
                    this._ValidoField = value;
                    this.RaisePropertyChanged("_Valido");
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
