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
