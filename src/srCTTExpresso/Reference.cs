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

namespace Integration.Fornecedores.CTTExpresso.srCTTExpresso {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpecialServiceTypeValues", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS.Models.ShipmentProvider." +
        "Enums")]
    public enum SpecialServiceTypeValues : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PostalObject = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AgainstReimbursement = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NominativeCheck = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Saturday = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReturnDocumentSigned = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SpecialInsurance = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fragil = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Back = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecondScheduledDelivery = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SMS = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeliveryPoint = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AuthorizeReturn = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MultipleHomeDelivery = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimeWindow = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CertainDay = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhoneContact = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LiveTracking = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeliveryAggregation = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContactoAgendamento = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SaturdayShopping = 40,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusValues", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS")]
    public enum StatusValues : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeWindowValues", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS.Models.ShipmentProvider." +
        "Enums")]
    public enum TimeWindowValues : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delivery_07h30_08h30_Spain = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delivery_08h00_10h00 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delivery_10h00_13h00 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delivery_13h00_16h00 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delivery_16h00_19h00 = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delivery_19h00_22h00 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeliverySaturday_10h00_14h00 = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delivery_07h00_08h30_Spain = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delivery_08h00_14h00_Spain = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delivery_14h00_19h00_Spain = 10,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UPUCodeValues", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS.Models.ShipmentProvider.Enu" +
        "ms")]
    public enum UPUCodeValues : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Samples = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Documents = 91,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Goods = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Others = 999,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Devolution = 21,
    }
}

namespace Integration.Fornecedores.CTTExpresso.srCTTExpresso {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateShipmentInput", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS")]
    public partial class CreateShipmentInput {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid AuthenticationID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid RequestID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Integration.Fornecedores.CTTExpresso.srCTTExpresso.DeliveryNote DeliveryNote { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeliveryNote", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS")]
    public partial class DeliveryNote {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContractId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DistributionChannelId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubProductId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Integration.Fornecedores.CTTExpresso.srCTTExpresso.ShipmentCTT[] ShipmentCTT { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShipmentCTT", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS")]
    public partial class ShipmentCTT {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasSenderInformation { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Integration.Fornecedores.CTTExpresso.srCTTExpresso.AddressData SenderData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Integration.Fornecedores.CTTExpresso.srCTTExpresso.AddressData ReceiverData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Integration.Fornecedores.CTTExpresso.srCTTExpresso.ShipmentData ShipmentData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Integration.Fornecedores.CTTExpresso.srCTTExpresso.SpecialService[] SpecialServices { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddressData", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS")]
    public partial class AddressData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Integration.Fornecedores.CTTExpresso.srCTTExpresso.AddressTypeValues Type { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PTZipCode3 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PTZipCode4 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NonPTZipCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PTZipCodeLocation { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NonPTZipCodeLocation { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MobilePhone { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShipmentData", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS")]
    public partial class ShipmentData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDevolution { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Observations { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Weight { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Quantity { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientReference { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpecialService", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS")]
    public partial class SpecialService {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Integration.Fornecedores.CTTExpresso.srCTTExpresso.SpecialServiceTypeValues SpecialServiceType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Integration.Fornecedores.CTTExpresso.srCTTExpresso.DDA DDA { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DDA", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS")]
    public partial class DDA {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShipperInstructions { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateShipmentOutput", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS")]
    public partial class CreateShipmentOutput {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Integration.Fornecedores.CTTExpresso.srCTTExpresso.StatusValues Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Integration.Fornecedores.CTTExpresso.srCTTExpresso.ShipmentDataOutput[] ShipmentData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Integration.Fornecedores.CTTExpresso.srCTTExpresso.ErrorData[] ErrorsList { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShipmentDataOutput", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS")]
    public partial class ShipmentDataOutput {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstObject { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastObject { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErrorData", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS")]
    public partial class ErrorData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CloseShipmentInput", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS")]
    public partial class CloseShipmentInput {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid AuthenticationID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid RequestID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContractId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DistributionChannel { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Integration.Fornecedores.CTTExpresso.srCTTExpresso.Shipment2Close[] ListOfShipmentToClose { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Shipment2Close", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS")]
    public partial class Shipment2Close {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstObjectCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastObjectCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubProductCode { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CloseShipmentOutput", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS")]
    public partial class CloseShipmentOutput {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Integration.Fornecedores.CTTExpresso.srCTTExpresso.StatusValues Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Integration.Fornecedores.CTTExpresso.srCTTExpresso.ErrorData[] ErrorsList { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CompleteShipmentInput", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS")]
    public partial class CompleteShipmentInput {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CompleteShipmentOutput", Namespace="http://schemas.datacontract.org/2004/07/CTTExpressoWS")]
    public partial class CompleteShipmentOutput {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CTTShipmentProviderWSClient : System.ServiceModel.ClientBase<Integration.Fornecedores.CTTExpresso.srCTTExpresso.ICTTShipmentProviderWS>, Integration.Fornecedores.CTTExpresso.srCTTExpresso.ICTTShipmentProviderWS {
        
        public CTTShipmentProviderWSClient() {
        }
        
        public Integration.Fornecedores.CTTExpresso.srCTTExpresso.CompleteShipmentOutput CompleteShipment(Integration.Fornecedores.CTTExpresso.srCTTExpresso.CompleteShipmentInput Input) {
            return base.Channel.CompleteShipment(Input);
        }
        
        public Integration.Fornecedores.CTTExpresso.srCTTExpresso.CreateShipmentOutput CreateShipment(Integration.Fornecedores.CTTExpresso.srCTTExpresso.CreateShipmentInput Input) {
            return base.Channel.CreateShipment(Input);
        }
        
        public Integration.Fornecedores.CTTExpresso.srCTTExpresso.CreateShipmentOutput CreateShipmentWithoutPrint(Integration.Fornecedores.CTTExpresso.srCTTExpresso.CreateShipmentInput Input) {
            return base.Channel.CreateShipmentWithoutPrint(Input);
        }
        
        public Integration.Fornecedores.CTTExpresso.srCTTExpresso.CloseShipmentOutput CloseShipment(Integration.Fornecedores.CTTExpresso.srCTTExpresso.CloseShipmentInput Input) {
            return base.Channel.CloseShipment(Input);
        }
    }
}

#pragma warning restore 1591
