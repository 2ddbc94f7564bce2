namespace Integration.Fornecedores.CTTExpresso.srCTTExpressoTracking {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="srCTTExpressoTracking.IEventosWS")]
    public interface IEventosWS {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEventosWS/GetEventosObjectos", ReplyAction="http://tempuri.org/IEventosWS/GetEventosObjectosResponse")]
        DadosEventosReturn GetEventosObjectos(System.Guid ID, string[] NObjectos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEventosWS/GetEstadoObjecto", ReplyAction="http://tempuri.org/IEventosWS/GetEstadoObjectoResponse")]
        DadosEventosReturn GetEstadoObjecto(System.Guid ID, string NObjecto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEventosWS/GetEventosObjectos_V2", ReplyAction="http://tempuri.org/IEventosWS/GetEventosObjectos_V2Response")]
        DadosEventos_V2Return GetEventosObjectos_V2(System.Guid ID, string[] NObjectos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEventosWS/GetEstadoObjecto_V2", ReplyAction="http://tempuri.org/IEventosWS/GetEstadoObjecto_V2Response")]
        DadosEventos_V2Return GetEstadoObjecto_V2(System.Guid ID, string NObjecto);
    }
}
