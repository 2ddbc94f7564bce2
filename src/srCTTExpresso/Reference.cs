#pragma warning disable 1591

namespace Integration.Fornecedores.CTTExpresso.srCTTExpresso {
    
    /// <summary>
    /// Identifies the type of the delivery point.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="DeliveryPointTypeValues", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS.Models.ShipmentProvider.Enums")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum DeliveryPointTypeValues {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PostOffice = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Shop = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ParcelLocker = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PostalCollectionFacility = 3,
    }
    
    /// <summary>
    /// Exports type.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ExportTypeValues", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS.Models.ShipmentProvider.Enum" +
        "s")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ExportTypeValues {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Permanent = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TemporaryPassiveImprovement = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TemporaryExhibition = 3,
    }
    
    /// <summary>
    /// Holder types. Representing the type of address in external address.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="AddressTypeValues", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS.Models.ShipmentProvider.Enum" +
        "s")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum AddressTypeValues {
        
        /// <summary>
        /// Sender address.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sender = 1,
        
        /// <summary>
        /// Receiver address.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Receiver = 2,
        
        /// <summary>
        /// Return address.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Return = 3,
        
        /// <summary>
        /// Second receiver address.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecondReceiver = 4,
    }
    
    /// <summary>
    /// Types of a PIP.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="PIPTypeValues", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS.Models.ShipmentProvider.Enum" +
        "s")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum PIPTypeValues {
        
        /// <summary>
        /// Address change.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AddressChange = 1,
        
        /// <summary>
        /// Delivery date change.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeliveryDateChange = 2,
        
        /// <summary>
        /// Delivery window change.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeliveryWindowChange = 3,
        
        /// <summary>
        /// Pick-up period change.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PickUpPeriodChange = 4,
        
        /// <summary>
        /// Another delivery try.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnotherDeliveryTry = 5,
    }
    
    /// <summary>
    /// Case of delivery not occurred.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="InNonDeliveryCaseTypeValues", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS.Models.ShipmentProvider.Enum" +
        "s")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum InNonDeliveryCaseTypeValues {
        
        /// <summary>
        /// Return to sender.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SendToSender = 0,
        
        /// <summary>
        /// Send to delivery address.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SendToAddress = 1,
        
        /// <summary>
        /// Send to a delivery point.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SendToDeliveryPoint = 2,
        
        /// <summary>
        /// Post office notified.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PostOfficeNotiffied = 3,
    }
    
    /// <summary>
    /// Case of non delivery.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="NonDeliveryCaseValues", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS.Models.ShipmentProvider.Enum" +
        "s")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum NonDeliveryCaseValues {
        
        /// <summary>
        /// Give back.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GiveBack = 1,
        
        /// <summary>
        /// To abandon.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ToAbandon = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="srCTTExpresso.ICTTShipmentProviderWS")]
    public interface ICTTShipmentProviderWS {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICTTShipmentProviderWS/CompleteShipment", ReplyAction="http://tempuri.org/ICTTShipmentProviderWS/CompleteShipmentResponse")]
        Integration.Fornecedores.CTTExpresso.srCTTExpresso.CompleteShipmentOutput CompleteShipment(Integration.Fornecedores.CTTExpresso.srCTTExpresso.CompleteShipmentInput Input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICTTShipmentProviderWS/CreateShipment", ReplyAction="http://tempuri.org/ICTTShipmentProviderWS/CreateShipmentResponse")]
        Integration.Fornecedores.CTTExpresso.srCTTExpresso.CreateShipmentOutput CreateShipment(Integration.Fornecedores.CTTExpresso.srCTTExpresso.CreateShipmentInput Input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICTTShipmentProviderWS/CreateShipmentWithoutPrint", ReplyAction="http://tempuri.org/ICTTShipmentProviderWS/CreateShipmentWithoutPrintResponse")]
        Integration.Fornecedores.CTTExpresso.srCTTExpresso.CreateShipmentOutput CreateShipmentWithoutPrint(Integration.Fornecedores.CTTExpresso.srCTTExpresso.CreateShipmentInput Input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICTTShipmentProviderWS/CloseShipment", ReplyAction="http://tempuri.org/ICTTShipmentProviderWS/CloseShipmentResponse")]
        Integration.Fornecedores.CTTExpresso.srCTTExpresso.CloseShipmentOutput CloseShipment(Integration.Fornecedores.CTTExpresso.srCTTExpresso.CloseShipmentInput Input);
    }
}

#pragma warning restore 1591
